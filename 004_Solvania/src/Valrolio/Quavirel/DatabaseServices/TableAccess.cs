/*
 * Declares the public enumerations and event-handler delegate types of the database-services
 * namespace, plus one enumeration and one delegate in its Internal namespace; there are no
 * methods, fields or shared state. Most enumerations carry a Wrapper attribute whose string names
 * a counterpart, such as AcDb::CellType, and a few also set a TypeConverter. Some are bit-flag
 * sets meant to be OR-ed together, others are plain ordinals, and several use explicit or banded
 * numbers. Any value exchanged by number therefore depends on the numbers written here, not on
 * declaration order.
 */
using Valrolio.Quavirel;
using System;
using System.ComponentModel;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Runtime.InteropServices;
using utf8 = System.IntPtr;

namespace Valrolio.Quavirel.DatabaseServices
{
    #region Enums
    /// <summary>
    /// Members take 0 to 3 in declaration order, so UnknownCell is also the default value of the
    /// type.
    /// </summary>
    [Wrapper("AcDb::CellType")]
    [TypeConverter(typeof(EnumConverter))]
    public enum TableCellType
    {
        UnknownCell,
        TextCell,
        BlockCell,
        MultipleContentCell
    }
    /// <summary>
    /// Every member after None is a distinct power of two, from 1 (bit 0) up to 33554432 (bit 25),
    /// so options combine with bitwise OR and are tested with AND; for example SkipContent |
    /// SkipFormat is 2 + 512 = 514, and None (0) means no option is set.
    /// </summary>
    [Wrapper("AcDb::TableCopyOption")]
    [Flags]
    public enum TableCopyOptions
    {
        None,
        ExpandOrContractTable = 1,
        SkipContent = 2,
        SkipValue = 4,
        SkipField = 8,
        SkipFormula = 16,
        SkipBlock = 32,
        SkipDataLink = 64,
        SkipLabelCell = 128,
        SkipDataCell = 256,
        SkipFormat = 512,
        SkipCellStyle = 1024,
        ConvertFormatToOverrides = 2048,
        SkipCellState = 4096,
        SkipContentFormat = 8192,
        SkipDissimilarContentFormat = 16384,
        SkipGeometry = 32768,
        SkipMerges = 65536,
        FillTarget = 131072,
        OverwriteReadOnlyContent = 262144,
        OverwriteReadOnlyFormat = 524288,
        OverwriteContentModifiedAfterUpdate = 1048576,
        OverwriteFormatModifiedAfterUpdate = 2097152,
        OnlyContentModifiedAfterUpdate = 4194304,
        OnlyFormatModifiedAfterUpdate = 8388608,
        TableCopyRowHeight = 16777216,
        TableCopyColumnWidth = 33554432
    }
    /// <summary>
    /// Values are distinct powers of two, but 8 is not assigned and the type has no Flags
    /// attribute; a combination such as IterateRows | SkipMerged (66) is still a valid value but
    /// formats as the number 66 rather than as member names.
    /// </summary>
    [Wrapper("AcDb::TableIteratorOption")]
    public enum TableEnumeratorOption
    {
        None = 0,
        IterateSelection = 1,
        IterateRows = 2,
        IterateColumns = 4,
        SkipReadOnlyContent = 16,
        SkipReadOnlyFormat = 32,
        SkipMerged = 64,
    }
    /// <summary>
    /// Flag bits 1 through 64; Row and Reverse are independent bits, so for example Row | Reverse |
    /// CopyContent is 1 + 2 + 8 = 11.
    /// </summary>
    [Wrapper("AcDb::TableFillOption")]
    [Flags]
    public enum TableFillOptions
    {
        None,
        Row = 1,
        Reverse = 2,
        GenerateSeries = 4,
        CopyContent = 8,
        CopyFormat = 16,
        OverwriteReadOnlyContent = 32,
        OverwriteReadOnlyFormat = 64
    }
    /// <summary>
    /// Has no Wrapper attribute, unlike most of its neighbours; only None (0) and Cell (1) exist.
    /// </summary>
    public enum TableHitTestType
    {
        None,
        Cell = 1
    }
    /// <summary>
    /// Values fall in numbered bands: row-level settings 1 to 26, grid colours from 40, grid line
    /// weights from 70, grid visibility from 100 and per-cell overrides from 130, leaving 27 to 39
    /// and the gaps after each band unassigned.
    /// </summary>
    [Wrapper("AcDbTable::TableStyleOverrides")]
    public enum TableStyleOverride
    {
        /// <summary>
        /// Implicit numbering runs on from 1 here, so DataRowDataType closes this band at 26.
        /// </summary>
        TitleSuppressed = 1,
        HeaderSuppressed,
        FlowDirection,
        HorizontalCellMargin,
        VerticalCellMargin,
        TitleRowColor,
        HeaderRowColor,
        DataRowColor,
        TitleRowFillNone,
        HeaderRowFillNone,
        DataRowFillNone,
        TitleRowFillColor,
        HeaderRowFillColor,
        DataRowFillColor,
        TitleRowAlignment,
        HeaderRowAlignment,
        DataRowAlignment,
        TitleRowTextStyle,
        HeaderRowTextStyle,
        DataRowTextStyle,
        TitleRowTextHeight,
        HeaderRowTextHeight,
        DataRowTextHeight,
        TitleRowDataType,
        HeaderRowDataType,
        DataRowDataType,

