/*
 * Internal subclass of AssocActionBody, built from a native pointer and auto-delete flag.
 */
using System;

namespace Valrolio.Quavirel.DatabaseServices
{
	internal class ImpAssocActionBody : AssocActionBody
	{
		public ImpAssocActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
