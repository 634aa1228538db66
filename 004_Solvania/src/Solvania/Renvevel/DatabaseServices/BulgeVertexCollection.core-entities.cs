using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    public partial class BulgeVertexCollection
    {
        /// <summary>
        /// Copies a hatch loop's vertices from the engine's point and bulge arrays, one bulge per vertex.
        /// </summary>
        internal unsafe BulgeVertexCollection(NativeBlock046* verts, NativeBlock079* bulges)
        {
            Point2dCollection points = new Point2dCollection(new IntPtr(verts), false);
            double* bulge = Module1.abdv(bulges);
            for (int i = 0; i < points.Count; i++)
                Add(new BulgeVertex(points[i], bulge[i]));
        }
    }
}
