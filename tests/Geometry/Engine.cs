using System;
using Solvania.Renvevel.Geometry;

namespace Security.Tests.Geometry
{
    /// <summary>Native entities as the engine hands them over: an entity's memory, with its class.</summary>
    internal static unsafe class Engine
    {
        internal static IntPtr Entity(string className)
        {
            void* p = Module1.@new(16);
            EngineState.Set(p, "isA", className);
            return (IntPtr)p;
        }

        /// An entity of the class holding the given values.
        internal static IntPtr Entity(string className, params (string Member, object Value)[] values)
        {
            IntPtr p = Entity(className);
            foreach (var value in values)
                EngineState.Set((void*)p, value.Member, value.Value);
            return p;
        }

        internal static Plane Plane(double a, double b, double c, double d)
        {
            Plane plane = Solvania.Renvevel.Geometry.Plane.Create(Entity("AcGePlane"), true);
            plane.Set(a, b, c, d);
            return plane;
        }

        internal static Line2d Line2d() => Solvania.Renvevel.Geometry.Line2d.Create(Entity("AcGeLine2d"), true);
    }
}
