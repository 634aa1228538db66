/*
 * Sealed wrapper over a native underlay file, always built with autoDelete true. Items returns a
 * new UnderlayItemCollection bound to this file on every read.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbUnderlayFile")]
	public sealed class UnderlayFile : DisposableWrapper
	{
		internal unsafe GcDbUnderlayFile* GetImpObj()
		{
			return (GcDbUnderlayFile*)UnmanagedObject.ToPointer();
		}

		internal UnderlayFile(nint pImpObj)
			: base(pImpObj, autoDelete: true)
		{
		}

		public UnderlayItemCollection Items
		{
			get
			{
				return new UnderlayItemCollection(this);
			}
		}

		/// <summary>
		/// The body is empty, so no native call is made when the wrapper deletes its object.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject()
		{
		}
	}
}