        /// <summary>
        /// Each 18-member grid band has the same shape: Title, Header and Data rows at offsets 0, 6
        /// and 12, and within a row the edges Top, Inside, Bottom (horizontal) then Left, Inside,
        /// Right (vertical) at offsets 0 to 5; this colour band therefore ends at
        /// DataVerticalRightColor = 57.
        /// </summary>
        TitleHorizontalTopColor = 40,
        TitleHorizontalInsideColor,
        TitleHorizontalBottomColor,
        TitleVerticalLeftColor,
        TitleVerticalInsideColor,
        TitleVerticalRightColor,

        HeaderHorizontalTopColor,
        HeaderHorizontalInsideColor,
        HeaderHorizontalBottomColor,
        HeaderVerticalLeftColor,
        HeaderVerticalInsideColor,
        HeaderVerticalRightColor,

        DataHorizontalTopColor,
        DataHorizontalInsideColor,
        DataHorizontalBottomColor,
        DataVerticalLeftColor,
        DataVerticalInsideColor,
        DataVerticalRightColor,

        /// <summary>
        /// Same layout as the colour band, so HeaderVerticalLeftLineWeight is 70 + 6 + 3 = 79.
        /// </summary>
        TitleHorizontalTopLineWeight = 70,
        TitleHorizontalInsideLineWeight,
        TitleHorizontalBottomLineWeight,
        TitleVerticalLeftLineWeight,
        TitleVerticalInsideLineWeight,
        TitleVerticalRightLineWeight,

        HeaderHorizontalTopLineWeight,
        HeaderHorizontalInsideLineWeight,
        HeaderHorizontalBottomLineWeight,
        HeaderVerticalLeftLineWeight,
        HeaderVerticalInsideLineWeight,
        HeaderVerticalRightLineWeight,

        DataHorizontalTopLineWeight,
        DataHorizontalInsideLineWeight,
        DataHorizontalBottomLineWeight,
        DataVerticalLeftLineWeight,
        DataVerticalInsideLineWeight,
        DataVerticalRightLineWeight,

        /// <summary>
        /// Same layout again, covering 100 to 117.
        /// </summary>
        TitleHorizontalTopVisibility = 100,
        TitleHorizontalInsideVisibility,
        TitleHorizontalBottomVisibility,
        TitleVerticalLeftVisibility,
        TitleVerticalInsideVisibility,
        TitleVerticalRightVisibility,

        HeaderHorizontalTopVisibility,
        HeaderHorizontalInsideVisibility,
        HeaderHorizontalBottomVisibility,
        HeaderVerticalLeftVisibility,
        HeaderVerticalInsideVisibility,
        HeaderVerticalRightVisibility,

        DataHorizontalTopVisibility,
        DataHorizontalInsideVisibility,
        DataHorizontalBottomVisibility,
        DataVerticalLeftVisibility,
        DataVerticalInsideVisibility,
        DataVerticalRightVisibility,
        /// <summary>
        /// Per-cell overrides run from 130 to 148, and their grid edges are ordered Top, Right,
        /// Bottom, Left, unlike the Top/Inside/Bottom/Left/Inside/Right order of the row bands.
        /// </summary>
        CellAlignment = 130,
        CellBackgroundFillNone,
        CellBackgroundColor,
        CellContentColor,
        CellTextStyle,
        CellTextHeight,
        CellTopGridColor,
        CellRightGridColor,
        CellBottomGridColor,
        CellLeftGridColor,
        CellTopGridLineWeight,
        CellRightGridLineWeight,
        CellBottomGridLineWeight,
        CellLeftGridLineWeight,
        CellTopVisibility,
        CellRightVisibility,
        CellBottomVisibility,
        CellLeftVisibility,
        CellDataType
    }
    /// <summary>
    /// The three HorizontalInsideLine bits 1, 2 and 4 and TableStyleModified (8) are separate bits,
    /// so any mix of them can be OR-ed together.
    /// </summary>
    [Flags]
    [Wrapper("AcDb::TableStyleFlags")]
    public enum TableStyleFlags
    {
        HorizontalInsideLineFirst = 1,
        HorizontalInsideLineSecond = 2,
        HorizontalInsideLineThird = 4,

