/*
 * Exposes a native diametric dimension through the Dimension hierarchy. Its only added member is
 * GetImpObj, which casts the base pointer to GcDbDiametricDimension, and its constructor forwards
 * its arguments unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<DiametricDimension>))]
	[Wrapper("AcDbDiametricDimension")]
	public class DiametricDimension : Dimension
	{
		internal unsafe GcDbDiametricDimension* GetImpObj()
		{
			return (GcDbDiametricDimension*)((void*)base.UnmanagedObject);
		}

		protected internal DiametricDimension(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
