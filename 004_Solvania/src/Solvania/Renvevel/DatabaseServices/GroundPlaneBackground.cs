/*
 * Background wrapper for a native ground plane background. GetImpObj reads the stored handle as
 * GcDbGroundPlaneBackground, and the constructor forwards both arguments to Background.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGroundPlaneBackground")]
public class GroundPlaneBackground : Background
{
    internal unsafe GcDbGroundPlaneBackground* GetImpObj()
    {
        return (GcDbGroundPlaneBackground*)UnmanagedObject.ToPointer();
    }

    protected internal GroundPlaneBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
