/*
 * Wraps two native objects, an abstract DxfFiler and a sealed AuditInfo, each of which reaches its
 * native object by casting the UnmanagedObject pointer of its base. DxfFiler leaves the read
 * primitives, Seek, Position, WriteAngle and WriteName to subclasses. A few of its virtual members
 * have fixed defaults, SetError(string, ...) forwards to the three-argument overload, and the rest
 * throw a Renvevel runtime exception with status NotImplementedYet unless overridden. AuditInfo
 * frees its native object through a module-level delete function and reports a fixed audit pass.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbDxfFiler")]
  public abstract class DxfFiler : RXObject
  {
    /// <summary>
    /// These abstract members are internal, so a concrete filer can only be derived inside this
    /// assembly, and it must supply all of the reading, seeking and position members.
    /// </summary>
    internal abstract bool ReadBoolean();
    internal abstract byte ReadByte();
    internal abstract void ReadBytes(byte[] value);
    internal abstract double ReadAngle();
    internal abstract double ReadDouble();
    internal abstract Handle ReadHandle();
    internal abstract ObjectId ReadObjectId();
    internal abstract short ReadInt16();
    internal abstract int ReadInt32();
    internal abstract long ReadInt64();
    internal abstract Point2d ReadPoint2d();
    internal abstract Point3d ReadPoint3d();
    internal abstract Scale3d ReadScale3d();
    internal abstract string ReadString();
    internal abstract ushort ReadUInt16();
    internal abstract uint ReadUInt32();
    internal abstract ulong ReadUInt64();
    internal abstract Vector2d ReadVector2d();
    internal abstract Vector3d ReadVector3d();
    internal abstract void Seek(long offset, int method);
    internal abstract void WriteAngle(DxfCode opCode, double value, int precision);
    internal abstract void WriteName(DxfCode opCode, string value);
    internal abstract long Position
    {
      get;
    }

    /// <summary>
    /// Passes the native pointer and the autoDelete flag straight to the RXObject base.
    /// </summary>
    protected internal DxfFiler(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcDbDxfFilerWrap* GetImpObj()
    {
      // Casts the IntPtr held by the base to a typed native pointer for unsafe callers in the
      // assembly.
      IntPtr pointer = UnmanagedObject;
      return (GcDbDxfFilerWrap*)pointer.ToPointer();
    }

    public virtual bool AtSubclassData(string value)
    {
      // Returns true for any argument, null included.
      return true;
    }

    public virtual void HaltAtClassBoundaries(bool value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    /// <summary>
    /// Does nothing by default, and ResetFilerStatus below does the same.
    /// </summary>
    public virtual void PushBackItem()
    {
    }

    public virtual ResultBuffer ReadResultBuffer()
    {
      // Returns a newly constructed ResultBuffer without reading anything from the filer.
      return new ResultBuffer();
    }

    public virtual void ResetFilerStatus()
    {
    }

    public virtual int RewindFiler()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual void SetError(ErrorStatus value, string format, params string[] values)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual void SetError(string format, params string[] values)
    {
      // Supplies ErrorStatus.BadDxfSequence and forwards; unless a subclass overrides the
      // three-argument overload, that call throws NotImplementedYet, so this one does too.
      SetError(ErrorStatus.BadDxfSequence, format, values);
    }

    public virtual void WriteBool(DxfCode opCode, bool value)
    {
      // This and every Write method below throw NotImplementedYet by default, so a subclass must
      // override each writer it relies on.
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteBoolean(DxfCode opCode, bool value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteByte(DxfCode opCode, byte value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteBytes(DxfCode opCode, byte[] chunk)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteDouble(DxfCode opCode, double value, int precision)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteEmbeddedObjectStart()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual void WriteHandle(DxfCode opCode, Handle value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteInt16(DxfCode opCode, short value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteInt32(DxfCode opCode, int value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteInt64(DxfCode opCode, long value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteObjectId(DxfCode opCode, ObjectId value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WritePoint2d(DxfCode opCode, Point2d value, int precision)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WritePoint3d(DxfCode opCode, Point3d value, int precision)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteResultBuffer(ResultBuffer buffer)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteScale3d(DxfCode opCode, Scale3d value, int precision)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteString(DxfCode opCode, string value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteUInt16(DxfCode opCode, ushort value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteUInt32(DxfCode opCode, uint value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteUInt64(DxfCode opCode, ulong value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteVector2d(DxfCode opCode, Vector2d value, int precision)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteVector3d(DxfCode opCode, Vector3d value, int precision)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void WriteXDataStart()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool AtEndOfFile
    {
      get
      {
        // The end and extended-data checks also throw by default, so a read loop that tests them
        // needs overrides in the subclass.
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual bool AtExtendedData
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual bool AtEndOfObject
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual int Precision
    {
      get
      {
        // Both accessors throw, so Precision can't be read or set unless a subclass overrides it.
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual void FilerStatus()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }

  [Wrapper("AcDbAuditInfo")]
  public sealed class AuditInfo : DisposableWrapper
  {
    internal unsafe GcDbAuditInfo* GetImpObj()
    {
      // Same pointer cast as in DxfFiler, typed for the native audit-info object.
      IntPtr pointer = UnmanagedObject;
      return (GcDbAuditInfo*)pointer.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      // Hands the typed native pointer to Module1.DbDeleteAuditInfo.
      Module1.DbDeleteAuditInfo(GetImpObj());
    }

    public AuditPass AuditPass
    {
      get
      {
        // Always returns AuditPass.Pass1 without consulting the native object.
        return AuditPass.Pass1;
      }
    }
  }
}
