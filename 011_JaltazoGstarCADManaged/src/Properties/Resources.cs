using System.Drawing;

namespace Jaltazo.GstarCAD.Managed.Properties
{
    /// <summary>
    /// The tool-button images; blank placeholders, the plug-in's pictures are not here.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap FindPlane => new Bitmap(24, 24);

        internal static Bitmap Scale => new Bitmap(24, 24);

        internal static Bitmap CSRotate => new Bitmap(24, 24);

        internal static Bitmap PushPull => new Bitmap(24, 24);

        internal static Bitmap M3sh => new Bitmap(24, 24);
    }
}
