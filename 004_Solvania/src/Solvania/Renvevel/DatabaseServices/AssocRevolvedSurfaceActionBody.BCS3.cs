/*
 * Wraps a native revolved-surface action body. It has revolve-angle accessors and a factory that
 * takes a profile path, an axis path, angles and options. GetImpObj is the only member that
 * returns normally. The constructor and every other member throw a
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet, and the constructor
 * disposes its base part first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocRevolvedSurfaceActionBody")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocRevolvedSurfaceActionBody>))]
	public class AssocRevolvedSurfaceActionBody : AssocPathBasedSurfaceActionBody
	{
		/// <summary>
		/// Casts UnmanagedObject to a GcDbAssocRevolvedSurfaceActionBody pointer without
		/// validation.
		/// </summary>
		internal unsafe GcDbAssocRevolvedSurfaceActionBody* GetImpObj()
		{
			return (GcDbAssocRevolvedSurfaceActionBody*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocRevolvedSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// With flag left false, the finally block always runs base.Dispose(true) as the
			// exception propagates.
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
		/// Throws before either out string is assigned.
		/// </summary>
		public unsafe double GetRevolveAngle([MarshalAs(UnmanagedType.Interface)] [Out] out string expression, [MarshalAs(UnmanagedType.Interface)] [Out] out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws NotImplementedYet without reading value, expression or evaluatorId.
		/// </summary>
		public unsafe void SetRevolveAngle([In] double value, [MarshalAs(UnmanagedType.Interface)] [In] string expression, [MarshalAs(UnmanagedType.Interface)] [In] string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// angle, startAngle, flipAxisDirection and the other arguments are never read; the throw
		/// comes first, so no ObjectId is returned.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId resultingSurfaceId, [MarshalAs(UnmanagedType.Interface)] [In] PathRef revolvePath, [MarshalAs(UnmanagedType.Interface)] [In] PathRef axisPath, [In] double angle, [In] double startAngle, [In] RevolveOptions revolveOptions, [MarshalAs(UnmanagedType.U1)] [In] bool flipAxisDirection, [MarshalAs(UnmanagedType.U1)] [In] bool enable)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The getter and the setter both throw, just as GetRevolveAngle and SetRevolveAngle do.
		/// </summary>
		public unsafe double RevolveAngle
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
