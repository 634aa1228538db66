/*
 * Wraps a native plane-surface action body built from a single input path. The constructor throws
 * a Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet after disposing the
 * base part, and so does CreateInstance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocPlaneSurfaceActionBody>))]
	[Wrapper("AcDbAssocPlaneSurfaceActionBody")]
	public class AssocPlaneSurfaceActionBody : AssocPathBasedSurfaceActionBody
	{
		/// <summary>
		/// Casts UnmanagedObject to a GcDbAssocPlaneSurfaceActionBody pointer with no check.
		/// </summary>
		internal unsafe GcDbAssocPlaneSurfaceActionBody* GetImpObj()
		{
			return (GcDbAssocPlaneSurfaceActionBody*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocPlaneSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// flag is never set, so the finally block disposes the base part each time the throw
			// unwinds.
			bool flag = false;
			try
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Throws before inputPath is read, so a null path gives the same exception and no
		/// ObjectId.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId resultingSurfaceId, [MarshalAs(UnmanagedType.Interface)] [In] PathRef inputPath, [MarshalAs(UnmanagedType.U1)] [In] bool enable)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
