/*
 * Reads a layer's color, linetype, plot style and transparency from its native record, and sets or
 * removes the overrides those values have in one viewport. Each override call goes through
 * SetOverride or RemoveOverride, which name the layer member by a string key and pass the viewport
 * id by address. The key is what ties a set to its remove, so changing a key on one side without
 * the other breaks removal.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The layer's own values and the overrides it keeps for single viewports (what
    /// LayerViewportProperties forwards to); the engine refuses a failing call through Interop.Check.
    /// </summary>
    public partial class LayerTableRecord
    {
        public unsafe Color Color => Color.Wrap(Module1.DbLayerColor(GetImpObj()));

        /// <summary>
        /// The engine writes the id, looked up by key, into a stack local, and the ObjectId is
        /// built from that local's address.
        /// </summary>
        public unsafe ObjectId LinetypeObjectId { get { GcDbObjectId id; Module1.DbLayerGetId(GetImpObj(), "linetypeId", &id); return new ObjectId(&id); } }

        public unsafe ObjectId PlotStyleNameId { get { GcDbObjectId id; Module1.DbLayerGetId(GetImpObj(), "plotStyleNameId", &id); return new ObjectId(&id); } }

        /// <summary>
        /// The engine's packed transparency value becomes mWhole, the same field that
        /// SetTransparencyOverride sends back.
        /// </summary>
        public unsafe Transparency Transparency { get { Transparency value; value.mWhole = Module1.DbLayerTransparency(GetImpObj()); return value; } }

        public unsafe void SetColorOverride(Color color, ObjectId viewportId) => SetOverride("color", (ulong)color.GetImpObj(), viewportId);

        public void SetLinetypeObjectIdOverride(ObjectId linetypeId, ObjectId viewportId) => SetOverride("linetypeId", linetypeId.m_id, viewportId);

        /// <summary>
        /// The line weight goes over as its int value, and the linetype and plot style ids go over
        /// as their raw m_id.
        /// </summary>
        public void SetLineWeightOverride(LineWeight lineWeight, ObjectId viewportId) => SetOverride("lineWeight", (int)lineWeight, viewportId);

        public void SetPlotStyleNameOverride(string plotStyleName, ObjectId viewportId) => SetOverride("plotStyle", plotStyleName, viewportId);

        /// <summary>
        /// The name form and the id form send different value types under the same plotStyle key.
        /// </summary>
        public void SetPlotStyleNameIdOverride(ObjectId plotStyleNameId, ObjectId viewportId) => SetOverride("plotStyle", plotStyleNameId.m_id, viewportId);

        public void SetTransparencyOverride(Transparency transparency, ObjectId viewportId) => SetOverride("transparency", transparency.mWhole, viewportId);

        public void RemoveColorOverride(ObjectId viewportId) => RemoveOverride("color", viewportId);

        public void RemoveLinetypeOverride(ObjectId viewportId) => RemoveOverride("linetypeId", viewportId);

        public void RemoveLineWeightOverride(ObjectId viewportId) => RemoveOverride("lineWeight", viewportId);

        /// <summary>
        /// The plot style override, set by name or by id, is one override.
        /// </summary>
        public void RemovePlotStyleOverride(ObjectId viewportId) => RemoveOverride("plotStyle", viewportId);

        public void RemoveTransparencyOverride(ObjectId viewportId) => RemoveOverride("transparency", viewportId);

        /// <summary>
        /// Removes every override of this layer in the viewport.
        /// </summary>
        public void RemoveViewportOverrides(ObjectId viewportId) => RemoveOverride(null, viewportId);

        /// <summary>
        /// The value is boxed as object, so the engine receives a number, an id or a string
        /// depending on the caller. The viewport id is copied into a local long because its address
        /// is taken and cast to the native id pointer type.
        /// </summary>
        private unsafe void SetOverride(string member, object value, ObjectId viewportId)
        {
            long vp = viewportId.m_id;
            // The engine's status goes to Interop.Check and is not returned to the caller.
            Interop.Check(Module1.DbLayerSetOverride(GetImpObj(), member, (GcDbObjectId*)&vp, value));
        }

        /// <summary>
        /// A null member, as sent by RemoveViewportOverrides, reaches the engine unchanged.
        /// </summary>
        private unsafe void RemoveOverride(string member, ObjectId viewportId)
        {
            long vp = viewportId.m_id;
            Interop.Check(Module1.DbLayerRemoveOverride(GetImpObj(), member, (GcDbObjectId*)&vp));
        }
    }
}
