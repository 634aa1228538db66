/*
 * Abstract base for graphics-context wrappers over a native context pointer. Optional queries
 * carry fixed virtual defaults that subclasses may override. The database and the plot-generation,
 * PostScript-output and boundary-clipping flags are abstract, so every concrete subclass must
 * supply them.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiContext")]
  public abstract class Context : RXObject
  {
    internal unsafe GcGiContext* GetImpObj()
    {
      unsafe
      {
        return (GcGiContext*)UnmanagedObject.ToPointer();
      }
    }
    protected Context(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The default does nothing.
    /// </summary>
    virtual public void DisableFastMoveDrag() { }

    virtual public LineWeight ByBlockLineWeight
    {
      get
      {
        // The default is LineWeight000 whatever the native context holds.
        return LineWeight.LineWeight000;
      }
    }

    virtual public EntityColor EffectiveColor
    {
      get
      {
        // The default is a freshly constructed EntityColor, not a color read from the native
        // context.
        EntityColor result = new EntityColor();
        return result;
      }
    }

    virtual public bool IsNesting
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The default reports no nesting.
        return false;
      }
    }

    virtual public bool SupportsTrueTypeText
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The default reports TrueType text as supported.
        return true;
      }
    }

    abstract public Database Database { get; }

    abstract public bool IsPlotGeneration
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
    }

    abstract public bool IsPostScriptOut
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
    }

    abstract public bool IsBoundaryClipping
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
    }
  }
}
