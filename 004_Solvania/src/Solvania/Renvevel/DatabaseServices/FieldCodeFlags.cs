/*
 * Nine single-bit flags from 0x01 up to 0x100, so any set of them combines with bitwise OR.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Flags]
public enum FieldCodeFlags
{
    FieldCode = 0x01,
    EvaluatedText = 0x02,
    EvaluatedChildren = 0x04,
    ObjectReference = 0x08,
    AddMarkers = 0x10,
    EscapeBackslash = 0x20,
    StripOptions = 0x40,
    PreserveFields = 0x80,
    TextField = 0x100,
}
