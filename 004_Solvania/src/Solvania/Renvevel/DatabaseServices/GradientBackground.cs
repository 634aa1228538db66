/*
 * Background wrapper for a native gradient background. GetImpObj reads the stored handle as
 * GcDbGradientBackground, and the constructor forwards both arguments to Background.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGradientBackground")]
public class GradientBackground : Background
{
    internal unsafe GcDbGradientBackground* GetImpObj()
    {
        return (GcDbGradientBackground*)UnmanagedObject.ToPointer();
    }

    protected internal GradientBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
