/*
 * Context subclass that reports false for both PostScript output and boundary clipping, whatever
 * the native context holds. Its constructor forwards the native pointer and autoDelete flag to the
 * base.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
  partial class ImpContext : Context
  {
    public ImpContext(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public override bool IsPostScriptOut
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public override bool IsBoundaryClipping
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
  }
}
