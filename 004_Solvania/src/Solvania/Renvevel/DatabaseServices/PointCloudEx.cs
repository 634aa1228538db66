/*
 * Wraps an unmanaged point cloud entity and forwards each call straight to a native PointCloudEx_
 * function, passing the pointer that GetImpObj reinterprets from UnmanagedObject. It switches scan
 * and region visibility on or off. It works with cropping boundaries by adding one from a
 * PointCloudCrop, counting them, removing the last, or clearing them all. It also reads or writes
 * display settings such as elevation and intensity gradients and out-of-range behavior. Nothing is
 * cached on the managed side, so each getter asks the native object again. The Dalvivo alias names
 * the Runtime namespace, whose ErrorStatus.OK is compared against native results.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using Solvania.Renvevel.ComponentModel;
using Dalvivo = Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbPointCloudEx")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<global::Solvania.Renvevel.DatabaseServices.PointCloudEx>))]
  public partial class PointCloudEx : Entity
  {
    /// <summary>
    /// No null or type check is made; every forwarding call below passes whatever address
    /// UnmanagedObject holds.
    /// </summary>
    internal unsafe GcDbPointCloudEx* GetImpObj() => (GcDbPointCloudEx*) UnmanagedObject.ToPointer();

    /// <summary>
    /// The body is empty, so construction only hands the pointer and ownership flag to Entity.
    /// </summary>
    protected internal PointCloudEx(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { }

    public void setRegionVisibility(int regionId, bool visible)
    {
      unsafe
      {
        // regionId is passed through unchecked, so any range rule is left to the native function.
        PointCloudEx_setRegionVisibility(GetImpObj(), regionId, visible);
      }
    }

    public void setAllScansVisibility(bool visible)
    {
      unsafe
      {
        PointCloudEx_setAllScansVisibility(GetImpObj(), visible);
      }
    }

    public void setAllRegionsVisibility(bool visible, bool includeUnassigned)
    {
      unsafe
      {
        // includeUnassigned is passed through as-is alongside the visibility flag.
        PointCloudEx_setAllRegionsVisibility(GetImpObj(), visible, includeUnassigned);
      }
    }
    /// <summary>
    /// 裁剪数量
    /// </summary>
    public int getCroppingCount()
    {
      unsafe
      {
        // The count comes fresh from the native entity on every call.
        return PointCloudEx_getCroppingCount(GetImpObj());
      }
    }
    /// <summary>
    /// 添加裁剪
    /// </summary>
    public void addCroppingBoundary(PointCloudCrop cropping)
    {
      unsafe
      {
        // A null crop, or a crop whose native pointer is null, is skipped without error or return
        // value. Compare getCroppingCount before and after to learn whether a boundary was added.
        if (cropping != null)
        {
          GcDbPointCloudCrop* pCrop = cropping.GetCropUnmanagedObj();
          if (pCrop != null)
            PointCloudEx_addCroppingBoundary_1(GetImpObj(), pCrop);
        }
      }
    }
    /// <summary>
    /// 清空所有剪裁状态
    /// </summary>
    public bool clearCropping()
    {
      unsafe
      {
        // Maps the native status to a bool that is true only for ErrorStatus.OK. Any other status
        // becomes false, and the specific code is dropped.
        return (Dalvivo.ErrorStatus.OK == PointCloudEx_clearCropping(GetImpObj()));
      }
    }
    /// <summary>
    /// 删除最后裁剪状态
    /// </summary>
    public bool removeLastCropping()
    {
      unsafe
      {
        // Same mapping as clearCropping: only ErrorStatus.OK yields true, and the native code is
        // not kept.
        return (Dalvivo.ErrorStatus.OK == PointCloudEx_removeLastCropping(GetImpObj()));
      }
    }
    /// <summary>
    /// 添加点云到图纸
    /// </summary>
    /// <param name="filename">点云名称</param>
    /// <param name="location">点云定位</param>
    /// <param name="scale">点云缩放比例</param>
    /// <param name="rotation">点云旋转角</param>
    /// <param name="db">点云所在图纸</param>
    public static ObjectId AttachPointCloud(string filename, Point3d location, double scale, double rotation, Database db)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
    public Tuple<double, double> LimitBoxBound
    { 
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
    /// <summary>
    /// 点云的最小Z值和最大Z值
    /// </summary>
    public Tuple<double, double> MinMaxElevation
    {
      get
      {
        unsafe
        {
          // Two separate native calls build the pair. Item1 is the minimum height and Item2 the
          // maximum.
          return new Tuple<double, double>(PointCloudEx_minHeight(GetImpObj()), PointCloudEx_maxHeight(GetImpObj()));
        }
      }
    }
    /// <summary>
    /// 点云的最小和最大强度
    /// </summary>
    public Tuple<int, int> MinMaxIntensity
    {
      get
      {
        unsafe
        {
          // Item1 comes from the native minimum-intensity call and Item2 from the
          // maximum-intensity call.
          return new Tuple<int, int>(PointCloudEx_minIntensity(GetImpObj()), PointCloudEx_maxIntensity(GetImpObj()));
        }
      }
    }
    /// <summary>
    /// 是否显示裁剪区域
    /// </summary>
    public bool ShowCropped
    {
      get
      {
        unsafe
        {
          return PointCloudEx_showCropped(GetImpObj());
        }
      }
    }
    /// <summary>
    /// 裁剪是否反转
    /// </summary>
    public bool CroppingInverted
    {
      get
      {
        unsafe
        {
          return PointCloudEx_croppingInverted(GetImpObj());
        }
      }
    }
    /// <summary>
    /// 旋转角
    /// </summary>
    public double Rotation
    {
      get
      {
        unsafe
        {
          return PointCloudEx_rotation(GetImpObj());
        }
      }
    }
    /// <summary>
    /// 缩放比例
    /// </summary>
    public double Scale
    {
      get
      {
        unsafe
        {
          return PointCloudEx_scale(GetImpObj());
        }
      }
    }
    /// <summary>
    /// 高度渐变是否启用
    /// </summary>
    public bool ElevationGradient
    {
      get
      {
        unsafe
        {
          return PointCloudEx_elevationGradient(GetImpObj());
        }
      }
      set
      {
        unsafe
        {
          // Writes straight to the native entity, with no managed copy kept.
          PointCloudEx_setElevationGradient(GetImpObj(), value);
        }
      }
    }
    /// <summary>
    /// 强度渐变是否启用
    /// </summary>
    public bool IntensityGradient
    {
      get
      {
        unsafe
        {
          return PointCloudEx_intensityGradient(GetImpObj());
        }
      }
      set
      {
        unsafe
        {
          PointCloudEx_setIntensityGradient(GetImpObj(), value);
        }
      }
    }
    /// <summary>
    /// 点云渲染类型
    /// </summary>
    public PointCloudStylizationType Stylization
    {
      get
      {
        unsafe
        {
          // The numeric native value is cast to PointCloudStylizationType, so both enums must
          // share their numbers.
          return (PointCloudStylizationType)PointCloudEx_stylization(GetImpObj());
        }
      }
    }
    /// <summary>
    /// 超出显示最大值时的行为控制
    /// </summary>
    public PointCloudDispOptionOutOfRange ElevationOutOfRangeBehavior
    {
      get
      {
        unsafe
        {
          // The cast works by number, so PointCloudDispOptionOutOfRange must match
          // GcDbPointCloudEx.DispOptionOutOfRange value for value.
          return (PointCloudDispOptionOutOfRange)PointCloudEx_elevationOutOfRangeBehavior(GetImpObj());
        }
      }
      set
      {
        unsafe
        {
          // Converts back to the native enum by number before writing.
          PointCloudEx_setElevationOutOfRangeBehavior(GetImpObj(), (GcDbPointCloudEx.DispOptionOutOfRange)value);
        }
      }
    }
    /// <summary>
    /// 是否启用固定范围应用
    /// </summary>
    public bool ElevationApplyToFixedRange
    {
      get
      {
        unsafe
        {
          return PointCloudEx_elevationApplyToFixedRange(GetImpObj());
        }
      }
      set
      {
        unsafe
        {
          PointCloudEx_setElevationApplyToFixedRange(GetImpObj(), value);
        }
      }
    }
    /// <summary>
    ///强度超限时的范围控制
    /// </summary>
    public PointCloudDispOptionOutOfRange IntensityOutOfRangeBehavior
    {
      get
      {
        unsafe
        {
          // Uses the same numeric enum mapping as the elevation behavior.
          return (PointCloudDispOptionOutOfRange)PointCloudEx_intensityOutOfRangeBehavior(GetImpObj());
        }
      }
      set
      {
        unsafe
        {
          PointCloudEx_setIntensityOutOfRangeBehavior(GetImpObj(), (GcDbPointCloudEx.DispOptionOutOfRange)value);
        }
      }
    }
  }
}
