/*
 * Read-only value holding the results of a mass-properties computation. Its fields are internal,
 * so only this assembly fills them, and the public properties return them unchanged.
 */
using System.Runtime.CompilerServices;
using GcBr;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrMassProps")]
public struct MassProperties
{
    // Properties
    public double Volume => volume;

    public double Mass => mass;

    public Point3d Centroid => centroid;

    public Vector3d MomentsOfIntertia => momInertia;

    public Vector3d ProductsOfIntertia => prodInertia;

    public Vector3d PrincipalMoments => prinMoments;

    public Vector3d RadiiOfGyration => radiiGyration;

    /// <summary>
    /// The attribute names the indexer PrincipalAxes. In a default instance prinAxes is null, so
    /// indexing throws; an index outside the array also throws.
    /// </summary>
    [IndexerName("PrincipalAxes")]
    public Vector3d this[int index] => prinAxes[index];

    internal double volume;

    internal double mass;

    internal Point3d centroid;

    internal Vector3d radiiGyration;

    internal Vector3d momInertia;

    internal Vector3d prodInertia;

    internal Vector3d prinMoments;

    internal Vector3d[] prinAxes;
}
