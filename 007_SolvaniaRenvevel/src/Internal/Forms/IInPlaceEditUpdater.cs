namespace Solvania.Renvevel.Internal.Forms
{
  /// <summary>
  /// What an InPlaceEditControl hands its edits to.
  /// </summary>
  public interface IInPlaceEditUpdater { }
}
