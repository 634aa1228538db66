/*
 * Abstract RXObject base for point references that offers a typed native pointer and seven virtual
 * operations. Every virtual body raises Runtime.Exception with ErrorStatus.NotImplementedYet, so a
 * subclass that leaves one unoverridden, as OsnapPointRef does, raises that exception when the
 * method is called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPointRef")]
	internal abstract class PointRef : RXObject
	{
		protected internal PointRef(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		internal unsafe GcDbPointRef* GetImpObj()
		{
			return (GcDbPointRef*)((void*)base.UnmanagedObject);
		}

		public virtual Point3d EvalPoint()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual FullSubentityPath[] GetEntities(bool getLastPtRef)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void UpdateXrefSubentPath()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void UpdateSubentPath(IdMapping idMap)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The bool results of IsGeomErased and IsXrefObj are marshaled as one byte. IsXrefObj does
		/// not examine its collection arguments before throwing, so null collections lead to the
		/// same error.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsGeomErased()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsXrefObj(ObjectIdCollection ids1, ObjectIdCollection ids2, bool isMainObj)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void UpdateDueToMirror(bool inMirror)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
