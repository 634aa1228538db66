/*
 * Lightweight view of one entry in a DynamicBlockReferencePropertyCollection that holds only the
 * collection and an index. Each getter and the Value setter asks the collection for its native
 * block, reads a base address from the block's first eight bytes, and passes that address plus
 * index times 16 to a Module1 routine, so every access reflects the block as it currently is.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed partial class DynamicBlockReferenceProperty
	{
		internal DynamicBlockReferenceProperty(DynamicBlockReferencePropertyCollection collection, int index)
		{
			this.mIndex = index;
			this.mpArray = collection;
		}

		public unsafe short PropertyTypeCode
		{
			get
			{
				int index = this.mIndex;
				NativeBlock016* impObj = this.mpArray.GetImpObj();
				// For index 3 the routine receives the base address plus 48; the index is not
				// checked against the collection's Count.
				return (short)Module1.agdl(index * 16L + *(long*)impObj);
			}
		}

		public unsafe bool ReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int index = this.mIndex;
				NativeBlock016* impObj = this.mpArray.GetImpObj();
				return Module1.agdk(index * 16L + *(long*)impObj);
			}
		}

		public unsafe bool Show
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int index = this.mIndex;
				NativeBlock016* impObj = this.mpArray.GetImpObj();
				return Module1.agdj(index * 16L + *(long*)impObj);
			}
		}

		public unsafe DynamicBlockReferencePropertyUnitsType UnitsType
		{
			get
			{
				int index = this.mIndex;
				NativeBlock016* impObj = this.mpArray.GetImpObj();
				return (DynamicBlockReferencePropertyUnitsType)Module1.agdi(index * 16L + *(long*)impObj);
			}
		}

		public unsafe object Value
		{
			set
			{
				int index = this.mIndex;
				NativeBlock016* impObj = this.mpArray.GetImpObj();
				Module1.wao(value, index * 16L + *(long*)impObj);
			}
		}

		private int mIndex;

		private DynamicBlockReferencePropertyCollection mpArray;
	}
}
