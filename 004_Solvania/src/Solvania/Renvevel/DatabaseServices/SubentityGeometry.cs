/*
 * Wraps a subentity's point or curve geometry around an unmanaged GcDbSubentGeometry pointer. Each
 * of the four constructors throws a Runtime.Exception with ErrorStatus.NotImplementedYet, so
 * creating an instance raises that exception. The Curve, Point and Type getters throw the same
 * way, and GetImpObj just returns the stored pointer.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Definition of GcDbSubentGeometry class.
	/// It can have either a point or curve geometry.
	/// </summary>
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<SubentityGeometry>))]
	[Wrapper("AcDbSubentGeometry")]
	public class SubentityGeometry
	{
		/// <summary>
		/// Raw pointer to the wrapped native object; GetImpObj hands it to internal callers without
		/// any check.
		/// </summary>
		private unsafe GcDbSubentGeometry* mpImpObj;

		internal unsafe GcDbSubentGeometry* GetImpObj()
		{
			return mpImpObj;
		}

		public SubentityGeometry(Point3d pnt)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public SubentityGeometry(Curve3d curve)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public SubentityGeometry()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both arguments go unused before the throw, so nothing here takes ownership of
		/// unmanagedObjPtr.
		/// </summary>
		protected internal unsafe SubentityGeometry(GcDbSubentGeometry* unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public Curve3d Curve
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Point3d Point
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public SubentityType Type
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
