/*
 * A managed view of a native point entity. Each property forwards to a Module1 function on the
 * pointer from GetImpObj, and the Category and UnitType attributes label the properties for the
 * type description provider.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[TypeDescriptionProvider(typeof(TypeDescriptionProvider<DBPoint>))]
[Wrapper("AcDbPoint")]
public class DBPoint : Entity
{
	[Category("Geometry")]
	[UnitType(UnitType.Angle)]
	public unsafe double EcsRotation
	{
		get
		{
			return Module1.afza(GetImpObj());
		}
		set
		{
			Module1.afyz(GetImpObj(), value);
		}
	}

	[Category("General")]
	[UnitType(UnitType.Distance)]
	public unsafe double Thickness
	{
		get
		{
			return Module1.afyu(GetImpObj());
		}
		set
		{
			Module1.afyt(GetImpObj(), value);
		}
	}

	/// <summary>
	/// Reinterprets the wrapper's UnmanagedObject handle as a GcDbPoint pointer.
	/// </summary>
	internal unsafe GcDbPoint* GetImpObj()
	{
		return (GcDbPoint*)UnmanagedObject.ToPointer();
	}

	protected internal unsafe DBPoint(nint unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
	}
}
