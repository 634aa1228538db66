/*
 * Flags naming the occasions for new layer notification, one bit each from 0x1 to 0x20; for
 * example NotifyOnPlot|NotifyOnSave combines to 0x11.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::NewLayerNotification")]
    [Flags]
    public enum NewLayerNotification
    {
        NoNewLayerNotification = 0,
        NotifyOnPlot = 0x0001,
        NotifyOnOpen = 0x0002,
        NotifyOnXrefAttachAndReload = 0x0004,
        NotifyOnLayerStateRestore = 0x0008,
        NotifyOnSave = 0x0010,
        NotifyOnInsert = 0x0020
    }
}
