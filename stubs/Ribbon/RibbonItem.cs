// Stand-in for the ribbon library's item model (not here): RibbonItem and the items built from it.
// Properties keep what is set and raise PropertyChanged, so bindings on them follow; collections hold
// what is added.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Solvania.Windows
{
    public enum RibbonItemSize
    {
        Standard,
        Large
    }

    public class RibbonItem : INotifyPropertyChanged
    {
        public const string ImagePropertyName = nameof(Image);
        public const string LargeImagePropertyName = nameof(LargeImage);

        private string _id;
        private string _uid;
        private string _text;
        private string _description;
        private string _keyTip;
        private string _helpTopic;
        private object _toolTip;
        private ImageSource _image;
        private ImageSource _largeImage;
        private RibbonItemSize _size;
        private double _width;
        private double _minWidth;
        private bool _isInQAT;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get => _id; set => Set(ref _id, value); }

        public string UID { get => _uid; set => Set(ref _uid, value); }

        public string Text { get => _text; set => Set(ref _text, value); }

        public string Description { get => _description; set => Set(ref _description, value); }

        public string KeyTip { get => _keyTip; set => Set(ref _keyTip, value); }

        public string HelpTopic { get => _helpTopic; set => Set(ref _helpTopic, value); }

        public object ToolTip { get => _toolTip; set => Set(ref _toolTip, value); }

        public ImageSource Image { get => _image; set => Set(ref _image, value); }

        public ImageSource LargeImage { get => _largeImage; set => Set(ref _largeImage, value); }

        public RibbonItemSize Size { get => _size; set => Set(ref _size, value); }

        public double Width { get => _width; set => Set(ref _width, value); }

        public double MinWidth { get => _minWidth; set => Set(ref _minWidth, value); }

        public bool IsInQAT { get => _isInQAT; set => Set(ref _isInQAT, value); }

        /// <summary>Bindings for the item's properties, keyed by property name.</summary>
        public Dictionary<string, BindingBase> BindingDatas { get; } = new Dictionary<string, BindingBase>();

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class RibbonCommandItem : RibbonItem
    {
        private bool _isCheckable;
        private bool _isChecked;
        private ICommand _commandHandler;
        private object _commandParameter;

        public bool IsCheckable { get => _isCheckable; set => Set(ref _isCheckable, value); }

        public bool IsChecked { get => _isChecked; set => Set(ref _isChecked, value); }

        public ICommand CommandHandler { get => _commandHandler; set => Set(ref _commandHandler, value); }

        public object CommandParameter { get => _commandParameter; set => Set(ref _commandParameter, value); }
    }

    public class RibbonButton : RibbonCommandItem
    {
        private Orientation _orientation;

        public Orientation Orientation { get => _orientation; set => Set(ref _orientation, value); }
    }

    public class RibbonToggleButton : RibbonButton
    {
    }

    /// <summary>The command item behind a panel's dialog launcher.</summary>
    public class DialogLauncher : RibbonCommandItem
    {
    }

    public class RibbonSeparator : RibbonItem
    {
        private Orientation _orientation;

        public Orientation Orientation { get => _orientation; set => Set(ref _orientation, value); }
    }

    public class RibbonRowPanel : RibbonItem
    {
        private bool _isTopJustified;
        private int _resizePriority;
        private bool _isCollapsible = true;

        public bool IsTopJustified { get => _isTopJustified; set => Set(ref _isTopJustified, value); }

        public int ResizePriority { get => _resizePriority; set => Set(ref _resizePriority, value); }

        public bool IsCollapsible { get => _isCollapsible; set => Set(ref _isCollapsible, value); }

        public ObservableCollection<RibbonItem> Items { get; } = new ObservableCollection<RibbonItem>();
    }

    public class RibbonRowBreak : RibbonItem
    {
    }

    public class RibbonPanelBreak : RibbonItem
    {
    }

    public class RibbonFoldPanel : RibbonItem
    {
    }

    public class RibbonGallery : RibbonItem
    {
    }
}
