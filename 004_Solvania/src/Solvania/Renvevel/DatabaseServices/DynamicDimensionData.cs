/*
 * Disposable wrapper over a native dimension-data object; Create gives public callers a route to
 * the internal constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDimData")]
	public sealed class DynamicDimensionData : DisposableWrapper
	{
		internal DynamicDimensionData(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Frees the native object by passing the typed pointer to Module1.delete; the autoDelete
		/// flag from construction is handed to the base class unchanged.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.delete(GetImpObj());
		}

		internal unsafe GcDbDimData* GetImpObj()
		{
			return (GcDbDimData*)((void*)base.UnmanagedObject);
		}

		public static DynamicDimensionData Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new DynamicDimensionData(unmanagedPointer, autoDelete);
		}
	}
}
