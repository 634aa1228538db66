/*
 * Callback returning a Drawable for an integer object id; the flag is marshaled as one byte.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.GraphicsSystem
{
  public delegate Drawable GetInterfaceFunction(int objectId, [MarshalAs(UnmanagedType.U1)] bool bNeedsValidation);
}
