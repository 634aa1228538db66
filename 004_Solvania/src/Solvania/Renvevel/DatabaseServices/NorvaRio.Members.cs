/*
 * Adds thin engine wrappers for four types: a material map wrapped without ownership, a
 * multileader style's text attachment read and written per leader direction, one multiline style
 * element read by index, and a grip extension base whose constructor allocates its native bridge.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  public sealed partial class MaterialMap
  {
    /// <summary>
    /// Wraps a native map the wrapper does not own.
    /// </summary>
    static unsafe MaterialMap WrapNative(GcGiMaterialMap* map)
    {
      // false marks the wrapper as not owning the map.
      return new MaterialMap(new IntPtr(map), false);
    }
  }
}

namespace Solvania.Renvevel.DatabaseServices
{
  public partial class MLeaderStyle
  {
    unsafe TextAttachmentType GetTextAttachmentType(LeaderDirectionType leaderDirection)
    {
      // The leader direction selects which attachment setting of the style is read, and both enums
      // travel as int.
      return (TextAttachmentType)Module1.MLeaderStyleTextAttachmentType(GetImpObj(), (int)leaderDirection);
    }

    unsafe void SetTextAttachmentType(TextAttachmentType value, LeaderDirectionType leaderDirection)
    {
      // This writes the same direction-keyed setting that GetTextAttachmentType reads.
      Module1.MLeaderStyleSetTextAttachmentType(GetImpObj(), (int)value, (int)leaderDirection);
    }
  }

  public sealed partial class MlineStyleElementCollection
  {
    public unsafe MlineStyleElement this[int index]
    {
      get
      {
        MlineStyleElement element;
        // The element is read through the owning style's native object, and the engine's status
        // for the index goes to Interop.Check before the out value is returned.
        Interop.Check(NativeMethods.GetMlineStyleElementAt(m_style.GetImpObj(), index, out element));
        return element;
      }
    }
  }

  public abstract partial class MultiModesGripPE
  {
    /// <summary>
    /// A grip protocol extension implemented in managed code, over a new native bridge.
    /// </summary>
    protected unsafe MultiModesGripPE()
      : base(new IntPtr(Module1.@new((ulong)sizeof(GcMgMultiModesGripPE))), true)
    {
    }
  }
}
