/*
 * Holds a managed copy of one point cloud item's details and raises change notifications through
 * Notifier when a settable property changes. The details are id, name, project name, guid,
 * category, visibility and a boxed node name value. The constructor fills the fields through Init
 * from a GcPointCloudItem pointer. CreatePointCloudDataItemCollection turns a raw IntPtr into a
 * list of items, and ToCmdString flattens one item into a single delimited text line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// 点云子项
  /// </summary>
  public partial class PointCloudItem : Notifier
  {
    // 唯一Id
    int mItemId;
    float mRed;
    float mGreen;
    float mBlue;
    // 是否可见
    bool mVisibility;
    // 点云节点名
    System.ValueType mAdsname;
    // 点云子项名称
    string mName;
    string mProjectName;
    // Guid
    string mGuid;
    // 项目类型
    PointCloudItemType mCategoryId;
    /// <summary>
    /// Every field value comes from Init; the constructor sets nothing else itself.
    /// </summary>
    internal unsafe PointCloudItem(GcPointCloudItem* pItem)
    {
      Init(pItem);
    }
    /// <summary>
    /// 节点信息已命令字符串返回
    /// </summary>
    /// <returns>带分隔符|的字符串</returns>
    public string ToCmdString()
    {
      // Produces node name part one, a colon, then part two, followed by name, guid, id, category
      // name and visibility, separated by pipes. Example: parts 12 and 34, name Scan1, guid G, id
      // 5 and visible give "12:34|Scan1|G|5|<category>|True".
      string SUB = "|";
      string SUB1 = ":";
      var sb = new StringBuilder();
      // Unboxing to PCAdsName throws if mAdsname is null or holds a different value type.
      sb.Append(((PCAdsName)this.mAdsname).name1);
      sb.Append(SUB1);
      sb.Append(((PCAdsName)this.mAdsname).name2);
      sb.Append(SUB);
      sb.Append(this.mName);
      sb.Append(SUB);
      sb.Append(this.mGuid);
      sb.Append(SUB);
      sb.Append(this.mItemId);
      sb.Append(SUB);
      // Appending the enum writes its member name, not its number.
      sb.Append(this.mCategoryId);
      sb.Append(SUB);
      sb.Append(this.mVisibility);
      return sb.ToString();
    }
    public static unsafe List<PointCloudItem> CreatePointCloudDataItemCollection(IntPtr unmanagedObjPtr)
    {
      // Reinterprets the IntPtr as a NativeBlock065 pointer and hands it to the typed overload,
      // with no null check here.
      return CreatePointCloudDataItemCollection((NativeBlock065*)unmanagedObjPtr.ToPointer());
    }
    /// <summary>
    /// 当前节点名
    /// </summary>
    public System.ValueType CurrentAdsName
    {
      get
      {
        // Returns the boxed value as stored; callers must cast it to PCAdsName, as ToCmdString
        // does.
        return mAdsname;
      }
    }
    /// <summary>
    /// 项目类型Id
    /// </summary>
    public PointCloudItemType CategoryId
    {
      get
      {
        return mCategoryId;
      }

      set
      {
        // The field is assigned and the notification raised on every set, even when the new value
        // equals the old one. The other setters follow the same order.
        mCategoryId = value;
        OnPropertyChanged("CategoryId");
      }
    }
    /// <summary>
    /// 显示状态
    /// </summary>
    public bool Visibility
    {
      get
      {
        return mVisibility;
      }

      set
      {
        mVisibility = value;
        OnPropertyChanged("Visibility");
      }
    }
    /// <summary>
    /// 子项GUID
    /// </summary>
    public string Guid
    {
      get
      {
        return mGuid;
      }

      set
      {
        mGuid = value;
        OnPropertyChanged("Guid");
      }
    }
    /// <summary>
    /// 工程名
    /// </summary>
    public string ProjectName
    {
      get
      {
        return mProjectName;
      }

      set
      {
        mProjectName = value;
        OnPropertyChanged("ProjectName");
      }
    }
    /// <summary>
    /// 子项名称
    /// </summary>
    public string Name
    {
      get
      {
        return mName;
      }

      set
      {
        mName = value;
        OnPropertyChanged("Name");
      }
    }
    /// <summary>
    /// 特定Id
    /// </summary>
    public int ItemId
    {
      get
      {
        return mItemId;
      }

      set
      {
        mItemId = value;
        OnPropertyChanged("ItemId");
      }
    }
  }
}
