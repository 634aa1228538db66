/*
 * Sealed holder for a raw GcDbUnderlayHost pointer supplied to its internal constructor. The class
 * is not a DisposableWrapper and nothing in it frees the pointer, so whoever supplies the pointer
 * keeps ownership of it.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbUnderlayHost")]
	public sealed class UnderlayHost
	{
		private unsafe GcDbUnderlayHost* m_pHost;

		public static UnderlayHost DgnDocHost
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public static UnderlayHost DgnHost
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public static UnderlayHost DwfHost
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public static UnderlayHost PdfHost
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		internal unsafe UnderlayHost(GcDbUnderlayHost* pHost)
		{
			m_pHost = pHost;
		}
	}
}
