/*
 * Value type holding three integer indices that locate an item in an array: item, row and level.
 * It is filled either from a native locator or from explicit values.
 */
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbItemLocator")]
	public struct ItemLocator
	{
		/// <summary>
		/// The this() call zeroes all fields first, so a null native pointer yields a locator with
		/// all three indices set to 0. Otherwise each index is read separately from native code.
		/// </summary>
		internal unsafe ItemLocator(GcDbItemLocator* index) : this()
		{
			if (index != null)
			{
				this.mItemIndex = NativeMethods.ItemLocator_GetIndex(index, GcDbItemLocator.IndexType.ItemIndex);
				this.mRowIndex = NativeMethods.ItemLocator_GetIndex(index, GcDbItemLocator.IndexType.RowIndex);
				this.mLevelIndex = NativeMethods.ItemLocator_GetIndex(index, GcDbItemLocator.IndexType.LevelIndex);
			}
		}
		/// <summary>
		/// Assigns each argument to its matching field; any int, including negative values, is
		/// accepted unchanged.
		/// </summary>
		public ItemLocator(int itemIndex, int rowIndex, int levelIndex)
		{
			this.mLevelIndex = levelIndex;
			this.mRowIndex = rowIndex;
			this.mItemIndex = itemIndex;
		}
		public int LevelIndex
		{
			get
			{
				return this.mLevelIndex;
			}
			set
			{
				this.mLevelIndex = value;
			}
		}
		public int RowIndex
		{
			get
			{
				return this.mRowIndex;
			}
			set
			{
				this.mRowIndex = value;
			}
		}
		public int ItemIndex
		{
			get
			{
				return this.mItemIndex;
			}
			set
			{
				this.mItemIndex = value;
			}
		}
		private int mLevelIndex;
		private int mRowIndex;
		private int mItemIndex;
	}
}
