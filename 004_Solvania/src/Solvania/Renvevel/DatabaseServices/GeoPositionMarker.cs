/*
 * Exposes a native geo position marker as an Entity and reads the stored handle as
 * GcDbGeoPositionMarker. The using alias makes Exception mean Solvania.Renvevel.Runtime.Exception,
 * so errors raised here carry an ErrorStatus value and are not plain System.Exception. The
 * constructor pairs a local flag with a finally block, so a constructor that does not finish
 * disposes the wrapper before the exception leaves.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices;

[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.GeoPositionMarker, NorvaRio]], NorvaRio")]
[Wrapper("AcDbGeoPositionMarker")]
public class GeoPositionMarker : Entity
{
    internal unsafe GcDbGeoPositionMarker* GetImpObj()
    {
        return (GcDbGeoPositionMarker*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// flag stays false unless the body reaches its end. The finally block tests it, so any
    /// exception from the body leads to Dispose(true), and the wrapper is disposed before the
    /// caller sees the exception.
    /// </summary>
    protected internal GeoPositionMarker(IntPtr unmanagedObjPtr, bool autoDelete)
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
    /// TextStyle has only a getter, so the style can be read here but not changed.
    /// </summary>
    public ObjectId TextStyle
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    /// <summary>
    /// Normal is virtual, so a derived marker type can override it.
    /// </summary>
    public virtual Vector3d Normal
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    public Point3d GeoPosition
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

    public string Notes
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

    public TextAlignment TextAlignmentType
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

    public bool EnableFrameText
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

    public bool MTextVisible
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
    /// The MText property holds an MText object, while MTextVisible and Text are separate
    /// properties with their own accessors.
    /// </summary>
    public MText MText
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

    public string Text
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
    /// LandingGap and Radius are plain doubles with getters and setters, and nothing here limits
    /// their range.
    /// </summary>
    public double LandingGap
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

    public double Radius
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

    public Point3d Position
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
}
