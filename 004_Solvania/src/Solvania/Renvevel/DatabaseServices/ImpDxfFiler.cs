/*
 * Implements DxfFiler over a native DXF filer. Each override takes the native pointer from
 * GetImpObj and makes one native call, converting only where the managed and native types differ.
 * Handles and object ids are cast from the native results, and DxfCode group codes cross as int.
 * Seek and Position expose the native filer's position.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    internal sealed class ImpDxfFiler : DxfFiler
    {
        protected internal ImpDxfFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // Each read and write is the native filer's own.
        internal override unsafe void ReadBytes(byte[] value) => NativeMethods.GcDbDxfFiler_readBytes(GetImpObj(), value);

        internal override unsafe bool ReadBoolean() => NativeMethods.GcDbDxfFiler_readBool(GetImpObj());

        internal override unsafe byte ReadByte() => NativeMethods.GcDbDxfFiler_readUInt8(GetImpObj());

        internal override unsafe double ReadAngle() => NativeMethods.GcDbDxfFiler_readAngle(GetImpObj());

        internal override unsafe double ReadDouble() => NativeMethods.GcDbDxfFiler_readDouble(GetImpObj());

        /// <summary>
        /// The native handle result becomes a managed Handle through an explicit cast. ReadObjectId
        /// below does the same for ObjectId.
        /// </summary>
        internal override unsafe Handle ReadHandle() => (Handle)NativeMethods.GcDbDxfFiler_readDbHandle(GetImpObj());

        internal override unsafe ObjectId ReadObjectId() => (ObjectId)NativeMethods.GcDbDxfFiler_readObjectId(GetImpObj());

        internal override unsafe short ReadInt16() => NativeMethods.GcDbDxfFiler_readInt16(GetImpObj());

        internal override unsafe int ReadInt32() => NativeMethods.GcDbDxfFiler_readInt32(GetImpObj());

        internal override unsafe long ReadInt64() => NativeMethods.GcDbDxfFiler_readInt64(GetImpObj());

        /// <summary>
        /// Points, vectors and scales come back from the native call as managed structs, with no
        /// conversion in this class.
        /// </summary>
        internal override unsafe Point2d ReadPoint2d() => NativeMethods.GcDbDxfFiler_readPoint2d(GetImpObj());

        internal override unsafe Point3d ReadPoint3d() => NativeMethods.GcDbDxfFiler_readPoint3d(GetImpObj());

        internal override unsafe Scale3d ReadScale3d() => NativeMethods.GcDbDxfFiler_readScale3d(GetImpObj());

        internal override unsafe string ReadString() => NativeMethods.GcDbDxfFiler_readString(GetImpObj());

        internal override unsafe ushort ReadUInt16() => NativeMethods.GcDbDxfFiler_readUInt16(GetImpObj());

        internal override unsafe uint ReadUInt32() => NativeMethods.GcDbDxfFiler_readUInt32(GetImpObj());

        internal override unsafe ulong ReadUInt64() => NativeMethods.GcDbDxfFiler_readUInt64(GetImpObj());

        internal override unsafe Vector2d ReadVector2d() => NativeMethods.GcDbDxfFiler_readVector2d(GetImpObj());

        internal override unsafe Vector3d ReadVector3d() => NativeMethods.GcDbDxfFiler_readVector3d(GetImpObj());

        /// <summary>
        /// Seek alone routes a native status through Interop.Check. The other members here return
        /// native results without a status check.
        /// </summary>
        internal override unsafe void Seek(long offset, int method) => Interop.Check(NativeMethods.GcDbDxfFiler_seek(GetImpObj(), offset, method));

        /// <summary>
        /// The DxfCode enum crosses as its int value, and precision is handed over as given.
        /// </summary>
        internal override unsafe void WriteAngle(DxfCode opCode, double value, int precision) => NativeMethods.GcDbDxfFiler_writeAngle(GetImpObj(), (int)opCode, value, precision);

        internal override unsafe void WriteName(DxfCode opCode, string value) => NativeMethods.GcDbDxfFiler_writeName(GetImpObj(), (int)opCode, value);

        /// <summary>
        /// Read from the native filer on every access; nothing is cached here.
        /// </summary>
        internal override unsafe long Position => NativeMethods.GcDbDxfFiler_tell(GetImpObj());
    }
}
