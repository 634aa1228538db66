/*
 * Wraps a native offset-surface action body with distance accessors and a static factory. Apart
 * from GetImpObj, each member throws a Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotImplementedYet. This includes the constructor, which disposes its base part
 * before the exception escapes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocOffsetSurfaceActionBody")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocOffsetSurfaceActionBody>))]
	public class AssocOffsetSurfaceActionBody : AssocSurfaceActionBody
	{
		/// <summary>
		/// Casts UnmanagedObject to a GcDbAssocOffsetSurfaceActionBody pointer without checking it.
		/// </summary>
		internal unsafe GcDbAssocOffsetSurfaceActionBody* GetImpObj()
		{
			return (GcDbAssocOffsetSurfaceActionBody*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocOffsetSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// With flag left false, the finally block always runs base.Dispose(true) during the
			// throw, so no usable instance is ever returned.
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
		/// Throws before the out strings are set, so no distance, expression or evaluator id
		/// reaches the caller.
		/// </summary>
		public unsafe double GetDistance([MarshalAs(UnmanagedType.Interface)] [Out] out string expression, [MarshalAs(UnmanagedType.Interface)] [Out] out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// distance, expression and evaluatorId are not read; the call throws at once.
		/// </summary>
		public unsafe void SetDistance([In] double distance, [MarshalAs(UnmanagedType.Interface)] [In] string expression, [MarshalAs(UnmanagedType.Interface)] [In] string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws before inputSurfaceId or distance is used, so no ObjectId is created.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId resultingSurfaceId, [In] ObjectId inputSurfaceId, [In] double distance, [MarshalAs(UnmanagedType.U1)] [In] bool bEnable)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both the getter and the setter throw NotImplementedYet, so reads and writes fail the
		/// same way GetDistance and SetDistance do.
		/// </summary>
		public unsafe double Distance
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			[param: In]
			set
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}
	}
}
