using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows
{
  public partial class PaletteSet
  {
    /// <summary>
    /// Creates the native palette set under the given name, with no palettes yet; it tells this set of
    /// its window's changes.
    /// </summary>
    public unsafe PaletteSet(string name, Guid toolID)
    {
      m_toolID = toolID;
      Attach(new IntPtr(Module1.GcMgPaletteSetCreate(this, name, toolID)), true);
    }

    public PaletteSet(string name)
      : this(name, Guid.Empty)
    {
    }

    /// <summary>
    /// The number of palettes in the set.
    /// </summary>
    public unsafe int Count
    {
      get { return Module1.GcMgPaletteSetCount(GetImpObj()); }
    }

    public unsafe Palette this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        return new Palette(this, Module1.GcMgPaletteSetGetAt(GetImpObj(), index));
      }
    }

    /// <summary>
    /// Destroys the native set, which tells this set first.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.GcMgPaletteSetDestroy(GetImpObj());
    }

    /// <summary>
    /// Writes the set's docking and display state to the host's profile.
    /// </summary>
    internal unsafe void SaveStateToXML()
    {
      Module1.GcMgPaletteSetSaveState(GetImpObj());
    }
  }
}
