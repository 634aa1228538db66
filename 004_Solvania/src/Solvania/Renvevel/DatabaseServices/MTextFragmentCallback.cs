/*
 * Callback taking an MTextFragment plus caller data and returning Continue or Terminate.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate MTextFragmentCallbackStatus MTextFragmentCallback(MTextFragment fragment, object userData);
}
