#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies options for file sharing.
    /// </summary>
    [Runtime.Wrapper("AcDbDatabase::OpenMode")]
    public enum FileOpenMode
    {
        /// <summary>
        /// Opens the drawing in read mode, with other users having read access. Do not use this option if there is a chance you intend to write the drawing back to its original location.
        /// </summary>
        OpenForReadAndReadShare = 1,

        /// <summary>
        /// Opens the drawing in read mode, with no sharing. Use this option if you intend to modify and write the drawing back to its original location.
        /// </summary>
        OpenForReadAndWriteNoShare = 2,

        /// <summary>
        /// Opens the drawing in read mode, with all users having read and write access.
        /// </summary>
        OpenForReadAndAllShare = 3,

        /// <summary>
        /// Value 4 follows the three documented modes. No member is 0, so an unset FileOpenMode
        /// matches none of them.
        /// </summary>
        OpenTryForReadShare = 4
    }
}
