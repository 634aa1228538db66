using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// This class represents Circle entities in the drawing database.
	/// </summary>
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Circle>))]
	[Wrapper("AcDbCircle")]
	public class Circle:Curve
	{
		protected internal Circle(System.IntPtr unmanagedObjPtr, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe GcDbCircle* GetImpObj()
		{
			return (GcDbCircle*)this.UnmanagedObject.ToPointer();
		}


		/// <summary>
		/// Gets/Sets the Circle's circumference.
		/// </summary>
		/// <value>Circular circumference.</value>
		/// <remarks>Radius is adjusted so the circle fits to the specified value.</remarks>
		[Category("Geometry")]
		[UnitTypeAttribute(UnitType.Distance)]
		public unsafe double Circumference
		{
			get
			{
				// Circumference is the stored radius times 2π; a radius of 5 gives about 31.4159.
				return Module1.aflw(this.GetImpObj()) * 2.0 * 3.1415926535897931;
			}
			set
			{
				// Stores a radius of value / 2π, so a circumference of 31.4159 sets the radius to
				// about 5.
				Module1.aflv(this.GetImpObj(), value / 6.2831853071795862);
			}
		}

		/// <summary>
		/// Gets/Sets the Circle's diameter.
		/// </summary>
		/// <value>Circular diameter.</value>
		/// <remarks>Radius is adjusted so the circle fits to the specified value.</remarks>
		[UnitTypeAttribute(UnitType.Distance)]
		[Category("Geometry")]
		public unsafe double Diameter
		{
			get
			{
				// Diameter is derived from the stored radius; a radius of 3 reads back as 6.
				return Module1.aflw(this.GetImpObj()) * 2.0;
			}
			set
			{
				// Stores half the given value as the radius, so a diameter of 10 sets the radius
				// to 5.
				Module1.aflv(this.GetImpObj(), value * 0.5);
			}
		}

		/// <summary>
		/// Gets/Sets the Circle's radius.
		/// </summary>
		/// <value>Circular radius.</value>
		[Category("Geometry")]
		[UnitTypeAttribute(UnitType.Distance)]
		public unsafe double Radius
		{
			get
			{
				return Module1.aflw(this.GetImpObj());
			}
			set
			{
				Module1.aflv(this.GetImpObj(), value);
			}
		}

		/// <summary>
		/// Gets/Sets the Circle's thickness.
		/// </summary>
		/// <value>Circular thickness.</value>
		[Category("General")]
		[UnitTypeAttribute(UnitType.Distance)]
		public unsafe double Thickness
		{
			get
			{
				return Module1.afls(this.GetImpObj());
			}
			set
			{
				Module1.aflr(this.GetImpObj(), value);
			}
		}
	}
}
