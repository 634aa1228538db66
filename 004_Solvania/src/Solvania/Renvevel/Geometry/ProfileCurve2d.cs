namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// One curve of a point-cloud profile, as PointCloudExtractResult.Curves holds them.
  /// </summary>
  public class ProfileCurve2d
  {
  }
}
