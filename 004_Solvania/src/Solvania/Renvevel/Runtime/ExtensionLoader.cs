using System;
using System.Collections;
using Solvania.Renvevel.DatabaseServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace Solvania.Renvevel.Runtime
{
	public sealed partial class ExtensionLoader : MarshalByRefObject
	{
		/// <summary>
		/// Shared across the whole app domain because it is static.
		/// </summary>
		private static Hashtable m_dotnetapp;

		static ExtensionLoader()
		{
			m_dotnetapp = new Hashtable();
		}

		private ExtensionLoader()
		{
		}

		/// <summary>
		/// Registers for every later assembly load; assemblies already loaded when this runs do not
		/// raise the event.
		/// </summary>
		internal static void Initialize()
		{
			AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(ExtensionLoader.OnAssemblyLoad);
		}

		internal static void OnAssemblyLoad(object sender, AssemblyLoadEventArgs e)
		{
			ExtensionLoader.ProcessAssembly(e.LoadedAssembly);
		}
	}
}
