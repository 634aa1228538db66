/*
 * Declares four 8-byte structs with a fixed native layout, ff, fg and fs at global scope and ft
 * inside ATL, each storing one long that managed code never reads. Copying and destroying each
 * struct is handed to a matching pair of Module1 functions through pointers, so the meaning of the
 * stored value lives entirely in those functions.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Size = 8 is exactly the width of the single long field, so the layout adds no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct ff
{
  private long m_data;
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyConstruct(ff* instance, ff* other) { Module1.crh(instance, other); }
  [System.Runtime.CompilerServices.SpecialName]
  public static void Destruct(ff* instance) { Module1.crg(instance); }
};

// Native Type
[StructLayout(LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct fg
{
  private long m_data;
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyConstruct(fg* instance, fg* other) { Module1.crj(instance, other); }
  [System.Runtime.CompilerServices.SpecialName]
  public static void Destruct(fg* instance) { Module1.cri(instance); }
};

[StructLayout(LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct fs
{
  private long m_data;
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyConstruct(fs* instance, fs* other) { Module1.crk(instance, other); }
  [System.Runtime.CompilerServices.SpecialName]
  public static void Destruct(fs* instance) { Module1.doy(instance); }
};

namespace ATL
{
  /// <summary>
  /// ft follows the same pattern, routing copies to Module1.edn and destruction to Module1.edm.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [System.Runtime.CompilerServices.NativeCppClass]
  internal unsafe struct ft
  {
    private long m_data;
    [System.Runtime.CompilerServices.SpecialName]
    public static void CopyConstruct(ft* instance, ft* other) { Module1.edn(instance, other); }
    [System.Runtime.CompilerServices.SpecialName]
    public static void Destruct(ft* instance) { Module1.edm(instance); }
  };
}
