/*
 * Event data for a pending move. It carries the current location, given in pixels and stored
 * converted to DIP, and a NewLocation that starts null and that a handler can set.
 */
namespace Solvania.Renvevel.ViewModel.CommandLine
{
    using System;
    using System.Windows;

    internal class LocationChangingEventArgs : EventArgs
    {
        #region Constructors

        internal LocationChangingEventArgs(Point locationInPixel)
        {
            this._newLocation = null;
            // The conversion happens once here, so Location is always read back in DIP.
            this._location = ThisExpand.Pixel2DIP(locationInPixel);
        }

        #endregion

        #region Properties

        public Point Location => this._location;

        public Point? NewLocation
        {
            set => this._newLocation = value;
            get => this._newLocation;
        }

        #endregion

        #region Fields

        private Point _location;
        private Point? _newLocation;

        #endregion
    }
}