        TableStyleModified = 8
    }
    /// <summary>
    /// No member is 0, so default(UpdateDirection) matches neither named value.
    /// </summary>
    [Wrapper("AcDb::UpdateDirection")]
    public enum UpdateDirection
    {
        SourceToData = 1,
        DataToSource = 2,
    }
    /// <summary>
    /// Bits begin at 131072 (bit 17) and reach bit 25. Names shared with TableCopyOptions sit at
    /// other bit positions here; SkipFormat, for example, is 131072 here and 512 there. Casting a
    /// value from one type to the other therefore does not carry its meaning.
    /// </summary>
    [Wrapper("AcDb::UpdateOption")]
    [Flags]
    public enum UpdateOption
    {
        None,
        SkipFormat = 131072,
        UpdateRowHeight = 262144,
        UpdateColumnWidth = 524288,
        AllowSourceUpdate = 1048576,
        ForceFullSourceUpdate = 2097152,
        OverwriteContentModifiedAfterUpdate = 4194304,
        OverwriteFormatModifiedAfterUpdate = 8388608,
        ForPreview = 16777216,
        IncludeXrefs = 33554432
    }
    /// <summary>
    /// Members are declared out of numeric order; None is 0 and is therefore the default.
    /// </summary>
    public enum UpdateAction
    {
        Ignore = 1,
        None = 0,
        UpdateRequired = 2
    }

    /// <summary>
    /// Explicit values 0 to 24, with Undefined as 0. This numbering differs from the Unit
    /// enumeration further down, where Millimeter is 1 against Millimeters 4 here, so the two
    /// cannot be converted by cast.
    /// </summary>
    [Wrapper("AcDb::UnitsValue")]
    [TypeConverter(typeof(UnitsConverter))]
    public enum UnitsValue
    {
        Undefined = 0,
        Inches = 1,
        Feet = 2,
        Miles = 3,
        Millimeters = 4,
        Centimeters = 5,
        Meters = 6,
        Kilometers = 7,
        MicroInches = 8,
        Mils = 9,
        Yards = 10,
        Angstroms = 11,
        Nanometers = 12,
        Microns = 13,
        Decimeters = 14,
        Dekameters = 15,
        Hectometers = 16,
        Gigameters = 17,
        Astronomical = 18,
        LightYears = 19,
        Parsecs = 20,
        USSurveyFeet = 21,
        USSurveyInch = 22,
        USSurveyYard = 23,
        USSurveyMile = 24
    }

