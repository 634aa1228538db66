namespace Solvania.Renvevel.Colors
{
  public sealed partial class Color
  {
    private unsafe GcCmColor* m_impObj;

    /// <summary>
    /// The native colour this colour holds, made on first use.
    /// </summary>
    internal unsafe GcCmColor* GetImpObj()
    {
      if (m_impObj == null)
        m_impObj = (GcCmColor*)Module1.@new(8UL);
      return m_impObj;
    }

    /// <summary>
    /// A colour holding the given native colour, which it then owns.
    /// </summary>
    internal static unsafe Color Wrap(GcCmColor* impObj) => new Color { m_impObj = impObj };
  }
}
