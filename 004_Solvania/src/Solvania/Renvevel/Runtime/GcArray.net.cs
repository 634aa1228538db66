/*
 * File access codes for seeking, creating and sharing. FileShareMode values are not separate bits:
 * DenyRead, at 48, equals DenyReadWrite combined with DenyWrite, so compare them for equality.
 */
namespace Solvania.Renvevel.Runtime
{
    internal enum FilerSeekType
    {
        SeekFromStart = 0,
        SeekFromCurrent = 1,
        SeekFromEnd = 2,
    }
    internal enum FileCreationDisposition
    {
        CreateNew = 1,
        CreateAlways = 2,
        OpenExisting = 3,
        OpenAlways = 4,
        TruncateExisting = 5,
    }
    internal enum FileShareMode
    {
        DenyReadWrite = 16,
        DenyWrite = 32,
        DenyRead = 48,
        DenyNo = 64,
    }
}
