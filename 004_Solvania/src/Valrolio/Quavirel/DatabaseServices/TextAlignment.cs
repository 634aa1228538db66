/*
 * Declares one enumeration of three alignments, left, centre and right, numbered 0 to 2, with a
 * Wrapper string naming a geo-position-marker counterpart.
 */
using Valrolio.Quavirel.Colors;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Runtime.InteropServices;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;


namespace Valrolio.Quavirel.DatabaseServices
{
    [Wrapper("AcDbGeoPositionMarker::TextAlignmentType")]
    public enum TextAlignment
    {
        LeftAlignment,
        CenterAlignment,
        RightAlignment
    }
}
