/*
 * State bits 0x1 to 0x20, combinable because the enum is marked Flags.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices;

[Flags]
public enum FieldState
{
    Initialized = 0x1,
    Compiled = 0x2,
    Modified = 0x4,
    Evaluated = 0x8,
    HasCache = 0x10,
    HasFormattedString = 0x20
}
