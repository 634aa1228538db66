/*
 * Defines a DXF filer over a native object whose Read members and a few Write members are
 * abstract, so a derived filer supplies them. Most virtual members throw an Exception with
 * ErrorStatus.NotImplementedYet unless overridden, while AtSubclassData, PushBackItem,
 * ResetFilerStatus and ReadResultBuffer return at once without touching any stream data. The two
 * SetError overloads are chained, so overriding the three-argument form changes both.
 */
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Geometry;
using System;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices
{
[Wrapper("AcDbDxfFiler")]
public abstract class DxfFiler : RXObject
{

 #region Properties and Methods

  /// <summary>
  ///
  /// Retrieves/Modifies the precision of the DXF file.This property is used when filing floating point values.
  ///
  /// </summary>
  public virtual int Precision
  {
   // Both accessors throw NotImplementedYet unless a derived class overrides the property, so
   // precision can be neither read nor set here.
   get
   {
    throw new Exception(ErrorStatus.NotImplementedYet);
   }
   set
   {
    throw new Exception(ErrorStatus.NotImplementedYet);
   }
  }

  /// <summary>
  /// Derived filers report the current stream position; Seek is the matching abstract member for
  /// moving it.
  /// </summary>
  [Obsolete("This API will be removed in a future release.")]
  public abstract long Position
  {
   get;
  }

  /// <summary>
  /// Every Read member is abstract, so each concrete filer decides how values are decoded;
  /// ReadBytes fills the caller's array instead of returning a new one.
  /// </summary>
  [Obsolete("This API will be removed in a future release.")]
  [return: MarshalAs(UnmanagedType.U1)]
  public abstract bool ReadBoolean();

  [Obsolete("This API will be removed in a future release.")]
  public abstract Handle ReadHandle();

  [Obsolete("This API will be removed in a future release.")]
  public abstract ObjectId ReadObjectId();

  [Obsolete("This API will be removed in a future release.")]
  public abstract Point2d ReadPoint2d();

  [Obsolete("This API will be removed in a future release.")]
  public abstract Point3d ReadPoint3d();

  [Obsolete("This API will be removed in a future release.")]
  public abstract Scale3d ReadScale3d();

  [Obsolete("This API will be removed in a future release.")]
  public abstract Vector2d ReadVector2d();

  [Obsolete("This API will be removed in a future release.")]
  public abstract Vector3d ReadVector3d();

  [Obsolete("This API will be removed in a future release.")]
  public abstract double ReadAngle();

  [Obsolete("This API will be removed in a future release.")]
  public abstract double ReadDouble();

  [Obsolete("This API will be removed in a future release.")]
  public abstract short ReadInt16();

  [Obsolete("This API will be removed in a future release.")]
  public abstract int ReadInt32();

  [Obsolete("This API will be removed in a future release.")]
  public abstract long ReadInt64();

  [Obsolete("This API will be removed in a future release.")]
  public abstract string ReadString();

  [Obsolete("This API will be removed in a future release.")]
  public abstract ushort ReadUInt16();

  [Obsolete("This API will be removed in a future release.")]
  public abstract uint ReadUInt32();

  [Obsolete("This API will be removed in a future release.")]
  public abstract ulong ReadUInt64();

  [Obsolete("This API will be removed in a future release.")]
  public abstract byte ReadByte();

  [Obsolete("This API will be removed in a future release.")]
  public abstract void ReadBytes(byte[] value);

  /// <summary>
  /// The offset and method arguments pass straight to the derived implementation, which alone gives
  /// them meaning.
  /// </summary>
  [Obsolete("This API will be removed in a future release.")]
  public abstract void Seek(long offset, int method);

  /// <summary>
  /// Unlike the other Write members, WriteAngle and WriteName are abstract, so every derived filer
  /// must implement them.
  /// </summary>
  [Obsolete("This API will be removed in a future release.")]
  public abstract void WriteAngle(DxfCode opCode, double value, int precision);

  [Obsolete("This API will be removed in a future release.")]
  public abstract void WriteName(DxfCode opCode, string value);

  #endregion
  #region Constructors and Destructor

  /// <summary>Initializes a new instance of the DxfFiler
  /// <see cref='Valrolio.Quavirel.DatabaseServices.DxfFiler'/> class for wrapping an native Valrolio.Quavirel.DatabaseServices.DxfFiler class.
  /// </summary>
  /// <param name='unmanagedPointer'>The unmanaged pointer to wrap.</param>
  /// <param name='autoDelete'>true if the unmanaged pointer is to be deleted when no longer needed; otherwise, false.</param>
  protected internal DxfFiler(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
  {


  }


  #endregion



  #region Member Variables


  #endregion



  #region Implementation



/// <summary>
/// Reinterprets the wrapped unmanaged pointer as the native filer wrapper type; callers need an
/// unsafe context.
/// </summary>
internal unsafe GcDbDxfFilerWrap* GetImpObj() {
    return (GcDbDxfFilerWrap*) UnmanagedObject.ToPointer();
}
 /// <summary>
 /// AtEndOfFile, AtEndOfObject and AtExtendedData all throw here, so a derived filer must override
 /// them before callers can test where the stream stands.
 /// </summary>
 public virtual bool AtEndOfFile
 {
  [return: MarshalAs(UnmanagedType.U1)]get
  {
   throw new Exception(ErrorStatus.NotImplementedYet);
  }
 }

 public virtual bool AtEndOfObject
 {
  [return: MarshalAs(UnmanagedType.U1)]get
  {
   throw new Exception(ErrorStatus.NotImplementedYet);
  }
 }

 public virtual bool AtExtendedData
 {
  [return: MarshalAs(UnmanagedType.U1)]get
  {
   throw new Exception(ErrorStatus.NotImplementedYet);
  }
 }

 [return: MarshalAs(UnmanagedType.U1)]
 public virtual bool AtSubclassData(string value)
 {
  // Returns true for any class name, null included, without reading the stream.
  return true;
 }

 public virtual void HaltAtClassBoundaries([MarshalAs(UnmanagedType.U1)] bool value)
 {

  // Throws with a message, so halting at class boundaries is only possible in a derived filer that
  // overrides this.
  throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");

 }





 #endregion

 /// <summary>
 /// Does nothing here; no filer state changes.
 /// </summary>
 public virtual void PushBackItem()
 {

 }

 public virtual ResultBuffer ReadResultBuffer()
 {

  // Each call returns a new ResultBuffer made with its default constructor; nothing is read from
  // the stream.
  return new ResultBuffer();

 }

 /// <summary>
 /// No-op; this class holds no status field to reset.
 /// </summary>
 public virtual void ResetFilerStatus()
 {

 }

 public virtual int RewindFiler()
 {
  // Throws instead of returning, so callers never get an int from this base version.
  throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");

 }

 public virtual void SetError(ErrorStatus value, string format, params string[] values)
 {
  // Throws before using format or values, so no error state is recorded here.
  throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");

 }

 public virtual void SetError(string format, params string[] values)
 {
  // Tags the error with ErrorStatus.BadDxfSequence; the call dispatches virtually, so a derived
  // override of the three-argument SetError receives it, and otherwise it throws.
  SetError(ErrorStatus.BadDxfSequence, format, values);
 }

 /// <summary>
 /// WriteBool and WriteBoolean take the same arguments and both throw here.
 /// </summary>
 public virtual void WriteBool(DxfCode opCode, [MarshalAs(UnmanagedType.U1)] bool value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteBoolean(DxfCode opCode, [MarshalAs(UnmanagedType.U1)] bool value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteByte(DxfCode opCode, byte value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteBytes(DxfCode opCode, byte[] chunk)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 /// <summary>
 /// Every Write member from here down throws NotImplementedYet; precision arguments go unused in
 /// this base class.
 /// </summary>
 public virtual void WriteDouble(DxfCode opCode, double value, int precision)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteEmbeddedObjectStart()
 {
  // Throws with a message, as HaltAtClassBoundaries does.
  throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");

 }

 public virtual void WriteHandle(DxfCode opCode, Handle value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteInt16(DxfCode opCode, short value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteInt32(DxfCode opCode, int value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteInt64(DxfCode opCode, long value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteObjectId(DxfCode opCode, ObjectId value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WritePoint2d(DxfCode opCode, Point2d value, int precision)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WritePoint3d(DxfCode opCode, Point3d value, int precision)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteResultBuffer(ResultBuffer buffer)
 {
  // Throws without reading buffer, so a ResultBuffer from ReadResultBuffer cannot be written back
  // through this base class.
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteScale3d(DxfCode opCode, Scale3d value, int precision)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteString(DxfCode opCode, string value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteUInt16(DxfCode opCode, ushort value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteUInt32(DxfCode opCode, uint value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteUInt64(DxfCode opCode, ulong value)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteVector2d(DxfCode opCode, Vector2d value, int precision)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteVector3d(DxfCode opCode, Vector3d value, int precision)
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void WriteXDataStart()
 {
  throw new Exception(ErrorStatus.NotImplementedYet);
 }

 public virtual void FilerStatus()
 {
  // Returns nothing and throws; no status value is exposed by this base version.
  throw new Exception(ErrorStatus.NotImplementedYet);
 }
}
}
