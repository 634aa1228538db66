using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Solvania.Renvevel.Customization;

namespace Solvania.Renvevel.Internal.Windows
{
    /// <summary>Makes the ribbon's tabs and panels.</summary>
    internal static class RibbonServices
    {
        public static Solvania.Windows.RibbonTab CreateRibbonTab() => new Solvania.Windows.RibbonTab();

        public static Solvania.Windows.RibbonPanel CreateRibbonPanel() => new Solvania.Windows.RibbonPanel();
    }

    /// <summary>A contextual tab built from a tab rule, and the system variable that shows it.</summary>
    internal class DynRibbonTabInfo
    {
        public string UID { get; set; }

        public string sysVar { get; set; }

        public bool isEditing { get; set; }

        public Solvania.Windows.RibbonTab ribbonTab { get; set; }
    }

    /// <summary>
    /// Carries the styles of customization elements over to the ribbon items built from them.
    /// </summary>
    internal static class RibbonControlAttribute
    {
        /// <summary>Large styles stand upright with the large image; "without text" hides a list button's text.</summary>
        public static void SetRibbonButtonStyle(RibbonButtonStyle style, Solvania.Windows.RibbonButton button)
        {
            bool large = style == RibbonButtonStyle.LargeWithText || style == RibbonButtonStyle.LargeWithoutText;
            button.Size = large ? Solvania.Windows.RibbonItemSize.Large : Solvania.Windows.RibbonItemSize.Standard;
            button.Orientation = large ? Orientation.Vertical : Orientation.Horizontal;
            if (button is Solvania.Windows.RibbonListButton listButton)
                listButton.ShowText = style == RibbonButtonStyle.SmallWithText || style == RibbonButtonStyle.LargeWithText;
        }

        /// <summary>A descriptive list shows its items with large images.</summary>
        public static void SetRibbonSplitButtonListStyle(RibbonSplitButtonListStyle style, Solvania.Windows.RibbonSplitButton button)
        {
            button.ListImageSize = style == RibbonSplitButtonListStyle.Descriptive ? Solvania.Windows.RibbonImageSize.Large : 0;
        }

        /// <summary>The recently used behaviours follow the item last chosen; the first command stays on top.</summary>
        public static void SetRibbonSplitButtonBehavior(RibbonSplitButtonBehavior behavior, Solvania.Windows.RibbonSplitButton button)
        {
            bool follow = behavior != RibbonSplitButtonBehavior.FirstCommand;
            button.Behavior = follow ? Solvania.Windows.RibbonListButtonBehavior.SplitFollow : Solvania.Windows.RibbonListButtonBehavior.SplitNoFollow;
            button.IsSynchronizedWithCurrentItem = follow;
        }

        public static void SetRibbonSeparatorStyle(RibbonSeparatorStyle style, Solvania.Windows.RibbonSeparator separator)
        {
            separator.Orientation = style == RibbonSeparatorStyle.Vertical ? Orientation.Vertical : Orientation.Horizontal;
        }

        public static void SetRowPanelResizeStyle(RibbonRowPanelResizeStyle style, Solvania.Windows.RibbonRowPanel rowPanel)
        {
            rowPanel.IsCollapsible = style != RibbonRowPanelResizeStyle.NoResize;
        }

        /// <summary>The gallery may be missing (the control is no gallery): then nothing is set.</summary>
        public static void SetGalleryDisplayMode(RibbonGalleryDisplayMode mode, Solvania.Windows.RibbonGallery gallery)
        {
            if (gallery == null)
                return;
            gallery.Size = mode == RibbonGalleryDisplayMode.LargeButton ? Solvania.Windows.RibbonItemSize.Large : Solvania.Windows.RibbonItemSize.Standard;
        }
    }

    internal enum ImageType
    {
        None,
        Bitmap,
        Svg
    }

    /// <summary>
    /// A bitmap of a customization file, loaded when first shown; bindings on Image follow it.
    /// </summary>
    internal class BitImgProxy : INotifyPropertyChanged
    {
        private readonly string _path;
        private ImageSource _image;

        public BitImgProxy(string path)
        {
            _path = path;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ImageSource Image
        {
            get
            {
                if (_image == null)
                {
                    var bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.UriSource = new System.Uri(_path, System.UriKind.Absolute);
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.EndInit();
                    _image = bitmap;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Image)));
                }
                return _image;
            }
        }
    }

    /// <summary>
    /// The images of the customization files, found beside the file that names them.
    /// </summary>
    internal class ThemedImageCollection
    {
        private readonly Dictionary<string, BitImgProxy> _bitmaps = new Dictionary<string, BitImgProxy>(System.StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A bitmap is looked up as a file of that name in the customization file's folder; the same
        /// path gives the same proxy. An SVG image is not read here: it and a missing file give None.
        /// </summary>
        public ImageType GetImage(string fileName, string imageName, bool isSmallSize, out object image)
        {
            image = null;
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(imageName))
                return ImageType.None;
            string path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), imageName);
            if (string.Equals(Path.GetExtension(path), ".svg", System.StringComparison.OrdinalIgnoreCase) || !File.Exists(path))
                return ImageType.None;
            BitImgProxy proxy;
            if (!_bitmaps.TryGetValue(path, out proxy))
                _bitmaps[path] = proxy = new BitImgProxy(path);
            image = proxy;
            return ImageType.Bitmap;
        }
    }

    internal class ObservableThemedImageSource
    {
        public static ObservableThemedImageSource Instance { get; } = new ObservableThemedImageSource();

        public ThemedImageCollection Images { get; } = new ThemedImageCollection();
    }
}
