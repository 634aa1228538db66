/*
 * Declares a three-way result code for comparisons and a handler delegate taking
 * ObjectDiffEventArgs.
 */
namespace Solvania.Renvevel.DatabaseServices.Internal
{
    public enum CompareReturnStatus
    {
        UnableToCompare = 0,
        HistoryCompare = 1,
        RawBinaryCompare = 2,
    }

    public delegate void ObjectDiffEventHandler(object sender, ObjectDiffEventArgs e);
}
