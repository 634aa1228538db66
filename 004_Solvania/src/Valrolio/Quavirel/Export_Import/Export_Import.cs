/*
 * Declares two obsolete export enumerations, PDF version numbers and PDF output flags, each tied
 * by a Wrapper string to a counterpart.
 */
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Runtime.Windows;
using System;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Valrolio.Quavirel.Export_Import
{
    /// <summary>
    /// Each value is the version digits run together, so 1.4 is 14; Last repeats 16, so PDFv1_6 and
    /// Last are the same value.
    /// </summary>
    [Obsolete("This API will be removed in a future release.")]
    [Wrapper("PDFExportParams::PDFExportVersions")]
    public enum PDFExportVersions
    {
        PDFv1_0 = 10,
        PDFv1_1 = 11,
        PDFv1_2 = 12,
        PDFv1_3 = 13,
        PDFv1_4 = 14,
        PDFv1_5 = 15,
        PDFv1_6 = 16,
        Last = 16
    }

    /// <summary>
    /// Default is 22 = 2 + 4 + 16, which is TTFTextAsGeometry, SHXTextAsGeometry and
    /// ZoomToExtentsMode together; the type has no Flags attribute, though its other values are
    /// single bits.
    /// </summary>
    [Obsolete("This API will be removed in a future release.")]
    [Wrapper("PDFExportParams::PDFExportFlags")]
    public enum PDFExportFlags
    {
        ZeroFlag = 0,
        EmbededTTF = 1,
        TTFTextAsGeometry = 2,
        SHXTextAsGeometry = 4,
        SimpleGeomOptimization = 8,
        ZoomToExtentsMode = 0x10,
        EnableLayers = 0x20,
        IncludeOffLayers = 0x40,
        Default = 22
    }
}
