// Stand-in for the ribbon library's RibbonPopupBase (Solvania.Private.Windows.Ribbon, not here): the
// WPF popup that the ribbon's popups derive from.
using System.Windows.Controls.Primitives;

namespace Solvania.Private.Windows.Ribbon
{
    public class RibbonPopupBase : Popup
    {
    }
}
