using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Windows.Data
{
    /// <summary>A data item of the host: an object of a drawing.</summary>
    public interface IDataItem
    {
        ObjectId ObjectId { get; }
    }
}
