using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Object to be used as identifier to access a unique item of the array
    /// </summary>
    [Wrapper("AcDbItemLocator")]
    public struct ItemLocator
    {
        /// <summary>
        /// The three indices together pick one item. They are declared level, row, item, while the
        /// public constructor takes item, row, level.
        /// </summary>
        private int mLevelIndex;
        private int mRowIndex;
        private int mItemIndex;

        /// <summary>
        /// A null native locator leaves all three indices at zero through this(), which cannot be
        /// told apart from the locator of item 0, row 0, level 0.
        /// </summary>
        internal unsafe ItemLocator(GcDbItemLocator* index) : this()
        {
            if (index != null)
            {
                // Each index is fetched from the native locator separately, by its own IndexType.
                mItemIndex = Module1.aguy(index, GcDbItemLocator.IndexType.kItemIndex);
                mRowIndex = Module1.aguy(index, GcDbItemLocator.IndexType.kRowIndex);
                mLevelIndex = Module1.aguy(index, GcDbItemLocator.IndexType.kLevelIndex);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemLocator(int itemIndex, int rowIndex, int levelIndex)
        {
            // Values are stored with no range check, so negative indices are accepted.
            mLevelIndex = levelIndex;
            mRowIndex = rowIndex;
            mItemIndex = itemIndex;
        }

        public int LevelIndex
        {
            get => mLevelIndex;
            set
            {
                mLevelIndex = value;
            }

        }

        public int RowIndex
        {
            get => mRowIndex;
            set
            {
                mRowIndex = value;
            }

        }

        public int ItemIndex
        {
            get => mItemIndex;
            set
            {
                mItemIndex = value;
            }

        }
    }

    /// <summary>
    /// Array dependent object
    /// </summary>
    public sealed class AssocArray
    {
        /// <summary>
        /// Both ids are set only in the constructor and have no setters, so an AssocArray never
        /// changes which entity it refers to.
        /// </summary>
        private ObjectId mEntityId;
        private ObjectId mActionBodyId;

        /// <summary>
        /// Internal, so only this library creates AssocArray instances, pairing an entity id with
        /// its action body id.
        /// </summary>
        internal AssocArray(ObjectId entity, ObjectId actionBody)
        {
            mEntityId = entity;
            mActionBodyId = actionBody;
        }

        /// <summary>
        /// Gets the array parameters used to create the array
        /// </summary>
        public AssocArrayParameters GetParameters()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Adds a source entity to the array
        /// </summary>
        /// <param name="sourceEntity"> The entity acting as the source of the array</param>
        /// <param name="basePoint"> The base point of the that entity</param>
        public void AddSourceEntity(ObjectId sourceEntity, Point3d basePoint)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Removes a source entity from the array
        /// </summary>
        /// <param name="sourceEntity"> The entity to be removed </param>
        public void RemoveSourceEntity(ObjectId sourceEntity)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Transforms a given item
        /// </summary>
        /// <param name="index"> Index of the item to transform</param>
        /// <param name="transform">The transformation to apply to the item</param>
        public void TransformItemBy(ItemLocator index, Matrix3d transform)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Gets the transformation applied to a given item
        /// </summary>
        /// <param name="index"> Index of the item </param>
        public Matrix3d GetItemTransform(ItemLocator index)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Deletes a given item from the array
        /// </summary>
        /// <param name="index"> Index of the item to delete</param>
        /// <param name="bErase"> If acTrue then the item is erased from the drawing, else the item is just not
        ///  displayed</param>
        public void DeleteItem(ItemLocator index, [MarshalAs (UnmanagedType.U1)] bool bErase)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Replaces a set of items with new entities
        /// </summary>
        /// <param name="indices"> Indices of the items to replace</param>
        /// <param name="substEntities"> The objects that replace the said items</param>
        /// <param name="basePoint">The basepoint of the replaced items, which will be the basepoint of the substituting entities</param>
        public void ReplaceItems(ItemLocator[] indices, ObjectIdCollection substEntities, VertexRef basePoint)
        {
            // Throws before indices and substEntities are compared, so a count mismatch is not
            // reported separately.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Complete reset of the array, deleting explicitly erased items from the array and leaving only one non-erased item per source
        /// </summary>
        public void ResetItems()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Yields an array of item's locators from a array of full paths of subobjects in the array
        /// </summary>
        public static ItemLocator[] getItemLocators(FullSubentityPath[] subPaths)
        {
            // Static, so it needs no array instance and works from the subentity paths alone.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Breaks an array, producing an array of separated objects
        /// </summary>
        public static ObjectIdCollection Explode(ObjectId entity)
        {
            // Static and keyed by entity id, so it can be called without an AssocArray wrapper.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Yields an array of item's locators for all the items in the array
        /// </summary>
        public ItemLocator[] getItems([MarshalAs (UnmanagedType.U1)] bool skipErased)
        {
            // Throws whether or not erased items would be skipped.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Tells if a given item has been erased
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsErased(ItemLocator index)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Obtains the source entities of the array
        /// </summary>
        public ObjectIdCollection SourceEntities
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns the id of the entity, the array depends upon
        /// </summary>
        public ObjectId EntityId => mEntityId;

        /// <summary>
        /// The action body id is kept internal, and the public API exposes only EntityId.
        /// </summary>
        internal ObjectId ActionBodyId => mActionBodyId;
    }
}
