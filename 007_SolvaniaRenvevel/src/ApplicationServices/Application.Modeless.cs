namespace Solvania.Renvevel.ApplicationServices
{
  public abstract partial class Application
  {
    /// <summary>
    /// Displays the provided Windows form as a modeless dialog; the call returns while the form stays
    /// open.
    /// </summary>
    /// <param name="owner">The window that owns the form, or null for none.</param>
    /// <param name="formToShow">The form to display.</param>
    public static void ShowModelessDialog(System.Windows.Forms.IWin32Window owner,
     System.Windows.Forms.Form formToShow)
    {
      formToShow.Show(owner);
    }
  }
}
