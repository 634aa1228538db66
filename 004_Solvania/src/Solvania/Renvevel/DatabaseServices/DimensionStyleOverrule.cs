/*
 * Abstract Overrule subclass that supplies the five filter methods Overrule leaves abstract and
 * adds virtual dimension-style hooks that take a Dimension. Every body here, the constructor
 * included, raises Runtime.Exception with ErrorStatus.NotImplementedYet, so a subclass that calls
 * any base implementation gets that exception.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDimensionStyleOverrule")]
	public abstract class DimensionStyleOverrule : Overrule
	{
		/// <summary>
		/// Because the constructor is internal, only types in this assembly can derive. The base
		/// Overrule constructor runs before the body raises NotImplementedYet.
		/// </summary>
		internal DimensionStyleOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (flag)
				{
					base.Dispose(true);
				}
			}
		}

		internal unsafe GcDbDimensionStyleOverrule* GetImpObj()
		{
			return (GcDbDimensionStyleOverrule*)((void*)base.UnmanagedObject);
		}

		public override void SetCustomFilter()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetExtensionDictionaryEntryFilter(string entryName)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetIdFilter(ObjectId[] ids)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetNoFilter()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetXDataFilter(string registeredApplicationName)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual ObjectId DimensionStyle(Dimension dimension)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void GetDimstyleData(Dimension dimension, DimStyleTableRecord style)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void SetDimensionStyle(Dimension dimension, ObjectId id)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// One SetDimstyleData overload takes a style ObjectId and the other a DimStyleTableRecord;
		/// overload resolution picks by argument type, and both raise the same exception.
		/// </summary>
		public virtual void SetDimstyleData(Dimension dimension, ObjectId dimstyleId)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void SetDimstyleData(Dimension dimension, DimStyleTableRecord style)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
