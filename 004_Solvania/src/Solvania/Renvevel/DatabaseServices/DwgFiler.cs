/*
 * Declares the managed contract for a binary filer that reads and writes drawing data one typed
 * value at a time. It covers primitives, handles, object ids of four ownership or pointer kinds,
 * geometry values, strings and raw chunks. Every member except GetImpObj is abstract, so all
 * behaviour, along with position, seeking and error state, comes from subclasses. The typed native
 * pointer is taken from the base wrapper's handle.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using AcGe = Solvania.Renvevel.Geometry;
using AcGi = Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDwgFiler")]
    public abstract partial class DwgFiler : RXObject
    {
        /// <summary>
        /// Being private protected, this constructor lets only subclasses in the same assembly
        /// derive from DwgFiler; outside code can use a filer but cannot implement one.
        /// </summary>
        private protected DwgFiler(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Casts the base class's unmanaged handle to the filer's native pointer type for use by
        /// implementing subclasses.
        /// </summary>
        internal unsafe GcDbDwgFiler* GetImpObj(){return (GcDbDwgFiler*)(UnmanagedObject.ToPointer());}

        /// <summary>
        /// Reads and writes come in pairs per type, from ReadAddress/WriteAddress through
        /// ReadVector3d/WriteVector3d. Each Write has a Read counterpart with the matching type.
        /// </summary>
        public abstract IntPtr ReadAddress();
        public abstract byte[] ReadBinaryChunk();
        [return: MarshalAs(UnmanagedType.U1)]public abstract bool ReadBoolean();
        public abstract byte ReadByte();
        /// <summary>
        /// Takes a caller-supplied array rather than returning one, unlike ReadBinaryChunk.
        /// </summary>
        public abstract void ReadBytes(byte[] value);
        public abstract double ReadDouble();
        public abstract Handle ReadHandle();
        public abstract ObjectId ReadHardOwnershipId();
        public abstract ObjectId ReadHardPointerId();
        public abstract short ReadInt16();
        public abstract int ReadInt32();
        public abstract long ReadInt64();
        public abstract AcGe.Point2d ReadPoint2d();
        public abstract AcGe.Point3d ReadPoint3d();
        public abstract AcGe.Scale3d ReadScale3d();
        public abstract ObjectId ReadSoftOwnershipId();
        public abstract ObjectId ReadSoftPointerId();
        public abstract string ReadString();
        public abstract ushort ReadUInt16();
        public abstract uint ReadUInt32();
        public abstract ulong ReadUInt64();
        public abstract AcGe.Vector2d ReadVector2d();
        public abstract AcGe.Vector3d ReadVector3d();
        /// <summary>
        /// Works together with the FilerStatus property: ResetFilerStatus clears the status through
        /// the implementation, and FilerStatus exposes the current ErrorStatus.
        /// </summary>
        public abstract void ResetFilerStatus();
        /// <summary>
        /// The meaning of method is left to each implementation; Position then reports the
        /// resulting offset.
        /// </summary>
        public abstract void Seek(long offset, int method);
        public abstract void WriteAddress(IntPtr value);
        public abstract void WriteBinaryChunk(byte[] chunk);
        public abstract void WriteBoolean([MarshalAs(UnmanagedType.U1)] bool value);
        public abstract void WriteByte(byte value);
        public abstract void WriteBytes(byte[] value);
        public abstract void WriteDouble(double value);
        public abstract void WriteHandle(Handle handle);
        public abstract void WriteHardOwnershipId(ObjectId value);
        public abstract void WriteHardPointerId(ObjectId value);
        public abstract void WriteInt16(short value);
        public abstract void WriteInt32(int value);
        public abstract void WriteInt64(long value);
        public abstract void WritePoint2d(AcGe.Point2d value);
        public abstract void WritePoint3d(AcGe.Point3d value);
        public abstract void WriteScale3d(AcGe.Scale3d value);
        public abstract void WriteSoftOwnershipId(ObjectId value);
        public abstract void WriteSoftPointerId(ObjectId value);
        public abstract void WriteString(string value);
        public abstract void WriteUInt16(ushort value);
        public abstract void WriteUInt32(uint value);
        public abstract void WriteUInt64(ulong value);
        public abstract void WriteVector2d(AcGe.Vector2d value);
        public abstract void WriteVector3d(AcGe.Vector3d value);
        public abstract ErrorStatus FilerStatus { get; set; }
        public abstract FilerType FilerType { get; }
        public abstract long Position { get; }
    }
}
