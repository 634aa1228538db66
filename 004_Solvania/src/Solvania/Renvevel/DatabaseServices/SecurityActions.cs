/*
 * Security action flags 1, 2, 16 and 32; for example EncryptData|SignData gives 17.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
    [Flags]
    public enum SecurityActions {
        EncryptData      = 1, 
        EncryptProperties= 2, 
        AddTimeStamp     = 32, 
        SignData         =16,
    }
}
