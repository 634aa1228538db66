using System.Windows;
using System.Windows.Interop;
using Solvania.Renvevel.Windows.Layout;
using WinPoint = System.Windows.Point;
#if NETFX_4
using Forms = System.Windows.Forms;
#endif

namespace Solvania.Renvevel.ViewModel.CommandLine
{
    internal delegate void MessageHostEventHandler(ref MSG msg, ref bool handled);

    interface IPanelLocationChanging
    {
        void OnLocationChanging(object sender, LocationChangingEventArgs e);
    }

    interface IPanelWindowPosChanged 
    {
        void OnPanelWindowPosChanged(object sender,PanelWindowPosChangedEventArgs e);
    }
}
