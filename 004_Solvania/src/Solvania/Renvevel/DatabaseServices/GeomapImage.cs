/*
 * Extends RasterImage for a native geo map image and reads the stored handle as GcDbGeoMap. It
 * overrides the RasterImage vertex query and the Fade, Contrast and Brightness properties. It adds
 * map-specific members for map type, resolution, level of detail and the image and map extents.
 * Like the marker wrapper, its constructor uses a flag and a finally block to dispose itself when
 * construction does not finish.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGeoMap")]
[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.GeomapImage, NorvaRio]], NorvaRio")]
public class GeomapImage : RasterImage
{
    internal unsafe GcDbGeoMap* GetImpObj()
    {
        return (GcDbGeoMap*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// flag is never set to true before the finally block, so any exception from the body triggers
    /// Dispose(true) before it reaches the caller.
    /// </summary>
    protected internal GeomapImage(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool flag = false;
        try
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            if (!flag)
            {
                Dispose(true);
            }
        }
    }

    /// <summary>
    /// This overrides the RasterImage vertex query. GetImageVertices below is a separate virtual
    /// method, so callers must pick the one that matches the vertex set they want.
    /// </summary>
    public override Point3dCollection GetVertices()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual Point3dCollection GetImageVertices()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual Vector2d ImageSize()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The parameter is named Reset with a capital letter, and the method reports its outcome as a
    /// bool.
    /// </summary>
    public bool UpdateMapImage(bool Reset)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Fade, Contrast and Brightness override the RasterImage properties and are typed byte, so any
    /// value passed in already lies between 0 and 255.
    /// </summary>
    public override byte Fade
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        set
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public override byte Contrast
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        set
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public override byte Brightness
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        set
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public bool IsOutOfDate
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    /// <summary>
    /// MapType and Resolution use the GeomapType and GeomapResolution enums and have both getters
    /// and setters.
    /// </summary>
    public GeomapType MapType
    {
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
    /// LOD is a uint with only a getter, so it can't be set through this wrapper and is never
    /// negative.
    /// </summary>
    public uint LOD
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public GeomapResolution Resolution
    {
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
    /// ImageWidth, ImageHeight and ImageBottomLeftPoint form one read-only group, and Width, Height
    /// and BottomLeftPoint form another. They are distinct properties, so one group can't stand in
    /// for the other.
    /// </summary>
    public double ImageWidth
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public double ImageHeight
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public Point3d ImageBottomLeftPoint
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public double Width
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public double Height
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public Point3d BottomLeftPoint
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
