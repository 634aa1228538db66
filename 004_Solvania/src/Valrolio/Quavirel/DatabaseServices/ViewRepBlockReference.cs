using System;
using System.ComponentModel;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.ComponentModel;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices
{
	/// <summary>
	/// A 3d claas, display the contents of a block represented by an ViewBlockReference.
	/// </summary>
	/// <threadsafety>
	/// Any member function (static or instance) of this class can be called
	/// by any thread.
	/// Any thread may call a static (Shared in Visual Basic) member function.
	/// Only one thread at a time may execute a given instance member function call.
	/// </threadsafety>
	[Wrapper("AcDbViewRepBlockReference")]
	[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.ViewRepBlockReference, GcDbMgd]], GcDbMgd")]
	public class ViewRepBlockReference : BlockReference
	{
		/// <summary>
		/// Reinterprets the held native pointer as the view representation block reference.
		/// </summary>
		internal unsafe GcDbViewRepBlockReference* GetImpObj()
		{
			return (GcDbViewRepBlockReference*)UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="unmanagedPointer">Pointer to the unmanaged object to wrap</param>
		/// <param name="autoDelete">
		/// Specifies whether to delete the underlying 
		/// unmanaged object when this object is deleted.
		/// </param>
		protected internal ViewRepBlockReference(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			// Construction always throws after the base constructor runs, so this type cannot be
			// instantiated through this path.
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		#region Wrapper properties
		
		/// <summary>
		/// Reading OwnerViewportId always throws NotImplementedYet.
		/// </summary>
		[Category("Misc")]
		public ObjectId OwnerViewportId
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		#endregion
	}
}
