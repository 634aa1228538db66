/*
 * Filing flags; SkipFilingResult is bit 0, value 1, and the only member.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Flags]
public enum FieldFilingOptions
{
    SkipFilingResult = 1 << 0
}