    /// <summary>
    /// Declared from the highest value to the lowest; CoordinateTypeUnknown is 0 and so is the
    /// default.
    /// </summary>
    [Wrapper("AcDbGeoData::TypeOfCoordinates")]
    public enum TypeOfCoordinates
    {
        CoordinateTypeGeographic = 3,
        CoordinateTypeGrid = 2,
        CoordinateTypeLocal = 1,
        CoordinateTypeUnknown = 0
    }
    /// <summary>
    /// No Wrapper attribute. Values are distinct integers, and zones grouped under the same
    /// thousand differ in their last digits, as with Mountain -7000, Arizona -7001 and Mazatlan
    /// -7002, so the value is not a plain ordinal. UTC is 0 and the default.
    /// </summary>
    public enum TimeZone
    {
        InternationalDateLine = -12000,
        MidwayIsland = -11000,
        Hawaii = -10000,
        Alaska = -9000,
        Pacific = -8000,
        Mountain = -7000,
        Arizona = -7001,
        Mazatlan = -7002,
        Central = -6000,
        CentralAmerica = -6001,
        MexicoCity = -6002,
        Saskatchewan = -6003,
        Eastern = -5000,
        Indiana = -5001,
        Bogota = -5002,
        AtlanticCanada = -4000,
        Caracas = -4001,
        Santiago = -4002,
        Newfoundland = -3300,
        Brasilia = -3000,
        BuenosAires = -3001,
        Greenland = -3002,
        MidAtlantic = -2000,
        Azores = -1000,
        CapeVerde = -1001,
        UTC = 0,
        GMT = 1,
        Monrovia = 2,
        Berlin = 1000,
        Paris = 1001,
        Prague = 1002,
        Sarajevo = 1003,
        WestCentralAfrica = 1004,
        Athens = 2000,
        EasternEurope = 2001,
        Cairo = 2002,
        Harare = 2003,
        Helsinki = 2004,
        Jerusalem = 2005,
        Moscow = 3000,
        Riyadh = 3001,
        Baghdad = 3002,
        EastAfrica = 3003,
        Tehran = 3300,
        AbuDhabi = 4000,
        Caucasus = 4001,
        Kabul = 4300,
        Ekaterinburg = 5000,
        Islamabad = 5001,
        Kolkata = 5300,
        Kathmandu = 5450,
        Almaty = 6000,
        Dhaka = 6001,
        SriLanka = 6002,
        Rangoon = 6300,
        Bangkok = 7000,
        Krasnoyarsk = 7001,
        Beijing = 8000,
        Singapore = 8001,
        Taipei = 8002,
        Irkutsk = 8003,
        Perth = 8004,
        Tokyo = 9000,
        Seoul = 9001,
        Yakutsk = 9002,
        Adelaide = 9300,
        Darwin = 9301,
        Sydney = 10000,
        Guam = 10001,
        Brisbane = 10002,
        Hobart = 10003,
        Vladivostock = 10004,
        Magadan = 11000,
        Wellington = 12000,
        Fiji = 12001,
        Tonga = 13000
    }

    /// <summary>
    /// Flags with Off as 0 and On as the single bit 1, so the default is Off.
    /// </summary>
    [Wrapper("AcUnderlayLayer::State")]
    [Flags]
    public enum UnderlayLayerState
    {
        Off = 0,
        On = 1
    }
    [Wrapper("AcDbMLeaderStyle::TextAngleType")]
    public enum TextAngleType
    {
        InsertAngle,
        HorizontalAngle,
        AlwaysRightReadingAngle
    }
    /// <summary>
    /// Shares member names and the values 0 to 2 with the TextAlignment enumeration, but it is a
    /// separate type with its own Wrapper string, so values pass between the two only by cast.
    /// </summary>
    [Wrapper("AcDbMLeaderStyle::TextAlignmentType")]
    public enum TextAlignmentType
    {
        LeftAlignment,
        CenterAlignment,
        RightAlignment
    }
    /// <summary>
    /// Values run from 0 to 10 in declaration order; the trailing comma after AttachmentLinedCenter
    /// adds no member.
    /// </summary>
    [Wrapper("AcDbMLeaderStyle::TextAttachmentType")]
    public enum TextAttachmentType
    {
        AttachmentTopOfTop,
        AttachmentMiddleOfTop,
        AttachmentMiddle,
        AttachmentMiddleOfBottom,
        AttachmentBottomOfBottom,
        AttachmentBottomLine,
        AttachmentBottomOfTopLine,
        AttachmentBottomOfTop,
        AttachmentAllLine,
        AttachmentCenter,
        AttachmentLinedCenter,
    }
    [Wrapper("AcDbMLeaderStyle::TextAttachmentDirection")]
    public enum TextAttachmentDirection
    {
        AttachmentHorizontal,
        AttachmentVertical
    }
    /// <summary>
    /// TextLeft is 0 and TextFit is 5; TextVerticalMode below numbers its members the same way,
    /// starting with TextBase at 0.
    /// </summary>
    [Wrapper("AcDb::TextHorzMode")]
    public enum TextHorizontalMode
    {
        TextLeft,
        TextCenter,
        TextRight,
        TextAlign,
        TextMid,
        TextFit
    }
    [Wrapper("AcDb::TextVertMode")]
    public enum TextVerticalMode
    {
        TextBase,
        TextBottom,
        TextVerticalMid,
        TextTop
    }
    /// <summary>
    /// Visible is 0, so a zero or default value means visible.
    /// </summary>
    [Wrapper("AcDb::Visibility")]
    public enum Visibility
    {
        Visible,
        Invisible
    }
    [Wrapper("ViewBorder::ViewStyleType")]
    public enum ViewStyleType
    {
        FromBase,
        WireframeVisibleEdges,
        WireframeHiddenEdges,
        ShadedVisibleEdges,
        ShadedHiddenEdges
    }
    [Wrapper("AcValue::UnitType")]
    public enum UnitType
    {
        Angle = 2,
        AngleNotTransformed = 65536,
        Area = 4,
        Currency = 16,
        Distance = 1,
        Percentage = 32,
        Unitless = 0,
        Volume = 8
    }
    /// <summary>
    /// Numbered 0 to 20 in a different order from UnitsValue: metric units come first here, so Inch
    /// is 5 while UnitsValue.Inches is 1.
    /// </summary>
    [Wrapper("AcDbRasterImageDef::Units")]
    public enum Unit
    {
        None = 0,
        Millimeter = 1,
        Centimeter = 2,
        Meter = 3,
        Kilometer = 4,
        Inch = 5,
        Foot = 6,
        Yard = 7,
        Mile = 8,
        Microinches = 9,
        Mils = 10,
        Angstroms = 11,
        Nanometers = 12,
        Microns = 13,
        Decimeters = 14,
        Dekameters = 15,
        Hectometers = 16,
        GigaMeters = 17,
        Astronomical = 18,
        LightYears = 19,
        Parsecs = 20
    }
    [Wrapper("AcDb::Vertex2dType")]
    public enum Vertex2dType
    {
        SimpleVertex,
        SplineControlVertex,
        SplineFitVertex,
        CurveFitVertex
    }
    /// <summary>
    /// SimpleVertex is 0 here as in Vertex2dType, but the other members differ in names and count.
    /// </summary>
    [Wrapper("AcDb::Vertex3dType")]
    public enum Vertex3dType
    {
        SimpleVertex,
        ControlVertex,
        FitVertex
    }
    [Wrapper("AcDbRdMode::RenderMode")]
    [Obsolete("This API will be removed in a future release.")]
    public enum ViewTableRecordRenderMode
    {
        Optimized2D,
        Wireframe,
        HiddenLine,
        FlatShaded,
        GouraudShaded,
        FlatShadedWithWireframe,
        GouraudShadedWithWireframe
    }
    #endregion

