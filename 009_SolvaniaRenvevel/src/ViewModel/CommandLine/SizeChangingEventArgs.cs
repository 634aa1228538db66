/*
 * Extends the location event data with the panel size. Both values arrive in pixels and are stored
 * in DIP, and NewSize, like NewLocation, starts null for a handler to fill in.
 */
namespace Solvania.Renvevel.ViewModel.CommandLine
{
    using System.Windows;

    internal class SizeChangingEventArgs : LocationChangingEventArgs
    {
        #region Constructors

        public SizeChangingEventArgs(Point locationInPixel,
            Size sizeInPixel)
            : base(locationInPixel)
        {
            this._newSize = null;
            this._size = ThisExpand.Pixel2DIP(sizeInPixel);
        }

        #endregion

        #region Properties

        public Size Size => this._size;

        public Size? NewSize
        {
            set => this._newSize = value;
            get => this._newSize;
        }

        #endregion

        #region Fields

        private Size _size;
        private Size? _newSize;

        #endregion
    }
}
