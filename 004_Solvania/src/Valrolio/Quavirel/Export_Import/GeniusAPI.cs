/*
 * Declares three obsolete enumerations for DWF format, import outcome and version.
 */
using System;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Runtime.InteropServices;

namespace Valrolio.Quavirel.Export_Import
{
    /// <summary>
    /// Members are numbered 0 to 3; this is the only one of the three with a Wrapper attribute.
    /// </summary>
    [Wrapper("DW_FORMAT")]
    [Obsolete("This API will be removed in a future release.")]
    public enum DwfFormat
    {
	    COMPRESSED_BINARY,
	    UNCOMPRESSED_BINARY,
	    ASCII,
	    XPS
    }

    /// <summary>
    /// Success is 0, so a default value reads as success, and the failure values are 1 to 4.
    /// </summary>
    [Obsolete("This API will be removed in a future release.")]
    public enum DWFImportResult
    {
        Success,
        Fail,
        Bad_password,
        Bad_file,
        Bad_database
    }

    /// <summary>
    /// Explicit numbers 42, 55 and 600; a value outside these three can still be stored in the
    /// type.
    /// </summary>
    [Obsolete("This API will be removed in a future release.")]
    public enum DwfVersion
    {
        Dwf_v42 = 42,
        Dwf_v55 = 55,
        Dwf_v60 = 600
    }
}
