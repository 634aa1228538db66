using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Event data for a change of the plot style table (LayoutManager.PlotStyleTableChanged).
    /// </summary>
    public sealed class PlotStyleTableChangedEventArgs : EventArgs
    {
    }
}
