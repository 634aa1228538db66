using System;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.GraphicsInterface
{
	/// <summary>
	/// The Drawing Context used for direct drawing to a Database.
	/// </summary>
	/// <threadsafety>
	/// Any member function (static or instance) of this class can be called
	/// by any thread.
	/// Any thread may call a static (Shared in Visual Basic) member function.
	/// Only one thread at a time may execute a given instance member function call.
	/// </threadsafety>
	[Obsolete("This API will be removed in a future release.")]
	public class ContextForDbDatabase : Context
	{
		/// <summary>
		/// Hides the base accessor to give the database context type without a cast.
		/// </summary>
		internal new unsafe GcGiContextForDbDatabase* GetImpObj()
		{
			return (GcGiContextForDbDatabase*)UnmanagedObject.ToPointer();
		}

		internal ContextForDbDatabase(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete) { }

		/// <summary>
		/// Indicates whether output goes to PostScript; always false.
		/// </summary>
		public override bool IsPostScriptOut
		{
			get
			{
				// Fixed at false, so drawing through this context never takes PostScript output
				// paths.
				return false;
			}
		}

		/// <summary>
		/// Indicates whether boundary clipping is used; always false.
		/// </summary>
		public override bool IsBoundaryClipping
		{
			get
			{
				// Fixed at false, so callers do not expect boundary clipping from this context.
				return false;
			}
		}
	}
}
