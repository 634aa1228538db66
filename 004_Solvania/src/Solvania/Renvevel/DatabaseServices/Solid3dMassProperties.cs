/*
 * Holds the mass-property results of a 3D solid as a value type. Code inside this assembly fills
 * the internal fields directly, and the public read-only properties and indexer expose them
 * unchanged. The principal axes are an array reached through an indexer, while every other result
 * is a single point, vector, extents or double.
 */
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices{
    public struct Solid3dMassProperties
    {
        internal Point3d centroid;
        internal Extents3d extents;
        internal Vector3d momInertia;
        /// <summary>
        /// Stays null after the int constructor and in a default value. The indexer reads it
        /// directly, so the array must be assigned first, and an index outside its length throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal Vector3d[] PrinAxes;
        internal Vector3d prinMoments;
        internal Vector3d prodInertia;
        internal Vector3d radiiGyration;
        internal double volume;

        /// <summary>
        /// Chaining to this() sets every field to its default first, and extents.init() then runs
        /// on the extents field in place.
        /// </summary>
        public Solid3dMassProperties(int dummy) : this()
        {
            extents.init();
        }
        /// <summary>
        /// The UnitType attribute tags the volume as a volume quantity for any code that reads unit
        /// metadata from properties.
        /// </summary>
        [UnitType(UnitType.Volume)]
        public double Volume { get { return volume; } }
        public Point3d Centroid { get { return centroid; } }
        public Vector3d MomentsOfIntertia { get { return momInertia; } }
        public Vector3d ProductsOfIntertia { get { return prodInertia; } }
        public Vector3d PrincipalMoments { get { return prinMoments; } }
        public Vector3d RadiiOfGyration { get { return radiiGyration; } }
        public Extents3d Extents { get { return extents; } }
        /// <summary>
        /// IndexerName makes the indexer appear as PrincipalAxes instead of the default Item name
        /// to languages and tools that see it as a named property. Each integer index selects one
        /// axis from PrinAxes.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("PrincipalAxes")]
        public Vector3d this[int c] { get { return PrinAxes[c]; } }
    }
}
