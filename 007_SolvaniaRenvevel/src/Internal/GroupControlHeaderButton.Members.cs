namespace Solvania.Renvevel.Internal
{
  public partial class GroupControlHeaderButton
  {
    /// <summary>
    /// The Dispose(true) path; like ReleaseUnmanaged (and GroupControl's ReleaseManaged) it throws.
    /// </summary>
    private void ReleaseManaged()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
    }
  }
}
