/*
 * Value type pairing a local ObjectId with a Handle, both read-only through properties.
 */
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbXrefObjectId")]
	public partial struct XrefObjectId
	{
		internal ObjectId m_localId;

		internal Handle m_handle;

		/// <summary>
		/// Defers to the == operator; null or a boxed value of another type gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			return obj is XrefObjectId && (XrefObjectId)obj == this;
		}

		public Handle Handle
		{
			get
			{
				return this.m_handle;
			}
		}

		public ObjectId ObjectId
		{
			get
			{
				return this.m_localId;
			}
		}
	}
}
