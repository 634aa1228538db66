/*
 * Pairs a local ObjectId with a Handle in a struct, exposing each through a read-only property;
 * equality defers to the struct's == operator.
 */
using System.Runtime.InteropServices;

using Valrolio.Quavirel.Colors;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbXrefObjectId")]
	public partial struct XrefObjectId
	{
	    internal ObjectId m_localId;
	    internal Handle m_handle;
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
            // The is test guards the unboxing cast, so null or a boxed value of any other type
            // yields false instead of throwing.
            return obj is XrefObjectId && (XrefObjectId)obj == this;
		}

        public Handle Handle
        {
            get { return m_handle; }
        }

        public ObjectId ObjectId
        {
            get { return m_localId; }
        }
	}
}
