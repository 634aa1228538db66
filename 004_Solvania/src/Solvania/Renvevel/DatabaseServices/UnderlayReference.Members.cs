/*
 * Reads and writes an underlay reference's scale factors, and reads its definition id and its
 * layers through the engine. The layer collection reaches the engine through the reference it
 * holds.
 */
using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	public abstract partial class UnderlayReference
	{
		public Scale3d ScaleFactors
		{
			get
			{
				unsafe
				{
					// The scale comes back from the engine as a Scale3d value.
					return Module1.UnderlayReferenceScaleFactors(GetImpObj());
				}
			}
			set
			{
				unsafe
				{
					Module1.UnderlayReferenceSetScaleFactors(GetImpObj(), value);
				}
			}
		}

		public ObjectId DefinitionId
		{
			get
			{
				unsafe
				{
					// The engine's raw id value is wrapped directly as an ObjectId.
					return new ObjectId(new IntPtr(Module1.UnderlayReferenceDefinitionId(GetImpObj())));
				}
			}
		}
	}

	public sealed partial class UnderlayLayerCollection
	{
		public int Count
		{
			get
			{
				unsafe
				{
					// The count comes from the engine on every read.
					return Module1.UnderlayReferenceLayerCount(m_pRef.GetImpObj());
				}
			}
		}

		/// <summary>
		/// A copy of the reference's layer at the index.
		/// </summary>
		public UnderlayLayer this[int index]
		{
			get
			{
				unsafe
				{
					// Each index read asks the engine again and builds the layer from the native
					// layer at that index.
					return UnderlayLayer.CopyFromUnmanagedObject(new IntPtr(Module1.UnderlayReferenceLayerAt(m_pRef.GetImpObj(), index)));
				}
			}
		}
	}
}
