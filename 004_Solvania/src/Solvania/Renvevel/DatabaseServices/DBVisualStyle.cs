/*
 * Wraps a native visual style object. Type converts between the managed VisualStyleType and the
 * native GcGiVisualStyle.Type by casting, so both enums must keep matching numeric values.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbVisualStyle")]
public class DBVisualStyle : DBObject
{
	public unsafe VisualStyleType Type
	{
		get
		{
			return (VisualStyleType)Module1.agaf(GetImpObj());
		}
		set
		{
			Module1.agae(GetImpObj(), (GcGiVisualStyle.Type)value);
		}
	}

	protected internal DBVisualStyle(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	/// <summary>
	/// A factory that builds the wrapper from a native pointer and passes autoDelete through to the
	/// DBObject base unchanged.
	/// </summary>
	internal static DBVisualStyle Create(nint unmanagedPointer, bool bAutoDelete)
	{
		return new DBVisualStyle(unmanagedPointer, bAutoDelete);
	}

	/// <summary>
	/// Reinterprets UnmanagedObject as a GcDbVisualStyle pointer for the Module1 calls in Type.
	/// </summary>
	internal unsafe GcDbVisualStyle* GetImpObj()
	{
		return (GcDbVisualStyle*)UnmanagedObject.ToPointer();
	}

	public object GetTrait(VisualStyleProperty prop)
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}

	public void SetTrait(VisualStyleProperty prop, object val, VisualStyleOperation op)
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}
}
