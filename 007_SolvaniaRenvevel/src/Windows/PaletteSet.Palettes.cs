using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows
{
  public partial class PaletteSet
  {
    /// <summary>
    /// Creates the native palette set under the given name, with no palettes yet.
    /// </summary>
    public unsafe PaletteSet(string name, Guid toolID)
      : base(new IntPtr(Module1.GcMgPaletteSetCreate(name, toolID)), true)
    {
      m_toolID = toolID;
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
    /// Writes the set's docking and display state to the host's profile.
    /// </summary>
    internal unsafe void SaveStateToXML()
    {
      Module1.GcMgPaletteSetSaveState(GetImpObj());
    }
  }
}
