/*
 * Declares the handler delegate types for system-variable, wblock and xref events. Each takes the
 * sender as object plus an event-arguments class specific to that event.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);

    public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);

    public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);

    public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);

    public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);

    public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);

    public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);

    /// <summary>
    /// Aborted and End both take XrefSubCommandEventArgs, so one method can be attached to both;
    /// Start uses XrefVetoableSubCommandEventArgs instead.
    /// </summary>
    public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);

    public delegate void XrefSubCommandEndEventHandler(object sender, XrefSubCommandEventArgs e);

    public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
}
