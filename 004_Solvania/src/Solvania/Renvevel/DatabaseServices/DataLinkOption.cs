#pragma warning disable 1591

using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.DatabaseServices
{
    ///<summary>
    /// Specifies the options related for a data link.
    ///<para>
    /// This enum is equivalent to the native type AcDb.DataLinkOptions.FlagBits. 
    /// The name transformations that were applied in order to generate the .NET 
    /// version are the following:
    ///</para>
    ///<para>1. Removed the k prefix.</para>
    ///<para>2. Transformed the unmanaged-style name into a managed style name. 
    /// For example, kNoneDataLink became: NoneDataLink. This convention is 
    /// respected throughout the entire managed API.</para>
    /// </summary>
    [Wrapper("AcDb::DataLinkOptions")]
    public enum DataLinkOption
    {
        /// <summary>
        /// Members are listed out of numeric order. There is no Flags attribute, so Anonymous |
        /// PersistCache (3) prints as a plain number.
        /// </summary>
        Anonymous = 0x1,
        None = 0x0,
        PersistCache = 0x2
    }

}
