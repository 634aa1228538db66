/*
 * Gives the associative-dimension dependency body a concrete managed type over an unmanaged object
 * pointer. Apart from the constructor, every member throws a Runtime.Exception with
 * ErrorStatus.NotImplementedYet; the Exception alias above makes `Exception` mean that type. This
 * includes the static CreateAndPostToDatabase, so callers must be ready to catch it.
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
	/// Represents a simple dependent range entity dependency body for an associative dimension
	/// </summary>
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocDimDependencyBody>))]
	[Wrapper("AcDbAssocDimDependencyBody")]
	public class AssocDimDependencyBody : AssocDimDependencyBodyBase
	{
		/// <summary>
		/// Only this assembly or a subclass can wrap an existing pointer, and autoDelete passes to
		/// the base unchanged.
		/// </summary>
		protected internal AssocDimDependencyBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}

		public override void EvaluateOverride()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public override string EntityTextOverride
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public override bool IsEntityAttachmentChangedOverride
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public override double EntityMeasurementOverride
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The ref arguments are never assigned before the throw, so the caller's dimDepId and
		/// dimDepBodyId keep their incoming values.
		/// </summary>
		public static void CreateAndPostToDatabase(ObjectId dimId, ref ObjectId dimDepId, ref ObjectId dimDepBodyId)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public override void UpdateDependentOnObjectOverride()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
