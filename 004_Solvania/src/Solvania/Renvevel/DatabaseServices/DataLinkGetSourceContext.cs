#pragma warning disable 1591

using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the context of the original GetSource call.
    /// </summary>
    public enum DataLinkGetSourceContext
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// eTransmit.
        /// </summary>
        Etransmit,
        /// <summary>
        /// Xref Manager.
        /// </summary>
        XrefManager,
        /// <summary>
        /// File Watcher.
        /// </summary>
        FileWatcher,
        /// <summary>
        /// An unspecified use.
        /// </summary>
        Other,
        /// <summary>
        /// Return path for original data. This is the path that will be used when updating the data link from the source. When databases are open in memory, GetSourceName() will return the managed cache name, rather than the original file name. When getSourceContext is set to Original, GetSourcename() will return the name that the database was opened from. This may be useful if you want to change the path dynamically between the open file and the cache name. Ex: changing drawing in GridProSpreadsheet data link.
        /// </summary>
        OrignalPath = 256
    }
}
