// Stand-in for the ribbon library's tooltip model (not here): properties keep what is set, and
// BindingDatas holds the bindings given for the tooltip's images.
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;

namespace Solvania.Windows
{
    public class RibbonToolTipBase
    {
        public const string ImagePropertyName = nameof(Image);
        public const string LargeImagePropertyName = "LargeImage";

        public ImageSource Image { get; set; }

        public RibbonItemSize ImageSize { get; set; }

        /// <summary>Bindings for the tooltip's properties, keyed by property name.</summary>
        public Dictionary<string, BindingBase> BindingDatas { get; } = new Dictionary<string, BindingBase>();
    }

    public class RibbonToolTip : RibbonToolTipBase
    {
        public string Title { get; set; }

        public string Command { get; set; }

        public object Content { get; set; }

        public string HelpTopic { get; set; }
    }
}
