/*
 * Wraps native drawing-database, material, rendering and multiline objects as managed classes,
 * plus small value structs that carry material and render parameters. The wrapper classes pass a
 * native pointer and an autoDelete flag to their base class and read it back through GetImpObj,
 * cast to their own native type. Colour and map equality, multiline properties and element-list
 * operations are handed to NativeMethods with those typed pointers. The multiline style exposes
 * its elements through a cached collection, and that collection and its enumerator hold no copy of
 * the elements: Count and RemoveAt go to the native style on every call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;
# pragma warning disable 1591

#pragma warning disable 1591
#pragma warning disable 473
namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbLongTransaction")]
  public sealed class LongTransaction : DBObject
  {
    /// <summary>
    /// Reinterprets the pointer held by the base wrapper as the typed native object. The other
    /// GetImpObj methods below work the same way, each with its own native type.
    /// </summary>
    internal unsafe GcDbLongTransaction* GetImpObj()
    {
      return (GcDbLongTransaction*) UnmanagedObject.ToPointer();
    }

    public LongTransaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("AcDbMatchProperties")]
  public class MatchProperties : RXObject
  {
    internal unsafe GcDbMatchProperties* GetImpObj()
    {
      return (GcDbMatchProperties*) UnmanagedObject.ToPointer();
    }

    protected internal MatchProperties(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiMaterialColor")]
  public sealed class MaterialColor : RXObject
  {
    internal MaterialColor(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcGiMaterialColor* GetImpObj()
    {
      return (GcGiMaterialColor*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Null or any object that is not a MaterialColor gives false before native code is reached.
    /// Otherwise both typed pointers go to the native comparison, so the result is decided natively
    /// rather than by wrapper identity.
    /// </summary>
    public override sealed unsafe bool Equals(object other)
    {
      MaterialColor o = other as MaterialColor;

      if ((object) o == null)
        return false;

      return NativeMethods.MaterialColorEquals(GetImpObj(), o.GetImpObj());
    }

    /// <summary>
    /// Hashes the wrapped pointer value, so two wrappers around the same native address get the
    /// same hash.
    /// </summary>
    public override sealed int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }
  }

  [Wrapper("AcGiMaterialTexture")]
  public class MaterialTexture : RXObject
  {
    internal unsafe GcGiMaterialTexture* GetImpObj()
    {
      return (GcGiMaterialTexture*) UnmanagedObject.ToPointer();
    }

    protected internal MaterialTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("AcGiMaterialMap")]
  public sealed partial class MaterialMap : RXObject
  {
    internal MaterialMap(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcGiMaterialMap* GetImpObj()
    {
      return (GcGiMaterialMap*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Turns a null native pointer into a null wrapper, which is how the component structs below
    /// end up with a null Map. Any other pointer is passed to WrapNative.
    /// </summary>
    internal static unsafe MaterialMap Create(GcGiMaterialMap* map)
    {
      if (map == null)
        return null;

      return WrapNative(map);
    }

    /// <summary>
    /// The `as` cast yields null both for a null argument and for a non-MaterialMap argument, and
    /// either case returns false. Only two real maps reach the native comparison.
    /// </summary>
    public override sealed unsafe bool Equals(object other)
    {
      MaterialMap o = other as MaterialMap;

      if (other == null || (object) o == null)
        return false;

      return NativeMethods.MaterialMapEquals(GetImpObj(), o.GetImpObj());
    }

    /// <summary>
    /// Hashes the pointer value, as MaterialColor does.
    /// </summary>
    public override sealed int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }

    public static bool operator ==(MaterialMap lhs, MaterialMap rhs)
    {
      // A null left operand is equal only to a null right operand. A non-null left operand defers
      // to Equals, which returns false for a null right operand.
      return ((object) lhs == null) ? ((object) rhs == null) : lhs.Equals(rhs);
    }

    public static bool operator !=(MaterialMap lhs, MaterialMap rhs)
    {
      // This is the exact negation of ==, so two null operands compare as equal here.
      return !(lhs == rhs);
    }

    public MapFilter Filter
    {
      get
      {
        throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
      }
    }
  }

  public struct MaterialDiffuseComponent
  {
    /// <summary>
    /// A default-constructed struct leaves both references null.
    /// </summary>
    internal MaterialColor m_color;
    internal MaterialMap m_map;

    public MaterialDiffuseComponent(MaterialColor color, MaterialMap map)
    {
      this.m_color = color;
      this.m_map = map;
    }

    /// <summary>
    /// The colour pointer is always wrapped, even when null, because it goes straight into a new
    /// MaterialColor. The map goes through MaterialMap.Create, so a null map pointer becomes a null
    /// Map.
    /// </summary>
    internal unsafe MaterialDiffuseComponent(GcGiMaterialColor* color, GcGiMaterialMap* map)
    {
      IntPtr _color = new IntPtr(color);
      m_color = new MaterialColor(_color, false);
      m_map = MaterialMap.Create(map);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator ==(MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      // Both sides are compared field by field through the static object.Equals on the reference
      // members, so a default struct or a null map compares without throwing.
      return ((object.Equals(a.m_color, b.m_color)) && (object.Equals(a.m_map, b.m_map)));
    }

    public static bool operator !=(MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Formats as (colour,map) with the given provider. A null map leaves the second slot empty: a
    /// colour that prints as C with no map gives "(C,)".
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(
        provider,
        "({0},{1})",
        m_color.ToString(),
        (object) m_map == null ? string.Empty : m_map.ToString()
      );
    }

    /// <summary>
    /// A null provider makes string.Format use the current culture. The other parameterless
    /// ToString overrides below behave the same way.
    /// </summary>
    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialColor Color
    {
      get
      {
        return m_color;
      }
    }

    public MaterialMap Map
    {
      get
      {
        return m_map;
      }
    }
  }

  public struct MaterialNormalMapComponent
  {
    internal MaterialMap m_map;
    internal NormalMapMethod m_method;
    internal double m_strength;

    public MaterialNormalMapComponent(MaterialMap map, NormalMapMethod method, double strength)
    {
      this.m_method = method;
      this.m_map = map;
      this.m_strength = strength;
    }

    /// <summary>
    /// The map pointer goes through MaterialMap.Create, so null stays null. Method and strength are
    /// stored as given.
    /// </summary>
    internal unsafe MaterialNormalMapComponent(GcGiMaterialMap* map, NormalMapMethod method, double strength)
    {
      this.m_map = MaterialMap.Create(map);
      this.m_method = method;
      this.m_strength = strength;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator ==(MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      // Strength is compared with exact double equality. A strength computed as 0.1 + 0.2
      // therefore differs from a literal 0.3.
      return ((object.Equals(a.m_map, b.m_map)) && (a.m_method == b.m_method) && (a.m_strength == b.m_strength));
    }

    public static bool operator !=(MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      return string.Format(
        provider,
        "({0},{1},{2})",
        m_map.ToString(),
        m_method,
        m_strength
      );
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public NormalMapMethod Method
    {
      get
      {
        return m_method;
      }
    }

    public MaterialMap Map
    {
      get
      {
        return m_map;
      }
    }

    public double Strength
    {
      get
      {
        return m_strength;
      }
    }
  }

  public struct MaterialOpacityComponent
  {
    internal MaterialMap m_map;
    internal double m_percentage;

    /// <summary>
    /// Percentage comes first in both constructors. No range is checked, so any double is kept as
    /// given.
    /// </summary>
    public MaterialOpacityComponent(double percentage, MaterialMap map)
    {
      this.m_map = map;
      this.m_percentage = percentage;
    }

    internal unsafe MaterialOpacityComponent(double percentage, GcGiMaterialMap* map)
    {
      this.m_map = MaterialMap.Create(map);
      this.m_percentage = percentage;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator ==(MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      // Map equality goes through object.Equals, which allows null maps. Percentage must match
      // exactly as a double.
      return ((object.Equals(a.m_map, b.m_map)) && (a.m_percentage == b.m_percentage));
    }

    public static bool operator !=(MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      return !(a == b);
    }

    /// <summary>
    /// The percentage is formatted with the provider. A null map and a percentage of 0.5 give
    /// "(,0.5)" under an English-style culture and "(,0,5)" under a culture that uses a comma
    /// decimal separator.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(
        provider,
        "({0},{1})",
        (object) m_map == null ? string.Empty : m_map.ToString(),
        m_percentage
      );
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialMap Map
    {
      get
      {
        return m_map;
      }
    }

    public double Percentage
    {
      get
      {
        return m_percentage;
      }
    }
  }

  public struct MaterialRefractionComponent
  {
    internal double m_index;
    internal MaterialMap m_map;

    /// <summary>
    /// Index comes first and the map second, the same order as in the opacity component.
    /// </summary>
    public MaterialRefractionComponent(double index, MaterialMap map)
    {
      this.m_map = map;
      this.m_index = index;
    }

    internal unsafe MaterialRefractionComponent(double index, GcGiMaterialMap* map)
    {
      this.m_map = MaterialMap.Create(map);
      this.m_index = index;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator ==(MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      // Two components are equal only when both maps are equal under object.Equals and both
      // indexes are exactly equal.
      return ((object.Equals(a.m_map, b.m_map)) && (a.m_index == b.m_index));
    }

    public static bool operator !=(MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // Prints the map, then the index, and leaves the map slot empty when there is no map.
      return string.Format(
        provider,
        "({0},{1})",
        (object) m_map == null ? string.Empty : m_map.ToString(),
        m_index
      );
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialMap Map
    {
      get
      {
        return m_map;
      }
    }

    public double Index
    {
      get
      {
        return m_index;
      }
    }
  }

  public struct MaterialSpecularComponent
  {
    internal MaterialColor m_color;
    internal double m_gloss;
    internal MaterialMap m_map;

    /// <summary>
    /// The parameter order is colour, map, gloss, while ToString below prints in the order map,
    /// gloss, colour.
    /// </summary>
    public MaterialSpecularComponent(MaterialColor color, MaterialMap map, double gloss)
    {
      this.m_color = color;
      this.m_gloss = gloss;
      this.m_map = map;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator ==(MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      // Colour and map are both compared through Equals.
      return ((object.Equals(a.m_map, b.m_map)) && (a.m_gloss == b.m_gloss) && (object.Equals(a.m_color, b.m_color)));
    }

    public static bool operator !=(MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // Output order is map, gloss, colour, which differs from the constructor's parameter order.
      return string.Format(
        provider,
        "({0},{1},{2})",
        m_map.ToString(),
        m_gloss,
        m_color.ToString()
      );
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialMap Map
    {
      get
      {
        return m_map;
      }
    }

    public double Gloss
    {
      get
      {
        return m_gloss;
      }
    }

    public MaterialColor Color
    {
      get
      {
        return m_color;
      }
    }
  }
}

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbMaterial")]
  public class Material : DBObject
  {
    internal unsafe GcDbMaterial* GetImpObj()
    {
      return (GcDbMaterial*) UnmanagedObject.ToPointer();
    }

    protected internal Material(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("AcDbRenderSettings")]
  public class RenderSettings : DBObject
  {
    internal unsafe GcDbRenderSettings* GetImpObj()
    {
      return (GcDbRenderSettings*) UnmanagedObject.ToPointer();
    }

    protected internal RenderSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("AcDbRenderEnvironment")]
  public class RenderEnvironment : DBObject
  {
    internal unsafe GcDbRenderEnvironment* GetImpObj()
    {
      return (GcDbRenderEnvironment*) UnmanagedObject.ToPointer();
    }

    protected internal RenderEnvironment(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// A plain pair of distances with no ordering rule: nothing stops Near from being greater than
    /// Far.
    /// </summary>
    public struct DoubleRangeParameter
    {
      private double farDistance;
      private double nearDistance;

      /// <summary>
      /// Near is the first argument, even though the body assigns Far first. For example, new
      /// DoubleRangeParameter(1, 10) gives Near = 1 and Far = 10.
      /// </summary>
      public DoubleRangeParameter(
      double n,
      double f
      )
      {
        this.farDistance = f;
        this.nearDistance = n;
      }

      [UnitType(UnitType.Distance)]
      public double Far
      {
        get
        {
          return farDistance;
        }
      }

      [UnitType(UnitType.Distance)]
      public double Near
      {
        get
        {
          return nearDistance;
        }
      }
    }
  }

  [Wrapper("AcDbRenderGlobal")]
  public class RenderGlobal : DBObject
  {
    internal unsafe GcDbRenderGlobal* GetImpObj()
    {
      return (GcDbRenderGlobal*) UnmanagedObject.ToPointer();
    }

    protected internal RenderGlobal(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public struct DimensionsParameter
    {
      private int height;
      private int width;

      /// <summary>
      /// Width is the first argument and height the second. For example, (800, 600) gives Width =
      /// 800 and Height = 600.
      /// </summary>
      public DimensionsParameter(
      int w,
      int h
      )
      {
        this.height = h;
        this.width = w;
      }

      public int Height
      {
        get
        {
          return height;
        }
      }

      public int Width
      {
        get
        {
          return width;
        }
      }
    }

    public struct ProcedureAndDestinationParameter
    {
      private Destination dest;
      private Procedure proc;

      /// <summary>
      /// Procedure is the first argument and destination the second, while the fields are assigned
      /// in the reverse order.
      /// </summary>
      public ProcedureAndDestinationParameter(
        Procedure p,
        Destination d
      )
      {
        this.dest = d;
        this.proc = p;
      }

      public Destination Destination
      {
        get
        {
          return dest;
        }
      }

      public Procedure Procedure
      {
        get
        {
          return proc;
        }
      }
    }

    public enum Destination
    {
      Window = 0,
      Viewport = 1,
    }

    public enum Procedure
    {
      View = 0,
      Crop = 1,
      Selected = 2,
    }
  }

  [Wrapper("AcDbMentalRayRenderSettings")]
  internal class MentalRayRenderSettings : RenderSettings
  {
    /// <summary>
    /// This GetImpObj hides the one on RenderSettings. A call through a RenderSettings-typed
    /// reference reaches the base version and gets the base pointer type.
    /// </summary>
    internal unsafe GcDbMentalRayRenderSettings* GetImpObj()
    {
      return (GcDbMentalRayRenderSettings*) UnmanagedObject.ToPointer();
    }

    protected internal MentalRayRenderSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

namespace Solvania.Renvevel.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MidPointConstraint>))]
  [Wrapper("AcMidPointConstraint")]
  public class MidPointConstraint : GeometricalConstraint
  {
    internal unsafe GcMidPointConstraint* GetImpObj()
    {
      return (GcMidPointConstraint*) UnmanagedObject.ToPointer();
    }

    protected internal MidPointConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
      try
      {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
      finally
      {
        Dispose(true);
      }
    }
  }

  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MInsertBlock>))]
  [Wrapper("AcDbMInsertBlock")]
  public class MInsertBlock : BlockReference
  {
    internal unsafe GcDbMInsertBlock* GetImpObj()
    {
      return (GcDbMInsertBlock*) UnmanagedObject.ToPointer();
    }

    protected internal MInsertBlock(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  [Wrapper("AcDbMLeaderStyle")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MLeaderStyle>))]
  public partial class MLeaderStyle : DBObject
  {
    internal unsafe GcDbMLeaderStyle* GetImpObj()
    {
      return (GcDbMLeaderStyle*) UnmanagedObject.ToPointer();
    }

    protected internal MLeaderStyle(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Get or set the text attachment type for the leader line.
    /// </summary>
    public TextAttachmentType TextAttachmentType
    {
      get
      {
        // Reads the attachment type with UnknownLeader as the direction.
        return GetTextAttachmentType(LeaderDirectionType.UnknownLeader);
      }
      [Category("Mtext")]
      set
      {
        // The direction is chosen from the numeric value of the enum. Values up to 8 use
        // LeftLeader, and a value of 9 or more switches to BottomLeader. For example, an
        // underlying value of 8 stays LeftLeader while 9 becomes BottomLeader.
        LeaderDirectionType ldt = LeaderDirectionType.LeftLeader;
        if ((int) value > 8)
          ldt = LeaderDirectionType.BottomLeader;

        SetTextAttachmentType(value, ldt);
      }
    }
  }

  [Wrapper("AcDbMLeader")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MLeader>))]
  public class MLeader : Entity
  {
    internal unsafe GcDbMLeader* GetImpObj()
    {
      return (GcDbMLeader*) UnmanagedObject.ToPointer();
    }

    protected internal MLeader(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Mline>))]
  [Wrapper("AcDbMline")]
  public class Mline : Entity
  {
    protected internal Mline(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe GcDbMline* GetImpObj()
    {
      return (GcDbMline*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Get or set the justification for the Multiline.
    /// </summary>
    public unsafe MlineJustification Justification
    {
      get
      {
        // Casts the native return value straight to MlineJustification, so a value outside the
        // defined members still comes back as that enum.
        return (MlineJustification) NativeMethods.GetMlineJustification(GetImpObj());
      }
      set
      {
        // The enum is narrowed to sbyte before the native call. Values that fit in sbyte pass
        // through unchanged.
        NativeMethods.SetMlineJustification(GetImpObj(), (sbyte) value);
      }
    }
  }

  [Wrapper("AcDbMlineStyle")]
  public class MlineStyle : DBObject
  {
    private MlineStyleElementCollection m_elements;

    protected internal MlineStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcDbMlineStyle* GetImpObj()
    {
      return (GcDbMlineStyle*) UnmanagedObject.ToPointer();
    }

    public unsafe void Reset()
    {
      NativeMethods.ResetMlineStyle(GetImpObj());
    }

    /// <summary>
    /// The source's native pointer is read directly, so source must not be null. checkIfReferenced
    /// is forwarded to the native routine unchanged.
    /// </summary>
    public unsafe void Set(MlineStyle source, bool checkIfReferenced)
    {
      NativeMethods.SetMlineStyle(GetImpObj(), source.GetImpObj(), checkIfReferenced);
    }

    public unsafe string Description
    {
      get
      {
        // Builds a new managed string from the native text on every read, so repeated reads yield
        // separate string instances.
        return new string(NativeMethods.GetMlineStyleDescription(GetImpObj()));
      }
    }

    /// <summary>
    /// The collection is created on first access and then reused. It keeps only a reference back to
    /// this style, so it always reflects the current native elements.
    /// </summary>
    public MlineStyleElementCollection Elements
    {
      get
      {
        if (m_elements == null)
        {
          m_elements = new MlineStyleElementCollection(this);
        }

        return m_elements;
      }
    }

    /// <summary>
    /// Passes the given Color's native pointer to the style. The property has no getter.
    /// </summary>
    public unsafe Color FillColor
    {
      set
      {
        NativeMethods.SetMlineStyleFillColor(GetImpObj(), value.GetImpObj());
      }
    }

    public unsafe string Name
    {
      get
      {
        return new string(NativeMethods.GetMlineStyleName(GetImpObj()));
      }
    }
  }

  public struct MlineStyleElement
  {
    /// <summary>
    /// In a default-constructed element the colour is null, the offset is zero and the linetype id
    /// is its default.
    /// </summary>
    internal double m_offset;
    internal Color m_color;
    internal ObjectId m_linetypeId;

    public MlineStyleElement(double offset, Color color, ObjectId linetypeId)
    {
      this.m_offset = offset;
      this.m_color = color;
      this.m_linetypeId = linetypeId;
    }

    /// <summary>
    /// The provider is also passed to the colour and linetype id formatting, so all three parts
    /// follow one culture.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return string.Format(
        provider,
        "({0},{1},{2})",
        m_offset,
        m_color.ToString(provider),
        m_linetypeId.ToString(provider)
      );
    }

    public override string ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// Replaces a null colour with a new Color on first read and stores it in this struct value, so
    /// a default element never returns null here.
    /// </summary>
    public Color Color
    {
      get
      {
        if (m_color == null)
        {
          m_color = new Color();
        }

        return m_color;
      }
    }

    public ObjectId LinetypeId
    {
      get
      {
        return m_linetypeId;
      }
    }

    [UnitType(UnitType.Distance)]
    public double Offset
    {
      get
      {
        return m_offset;
      }
    }
  }

  public sealed partial class MlineStyleElementCollection : ICollection
  {
    /// <summary>
    /// The owning style. Every count and removal goes through its native pointer.
    /// </summary>
    private MlineStyle m_style;

    internal MlineStyleElementCollection(MlineStyle style)
    {
      this.m_style = style;
    }

    /// <summary>
    /// Forwards to the non-generic CopyTo, which writes through Array.SetValue.
    /// </summary>
    public void CopyTo(MlineStyleElement[] array, int index)
    {
      ((ICollection) this).CopyTo(array, index);
    }

    public MlineStyleElementCollectionEnumerator GetEnumerator()
    {
      return new MlineStyleElementCollectionEnumerator(this);
    }

    /// <summary>
    /// Copies Count elements read through the indexer, placing element i at arr[i + index]. With
    /// index 3 and two elements, slots 3 and 4 are filled. A target that is too short makes
    /// SetValue throw.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      int size = Count;
      for (int i = 0; i < size; i++)
      {
        MlineStyleElement element = this[i];
        arr.SetValue(element, i + index);
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new MlineStyleElementCollectionEnumerator(this);
    }

    /// <summary>
    /// The index goes to the native routine with no managed range check. Count drops on the next
    /// read because it is fetched natively each time.
    /// </summary>
    public unsafe void RemoveAt(int index)
    {
      NativeMethods.RemoveMlineStyleElementAt(m_style.GetImpObj(), index);
    }

    /// <summary>
    /// Queried from the native style on every access, with no cached value.
    /// </summary>
    public unsafe int Count
    {
      get
      {
        return NativeMethods.GetMlineStyleElementCount(m_style.GetImpObj());
      }
    }

    /// <summary>
    /// Reports no synchronisation. SyncRoot below returns null, so callers cannot lock on it.
    /// </summary>
    bool ICollection.IsSynchronized
    {
      get
      {
        return false;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        return null;
      }
    }
  }

  public sealed class MlineStyleElementCollectionEnumerator : IEnumerator
  {
    /// <summary>
    /// The index starts before the first element, at -1.
    /// </summary>
    private MlineStyleElementCollection m_col;
    private int m_i;

    public MlineStyleElementCollectionEnumerator(MlineStyleElementCollection col)
    {
      this.m_col = col;
      this.m_i = -1;
    }

    /// <summary>
    /// Advances first, then checks against the live Count. With two elements, the calls return true
    /// for 0, true for 1, then false for 2. A removal during enumeration shortens the run.
    /// </summary>
    public bool MoveNext()
    {
      this.m_i += 1;

      return (m_i < m_col.Count);
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    /// <summary>
    /// Reads the element at the current index each time, so MoveNext must have returned true first,
    /// or the indexer receives -1 or Count.
    /// </summary>
    public MlineStyleElement Current
    {
      get
      {
        return m_col[m_i];
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return m_col[m_i];
      }
    }
  }

  /// <summary>
  /// May be placed once on a property or method and is inherited by overriding members.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
  public sealed class ModifiesOwnerAttribute : Attribute
  {
    public ModifiesOwnerAttribute()
    {
    }
  }

  /// <summary>
  /// This class defines the protocol able to handle multiple modes of grips.
  /// </summary>
  /// <wrapper>AcDbMultiModesGripPE</wrapper>

  [Wrapper("AcDbMultiModesGripPE")]
  public abstract partial class MultiModesGripPE : RXObject
  {
    internal unsafe GcDbMultiModesGripPE* GetImpObj()
    {
      return (GcDbMultiModesGripPE*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Only two values exist, Primary = 0 and Secondary = 1.
    /// </summary>
    public enum GripType
    {
      Primary = 0,
      Secondary = 1,
    }

    public virtual bool GetGripModes
    (
      Entity entity,
      GripData gripData,
      GripModeCollection modes,
      ref uint curMode
    )
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual uint CurrentModeId(Entity entity, GripData gripData)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual GripMode CurrentMode(Entity entity, GripData gripData)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool SetCurrentMode(Entity entity, GripData gripData, uint curMode)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual GripType GetGripType(Entity entity, GripData gripData)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void Reset(Entity entity)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }
  }
}
