using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	public partial struct XrefObjectId
	{
		/// <summary>
		/// Equal when both the local id and the handle in the xref's database are equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(XrefObjectId a, XrefObjectId b)
		{
			return a.m_localId == b.m_localId && a.m_handle == b.m_handle;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(XrefObjectId a, XrefObjectId b)
		{
			return !(a == b);
		}

		public override int GetHashCode()
		{
			return m_localId.GetHashCode() ^ m_handle.GetHashCode();
		}
	}
}
