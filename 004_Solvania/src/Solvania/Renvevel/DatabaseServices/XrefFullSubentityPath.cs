/*
 * Disposable wrapper that writes a native xref subentity path to a DXF filer and frees the native
 * object through Module1.delete in DeleteUnmanagedObject.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbXrefFullSubentPath")]
	internal class XrefFullSubentityPath : DisposableWrapper
	{
		protected internal XrefFullSubentityPath(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcDbXrefFullSubentPath* GetImpObj()
		{
			return (GcDbXrefFullSubentPath*)((void*)base.UnmanagedObject);
		}

		/// <summary>
		/// This overload uses a group code offset of 0. The two-argument overload calls
		/// outputFiler.GetImpObj, so a null filer throws NullReferenceException before any native
		/// call is made.
		/// </summary>
		public void DxfOut(DxfFiler outputFiler)
		{
			this.DxfOut(outputFiler, 0);
		}

		public unsafe void DxfOut(DxfFiler outputFiler, int groupCodeOffset)
		{
			Interop.Check(Module1.XrefFullSubentPathDxfOut(GetImpObj(), outputFiler.GetImpObj(), groupCodeOffset));
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.delete(GetImpObj());
		}
	}
}
