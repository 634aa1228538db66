/*
 * Wraps a native dimension entity and turns its raw dimension variables into typed properties. The
 * string and int properties read or write the native value by name on each access. The properties
 * above the static helpers decode those values: they split the prefix<>suffix text of Dimpost and
 * Dimapost, and treat Dimzin, Dimaltz, Dimtzin, Dimalttz and Dimazin as bit fields. Each setter is
 * a read-modify-write: it reads the whole current value, changes one part through a static Write
 * helper and writes it all back, so the other parts keep their values. Center-mark data comes from
 * a style record built by GetDimstyleData.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    #region Partially Implemented (32)
    [Solvania.Renvevel.Runtime.Wrapper("AcDbDimension")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Dimension>))]
    public abstract partial class Dimension : Entity
    {
        /// <summary>
        /// Casts the pointer held by the Entity base to the native dimension type; every property
        /// below passes it to Module1 calls.
        /// </summary>
        internal unsafe GcDbDimension* GetImpObj() => (GcDbDimension*)this.UnmanagedObject.ToPointer();
        /// <summary>
        /// Passes the pointer and ownership flag to Entity unchanged.
        /// </summary>
        protected internal Dimension(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

        /// <summary>
        /// The dimension's own values of the dimension variables, read from and written to the native
        /// dimension on every access.
        /// </summary>
        public unsafe string Dimapost { get => Module1.DbDimensionGetString(GetImpObj(), "dimapost"); set => Module1.DbDimensionSetString(GetImpObj(), "dimapost", value); }
        /// <summary>
        /// Holds text of the form prefix&lt;&gt;suffix, which Prefix and Suffix split at the first
        /// &lt;&gt; and rebuild.
        /// </summary>
        public unsafe string Dimpost { get => Module1.DbDimensionGetString(GetImpObj(), "dimpost"); set => Module1.DbDimensionSetString(GetImpObj(), "dimpost", value); }
        /// <summary>
        /// The int variables are bit fields decoded by the static Read and Write helpers at the end
        /// of the class.
        /// </summary>
        public unsafe int Dimaltz { get => Module1.DbDimensionGetInt(GetImpObj(), "dimaltz"); set => Module1.DbDimensionSetInt(GetImpObj(), "dimaltz", value); }
        public unsafe int Dimalttz { get => Module1.DbDimensionGetInt(GetImpObj(), "dimalttz"); set => Module1.DbDimensionSetInt(GetImpObj(), "dimalttz", value); }
        public unsafe int Dimazin { get => Module1.DbDimensionGetInt(GetImpObj(), "dimazin"); set => Module1.DbDimensionSetInt(GetImpObj(), "dimazin", value); }
        public unsafe int Dimtzin { get => Module1.DbDimensionGetInt(GetImpObj(), "dimtzin"); set => Module1.DbDimensionSetInt(GetImpObj(), "dimtzin", value); }
        public unsafe int Dimzin { get => Module1.DbDimensionGetInt(GetImpObj(), "dimzin"); set => Module1.DbDimensionSetInt(GetImpObj(), "dimzin", value); }
        /// <summary>
        /// The dimension's own dimcen; CenterMarkSize and CenterMarkType read dimcen from a
        /// GetDimstyleData record instead.
        /// </summary>
        public unsafe double Dimcen { get => Module1.DbDimensionGetDouble(GetImpObj(), "dimcen"); set => Module1.DbDimensionSetDouble(GetImpObj(), "dimcen", value); }

        /// <summary>
        /// A new style record, not in any database, holding the values the dimension draws with.
        /// </summary>
        public unsafe DimStyleTableRecord GetDimstyleData() => new DimStyleTableRecord(new IntPtr(Module1.DbDimensionGetDimstyleData(GetImpObj())), true);

        /// <summary>
        /// Each read builds a fresh style record through GetDimstyleData and returns the magnitude
        /// of its dimcen, so -0.09 and 0.09 both give 0.09; the sign is read by CenterMarkType.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public virtual double CenterMarkSize
        {
            [Category("Lines & Arrows")]
            get => Math.Abs(GetDimstyleData().Dimcen);
        }

        public virtual DimensionCenterMarkType CenterMarkType
        {
            [Category("Lines & Arrows")]
            get
            {
                // The stored value is read directly, since CenterMarkSize is never negative; zero
                // gives None, a positive value Mark and a negative value Line.
                double centerMarkSize = GetDimstyleData().Dimcen;
                if (centerMarkSize == 0.0)
                    return DimensionCenterMarkType.None;
                else if (centerMarkSize > 0.0)
                    return DimensionCenterMarkType.Mark;
                else
                    return DimensionCenterMarkType.Line;
            }
        }

        /// <summary>
        /// Alternate-unit text lives in Dimapost; the setter keeps the current suffix, so
        /// "[&lt;&gt;]" with prefix "(" becomes "(&lt;&gt;]".
        /// </summary>
        public virtual string AlternatePrefix
        {
            [Category("Alternate Units")]
            get { return ReadDimensionPrefix(Dimapost); }
            set { Dimapost = WriteDimensionPrefix(Dimapost, value); }
        }

        /// <summary>
        /// Keeps the current prefix: "[&lt;&gt;]" with suffix ")" becomes "[&lt;&gt;)".
        /// </summary>
        public virtual string AlternateSuffix
        {
            [Category("Alternate Units")]
            get { return ReadDimensionSuffix(Dimapost); }
            set { Dimapost = WriteDimensionSuffix(Dimapost, value); }
        }

        /// <summary>
        /// All Alt* flags share Dimaltz; the setter reads the whole int, changes one bit and writes
        /// it back, so the other flags are kept.
        /// </summary>
        public virtual bool AltSuppressLeadingZeros
        {
            [Category("Alternate Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressLeadingZeros(Dimaltz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimaltz = WriteSuppressLeadingZeros(Dimaltz, value); }
        }

        public virtual bool AltSuppressTrailingZeros
        {
            [Category("Alternate Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressTrailingZeros(Dimaltz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimaltz = WriteSuppressTrailingZeros(Dimaltz, value); }
        }

        /// <summary>
        /// Feet and inches are not two bits but a code in the low two bits, so setting one goes
        /// through WriteSuppressZeroFeetAndInches to keep the other.
        /// </summary>
        public virtual bool AltSuppressZeroFeet
        {
            [Category("Alternate Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroFeet(Dimaltz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimaltz = WriteSuppressZeroFeet(Dimaltz, value); }
        }

        public virtual bool AltSuppressZeroInches
        {
            [Category("Alternate Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroInches(Dimaltz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimaltz = WriteSuppressZeroInches(Dimaltz, value); }
        }

        /// <summary>
        /// The AltTolerance* flags use the same layout in Dimalttz.
        /// </summary>
        public virtual bool AltToleranceSuppressLeadingZeros
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressLeadingZeros(Dimalttz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimalttz = WriteSuppressLeadingZeros(Dimalttz, value); }
        }

        public virtual bool AltToleranceSuppressTrailingZeros
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressTrailingZeros(Dimalttz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimalttz = WriteSuppressTrailingZeros(Dimalttz, value); }
        }

        public virtual bool AltToleranceSuppressZeroFeet
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroFeet(Dimalttz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimalttz = WriteSuppressZeroFeet(Dimalttz, value); }
        }

        public virtual bool AltToleranceSuppressZeroInches
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroInches(Dimalttz); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimalttz = WriteSuppressZeroInches(Dimalttz, value); }
        }

        /// <summary>
        /// Primary-unit text lives in Dimpost and is split and rebuilt like AlternatePrefix.
        /// </summary>
        public virtual string Prefix
        {
            [Category("Primary Units")]
            get { return ReadDimensionPrefix(Dimpost); }
            set { Dimpost = WriteDimensionPrefix(Dimpost, value); }
        }

        public virtual string Suffix
        {
            [Category("Primary Units")]
            get { return ReadDimensionSuffix(Dimpost); }
            set { Dimpost = WriteDimensionSuffix(Dimpost, value); }
        }

        /// <summary>
        /// Angular flags are bits 0 and 1 of Dimazin, the positions the feet and inches code takes
        /// in the other int fields.
        /// </summary>
        public virtual bool SuppressAngularLeadingZeros
        {
            [Category("Primary Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressAngularLeadingZeros(Dimazin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimazin = WriteSuppressAngularLeadingZeros(Dimazin, value); }
        }

        public virtual bool SuppressAngularTrailingZeros
        {
            [Category("Primary Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressAngularTrailingZeros(Dimazin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimazin = WriteSuppressAngularTrailingZeros(Dimazin, value); }
        }

        /// <summary>
        /// Primary linear flags live in Dimzin: bit 2 leading, bit 3 trailing, and the low two bits
        /// the feet and inches code.
        /// </summary>
        public virtual bool SuppressLeadingZeros
        {
            [Category("Primary Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressLeadingZeros(Dimzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimzin = WriteSuppressLeadingZeros(Dimzin, value); }
        }

        public virtual bool SuppressTrailingZeros
        {
            [Category("Primary Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressTrailingZeros(Dimzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimzin = WriteSuppressTrailingZeros(Dimzin, value); }
        }

        public virtual bool SuppressZeroFeet
        {
            [Category("Primary Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroFeet(Dimzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimzin = WriteSuppressZeroFeet(Dimzin, value); }
        }

        public virtual bool SuppressZeroInches
        {
            [Category("Primary Units")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroInches(Dimzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimzin = WriteSuppressZeroInches(Dimzin, value); }
        }

        /// <summary>
        /// The Tolerance* flags use the same layout in Dimtzin.
        /// </summary>
        public virtual bool ToleranceSuppressLeadingZeros
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressLeadingZeros(Dimtzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimtzin = WriteSuppressLeadingZeros(Dimtzin, value); }
        }

        public virtual bool ToleranceSuppressTrailingZeros
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressTrailingZeros(Dimtzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimtzin = WriteSuppressTrailingZeros(Dimtzin, value); }
        }

        public virtual bool ToleranceSuppressZeroFeet
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroFeet(Dimtzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimtzin = WriteSuppressZeroFeet(Dimtzin, value); }
        }

        public virtual bool ToleranceSuppressZeroInches
        {
            [Category("Tolerances")]
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ReadSuppressZeroInches(Dimtzin); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Dimtzin = WriteSuppressZeroInches(Dimtzin, value); }
        }

        /// <summary>
        /// Returns the text before the first "&lt;&gt;": "R&lt;&gt;mm" gives "R"; a value starting
        /// with "&lt;&gt;" or without it gives an empty prefix.
        /// </summary>
        static string ReadDimensionPrefix(string sysvar)
        {
            int position = sysvar.IndexOf("<>");
            if (position > 0)
                return sysvar.Substring(0, position);
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns the text after the first "&lt;&gt;". "R&lt;&gt;mm" gives "mm", while "R&lt;&gt;"
        /// gives empty because position+2 equals the length. A value with no "&lt;&gt;", such as
        /// "mm", gives empty too.
        /// </summary>
        static string ReadDimensionSuffix(string sysvar)
        {
            int position = sysvar.IndexOf("<>");
            if (position >= 0)
            {
                position += 2;
                if (position < sysvar.Length)
                    return sysvar.Substring(position);
            }
            return string.Empty;
        }

        /// <summary>
        /// Each reader tests one bit after shifting: for value 6, binary 110, bits 1 and 2 are set,
        /// so angular trailing and leading read true and angular leading reads false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressAngularLeadingZeros(int value) => (value & 1) > 0;

        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressAngularTrailingZeros(int value) => (value >> 1 & 1) > 0;

        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressLeadingZeros(int value) => (value >> 2 & 1) > 0;

        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressTrailingZeros(int value) => (value >> 3 & 1) > 0;

        /// <summary>
        /// Feet reads true for codes 0 and 3, and inches for codes 0 and 2; value 13 has low bits
        /// 01, so both read false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressZeroFeet(int value) => ReadSuppressZeroFeetAndInches(value) || (value & 3) == 3;

        /// <summary>
        /// Code 0 in the low two bits is the only case where feet and inches both read suppressed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressZeroFeetAndInches(int value) => (value & 3) == 0;

        [return: MarshalAs(UnmanagedType.U1)]
        static bool ReadSuppressZeroInches(int value) => ReadSuppressZeroFeetAndInches(value) || (value & 3) == 2;

        /// <summary>
        /// Rebuilds the text as new prefix, "&lt;&gt;", then old suffix: "R&lt;&gt;mm" with "D"
        /// gives "D&lt;&gt;mm". Old text without "&lt;&gt;", such as "mm", has no suffix to keep,
        /// so the result is "D&lt;&gt;".
        /// </summary>
        static string WriteDimensionPrefix(string sysvar, string prefix)
        {
            string suffix = ReadDimensionSuffix(sysvar);
            if (string.IsNullOrEmpty(sysvar))
                return prefix + "<>" + string.Empty;
            else
                return prefix + "<>" + suffix;
        }

        /// <summary>
        /// Puts the new suffix after the old prefix: "R&lt;&gt;mm" with "in" gives "R&lt;&gt;in"; a
        /// value without "&lt;&gt;" keeps no prefix.
        /// </summary>
        static string WriteDimensionSuffix(string sysvar, string suffix) => ReadDimensionPrefix(sysvar) + "<>" + suffix;

        /// <summary>
        /// Sets with OR and clears with AND of a mask lacking one bit: -2 has every bit but bit 0,
        /// so 7 with false gives 6.
        /// </summary>
        static int WriteSuppressAngularLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
                return previousValue | 1;
            else
                return previousValue & -2;
        }

        /// <summary>
        /// -3 lacks only bit 1: 7 with false gives 5.
        /// </summary>
        static int WriteSuppressAngularTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
                return previousValue | 2;
            else
                return previousValue & -3;
        }

        /// <summary>
        /// -5 lacks only bit 2: 12 with false gives 8.
        /// </summary>
        static int WriteSuppressLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
                return previousValue | 4;
            else
                return previousValue & -5;
        }

        /// <summary>
        /// Sets the feet flag and keeps the inches one, giving the code of the pair: 0 both suppressed,
        /// 1 neither, 2 inches only, 3 feet only.
        /// </summary>
        static int WriteSuppressZeroFeet(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue) =>
            WriteSuppressZeroFeetAndInches(previousValue, newValue, ReadSuppressZeroInches(previousValue));

        /// <summary>
        /// Keeps the current feet flag, decoded from the low bits, and sets inches.
        /// </summary>
        static int WriteSuppressZeroInches(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue) =>
            WriteSuppressZeroFeetAndInches(previousValue, ReadSuppressZeroFeet(previousValue), newValue);

        /// <summary>
        /// Clears the low two bits with -4 and puts the new code there. Previous 12 (code 0) with
        /// feet false and inches true gives code 2 and result 14, leaving bits 2 and 3 untouched.
        /// </summary>
        static int WriteSuppressZeroFeetAndInches(int previousValue, bool feet, bool inches)
        {
            int code = feet ? (inches ? 0 : 3) : (inches ? 2 : 1);
            return (previousValue & -4) | code;
        }

        /// <summary>
        /// -9 lacks only bit 3: 12 with false gives 4.
        /// </summary>
        static int WriteSuppressTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
                return previousValue | 8;
            else
                return previousValue & -9;
        }
    }

    /// <summary>
    /// Concrete subclass with no members, so a Dimension wrapper can be created around a native
    /// pointer even though Dimension is abstract.
    /// </summary>
    internal sealed class ImpDimension : Dimension
    {
        protected internal ImpDimension(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    }
    #endregion
}
