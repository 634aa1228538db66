/*
 * Value type that pairs a Color with a float value. Both are read through get_Color and get_Value
 * methods, not properties, and only the constructor sets them.
 */
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices;

public struct GradientColor
{
    internal Color m_color;

    internal float m_value;

    public Color get_Color()
    {
        return m_color;
    }

    public float get_Value()
    {
        return m_value;
    }

    public GradientColor(Color color, float value)
    {
        m_color = color;
        m_value = value;
    }
}
