/*
 * Plain name and numeric value pair for one projection parameter; both fields stay public and
 * writable.
 */
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

[Wrapper("AcDbGeoProjectionParameter")]
public struct GeoProjectionParam
{
  public string Name;
  public double Value;

  internal GeoProjectionParam(string name, double value)
  {
    this.Name = name;
    this.Value = value;
  }
}
