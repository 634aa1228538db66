/*
 * One bit per trigger from OnOpen 1 to OnDemand 32; Automatic, 0x3F, sets all six.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Flags]
public enum FieldEvaluationOptions
{
    Disable = 0,
    OnOpen = 1 << 0,
    OnSave = 1 << 1,
    OnPlot = 1 << 2,
    OnEtransmit = 1 << 3,
    OnRegen = 1 << 4,
    OnDemand = 1 << 5,
    Automatic = 0x3F,
}
