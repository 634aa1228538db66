/*
 * Value parse options: none is 0, SetDefaultFormat is 1 and PreserveMtextFormat is 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcValue::ParseOption")]
    public enum ParseOption
    {
        ParseOptionNone = 0,
        SetDefaultFormat = 1,
        PreserveMtextFormat = 2
    }
}
