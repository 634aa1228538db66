using System;

namespace Solvania.Renvevel.DatabaseServices
{
  public partial class PointCloudCrop
  {
    /// <summary>
    /// Binds the native crop and gives it the wrapper's type and flags.
    /// </summary>
    unsafe void BindCropObj(IntPtr unmanagedObjPtr)
    {
      m_boundObj = unmanagedObjPtr;
      m_pCrop = (GcDbPointCloudCrop*)unmanagedObjPtr.ToPointer();
      if (m_pCrop == null)
        return;
      PointCloudCrop_setCroptype(m_pCrop, (GcDbPointCloudCrop.CropType)m_cropType);
      PointCloudCrop_setInside(m_pCrop, m_isInside);
      PointCloudCrop_setInverted(m_pCrop, m_isInverted);
    }

    /// <summary>
    /// Deletes the bound native crop, which the wrapper owns.
    /// </summary>
    unsafe void ReleaseCrop()
    {
      if (m_pCrop != null)
        Module1.delete(m_pCrop);
      m_pCrop = null;
      m_boundObj = IntPtr.Zero;
    }
  }
}
