/*
 * Flags for new layer evaluation; 0 means none, while bits 1 and 2 select xref or all layers.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDb::LayerEvaluation")]
    [Flags]
    public enum LayerEvaluation
    {
        NoNewLayerEvaluation = 0x000,
        EvalNewXrefLayers = 0x001,
        EvalAllNewLayers = 0x002
    }
}
