/*
 * Describes an associative array by two ObjectIds: the array entity and its action body. Both are
 * fixed by the internal constructor. Only EntityId and the internal ActionBodyId return data.
 * Every other member, including the static helpers, throws Runtime.Exception with
 * NotImplementedYet. The class holds no native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	/// <summary>
	/// Sealed and not derived from DBObject, so it carries no unmanaged object and wraps only the
	/// two ids.
	/// </summary>
	public sealed class AssocArray
	{
		public AssocArrayParameters GetParameters()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void AddSourceEntity(ObjectId sourceEntity, Point3d basePoint)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void RemoveSourceEntity(ObjectId sourceEntity)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void TransformItemBy(ItemLocator index, Matrix3d transform)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public Matrix3d GetItemTransform(ItemLocator index)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// MarshalAs U1 marshals the bool as a single byte at an interop boundary. The method
		/// itself throws before using it.
		/// </summary>
		public void DeleteItem(ItemLocator index, [MarshalAs(UnmanagedType.U1)] bool bErase)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void ReplaceItems(ItemLocator[] indices, ObjectIdCollection substEntities, VertexRef basePoint)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void ResetItems()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// Static, so no array instance is required; it throws for any input, including null.
		/// </summary>
		public static ItemLocator[] getItemLocators(FullSubentityPath[] subPaths)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public static ObjectIdCollection Explode(ObjectId entity)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public ItemLocator[] getItems([MarshalAs(UnmanagedType.U1)] bool skipErased)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public bool IsErased(ItemLocator index)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public ObjectIdCollection SourceEntities
		{
			get
			{
				throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// Returns the id captured at construction; nothing in the class changes it afterward.
		/// </summary>
		public ObjectId EntityId
		{
			get
			{
				return this.mEntityId;
			}
		}
		/// <summary>
		/// Internal and also fixed at construction, so only code in this assembly can read the
		/// action-body id.
		/// </summary>
		internal ObjectId ActionBodyId
		{
			get
			{
				return this.mActionBodyId;
			}
		}
		/// <summary>
		/// Internal, so outside code cannot create instances; both ids are stored exactly as
		/// passed, with no validation.
		/// </summary>
		internal AssocArray(ObjectId entity, ObjectId actionBody)
		{
			this.mEntityId = entity;
			this.mActionBodyId = actionBody;
		}
		private ObjectId mEntityId;
		private ObjectId mActionBodyId;
	}
}
