using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::RowType")]
    public enum RowType
    {
        /// <summary>
        /// The named row types are 1, 2 and 4, single bits, but this enum is not marked with the
        /// Flags attribute.
        /// </summary>
        UnknownRow = 0,
        /// <summary>
        ///  acad_data_row_type
        /// </summary>
        DataRow = 1,
        /// <summary>
        /// acad_title_row_type
        /// </summary>
        TitleRow = 2,
        /// <summary>
        /// acad_header_row_type
        /// </summary>
        HeaderRow = 4
    };
}
