#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// <para>
    /// This enum is equivalent to the native type AcValue.FormatOption. 
    /// The name transformations that were applied in order to generate 
    /// the .NET version are the following:
    /// </para>
    /// <para>1. Removed the kFor prefix.</para>
    /// <para>2. Transformed the unmanaged-style name into a managed style name.
    /// For example, kFormatOptionNone became: FormatOptionNone. 
    /// This convention is respected throughout the entire managed API.</para>
    /// </summary>
    [Wrapper("AcValue::FormatOption")]
    public enum FormatOption
    {
        /// <summary>
        /// Values are single bits but listed out of order: UseMaximumPrecision is 0x4 and
        /// IgnoreMtextFormat is 0x8. There is no Flags attribute, so combinations print as numbers.
        /// </summary>
        FormatOptionNone = 0x00000000,
        ForEditing = 0x00000001,
        ForExpression = 0x00000002,
        IgnoreMtextFormat = 0x00000008,
        UseMaximumPrecision = 0x00000004
    }
}
