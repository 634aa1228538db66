namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The print quality of an HP printer plot option (HPPrinterPlotOption.Quality); no file names a value.
  /// </summary>
  public enum HPPrinterPlotQuality { }
}
