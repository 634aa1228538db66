/*
 * Line node deriving from ConstrainedCurve. It adds only an unchecked cast of UnmanagedObject to
 * the native line pointer and a pass-through constructor.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcConstrainedLine")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ConstrainedLine>))]
	public class ConstrainedLine : ConstrainedCurve
	{
		internal unsafe GcConstrainedLine* GetImpObj()
		{
			return (GcConstrainedLine*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal ConstrainedLine(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
