/*
 * Keeps the settings of one point cloud crop boundary in managed fields: type, inside flag,
 * inverted flag, cutting plane and boundary vertices. Each change is forwarded to a native
 * GcDbPointCloudCrop when one is bound. Create builds an instance through the private constructor
 * and binds it with BindCropObj before returning it. Each setter stores its value first and
 * forwards it only if m_pCrop is non-null at that moment. PointCloudEx.addCroppingBoundary later
 * reads the native pointer through GetCropUnmanagedObj, and Dispose hands the native side to
 * ReleaseCrop.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// 点云裁剪类,<seealso cref="PointCloudEx"/>
  /// </summary>
  public partial class PointCloudCrop : System.IDisposable
  {
    // 裁剪对象
    unsafe GcDbPointCloudCrop* m_pCrop;
    // 绑定的裁剪对象
    IntPtr m_boundObj;
    // 裁剪类型
    PointCloudCropType m_cropType;
    // 是否在区域内
    bool m_isInside;
    // 是否反转
    bool m_isInverted;
    // 裁切平面
    Plane m_cropPlane;
    // 边界顶点
    Point3dCollection m_vertices;
    #region 构造函数
    /// <summary>
    /// The constructor is private, so instances come only from Create. The defaults describe a
    /// rectangular crop that keeps the inside, is not inverted, and has no vertices, no plane and
    /// no native object.
    /// </summary>
    unsafe PointCloudCrop()
    {
      m_pCrop = null;
      m_vertices = null;
      m_cropPlane = null;
      m_boundObj = IntPtr.Zero;
      m_isInside = true;
      m_isInverted = false;
      m_cropType = PointCloudCropType.Rectangular;
    }
    #endregion
    #region 公共方法
    /// <summary>
    /// 静态创建裁剪类
    /// </summary>
    /// <param name="unmanagedObjPtr">裁剪类指针,new PointCloudCrop()创建的对象</param>
    public static PointCloudCrop Create(IntPtr unmanagedObjPtr)
    {
      PointCloudCrop obj = new PointCloudCrop();
      // Binding happens before the object is returned, so callers only see instances that have
      // already gone through BindCropObj.
      obj.BindCropObj(unmanagedObjPtr);
      return obj;
    }
    /// <summary>
    /// 裁剪是否有效
    /// </summary>
    public unsafe bool IsValid()
    {
      // Once a native crop is bound, the native side alone decides validity and the managed vertex
      // rules are skipped. Unbound examples: a polygonal crop with 4 vertices passes, while a
      // rectangular one with 4 fails.
      if (m_pCrop != null)
        return PointCloudCrop_isValid(m_pCrop);
      // Rectangular needs exactly 5 vertices, circular exactly 2, polygonal at least 3; a crop
      // given no vertices is not valid.
      return m_vertices != null && ((m_cropType == PointCloudCropType.Rectangular && m_vertices.Count == 5)
        || (m_cropType == PointCloudCropType.Circular && m_vertices.Count == 2)
        || (m_cropType == PointCloudCropType.Polygonal && m_vertices.Count >= 3));
    }
    /// <summary>
    /// 清除状态
    /// </summary>
    public unsafe void Clear()
    {
      // Clears the native crop if one is bound and empties the managed vertex list in place. Type,
      // flags and plane keep their values.
      if (m_pCrop != null)
        PointCloudCrop_clear(m_pCrop);
      if (m_vertices != null)
        m_vertices.Clear();
    }
    public bool Inverted
    {
      get
      {
        return m_isInverted;
      }

      set
      {
        // The value is stored even when no native crop is bound. It reaches the native crop only
        // if m_pCrop is non-null when this setter runs.
        m_isInverted = value;
        unsafe
        {
          if (m_pCrop != null)
            PointCloudCrop_setInverted(m_pCrop, value);
        }
      }
    }
    public bool Inside
    {
      get
      {
        return m_isInside;
      }

      set
      {
        // The flag is stored first and forwarded to the native crop only when one is bound at the
        // time of the set.
        m_isInside = value;
        unsafe
        {
          if (m_pCrop != null)
            PointCloudCrop_setInside(m_pCrop, value);
        }
      }
    }
    public PointCloudCropType CropType
    {
      get
      {
        return m_cropType;
      }

      set
      {
        m_cropType = value;
        unsafe
        {
          if (m_pCrop != null)
            PointCloudCrop_setCroptype(m_pCrop, (GcDbPointCloudCrop.CropType)value);
        }
      }
    }
    public Point3dCollection Vertices
    {
      get
      {
        return m_vertices;
      }

      set
      {
        // A null assignment is ignored without error, so the previous vertices stay both here and
        // on the native crop. Use Clear to empty them.
        if (value != null)
        {
          m_vertices = value;
          unsafe
          {
            if (m_pCrop != null)
              PointCloudCrop_setVertices(m_pCrop, value.GetImpObj());
          }
        }
      }
    }
    public Plane CropPlane
    {
      get
      {
        return m_cropPlane;
      }

      set
      {
        // A null plane is ignored, leaving the previous plane in place on both sides.
        if (value != null)
        {
          m_cropPlane = value;
          unsafe
          {
            if (m_pCrop != null)
              PointCloudCrop_setCroppingPlane(m_pCrop, value.GetImpObj());
          }
        }
      }
    }
    #endregion
    #region 内部方法
    internal unsafe GcDbPointCloudCrop* GetCropUnmanagedObj()
    {
      // Returns null when nothing is bound. PointCloudEx.addCroppingBoundary checks for null and
      // skips the add in that case.
      return m_pCrop;
    }
    #endregion
    protected virtual void Dispose(bool disposing)
    {
      // ReleaseCrop runs only on the disposing path.
      if (disposing)
      {
        ReleaseCrop();
      }
    }
    #region System.IDisposable 接口实现
    public void Dispose()
    {
      Dispose(true);
      // Tells the runtime to skip any finalizer for this object, because cleanup has already run.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
