/*
 * Presents one layer's overrides for a single viewport as properties of one object. It holds the
 * layer record and the viewport id, and every setter calls an override or remove-override method
 * on that record with the id. Value setters install the given value for the viewport. Each
 * IsXOverridden setter either copies the layer's current value in as the override or removes that
 * one override. All properties are write-only.
 */
using Solvania.Renvevel.Colors;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    public sealed class LayerViewportProperties
    {
        private LayerTableRecord m_ltr;
        private ObjectId m_vpId;

        /// <summary>
        /// Keeps a reference to the record, so every override is applied to that same record
        /// object.
        /// </summary>
        internal LayerViewportProperties(LayerTableRecord ltr, ObjectId vp)
        {
            m_ltr = ltr;
            m_vpId = vp;
        }
        public void RemoveOverrides()
        {
            // Clears this viewport's overrides in one call, rather than one kind at a time as the
            // IsXOverridden setters do.
            m_ltr.RemoveViewportOverrides(m_vpId);
        }

        public Color Color { set { m_ltr.SetColorOverride(value, m_vpId); } }

        public bool IsColorOverridden
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // True copies the layer's own colour in as the override, so the viewport shows the
                // same colour until Color sets a different one. False removes only the colour
                // override.
                if (value)
                {
                    Color color = m_ltr.Color;
                    m_ltr.SetColorOverride(color, m_vpId);
                }
                else
                    m_ltr.RemoveColorOverride(m_vpId);
            }
        }

        public bool IsLinetypeOverridden
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // True copies the layer's current linetype id as the override. False removes just
                // that override and leaves the other kinds in place.
                if (value)
                {
                    ObjectId lt = m_ltr.LinetypeObjectId;
                    m_ltr.SetLinetypeObjectIdOverride(lt, m_vpId);
                }
                else
                    m_ltr.RemoveLinetypeOverride(m_vpId);
            }
        }

        public bool IsLineWeightOverridden
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // True copies the layer's current line weight as the override, so nothing visibly
                // changes until LineWeight sets another value.
                if (value)
                {
                    LineWeight lw = m_ltr.LineWeight;
                    m_ltr.SetLineWeightOverride(lw, m_vpId);
                }
                else
                    m_ltr.RemoveLineWeightOverride(m_vpId);
            }
        }

        public bool IsPlotStyleOverridden
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // True takes the layer's plot style by object id, not by name, and installs it as
                // the override.
                if (value)
                {
                    ObjectId plotStyle = m_ltr.PlotStyleNameId;
                    m_ltr.SetPlotStyleNameIdOverride(plotStyle, m_vpId);
                }
                else
                    m_ltr.RemovePlotStyleOverride(m_vpId);
            }
        }
        /// <summary>
        /// Sets an override only for this viewport. The layer's own linetype is not changed.
        /// </summary>
        public ObjectId LinetypeObjectId { set { m_ltr.SetLinetypeObjectIdOverride(value, m_vpId); } }
        public LineWeight LineWeight { set { m_ltr.SetLineWeightOverride(value, m_vpId); } }
        /// <summary>
        /// Takes the plot style by name, while PlotStyleNameId below takes an object id. Each calls
        /// its own override method on the record.
        /// </summary>
        public string PlotStyleName { set { m_ltr.SetPlotStyleNameOverride(value, m_vpId); } }
        public ObjectId PlotStyleNameId { set { m_ltr.SetPlotStyleNameIdOverride(value, m_vpId); } }
        public Transparency Transparency { set { m_ltr.SetTransparencyOverride(value, m_vpId); } }

        public bool IsTransparencyOverridden
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // True copies the layer's current transparency as the override. False removes it.
                if (value)
                {
                    Transparency tran = m_ltr.Transparency;
                    m_ltr.SetTransparencyOverride(tran, m_vpId);
                }
                else
                    m_ltr.RemoveTransparencyOverride(m_vpId);
            }
        }
    }
}
