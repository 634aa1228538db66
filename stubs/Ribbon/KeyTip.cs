// Stand-in for the ribbon library's key tip service (Solvania.HcWindow.KeyTip, not here): the two
// routed events and the placement helpers, which record where a key tip is to be placed.
using System.Windows;
using System.Windows.Controls;

namespace Solvania.HcWindow.KeyTip
{
    public delegate void ActivatingKeyTipEventHandler(object sender, ActivatingKeyTipEventArgs e);

    public class ActivatingKeyTipEventArgs : RoutedEventArgs
    {
        public UIElement PlacementTarget { get; set; }
    }

    public static class HcKeyTipService
    {
        public static readonly RoutedEvent ActivatingKeyTipEvent = EventManager.RegisterRoutedEvent(
            "ActivatingKeyTip", RoutingStrategy.Bubble, typeof(ActivatingKeyTipEventHandler), typeof(HcKeyTipService));

        public static readonly RoutedEvent KeyTipAccessedEvent = EventManager.RegisterRoutedEvent(
            "KeyTipAccessed", RoutingStrategy.Bubble, typeof(KeyTipAccessedEventHandler), typeof(HcKeyTipService));
    }

    public static class RibbonHelper
    {
        public static void SetKeyTipPlacementForButton(UIElement element, ActivatingKeyTipEventArgs e, UIElement placementTarget)
        {
            e.PlacementTarget = placementTarget ?? element;
        }

        public static void SetKeyTipPlacementForTab(UIElement element, ActivatingKeyTipEventArgs e)
        {
            e.PlacementTarget = element;
        }
    }
}
