/*
 * A plain value type holding an ellipsoid's identifier, description, polar radius and
 * eccentricity.
 */
using Solvania.Renvevel.Runtime;

[Wrapper("AcDbGeoEllipsoid")]
public struct GeoEllipsoid
{
	public string Id;

	public string Desc;

	public double PolarRadius;

	public double Eccentricity;
}
