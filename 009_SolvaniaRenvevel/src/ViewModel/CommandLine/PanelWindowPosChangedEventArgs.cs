/*
 * Immutable event data telling whether a panel window's position change was a move, a resize or
 * both; the two flags are fixed in the constructor.
 */
namespace Solvania.Renvevel.ViewModel.CommandLine
{
    using System;

    internal class PanelWindowPosChangedEventArgs : EventArgs
    {
        #region Constructors

        public PanelWindowPosChangedEventArgs(bool moved, bool sized)
        {
            this._bMoved = moved;
            this._bSized = sized;
        }

        #endregion

        #region Fields

        private bool _bMoved;
        private bool _bSized;

        #endregion

        #region Properties

        public bool Moved => this._bMoved;

        public bool Sized => this._bSized;

        #endregion
    }
}
