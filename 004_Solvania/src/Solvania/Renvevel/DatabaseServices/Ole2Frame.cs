/*
 * Entity wrapper for an OLE frame stored in unmanaged memory. GetImpObj casts the inherited
 * pointer. AutoOutputQuality turns a boolean from Module1 into a byte and turns a byte back into a
 * boolean.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Ole2Frame>))]
	[Wrapper("AcDbOle2Frame")]
	public class Ole2Frame : Entity
	{
		/// <summary>
		/// Values start at 1 (Link = 1, Embedded = 2, Static = 3), so no member equals 0, the
		/// default of the enum.
		/// </summary>
		public enum ItemType
		{
			Link = 1,
			Embedded,
			Static
		}

		internal unsafe GcDbOle2Frame* GetImpObj()
		{
			return (GcDbOle2Frame*)base.UnmanagedObject.ToPointer();
		}

		protected internal Ole2Frame(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Misc")]
		public unsafe byte AutoOutputQuality
		{
			get
			{
				// true reads as 1 and false reads as 0; no other byte value is ever returned.
				return (byte)(Module1.ahtr(GetImpObj()) ? 1 : 0);
			}
			set
			{
				// Any nonzero byte counts as true, so setting 5 and reading back gives 1.
				bool v = value != 0;
				Module1.ahts(GetImpObj(), v);
			}
		}
	}
}
