/*
 * Variant type codes marked as flags: base types use the low values 0 to 0x0A, while Array (0x80)
 * and ByRef (0x40) are separate bits, so Array | Double gives 0x87.
 */
using System;

namespace Solvania.Renvevel.Runtime {
    [Flags]
    internal enum RxVariantType
    {
        Void = 0x00000000,
        /// <summary>
        /// Int8 and UInt8 share 3, as do the other signed and unsigned pairs and AnsiString with
        /// WString, so this enum cannot tell them apart.
        /// </summary>
        Int8 = 0x00000003,
        UInt8 = 0x00000003,
        Int16 = 0x00000004,
        UInt16 = 0x00000004,
        Int32 = 0x00000005,
        UInt32 = 0x00000005,
        Int64 = 0x00000006,
        UInt64 = 0x00000006,
        Double = 0x00000007,
        String = 0x00000001,
        AnsiString = 0x00000008,
        WString = 0x00000008,
        Bool = 0x00000002,
        RxObjectPtr = 0x00000009,
        NextType = 0x0000000A,
        Array = 0x00000080,
        ByRef = 0x00000040
    }
}
