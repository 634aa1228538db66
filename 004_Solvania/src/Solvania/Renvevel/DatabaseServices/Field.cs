/*
 * A managed wrapper for a native field. The short overloads fill in defaults and fall through to
 * the flag-taking methods. Those pass GetImpObj to NativeMethods, and the write methods hand the
 * returned native status to Interop.Check.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbField")]
public partial class Field : DBObject
{
	internal unsafe GcDbField* GetImpObj()
	{
		return (GcDbField*)UnmanagedObject.ToPointer();
	}

	protected internal unsafe Field(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public string GetFieldCode()
	{
		return GetFieldCode(FieldCodeFlags.FieldCode);
	}

	public FieldCodeWithChildren GetFieldCodeWithChildren(FieldCodeFlags flags)
	{
		// Combines the code for the given flags with a new GetChildren array, made in a separate
		// native call.
		return new FieldCodeWithChildren(GetFieldCode(flags), GetChildren());
	}

	public FieldCodeWithChildren GetFieldCodeWithChildren()
	{
		return GetFieldCodeWithChildren(FieldCodeFlags.FieldCode);
	}

	public void SetData(string key, object data)
	{
		SetData(key, data, sendNotification: true);
	}

	public void SetFieldCodeWithChildren(FieldCodeFlags flag, FieldCodeWithChildren fieldCode)
	{
		SetFieldCodeWithChildren(fieldCode.m_fieldCode, flag, fieldCode.m_children);
	}

	public void SetFieldCodeWithChildren(FieldCodeWithChildren fieldCode)
	{
		// Passes the zero value of FieldCodeFlags, while the getter overloads pass
		// FieldCodeFlags.FieldCode.
		SetFieldCodeWithChildren(default(FieldCodeFlags), fieldCode);
	}

	/// <summary>
	/// The field's code as the engine gives it for the flags.
	/// </summary>
	public unsafe string GetFieldCode(FieldCodeFlags flags)
	{
		return NativeMethods.GcDbField_getFieldCode(GetImpObj(), (int)flags);
	}

	/// <summary>
	/// The child fields, each wrapped anew; the field keeps owning them.
	/// </summary>
	public unsafe Field[] GetChildren()
	{
		// The child count is read once. For example, a count of 3 yields wrappers for indexes 0, 1
		// and 2, each made with autoDelete false.
		Field[] children = new Field[NativeMethods.GcDbField_childCount(GetImpObj())];
		for (int i = 0; i < children.Length; i++)
			children[i] = new Field(new IntPtr(NativeMethods.GcDbField_getChild(GetImpObj(), i)), false);
		return children;
	}

	public unsafe void SetData(string key, object data, bool sendNotification)
	{
		Interop.Check(NativeMethods.GcDbField_setData(GetImpObj(), key, data, sendNotification));
	}

	/// <summary>
	/// Sets the code and the child fields that its field references stand for.
	/// </summary>
	public unsafe void SetFieldCodeWithChildren(string fieldCode, FieldCodeFlags flags, Field[] children)
	{
		// A null children array is sent as an empty pointer array. Each child's native address is
		// taken from its UnmanagedObject handle and widened to ulong.
		ulong[] pointers = new ulong[children == null ? 0 : children.Length];
		for (int i = 0; i < pointers.Length; i++)
			pointers[i] = (ulong)children[i].UnmanagedObject.ToInt64();
		Interop.Check(NativeMethods.GcDbField_setFieldCode(GetImpObj(), fieldCode, (int)flags, pointers));
	}
}
