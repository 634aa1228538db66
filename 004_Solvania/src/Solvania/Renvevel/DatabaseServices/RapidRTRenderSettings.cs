namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  /// This class is the managed wrapper for AcDbRapidRTRenderSettings.
  /// </summary>
  [Wrapper("AcDbRapidRTRenderSettings")]
  unsafe public partial class RapidRTRenderSettings : RenderSettings
  {
    /// <summary>
    /// Unchecked cast to the native render settings type this wrapper stands for.
    /// </summary>
    internal GcDbRapidRTRenderSettings* GetImpObj()
    {
      return (GcDbRapidRTRenderSettings*)UnmanagedObject;
    }

    /// <summary>
    /// Construction always throws NotImplementedYet, so no instance of this class can be obtained.
    /// </summary>
    protected internal RapidRTRenderSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      try
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      catch
      {
        // The base constructor has already taken the pointer; disposing here releases it according
        // to autoDelete before the exception is rethrown.
        Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Copy all property values from another RapidRT RenderSettings object.
    /// </summary>
    /// <param name="srcObject">The source object to copy from.</param>
    public void CopyFrom(RapidRTRenderSettings srcObject)
    {
      // Always throws NotImplementedYet.
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The Render target for the current rapidRT Render Setting.
    /// Get/Set RapidRTRenderSettings::renderTarget.
    /// </summary>
    public new RapidRTRenderTarget RenderTarget
    {
      // Both accessors throw NotImplementedYet; the "new" modifier hides the base member, so any
      // call through this type fails.
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Returns the anti-aliasing filter used for the current rapidRT Render Setting.
    /// Get/Set RapidRTRenderSettings::filterType.
    /// </summary>
    public new RapidRTFilterType FilterType
    {
      // Always throws; because the member is hidden rather than overridden, a call through a
      // RenderSettings reference reaches the base member instead.
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Returns the model used for lighting in the current rapidRT Render Setting.
    /// Get/Set RapidRTRenderSettings::lightingModel.
    /// </summary>
    public new RapidRTLightingMode LightingModel
    {
      // Both accessors throw NotImplementedYet.
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
