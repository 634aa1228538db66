using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  public sealed partial class ResultBufferEnumerator
  {
    /// <summary>
    /// The first call goes to the buffer's first node, each later call to the next one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool MoveNext()
    {
      m_cur = m_cur == null ? m_start.GetImpObj() : m_cur->rbnext;
      return m_cur != null;
    }
  }

  public sealed partial class ResultBuffer
  {
    public unsafe ResultBuffer(params TypedValue[] values)
      : base(new IntPtr(TypedValuesToResbuf(values)), true)
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.gcutRelRb(GetImpObj());
    }

    /// <summary>
    /// Buffers are equal when they hold equal values in the same order.
    /// </summary>
    public static bool operator ==(ResultBuffer a, ResultBuffer b)
    {
      if ((object)a == null || (object)b == null)
        return (object)a == (object)b;
      TypedValue[] va = a.AsArray(), vb = b.AsArray();
      if (va.Length != vb.Length)
        return false;
      for (int i = 0; i < va.Length; i++)
        if (va[i] != vb[i])
          return false;
      return true;
    }

    /// <summary>
    /// Reads one node: the engine tells which kind of value its group code holds.
    /// </summary>
    internal static unsafe TypedValue ResbufToTypedValue(resbuf* rb)
    {
      return new TypedValue(rb->restype, ResbufToObject(rb));
    }

    internal static unsafe object ResbufToObject(resbuf* rb)
    {
      switch (Module1.gcdbGroupCodeToType(rb->restype))
      {
        case 5001: // RTREAL
          return rb->resval.rreal;
        case 5003: // RTSHORT
          return rb->resval.rint;
        case 5005: // RTSTR
          return rb->resval.rstring == null ? null : new string(rb->resval.rstring);
        case 5006: // RTENAME
          return new ObjectId(new IntPtr(rb->resval.rlname[0]));
        case 5009: // RT3DPOINT
          return new Point3d(rb->resval.rpoint[0], rb->resval.rpoint[1], rb->resval.rpoint[2]);
        case 5010: // RTLONG
          return rb->resval.rlong;
        case 5031: // RTINT64
          return rb->resval.mnInt64;
        default:
          return null;
      }
    }

    /// <summary>
    /// Makes one node, with no next node, from a value of the kind its group code holds.
    /// </summary>
    internal static unsafe resbuf* TypedValueToResbuf(TypedValue value)
    {
      resbuf* rb = Module1.gcutNewRb(value.m_typeCode);
      object v = value.m_value;
      switch (Module1.gcdbGroupCodeToType(value.m_typeCode))
      {
        case 5001:
          rb->resval.rreal = Convert.ToDouble(v);
          break;
        case 5003:
          rb->resval.rint = Convert.ToInt16(v);
          break;
        case 5005:
          rb->resval.rstring = Module1.gcutNewString(v == null ? null : v.ToString());
          break;
        case 5006:
          rb->resval.rlname[0] = ((ObjectId)v).m_id;
          break;
        case 5009:
          Point3d p3 = (Point3d)v;
          rb->resval.rpoint[0] = p3.X;
          rb->resval.rpoint[1] = p3.Y;
          rb->resval.rpoint[2] = p3.Z;
          break;
        case 5010:
          rb->resval.rlong = Convert.ToInt32(v);
          break;
        case 5031:
          rb->resval.mnInt64 = Convert.ToInt64(v);
          break;
      }
      return rb;
    }
  }
}
