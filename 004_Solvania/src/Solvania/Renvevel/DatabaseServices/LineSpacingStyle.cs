using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the line spacing style for the current paragraph.
    ///   <see cref = "LwdText" />
    /// </summary>
    [Wrapper("AcDb::LineSpacingStyle")]
    public enum LineSpacingStyle
    {
        /// <summary>
        /// Lines are spaced at least line spacing at 
        ///   <see cref = "LwdText" />
        /// </summary>
        AtLeast = 1,

        /// <summary>
        /// Lines are spaced exactly the line spacing at 
        ///   <see cref = "LwdText" />
        /// </summary>
        Exactly = 2
    }
}
