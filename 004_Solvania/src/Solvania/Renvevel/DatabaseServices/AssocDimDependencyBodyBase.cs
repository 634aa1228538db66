using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Represents a dependent range entity dependency body for associative dimensions
	/// </summary>
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocDimDependencyBodyBase>))]
	[Wrapper("AcDbAssocDimDependencyBodyBase")]
	public unsafe abstract class AssocDimDependencyBodyBase : AssocDependencyBody
	{
		private bool mbImpObjIsRCW;

		protected internal AssocDimDependencyBodyBase(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		///  Obtained whether the attachment has been changed.
		///  
		///  <remarks>
		///  This property should be overriden when the class is used as a 
		///  custom object, for a more complete reference see AcDbAssocDimDependencyBodyBase.
		///  </remarks>
		/// </summary>
		public abstract bool IsEntityAttachmentChangedOverride
		{
			// The U1 marshaling makes the bool cross the native boundary as a single byte rather
			// than a four-byte Win32 BOOL.
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		/// <summary>
		///  Obtain the measurement of the entity.
		///  
		///  <remarks>
		///  This property should be overriden when the class is used as a 
		///  custom object, for a more complete reference see AcDbAssocDimDependencyBodyBase.
		///  </remarks>
		/// </summary>
		public abstract double EntityMeasurementOverride
		{
			get;
		}

		/// <summary>
		///  Obtain the text with the extra info associated the overriden MEASUREMENT 
		///  and / or PREFIX and / or SUFFIX and / or STRING such as tolerances.
		///  
		///  <remarks>
		///  This property should be overriden when the class is used as a 
		///  custom object, for a more complete reference see AcDbAssocDimDependencyBodyBase.
		///  </remarks>
		/// </summary>
		public abstract string EntityTextOverride
		{
			// Overrides must supply both accessors because the abstract property declares a setter
			// as well as a getter.
			get;
			set;
		}

		/// <summary>
		/// The pointer is only a reinterpretation of UnmanagedObject; nothing is copied, so it
		/// stays valid only as long as the wrapped native object lives.
		/// </summary>
		internal unsafe GcDbAssocDimDependencyBodyBase* GetImpObj()
		{
			IntPtr val = UnmanagedObject;
			return (GcDbAssocDimDependencyBodyBase*)(void*)val;
		}

		/// <summary>
		/// Reading AssocDimDependencyBodyBase from the DWG file is not implemented.
		/// </summary>
		/// <returns>
		/// eNotImplementedYet - Indicates that this member of the base class isn't implemented in Renvevel.
		/// </returns>
		public override ErrorStatus DwgInFields(DwgFiler filer)
		{
			// Returns a status instead of throwing, so filer callers have to check the result to
			// learn that nothing was read.
			return ErrorStatus.NotImplementedYet;
		}

		/// <summary>
		/// Writing AssocDimDependencyBodyBase to the DWG file is not implemented.
		/// </summary>
		/// <returns>
		/// eNotImplementedYet - Indicates that this member of the base class isn't implemented in Renvevel.
		/// </returns>
		public override ErrorStatus DwgOutFields(DwgFiler filer)
		{
			// Nothing is written to the filer; the caller sees only the returned status.
			return ErrorStatus.NotImplementedYet;
		}

		/// <summary>
		/// Reading AssocDimDependencyBodyBase from the DXF file is not implemented.
		/// </summary>
		/// <returns>
		/// eNotImplementedYet - Indicates that this member of the base class isn't implemented in Renvevel.
		/// </returns>
		public override ErrorStatus DxfInFields(DxfFiler filer)
		{
			// Like the DWG path, DXF input reports NotImplementedYet through the return value and
			// does not throw.
			return ErrorStatus.NotImplementedYet;
		}

		/// <summary>
		/// Writing AssocDimDependencyBodyBase to the DXF file is not implemented.
		/// </summary>
		/// <returns>
		/// eNotImplementedYet - Indicates that this member of the base class isn't implemented in Renvevel.
		/// </returns>
		public override ErrorStatus DxfOutFields(DxfFiler filer)
		{
			// The DXF output path writes nothing and reports the status through the return value.
			return ErrorStatus.NotImplementedYet;
		}

		/// <summary>
		///  Change the global behavior when the associative dependency of a dimension is deleted.
		/// </summary>
		/// <param name="yesNo">
		///  True = the default behavior changes and the dimension will be deleted
		///  False = all B reps are turned to ANONYMOUS_END (no more associatibity)
		/// </param>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SetEraseDimensionIfDependencyIsErased([MarshalAs(UnmanagedType.U1)] bool yesNo)
		{
			// This setting is static, so it affects every dimension dependency body rather than
			// this instance alone.
			return Module1.aexj(yesNo);
		}

		/// <summary>
		/// Obtain the global behavior when the DIM is erased.
		/// </summary>
		/// <returns>
		/// True: if the dimension is erased if its dependency is erased. 
		/// False: when the dependency is erased the subentities which referenced to it change to ANONYMOUS_END (no more associativity)
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetEraseDimensionIfDependencyIsErased()
		{
			// Reads the same global setting that SetEraseDimensionIfDependencyIsErased changes.
			return Module1.aexi();
		}

		/// <summary>
		///  Indicates the entity name format used to create the substring.
		/// </summary>
		public unsafe int GetCurrentlyUsedEntityNameFormat => Module1.aexg(GetImpObj());

		/// <summary>
		/// This can be used by overriden classes to specify wether you want your 
		/// constraint to be taken into account for updates or not.
		/// </summary>
		public unsafe bool IsConstraintActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads the state from the native object, so it needs a live UnmanagedObject.
				return Module1.aexd(GetImpObj());
			}
		}

		/// <summary>
		/// Represents an AssocDimDependencyBodyBase.NotificationIgnorer class
		/// </summary>
		public unsafe class NotificationIgnorerDotNet
		{
			/// <summary>
			/// This class never assigns the field, so GetImpObj returns null unless other code sets
			/// it.
			/// </summary>
			private unsafe GcDbAssocDimDependencyBodyBase.NotificationIgnorer* mpImpObj;

			internal unsafe GcDbAssocDimDependencyBodyBase.NotificationIgnorer* GetImpObj()
			{
				return mpImpObj;
			}

			/// <summary>
			/// Determines whether notifications are currently being ignored.
			/// </summary>
			/// <returns>
			/// The state of Ignoring the state of calls.
			/// </returns>
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool IsIgnoringNotifications()
			{
				// Static query; it needs no instance of the ignorer.
				return Module1.aewz();
			}
		}
	}
}