    #region Delegates
    /// <summary>
    /// None is 0 and the default, and the four resolved states are 1 to 4.
    /// </summary>
    [Wrapper("AcDb::XrefNotificationStatus")]
    [TypeConverter(typeof(EnumConverter))]
    public enum XrefNotificationStatus
    {
        None = 0,
        ResolvedMatch = 1,
        ResolvedElsewhere = 2,
        ResolvedWithUpdate = 3,
        ResolvedUpdateAvailable = 4
    }
    /// <summary>
    /// XrefXBindOperation reuses 1, the value of XrefBindOperation, so a value of 1 cannot tell the
    /// two apart and Enum.ToString may return either name.
    /// </summary>
    public enum XrefOperation
    {
        XrefAttachOperation = 0,
        XrefBindOperation = 1,
        XrefDetachOperation = 2,
        XrefOverlayOperation = 3,
        XrefPathOperation = 4,
        XrefReloadOperation = 5,
        XrefResolveOperation = 6,
        XrefUnloadOperation = 7,
        XrefXBindOperation = 1,
    }
    /// <summary>
    /// NotAnXref is 0, so a default value reads as NotAnXref rather than as any of the states 1 to
    /// 5.
    /// </summary>
    [Wrapper("AcDb::XrefStatus")]
    [TypeConverter(typeof(EnumConverter))]
    public enum XrefStatus
    {
        NotAnXref = 0,
        Resolved = 1,
        Unloaded = 2,
        Unreferenced = 3,
        FileNotFound = 4,
        Unresolved = 5
    }
    /// <summary>
    /// Handler types follow the (sender, event args) pattern, and each names its own argument
    /// class.
    /// </summary>
    public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);

    public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);

    public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);

    public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);

    public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);

    /// <summary>
    /// Aborted and End share XrefSubCommandEventArgs, while the Start handler below takes
    /// XrefVetoableSubCommandEventArgs.
    /// </summary>
    public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);

    public delegate void XrefSubCommandEndEventHandler(object sender, XrefSubCommandEventArgs e);

    public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
    #endregion
}

namespace Valrolio.Quavirel.DatabaseServices.Internal
{
    #region Enums
    /// <summary>
    /// UnableToCompare is 0 and therefore the default.
    /// </summary>
    public enum CompareReturnStatus
    {
        UnableToCompare,
        HistoryCompare,
        RawBinaryCompare
    }
    #endregion

    #region Delegates
    /// <summary>
    /// Follows the same (sender, args) pattern as the handler delegates above, with
    /// ObjectDiffEventArgs as the argument.
    /// </summary>
    public delegate void ObjectDiffEventHandler(object sender, ObjectDiffEventArgs e);
    #endregion
}
