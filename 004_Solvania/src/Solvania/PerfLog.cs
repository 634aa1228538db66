/*
 * Performance-log entry points keyed by an int event id. They comprise a check for whether an
 * event is enabled and WriteEvent overloads that carry zero, one or two string parameters. A
 * private helper takes a native GcDbPerfLog pointer together with a parameter name. Every public
 * static method returns a bool.
 */
using System;

namespace Solvania
{
	namespace Renvevel
	{
		namespace Internal
		{
			public sealed class PerfLog
			{
				private static unsafe GcDbPerfLog* CheckParam(GcDbPerfLog* pPerfLog, string param)
				{
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
				}

				public PerfLog()
				{
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
				}

				public static bool IsEventEnabled(int eventId)
				{
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
				}

				public static bool WriteEvent(int eventId)
				{
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
				}

				public static bool WriteEvent(int eventId, string param)
				{
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
				}

				public static bool WriteEvent(int eventId, string param1, string param2)
				{
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
				}
			}
		}
	}
}
