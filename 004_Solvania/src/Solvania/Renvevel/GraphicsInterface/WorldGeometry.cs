using System;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices ;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
/// <summary>
/// Provides a geometry object used by objects drawn in world space.
/// </summary>
[Runtime.Wrapper("AcGiWorldGeometry")]
public abstract class WorldGeometry
		: Geometry
{
	/// <summary>
	/// Casts the native pointer to the world geometry type with no runtime check.
	/// </summary>
	internal unsafe GcGiWorldGeometry* GetImpObj()
	{
    return (GcGiWorldGeometry*)UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// The autoDelete flag decides ownership of the native object, as in Geometry.
	/// </summary>
	protected WorldGeometry(IntPtr unmanagedPointer, bool autoDelete) 
    : base(unmanagedPointer, autoDelete){}
	
	
	
	#region Methods

	/// <summary>
	/// Sets the extents in world space.
	/// </summary>
	/// <param name="extents" />
	public abstract void SetExtents (Extents3d extents);
	/// <summary>
	/// Segments attribute enforcement
	/// </summary>
	public abstract void StartAttributesSegment();
	#endregion
}
}
