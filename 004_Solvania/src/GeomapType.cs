/*
 * Map display kinds with implicit values 0 to 3, so NoMap is the default.
 */
using Solvania.Renvevel.Runtime;

[Wrapper("AcGeoMapType")]
public enum GeomapType
{
	NoMap,
	Aerial,
	Road,
	Hybrid
}
