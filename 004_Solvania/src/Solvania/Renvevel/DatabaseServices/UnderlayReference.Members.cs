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
					return new ObjectId(new IntPtr(Module1.UnderlayReferenceDefinitionId(GetImpObj())));
				}
			}
		}
	}

	public abstract partial class UnderlayDefinition
	{
		public string SourceFileName
		{
			get
			{
				unsafe
				{
					return new string(Module1.UnderlayDefinitionSourceFileName(GetImpObj()));
				}
			}
		}
	}

	public sealed partial class UnderlayItemCollection
	{
		public int Count
		{
			get
			{
				unsafe
				{
					return Module1.UnderlayFileItemCount(m_UnderlayFile.GetImpObj());
				}
			}
		}

		/// <summary>
		/// A new wrapper that owns a new native item on each read.
		/// </summary>
		public UnderlayItem this[int index]
		{
			get
			{
				unsafe
				{
					return new UnderlayItem(new IntPtr(Module1.UnderlayFileGetItem(m_UnderlayFile.GetImpObj(), index)), true);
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
					return UnderlayLayer.CopyFromUnmanagedObject(new IntPtr(Module1.UnderlayReferenceLayerAt(m_pRef.GetImpObj(), index)));
				}
			}
		}
	}
}
