/*
 * Resolution levels ordered from Coarse at -1 up to Finer at 2; Optimal is 0, so a
 * default-initialised value is Optimal.
 */
using Solvania.Renvevel.Runtime;

[Wrapper("AcGeoMapResolution")]
public enum GeomapResolution
{
	Coarse = -1,
	Optimal = 0,
	Fine = 1,
	Finer = 2
}
