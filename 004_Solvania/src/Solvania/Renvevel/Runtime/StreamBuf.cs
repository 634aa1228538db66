/*
 * Declares an abstract byte-stream buffer over a native stream object with position, length,
 * seeking, reading, writing and truncation. Subclasses supply all of these. The two shorter CopyTo
 * overloads forward to the three-argument version with default start and end values, while
 * FileName and ShareMode return fixed defaults that subclasses may override.
 */
using System;
using Solvania.Renvevel.Runtime;
using System.Runtime.InteropServices;


namespace Solvania.Renvevel.Runtime
{
    [Wrapper("GcStreamBuf")]
    abstract partial class StreamBuf : RXObject
    {
        internal unsafe GcStreamBuf* GetImpObj() { return (GcStreamBuf*) this.UnmanagedObject.ToPointer(); }
        internal StreamBuf(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Returns an empty string unless a subclass overrides it.
        /// </summary>
        public virtual string FileName
        {
            get
            {
                return "";
            }
        }

        public virtual void CopyTo(StreamBuf pDestination, UInt64 sourceStart)
        {
            // Forwards with a sourceEnd of 0; how the three-argument overload treats that end is
            // up to the subclass.
            CopyTo(pDestination, sourceStart, 0);
        }

        public virtual void CopyTo(StreamBuf pDestination)
        {
            // Copies starting at 0 and passes 0 as the end, forwarding to the same abstract
            // overload.
            CopyTo(pDestination, 0, 0);
        }

        public virtual uint ShareMode
        {
            get
            {
                // A fixed 0 unless a subclass overrides it.
                return 0;
            }
        }

        public abstract bool IsEof
        {
            [return: MarshalAs(UnmanagedType.U1)]get;
        }

        public abstract ulong Tell
        {
            get;
        }

        public abstract ulong Length
        {
            get;
        }

        public abstract void Truncate();

        public abstract void Rewind();

        /// <summary>
        /// Returns the new position as a ulong. The meaning of seekType is defined by the
        /// implementation.
        /// </summary>
        public abstract ulong Seek(Int64 offset, int seekType);

        public abstract byte[] Read(uint numBytes);

        public abstract byte Read();

        public abstract void Write(byte[] buffer, uint numBytes);

        public abstract void Write(byte value);

        public abstract void CopyTo(StreamBuf pDestination, UInt64 sourceStart, UInt64 sourceEnd);
    }
}
