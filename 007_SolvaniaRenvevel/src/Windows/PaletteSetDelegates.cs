using System;
using Solvania.Renvevel.ApplicationServices;

namespace Solvania.Renvevel.Windows
{
  /// <summary>
  /// The sides of the host's frame that a palette set may dock to.
  /// </summary>
  [Flags]
  public enum DockSides
  {
  }

  /// <summary>
  /// The show or hide state that a palette set reports when it changes.
  /// </summary>
  public enum StateEventIndex
  {
    Hide,
    Show
  }

  public delegate void PalettePersistEventHandler(object sender, PalettePersistEventArgs e);
  public delegate void PaletteSetStateEventHandler(object sender, PaletteSetStateEventArgs e);
  public delegate void PaletteSetSizeEventHandler(object sender, PaletteSetSizeEventArgs e);
  public delegate void PaletteSetMoveEventHandler(object sender, PaletteSetMoveEventArgs e);
  public delegate void PaletteActivatedEventHandler(object sender, PaletteActivatedEventArgs e);
  public delegate void PaletteAddContextMenuEventHandler(object sender, PaletteAddContextMenuEventArgs e);
  public delegate void PaletteSetDestroyEventHandler(object sender, EventArgs e);
  public delegate void PaletteSetShowDockBarEventHandler(object sender, PaletteShowDockBarEventArgs e);
  public delegate void PaletteSetHelpEventHandler(object sender, PaletteSetHelpEventArgs e);
  public delegate void PaletteSetTitleBarLocationChangeEventHandler(object sender, EventArgs e);
  public delegate void PaletteEnterSizeMoveEventHandler(object sender, PaletteEnterSizeMoveEventArgs e);
  public delegate void PaletteSetFocusedEventHandler(object sender, PaletteSetFocusedEventArgs e);
  public delegate void DocumentWindowUpdatedEventHandler(object sender, EventArgs e);
  public delegate void DocumentWindowLoadedEventHandler(object sender, EventArgs e);
}

namespace Solvania.Renvevel.ApplicationServices
{
  public delegate void DocumentWindowActivatedEventHandler(object sender, DocumentWindowActivatedEventArgs e);
}

namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The host's colour themes.
  /// </summary>
  public enum ColorThemeEnum
  {
  }
}

namespace Solvania.Renvevel.Windows
{
  public delegate void InfoToolbarMoveDelegate();
  public delegate void InfoToolbarResizeTo();
}

namespace Solvania.Renvevel.Internal.Windows
{
  public partial class MenuGroupData
  {
    /// <summary>
    /// The menu group data holds no native resource of its own, so there is nothing to release.
    /// </summary>
    private void ReleaseUnmanagedResources()
    {
    }
  }
}
