/*
 * A managed wrapper for a native detail symbol entity, tagged for the type description provider.
 * GetImpObj reinterprets the UnmanagedObject handle as a GcDbDetailSymbol pointer. The public
 * members are declared for the symbol's geometry (origin, direction, model edge and boundary), its
 * scales, its identifier and its style id.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbDetailSymbol")]
[TypeDescriptionProvider(typeof(TypeDescriptionProvider<DetailSymbol>))]
public class DetailSymbol : Entity
{
	internal unsafe GcDbDetailSymbol* GetImpObj()
	{
		return (GcDbDetailSymbol*)UnmanagedObject.ToPointer();
	}

	protected internal DetailSymbol(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
		bool flag = false;
		try
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	public bool IsOverriddenProperty(DetailSymbolOverriddenProperty propertyToCheck)
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}

	public virtual Point3d IdentifierPosition => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public virtual Vector3d ModelEdgeDirection => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public virtual Point3d ModelEdgeOrigin => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public virtual Vector2d BoundarySize => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public virtual Vector3d Direction => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public virtual Point3d Origin => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public double DetailViewScale => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public double OwningViewScale => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public bool DisplayIdentifier => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public DetailViewModelEdge ModelEdgeType => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public DetailSymbolBoundaryType BoundaryType => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

	public string Identifier
	{
		get
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		set
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}

	public double Scale
	{
		get
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		set
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}

	public ObjectId SymbolStyleId
	{
		get
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		set
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
