/*
 * Callback given a Drawable to release; it returns nothing.
 */
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.GraphicsSystem
{
  public delegate void ReleaseInterfaceFunction(Drawable drawable);
}
