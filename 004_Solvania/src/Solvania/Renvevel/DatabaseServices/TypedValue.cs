using System;
using System.Xml.Serialization;

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Pairs a short type code with a boxed value; two values are equal when the codes match and the
  /// values match element by element for arrays.
  /// </summary>
  public struct TypedValue
  {
    internal short m_typeCode;
    internal object m_value;
    
    public TypedValue(int typeCode, object value)
    {
      m_typeCode = (short) typeCode;
      m_value = value;
    }

    public TypedValue(int typeCode) : this()
    {
      m_typeCode = (short) typeCode;
    }

    /// <summary>
    /// Compares values shallowly: arrays are matched item by item using each item's own Equals, so
    /// nested arrays compare by reference.
    /// </summary>
    static bool Equals(object first, object second)
    {
      // A missing value only equals another missing value
      if (first == null)
        return second == null;

      // If first is not an array, then we need to return
      // calling its Equals method
      
      if (!first.GetType().IsArray)
        return first.Equals(second);

      // If they're both arrays, we'll do a loop over their contents

      Array firstArr = first as Array;
      Array secondArr = second as Array;

      // If second is not an array, they differ
      
      if (secondArr == null)
        return false;

      // If the lengths are different, we're done
      
      if (firstArr.Length != secondArr.Length)
        return false;

      // An empty array matches any other empty array, whatever its element type.
      if (firstArr.Length > 0)
      {
        for (int k = 0; k < firstArr.Length; k++)
        {
          // If any of the corresponding entries are different, we're done
          if (!firstArr.GetValue(k).Equals(secondArr.GetValue(k)))
            return false;
        } 

        return true;
      }

      // If the length of the array is 0, then we can consider
      // them identical (if they were different, we wouldn't have got
      // this far).
      
      return true;
    }
    
    public override bool Equals(object obj)
    {
      return (obj is TypedValue && (TypedValue)obj == this);
    }

    /// <summary>
    /// Falls back to the default struct hash and does not use the array contents, so equal values
    /// holding different array instances may hash differently.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode ();
    }

    public static bool operator == (TypedValue a, TypedValue b)
    {
      return (a.m_typeCode == b.m_typeCode && TypedValue.Equals (a.m_value, b.m_value));
    }

    public static bool operator != (TypedValue a, TypedValue b)
    {
      return !(a == b);
    }

    public string ToString (IFormatProvider provider)
    {
      // Renders as "(code,value)", for example "(10,1.5)" for code 10 and value 1.5.
      return string.Format (provider, "({0},{1})", new object[] { m_typeCode, m_value });
    }

    public override string ToString ()
    {
      return ToString (null);
    }

    public short TypeCode { get { return m_typeCode; } }

    /// <summary>
    /// Each mapping picks the XML element name from the runtime type of the value; a value of any
    /// other type has no element name to serialize under.
    /// </summary>
    [XmlElement("DwgPoint3d", typeof(Point3d))]
    [XmlElement("DwgReal", typeof(double))]
    [XmlElement("DwgText", typeof(String))]
    [XmlElement("DwgVector3d", typeof(Vector3d))]
    [XmlElement("DwgHandle", typeof(Handle))]
    [XmlElement("DwgInt16", typeof(Int16))]
    [XmlElement("DwgInt32", typeof(Int32))]
    [XmlElement("DwgInt64", typeof(Int64))]
    [XmlElement("DwgBChunk", typeof(Byte[]))]
    [XmlElement("DwgObjectId", typeof(ObjectId))]
    public object Value { get { return m_value; } }
  }
}
