/*
 * Internal flags; NoFlags is 0 and Recursive is bit 0x1.
 */
#pragma warning disable 1591

using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Flags]
    internal enum EvalFields
    {
        NoFlags = 0x0,
        Recursive = 0x1
    }
}
