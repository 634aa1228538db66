using System;
using System.Windows;

namespace Solvania.Renvevel.Windows.Layout
{
    /// <summary>
    /// The edges a panel is anchored to. The floating-drawing edges carry the plain edge's flag as
    /// well, so a test for EnTop also holds for EnFloatingDrawingTop.
    /// </summary>
    [Flags]
    public enum OrientationEnum
    {
        None = 0,
        EnLeft = 1,
        EnTop = 2,
        EnRight = 4,
        EnBottom = 8,
        EnFloatingDrawingTop = EnTop | 16,
        EnFloatingDrawingBottom = EnBottom | 16
    }

    /// <summary>
    /// Where a panel is: floating, or anchored (1024) with the edges of <see cref="OrientationEnum"/>.
    /// </summary>
    [Flags]
    public enum DockState
    {
        None = 0,
        Floating = 2048,
        Anchored = 1024,
        AnchoredTop = Anchored | OrientationEnum.EnTop,
        AnchoredFloatingDrawingTop = Anchored | OrientationEnum.EnFloatingDrawingTop,
        AnchoredFloatingDrawingBottom = Anchored | OrientationEnum.EnFloatingDrawingBottom
    }

    public enum EnumDockDisplay
    {
        Normal,
        Transparent
    }

    /// <summary>Where a docked panel goes: the top-left point it is moved to.</summary>
    public class DockContext
    {
        public Point AnchorToPt { get; set; }
    }

    /// <summary>
    /// A panel anchored to the main frame: its edges, its centre as fractions of the docking area
    /// (for the edges it is not anchored to) and its size as fractions of that area (NaN until known).
    /// </summary>
    public class AnchorContext : DockContext
    {
        public AnchorContext(Point anchorToPt, OrientationEnum anchorDir, double horiPos, double verPos, double widthRatio, double heightRatio)
        {
            AnchorToPt = anchorToPt;
            AnchorDir = anchorDir;
            HoriPos = horiPos;
            VerPos = verPos;
            WidthRatio = widthRatio;
            HeightRatio = heightRatio;
        }

        public OrientationEnum AnchorDir { get; }

        public double HoriPos { get; }

        public double VerPos { get; }

        public double WidthRatio { get; set; }

        public double HeightRatio { get; set; }
    }

    /// <summary>A panel anchored to the top or bottom of a floating document window.</summary>
    public class FloatingWindowAnchorContext : DockContext
    {
        public FloatingWindowAnchorContext(OrientationEnum anchor)
        {
            Anchor = anchor;
        }

        public OrientationEnum Anchor { get; }

        public bool IsAnchor { get; set; }

        public bool IsSeparate { get; set; }

        public EnumDockDisplay Display { get; set; }
    }

    /// <summary>A panel being dragged: its bounds in device-independent units.</summary>
    public class DragingInfo
    {
        public DragingInfo(Rect targetBounds)
        {
            TargetBounds = targetBounds;
        }

        public Rect TargetBounds { get; }
    }

    /// <summary>
    /// Docks panels to a window: on a drag it says where the panel would anchor, and it places,
    /// hides and restores the panel it holds.
    /// </summary>
    public interface IDockController
    {
        bool DockPanel(object target, DockContext dockContext);

        bool UndockPanel(object target);

        DockContext OnMoving(DragingInfo dragInfo);

        void EndMove();

        bool HidePanel();

        void Recover(bool state);
    }
}
