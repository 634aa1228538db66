/*
 * Internal sealed wrapper over a native dimension-association object. The shorter overloads fill
 * in fixed default arguments and call the full overloads. The full overloads pass the typed
 * pointer from GetImpObj to a Module1 routine and hand the returned status to Interop.Check.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDimAssoc")]
	internal sealed class DimAssoc : DBObject
	{
		internal unsafe GcDbDimAssoc* GetImpObj()
		{
			return (GcDbDimAssoc*)((void*)base.UnmanagedObject);
		}

		protected internal DimAssoc(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public void AddToDimensionReactor()
		{
			this.AddToDimensionReactor(true);
		}

		public void RemoveAssociativity()
		{
			this.RemoveAssociativity(true);
		}

		public void RemovePointRef()
		{
			this.RemovePointRef(true);
		}

		/// <summary>
		/// UpdateDimension() calls UpdateDimension(true), which in turn calls UpdateDimension(true,
		/// false), so the short forms never set skipReactors.
		/// </summary>
		public void UpdateDimension(bool update)
		{
			this.UpdateDimension(update, false);
		}

		public void UpdateDimension()
		{
			this.UpdateDimension(true);
		}

		public ObjectId Post(ObjectId dimId)
		{
			return this.Post(dimId, true);
		}

		public unsafe void AddToDimensionReactor(bool isAdd)
		{
			Interop.Check(Module1.DimAssocAddToDimensionReactor(GetImpObj(), isAdd));
		}

		public unsafe void RemoveAssociativity(bool force)
		{
			Interop.Check(Module1.DimAssocRemoveAssociativity(GetImpObj(), force));
		}

		public unsafe void RemovePointRef(bool force)
		{
			Interop.Check(Module1.DimAssocRemovePointRef(GetImpObj(), force));
		}

		public unsafe void UpdateDimension(bool update, bool skipReactors)
		{
			Interop.Check(Module1.DimAssocUpdateDimension(GetImpObj(), update, skipReactors));
		}

		public unsafe ObjectId Post(ObjectId dimId, bool isActive)
		{
			// id is a stack local that the native call fills through its address, and the ObjectId
			// is built from that address before the method returns.
			GcDbObjectId id;
			Interop.Check(Module1.DimAssocPost(GetImpObj(), dimId, isActive, &id));
			return new ObjectId(&id);
		}
	}
}
