/*
 * Drawing version codes; declaration order isn't value order and some names share a value.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::AcDbDwgVersion")]
    public enum DwgVersion
    {
        MC0To0,
        AC1To2,
        AC1To40,
        AC1To50,
        /// <summary>
        /// AC2To10 is 5 and AC2To20 is 4; AC2To22 then follows AC2To21 as 7.
        /// </summary>
        AC2To10 = 5,
        AC2To20 = 4,
        AC2To21 = 6,
        AC2To22,
        AC1001,
        AC1002,
        AC1003,
        AC1004,
        AC1005,
        AC1006,
        AC1007,
        AC1008,
        AC1009,
        AC1010,
        AC1011,
        AC1012,
        AC1013,
        AC1014,
        AC1015 = 23,
        AC1021 = 27,
        AC1024 = 29,
        AC1027 = 31,
        AC1032 = 33,
        AC1500 = 22,
        AC1800 = 25,
        AC1800a = 24,
        AC2100a = 26,
        AC2400a = 28,
        AC2700a = 30,
        AC3200a = 32,
        /// <summary>
        /// Current and Newest equal AC1032's 33, so ToString of 33 may give any of these names.
        /// </summary>
        Current = 33,
        Newest = 33,
        Unknown = 254,
        Max = 255,
    }
}
