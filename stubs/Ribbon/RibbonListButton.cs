// Stand-in for the ribbon library's list and split buttons (not here): Current raises CurrentChanged,
// the Fire methods raise the drop-down events, properties keep what is set.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Solvania.Windows
{
    public enum RibbonListButtonBehavior
    {
        SplitFollow,
        SplitFollowStaticText,
        SplitNoFollow
    }

    /// <summary>Only the size that callers name; an unset value is 0.</summary>
    public enum RibbonImageSize
    {
        Large = 1
    }

    public class RibbonPropertyChangedEventArgs : EventArgs
    {
        public RibbonPropertyChangedEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; }
    }

    public class RibbonListButton : RibbonButton
    {
        /// <summary>Only the option that callers name; an unset value is 0.</summary>
        public enum RibbonListButtonSynchronizeOption
        {
            Image = 1
        }

        private RibbonItem _current;
        private RibbonListButtonBehavior _behavior;
        private RibbonListButtonSynchronizeOption _synchronizeOption;
        private bool _isSynchronizedWithCurrentItem;
        private bool _isQuickAccessUndo;
        private bool _showText;

        public event EventHandler<RibbonPropertyChangedEventArgs> CurrentChanged;

        public event EventHandler DropDownOpened;

        public event EventHandler DropDownClosed;

        public ObservableCollection<RibbonItem> Items { get; } = new ObservableCollection<RibbonItem>();

        public RibbonItem Current
        {
            get => _current;
            set
            {
                if (_current == value)
                    return;
                Set(ref _current, value);
                CurrentChanged?.Invoke(this, new RibbonPropertyChangedEventArgs(value));
            }
        }

        public RibbonListButtonBehavior Behavior { get => _behavior; set => Set(ref _behavior, value); }

        public RibbonListButtonSynchronizeOption SynchronizeOption { get => _synchronizeOption; set => Set(ref _synchronizeOption, value); }

        public bool IsSynchronizedWithCurrentItem { get => _isSynchronizedWithCurrentItem; set => Set(ref _isSynchronizedWithCurrentItem, value); }

        public bool IsQuickAccessUndo { get => _isQuickAccessUndo; set => Set(ref _isQuickAccessUndo, value); }

        public bool ShowText { get => _showText; set => Set(ref _showText, value); }

        public void FireDropDownOpened()
        {
            DropDownOpened?.Invoke(this, EventArgs.Empty);
        }

        public void FireDropDownClosed()
        {
            DropDownClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonSplitButton : RibbonListButton
    {
        private RibbonImageSize _listImageSize;

        public RibbonImageSize ListImageSize { get => _listImageSize; set => Set(ref _listImageSize, value); }

        /// <summary>The button's drop-down state, which the split button control binds to.</summary>
        public RibbonSplitButtonImpl Impl { get; } = new RibbonSplitButtonImpl();
    }

    public class RibbonSplitButtonImpl : INotifyPropertyChanged
    {
        private bool _isDropDown;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsDropDown
        {
            get => _isDropDown;
            set
            {
                if (_isDropDown == value)
                    return;
                _isDropDown = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDropDown)));
            }
        }
    }
}
