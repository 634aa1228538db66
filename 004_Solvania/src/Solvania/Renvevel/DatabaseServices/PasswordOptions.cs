/*
 * Password option flags; Default is 0, and UpperCase|IsExternalReference sets both bits, giving 3.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDbHostApplicationServices::PasswordOptions")]
    [Flags]
    public enum PasswordOptions
    {

        Default = 0x00000000,
        UpperCase = 0x00000001,
        IsExternalReference = 0x00000002

    }
}
