/*
 * Event data for an assembly load, derived from EventArgs so it fits the standard sender-and-args
 * handler shape. It declares private fields for the Assembly and two "may have" flags, and exposes
 * each of the three through a get-only property that has no setter.
 */
using System;
using System.Reflection;

namespace Solvania
{
	namespace Renvevel
	{
		namespace Runtime
		{
			public class DeferredAssemblyLoadEventArgs : EventArgs
			{
				private Assembly m_assembly;
				private bool m_mayHaveExtensionApplication;
				private bool m_mayHaveCommands;

				public DeferredAssemblyLoadEventArgs(Assembly assembly, bool mayHaveExtensionApplication, bool mayHaveCommands)
				{
					throw new Exception(ErrorStatus.NotImplementedYet);
				}

				#region Properties
				public bool MayHaveCommands
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool MayHaveExtensionApplication
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public Assembly LoadedAssembly
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}
				#endregion
			}
		}
	}
}
