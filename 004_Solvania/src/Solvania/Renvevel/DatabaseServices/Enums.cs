/*
 * Defines the value sets for the database API: plot scales, subentity kinds, table options and
 * overrides, text placement, units, time zones, update, vertex, view and xref states. Most enums
 * carry a Wrapper attribute whose string names a scoped type. Some also carry EnumConverter, which
 * converts them to and from strings. Enums marked [Flags] are bit sets combined with |; the rest
 * are single-choice codes.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Zero is ScaleToFit, the only member that is not a fixed ratio. Values 1 to 33 run without
    /// gaps: inch-per-foot scales (1 to 15), then reductions from 1:1 to 1:100 (16 to 27), then
    /// enlargements from 2:1 to 1000:1 (28 to 33).
    /// </summary>
    [Wrapper("AcDbPlotSettings::StdScaleType")]
    public enum StdScaleType
    {
        ScaleToFit = 0,
        StdScale1To128InchIs1ft = 1,
        StdScale1To64InchIs1ft = 2,
        StdScale1To32InchIs1ft = 3,
        StdScale1To16InchIs1ft = 4,
        StdScale3To32InchIs1ft = 5,
        StdScale1To8InchIs1ft = 6,
        StdScale3To16InchIs1ft = 7,
        StdScale1To4InchIs1ft = 8,
        StdScale3To8InchIs1ft = 9,
        StdScale1To2InchIs1ft = 10,
        StdScale3To4InchIs1ft = 11,
        StdScale1InchIs1ft = 12,
        StdScale3InchIs1ft = 13,
        StdScale6InchIs1ft = 14,
        StdScale1ftIs1ft = 15,
        StdScale1To1 = 16,
        StdScale1To2 = 17,
        StdScale1To4 = 18,
        StdScale1To5 = 19,
        StdScale1To8 = 20,
        StdScale1To10 = 21,
        StdScale1To16 = 22,
        StdScale1To20 = 23,
        StdScale1To30 = 24,
        StdScale1To40 = 25,
        StdScale1To50 = 26,
        StdScale1To100 = 27,
        StdScale2To1 = 28,
        StdScale4To1 = 29,
        StdScale8To1 = 30,
        StdScale10To1 = 31,
        StdScale100To1 = 32,
        StdScale1000To1 = 33,
    }

    /// <summary>
    /// EnumConverter turns values into member names and parses names back; Null is the zero and so
    /// the default value.
    /// </summary>
    [TypeConverter(typeof(EnumConverter))]
    [Wrapper("AcDb::SubentType")]
    public enum SubentityType
    {
        Null = 0,
        Face = 1,
        Edge = 2,
        Vertex = 3,
        MlineCache = 4,
        Class = 5,
    }

    [Wrapper("AcDbSweepOptions::AlignOption")]
    public enum SweepOptionsAlignOption
    {
        NoAlignment = 0,
        AlignSweepEntityToPath = 1,
        TranslateSweepEntityToPath = 2,
        TranslatePathToSweepEntity = 3,
    }

    /// <summary>
    /// Values are 1, 2 and 4, but there is no [Flags] and no zero member, so
    /// default(TableBreakFlowDirection) is 0, which matches no name and prints as "0".
    /// </summary>
    [Wrapper("AcDb::TableBreakFlowDirection")]
    [TypeConverter(typeof(EnumConverter))]
    public enum TableBreakFlowDirection
    {
        Right = 1,
        DownOrUp = 2,
        Left = 4,
    }

    /// <summary>
    /// Each option is one bit. None (0) is the empty set, and HasFlag(None) is true for any value.
    /// </summary>
    [Flags]
    [Wrapper("AcDb::TableBreakOptions")]
    [TypeConverter(typeof(EnumConverter))]
    public enum TableBreakOptions
    {
        None = 0,
        EnableBreaking = 1,
        RepeatTopLabels = 2,
        RepeatBottomLabels = 4,
        AllowManualPositions = 8,
        AllowManualHeights = 16,
    }

    [TypeConverter(typeof(EnumConverter))]
    [Wrapper("AcDb::CellType")]
    public enum TableCellType
    {
        UnknownCell = 0,
        TextCell = 1,
        BlockCell = 2,
        MultipleContentCell = 3,
    }

    /// <summary>
    /// Every member from ExpandOrContractTable (1) to TableCopyColumnWidth (33554432, bit 25) is
    /// one distinct bit, so any mix fits in an int; for example, SkipContent | SkipFormat is 2 +
    /// 512 = 514.
    /// </summary>
    [Wrapper("AcDb::TableCopyOption")]
    [Flags]
    public enum TableCopyOptions
    {
        None = 0,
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
        TableCopyColumnWidth = 33554432,
    }

    /// <summary>
    /// Members are single bits with 8 unused, and there is no [Flags], so ToString of a mix such as
    /// IterateRows | SkipMerged (66) prints the number rather than names.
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

    [Flags]
    [Wrapper("AcDb::TableFillOption")]
    public enum TableFillOptions
    {
        None = 0,
        Row = 1,
        Reverse = 2,
        GenerateSeries = 4,
        CopyContent = 8,
        CopyFormat = 16,
        OverwriteReadOnlyContent = 32,
        OverwriteReadOnlyFormat = 64,
    }

    public enum TableHitTestType
    {
        Cell = 1,
        None = 0,
    }

    /// <summary>
    /// Four separate bits with no zero member, so an empty set prints as "0".
    /// </summary>
    [Wrapper("AcDb::TableStyleFlags")]
    [Flags]
    public enum TableStyleFlags
    {
        HorizontalInsideLineFirst = 1,
        HorizontalInsideLineSecond = 2,
        HorizontalInsideLineThird = 4,
        TableStyleModified = 8,
    }

    /// <summary>
    /// Single-choice codes in gapped blocks. Row settings take 1 to 26. Color (40 to 57), line
    /// weight (70 to 87) and visibility (100 to 117) each hold six edges for title, header and data
    /// in that order. Cell overrides take 130 to 148. For example, DataVerticalRightColor is 40 + 2
    /// × 6 + 5 = 57. There is no zero member.
    /// </summary>
    [Wrapper("AcDbTable::TableStyleOverrides")]
    public enum TableStyleOverride
    {
        TitleSuppressed = 1,
        HeaderSuppressed = 2,
        FlowDirection = 3,
        HorizontalCellMargin = 4,
        VerticalCellMargin = 5,
        TitleRowColor = 6,
        HeaderRowColor = 7,
        DataRowColor = 8,
        TitleRowFillNone = 9,
        HeaderRowFillNone = 10,
        DataRowFillNone = 11,
        TitleRowFillColor = 12,
        HeaderRowFillColor = 13,
        DataRowFillColor = 14,
        TitleRowAlignment = 15,
        HeaderRowAlignment = 16,
        DataRowAlignment = 17,
        TitleRowTextStyle = 18,
        HeaderRowTextStyle = 19,
        DataRowTextStyle = 20,
        TitleRowTextHeight = 21,
        HeaderRowTextHeight = 22,
        DataRowTextHeight = 23,
        TitleRowDataType = 24,
        HeaderRowDataType = 25,
        DataRowDataType = 26,
        TitleHorizontalTopColor = 40,
        TitleHorizontalInsideColor = 41,
        TitleHorizontalBottomColor = 42,
        TitleVerticalLeftColor = 43,
        TitleVerticalInsideColor = 44,
        TitleVerticalRightColor = 45,
        HeaderHorizontalTopColor = 46,
        HeaderHorizontalInsideColor = 47,
        HeaderHorizontalBottomColor = 48,
        HeaderVerticalLeftColor = 49,
        HeaderVerticalInsideColor = 50,
        HeaderVerticalRightColor = 51,
        DataHorizontalTopColor = 52,
        DataHorizontalInsideColor = 53,
        DataHorizontalBottomColor = 54,
        DataVerticalLeftColor = 55,
        DataVerticalInsideColor = 56,
        DataVerticalRightColor = 57,
        TitleHorizontalTopLineWeight = 70,
        TitleHorizontalInsideLineWeight = 71,
        TitleHorizontalBottomLineWeight = 72,
        TitleVerticalLeftLineWeight = 73,
        TitleVerticalInsideLineWeight = 74,
        TitleVerticalRightLineWeight = 75,
        HeaderHorizontalTopLineWeight = 76,
        HeaderHorizontalInsideLineWeight = 77,
        HeaderHorizontalBottomLineWeight = 78,
        HeaderVerticalLeftLineWeight = 79,
        HeaderVerticalInsideLineWeight = 80,
        HeaderVerticalRightLineWeight = 81,
        DataHorizontalTopLineWeight = 82,
        DataHorizontalInsideLineWeight = 83,
        DataHorizontalBottomLineWeight = 84,
        DataVerticalLeftLineWeight = 85,
        DataVerticalInsideLineWeight = 86,
        DataVerticalRightLineWeight = 87,
        TitleHorizontalTopVisibility = 100,
        TitleHorizontalInsideVisibility = 101,
        TitleHorizontalBottomVisibility = 102,
        TitleVerticalLeftVisibility = 103,
        TitleVerticalInsideVisibility = 104,
        TitleVerticalRightVisibility = 105,
        HeaderHorizontalTopVisibility = 106,
        HeaderHorizontalInsideVisibility = 107,
        HeaderHorizontalBottomVisibility = 108,
        HeaderVerticalLeftVisibility = 109,
        HeaderVerticalInsideVisibility = 110,
        HeaderVerticalRightVisibility = 111,
        DataHorizontalTopVisibility = 112,
        DataHorizontalInsideVisibility = 113,
        DataHorizontalBottomVisibility = 114,
        DataVerticalLeftVisibility = 115,
        DataVerticalInsideVisibility = 116,
        DataVerticalRightVisibility = 117,
        CellAlignment = 130,
        CellBackgroundFillNone = 131,
        CellBackgroundColor = 132,
        CellContentColor = 133,
        CellTextStyle = 134,
        CellTextHeight = 135,
        CellTopGridColor = 136,
        CellRightGridColor = 137,
        CellBottomGridColor = 138,
        CellLeftGridColor = 139,
        CellTopGridLineWeight = 140,
        CellRightGridLineWeight = 141,
        CellBottomGridLineWeight = 142,
        CellLeftGridLineWeight = 143,
        CellTopVisibility = 144,
        CellRightVisibility = 145,
        CellBottomVisibility = 146,
        CellLeftVisibility = 147,
        CellDataType = 148,
    }

    /// <summary>
    /// Same member names and numbers as TextAlignmentType below, but a distinct type, so moving a
    /// value between them needs an explicit cast.
    /// </summary>
    [Wrapper("AcDbGeoPositionMarker::TextAlignmentType")]
    public enum TextAlignment
    {
        LeftAlignment = 0,
        CenterAlignment = 1,
        RightAlignment = 2,
    }

    [Wrapper("AcDbMLeaderStyle::TextAlignmentType")]
    public enum TextAlignmentType
    {
        LeftAlignment = 0,
        CenterAlignment = 1,
        RightAlignment = 2,
    }

    [Wrapper("AcDbMLeaderStyle::TextAngleType")]
    public enum TextAngleType
    {
        InsertAngle = 0,
        HorizontalAngle = 1,
        AlwaysRightReadingAngle = 2,
    }

    [Wrapper("AcDbMLeaderStyle::TextAttachmentDirection")]
    public enum TextAttachmentDirection
    {
        AttachmentHorizontal = 0,
        AttachmentVertical = 1,
    }

    [Wrapper("AcDbMLeaderStyle::TextAttachmentType")]
    public enum TextAttachmentType
    {
        AttachmentTopOfTop = 0,
        AttachmentMiddleOfTop = 1,
        AttachmentMiddle = 2,
        AttachmentMiddleOfBottom = 3,
        AttachmentBottomOfBottom = 4,
        AttachmentBottomLine = 5,
        AttachmentBottomOfTopLine = 6,
        AttachmentBottomOfTop = 7,
        AttachmentAllLine = 8,
        AttachmentCenter = 9,
        AttachmentLinedCenter = 10,
    }

    /// <summary>
    /// Horizontal and vertical modes share numbers with different meanings: 2 is TextRight here but
    /// TextVerticalMid in TextVerticalMode, so a raw value is only meaningful alongside its type.
    /// </summary>
    [Wrapper("AcDb::TextHorzMode")]
    public enum TextHorizontalMode
    {
        TextLeft = 0,
        TextCenter = 1,
        TextRight = 2,
        TextAlign = 3,
        TextMid = 4,
        TextFit = 5,
    }

    [Wrapper("AcDb::TextVertMode")]
    public enum TextVerticalMode
    {
        TextBase = 0,
        TextBottom = 1,
        TextVerticalMid = 2,
        TextTop = 3,
    }

    /// <summary>
    /// Each member has a distinct value and many are negative, so a stored zone needs a signed
    /// field; UTC is the zero and so the default.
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
        Tonga = 13000,
    }

    /// <summary>
    /// Listed in descending order, but values 0 to 3 are contiguous and CoordinateTypeUnknown (0)
    /// is the default.
    /// </summary>
    [Wrapper("AcDbGeoData::TypeOfCoordinates")]
    public enum TypeOfCoordinates
    {
        CoordinateTypeGeographic = 3,
        CoordinateTypeGrid = 2,
        CoordinateTypeLocal = 1,
        CoordinateTypeUnknown = 0,
    }

    /// <summary>
    /// Marked [Flags] with Off as zero, so HasFlag(UnderlayLayerState.Off) is true for every value;
    /// only an equality test tells whether the state is Off.
    /// </summary>
    [Wrapper("AcUnderlayLayer::State")]
    [Flags]
    public enum UnderlayLayerState
    {
        Off = 0,
        On = 1,
    }

    /// <summary>
    /// Numbers 1 to 10 name different units than in UnitsValue: Millimeter is 1 here but
    /// Millimeters is 4 there, and Inch is 5 here but Inches is 1 there. From Angstroms (11) to
    /// Parsecs (20), and at zero, the two enums agree, so a direct cast between them keeps the unit
    /// only in that range.
    /// </summary>
    [Wrapper("AcDbRasterImageDef::Units")]
    public enum Unit
    {
        Angstroms = 11,
        Astronomical = 18,
        Centimeter = 2,
        Decimeters = 14,
        Dekameters = 15,
        Foot = 6,
        GigaMeters = 17,
        Hectometers = 16,
        Inch = 5,
        Kilometer = 4,
        LightYears = 19,
        Meter = 3,
        Microinches = 9,
        Microns = 13,
        Mile = 8,
        Millimeter = 1,
        Mils = 10,
        Nanometers = 12,
        None = 0,
        Parsecs = 20,
        Yard = 7,
    }

    /// <summary>
    /// Apart from Unitless (0) each value is a single bit, with AngleNotTransformed at bit 16
    /// (65536). Without [Flags], a mix such as Angle | AngleNotTransformed (65538) prints as a
    /// number.
    /// </summary>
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
        Volume = 8,
    }

    /// <summary>
    /// String conversion goes through UnitsConverter rather than EnumConverter; values 21 to 24
    /// have no counterpart in Unit.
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
        USSurveyMile = 24,
    }

    public enum UpdateAction
    {
        Ignore = 1,
        None = 0,
        UpdateRequired = 2,
    }

    /// <summary>
    /// There is no zero member, so an unset field of this type holds 0, which is neither direction.
    /// </summary>
    [Wrapper("AcDb::UpdateDirection")]
    public enum UpdateDirection
    {
        SourceToData = 1,
        DataToSource = 2,
    }

    /// <summary>
    /// Bits start at 131072 (bit 17). OverwriteContentModifiedAfterUpdate and
    /// OverwriteFormatModifiedAfterUpdate share names with TableCopyOptions members but use
    /// different bits (4194304 and 8388608 here, 1048576 and 2097152 there), so a value cast from
    /// one enum to the other changes meaning.
    /// </summary>
    [Flags]
    [Wrapper("AcDb::UpdateOption")]
    public enum UpdateOption
    {
        None = 0,
        SkipFormat = 131072,
        UpdateRowHeight = 262144,
        UpdateColumnWidth = 524288,
        AllowSourceUpdate = 1048576,
        ForceFullSourceUpdate = 2097152,
        OverwriteContentModifiedAfterUpdate = 4194304,
        OverwriteFormatModifiedAfterUpdate = 8388608,
        ForPreview = 16777216,
        IncludeXrefs = 33554432,
    }

    /// <summary>
    /// Shares 0 for a simple vertex with Vertex3dType, but 1 and 2 name different kinds in each,
    /// and 3 exists only here.
    /// </summary>
    [Wrapper("AcDb::Vertex2dType")]
    public enum Vertex2dType
    {
        SimpleVertex = 0,
        SplineControlVertex = 1,
        SplineFitVertex = 2,
        CurveFitVertex = 3,
    }

    [Wrapper("AcDb::Vertex3dType")]
    public enum Vertex3dType
    {
        SimpleVertex = 0,
        ControlVertex = 1,
        FitVertex = 2,
    }

    [Wrapper("ViewBorder::ViewStyleType")]
    public enum ViewStyleType
    {
        FromBase = 0,
        WireframeVisibleEdges = 1,
        WireframeHiddenEdges = 2,
        ShadedVisibleEdges = 3,
        ShadedHiddenEdges = 4,
    }

    [Wrapper("AcDbRdMode::RenderMode")]
    internal enum ViewTableRecordRenderMode
    {
        Optimized2D = 0,
        Wireframe = 1,
        HiddenLine = 2,
        FlatShaded = 3,
        GouraudShaded = 4,
        FlatShadedWithWireframe = 5,
        GouraudShadedWithWireframe = 6,
    }

    /// <summary>
    /// Visible is 0, so a default-initialised value reads as visible.
    /// </summary>
    [Wrapper("AcDb::Visibility")]
    public enum Visibility
    {
        Visible = 0,
        Invisible = 1,
    }

    [TypeConverter(typeof(EnumConverter))]
    [Wrapper("AcDb::XrefNotificationStatus")]
    public enum XrefNotificationStatus
    {
        None = 0,
        ResolvedMatch = 1,
        ResolvedElsewhere = 2,
        ResolvedWithUpdate = 3,
        ResolvedUpdateAvailable = 4,
    }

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
        /// <summary>
        /// Shares the value 1 with XrefBindOperation, so the two compare equal, a switch cannot
        /// carry case labels for both, and ToString of 1 may return either name.
        /// </summary>
        XrefXBindOperation = 1,
    }

    /// <summary>
    /// NotAnXref is the zero and so the default value.
    /// </summary>
    [TypeConverter(typeof(EnumConverter))]
    [Wrapper("AcDb::XrefStatus")]
    public enum XrefStatus
    {
        NotAnXref = 0,
        Resolved = 1,
        Unloaded = 2,
        Unreferenced = 3,
        FileNotFound = 4,
        Unresolved = 5,
    }
}
