/*
 * Overrides DwgFiler's members by handing each one straight to a NativeMethods call on the native
 * filer from GetImpObj, with no buffering or state kept on the managed side. Reads return the
 * native value, cast where the managed type differs, as for Handle, ObjectId and FilerType, and
 * writes pass the value through. Seek is the one member whose native result goes through
 * Interop.Check. The other members return or write without checking, and the filer status can be
 * read, set or reset through FilerStatus and ResetFilerStatus.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    class ImpDwgFiler : DwgFiler
    {
        /// <summary>
        /// The pointer and autoDelete go to the base unchanged, and autoDelete decides whether this
        /// wrapper frees the native filer.
        /// </summary>
        public ImpDwgFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        // Each read and write is the native filer's own.
        public override unsafe IntPtr ReadAddress() => NativeMethods.GcDbDwgFiler_readAddress(GetImpObj());

        /// <summary>
        /// Returns the array that the native call gives, unlike ReadBytes, which is handed an array
        /// by the caller.
        /// </summary>
        public override unsafe byte[] ReadBinaryChunk() => NativeMethods.GcDbDwgFiler_readBinaryChunk(GetImpObj());

        public override unsafe bool ReadBoolean() => NativeMethods.GcDbDwgFiler_readBool(GetImpObj());

        /// <summary>
        /// ReadByte maps to the native unsigned 8-bit read, and WriteByte to the matching write.
        /// </summary>
        public override unsafe byte ReadByte() => NativeMethods.GcDbDwgFiler_readUInt8(GetImpObj());

        public override unsafe double ReadDouble() => NativeMethods.GcDbDwgFiler_readDouble(GetImpObj());

        /// <summary>
        /// The native handle value is converted to Handle with an explicit cast.
        /// </summary>
        public override unsafe Handle ReadHandle() => (Handle)NativeMethods.GcDbDwgFiler_readDbHandle(GetImpObj());

        /// <summary>
        /// The four ObjectId readers differ only in which native read they call: hard or soft,
        /// ownership or pointer. Each one pairs with the writer of the same name.
        /// </summary>
        public override unsafe ObjectId ReadHardOwnershipId() => (ObjectId)NativeMethods.GcDbDwgFiler_readHardOwnershipId(GetImpObj());

        public override unsafe ObjectId ReadHardPointerId() => (ObjectId)NativeMethods.GcDbDwgFiler_readHardPointerId(GetImpObj());

        public override unsafe short ReadInt16() => NativeMethods.GcDbDwgFiler_readInt16(GetImpObj());

        public override unsafe int ReadInt32() => NativeMethods.GcDbDwgFiler_readInt32(GetImpObj());

        public override unsafe long ReadInt64() => NativeMethods.GcDbDwgFiler_readInt64(GetImpObj());

        /// <summary>
        /// Geometry values come back already typed as Point2d, Point3d, Scale3d, Vector2d and
        /// Vector3d, with no cast.
        /// </summary>
        public override unsafe Point2d ReadPoint2d() => NativeMethods.GcDbDwgFiler_readPoint2d(GetImpObj());

        public override unsafe Point3d ReadPoint3d() => NativeMethods.GcDbDwgFiler_readPoint3d(GetImpObj());

        public override unsafe Scale3d ReadScale3d() => NativeMethods.GcDbDwgFiler_readScale3d(GetImpObj());

        public override unsafe ObjectId ReadSoftOwnershipId() => (ObjectId)NativeMethods.GcDbDwgFiler_readSoftOwnershipId(GetImpObj());

        public override unsafe ObjectId ReadSoftPointerId() => (ObjectId)NativeMethods.GcDbDwgFiler_readSoftPointerId(GetImpObj());

        public override unsafe string ReadString() => NativeMethods.GcDbDwgFiler_readString(GetImpObj());

        public override unsafe ushort ReadUInt16() => NativeMethods.GcDbDwgFiler_readUInt16(GetImpObj());

        public override unsafe uint ReadUInt32() => NativeMethods.GcDbDwgFiler_readUInt32(GetImpObj());

        public override unsafe ulong ReadUInt64() => NativeMethods.GcDbDwgFiler_readUInt64(GetImpObj());

        public override unsafe Vector2d ReadVector2d() => NativeMethods.GcDbDwgFiler_readVector2d(GetImpObj());

        public override unsafe Vector3d ReadVector3d() => NativeMethods.GcDbDwgFiler_readVector3d(GetImpObj());

        /// <summary>
        /// The writers mirror the readers one for one: each passes its value to the matching native
        /// write and returns nothing.
        /// </summary>
        public override unsafe void WriteAddress(IntPtr value) => NativeMethods.GcDbDwgFiler_writeAddress(GetImpObj(), value);

        public override unsafe void WriteBinaryChunk(byte[] chunk) => NativeMethods.GcDbDwgFiler_writeBinaryChunk(GetImpObj(), chunk);

        public override unsafe void WriteBoolean(bool value) => NativeMethods.GcDbDwgFiler_writeBool(GetImpObj(), value);

        public override unsafe void WriteByte(byte value) => NativeMethods.GcDbDwgFiler_writeUInt8(GetImpObj(), value);

        public override unsafe void WriteDouble(double value) => NativeMethods.GcDbDwgFiler_writeDouble(GetImpObj(), value);

        /// <summary>
        /// The Handle goes to the native write with no cast written, unlike ReadHandle.
        /// </summary>
        public override unsafe void WriteHandle(Handle handle) => NativeMethods.GcDbDwgFiler_writeDbHandle(GetImpObj(), handle);

        public override unsafe void WriteHardOwnershipId(ObjectId value) => NativeMethods.GcDbDwgFiler_writeHardOwnershipId(GetImpObj(), value);

        public override unsafe void WriteHardPointerId(ObjectId value) => NativeMethods.GcDbDwgFiler_writeHardPointerId(GetImpObj(), value);

        public override unsafe void WriteInt16(short value) => NativeMethods.GcDbDwgFiler_writeInt16(GetImpObj(), value);

        public override unsafe void WriteInt32(int value) => NativeMethods.GcDbDwgFiler_writeInt32(GetImpObj(), value);

        public override unsafe void WriteInt64(long value) => NativeMethods.GcDbDwgFiler_writeInt64(GetImpObj(), value);

        public override unsafe void WritePoint2d(Point2d value) => NativeMethods.GcDbDwgFiler_writePoint2d(GetImpObj(), value);

        public override unsafe void WritePoint3d(Point3d value) => NativeMethods.GcDbDwgFiler_writePoint3d(GetImpObj(), value);

        public override unsafe void WriteScale3d(Scale3d value) => NativeMethods.GcDbDwgFiler_writeScale3d(GetImpObj(), value);

        public override unsafe void WriteSoftOwnershipId(ObjectId value) => NativeMethods.GcDbDwgFiler_writeSoftOwnershipId(GetImpObj(), value);

        public override unsafe void WriteSoftPointerId(ObjectId value) => NativeMethods.GcDbDwgFiler_writeSoftPointerId(GetImpObj(), value);

        public override unsafe void WriteString(string value) => NativeMethods.GcDbDwgFiler_writeString(GetImpObj(), value);

        public override unsafe void WriteUInt16(ushort value) => NativeMethods.GcDbDwgFiler_writeUInt16(GetImpObj(), value);

        public override unsafe void WriteUInt32(uint value) => NativeMethods.GcDbDwgFiler_writeUInt32(GetImpObj(), value);

        public override unsafe void WriteUInt64(ulong value) => NativeMethods.GcDbDwgFiler_writeUInt64(GetImpObj(), value);

        public override unsafe void WriteVector2d(Vector2d value) => NativeMethods.GcDbDwgFiler_writeVector2d(GetImpObj(), value);

        public override unsafe void WriteVector3d(Vector3d value) => NativeMethods.GcDbDwgFiler_writeVector3d(GetImpObj(), value);


        /// <summary>
        /// Hands the caller's array to the native read and returns nothing.
        /// </summary>
        public override unsafe void ReadBytes(byte[] value) => NativeMethods.GcDbDwgFiler_readBytes(GetImpObj(), value);


        public override unsafe void WriteBytes(byte[] value) => NativeMethods.GcDbDwgFiler_writeBytes(GetImpObj(), value);


        public override unsafe void ResetFilerStatus() => NativeMethods.GcDbDwgFiler_resetFilerStatus(GetImpObj());


        /// <summary>
        /// The method argument is passed through as an int without any check. Seek is the one
        /// member here whose native result goes through Interop.Check.
        /// </summary>
        public override unsafe void Seek(long offset, int method) => Interop.Check(NativeMethods.GcDbDwgFiler_seek(GetImpObj(), offset, method));


        /// <summary>
        /// Reads and sets the native filer's status directly; ResetFilerStatus resets it through
        /// its own native call.
        /// </summary>
        public override unsafe ErrorStatus FilerStatus
        {
            get => NativeMethods.GcDbDwgFiler_filerStatus(GetImpObj());
            set => NativeMethods.GcDbDwgFiler_setFilerStatus(GetImpObj(), value);
        }


        /// <summary>
        /// The native filer type is cast to the FilerType enum with no range check.
        /// </summary>
        public override unsafe FilerType FilerType => (FilerType)NativeMethods.GcDbDwgFiler_filerType(GetImpObj());


        /// <summary>
        /// Reports the value of the native tell call.
        /// </summary>
        public override unsafe long Position => NativeMethods.GcDbDwgFiler_tell(GetImpObj());
    }
}
