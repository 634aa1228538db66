/*
 * An eight-byte sequential struct holding one long, whose special-name copy-construct and destruct
 * hooks pass raw pointers to Module1 helpers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeValueHolder
{
  private long m_value;

  [SpecialName]
  public static unsafe void CopyConstruct(NativeValueHolder* target, NativeValueHolder* source)
  {
    Module1.dwy(target, source);
  }

  [SpecialName]
  public static unsafe void Destruct(NativeValueHolder* target)
  {
    Module1.dwx(target);
  }
}
