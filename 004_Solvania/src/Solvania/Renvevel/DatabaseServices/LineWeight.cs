/*
 * Lineweight codes, with three negative codes for inherited or default weight. LineWeightConverter
 * offers them as standard values: it drops the three negative members and strips the LineWeight
 * prefix and leading zeros, so LineWeight025 is shown as 25.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the possible lineweight values.
    /// </summary>
    [Wrapper("AcDb::LineWeight")]
    [System.ComponentModel.TypeConverterAttribute(typeof(LineWeightConverter))]
    public enum LineWeight
    {
        /// <summary>
        /// LineWeight is ByLayer.
        /// </summary>
        ByLayer = -1,
        /// <summary>
        /// ByBlock LineWeight
        /// </summary>
        ByBlock = -2,
        /// <summary>
        /// LineWeight is default.
        /// </summary>
        ByLineWeightDefault = -3,
        /// <summary>
        /// From here on, each value equals the digits in its name (for example LineWeight106 is
        /// 106), so the codes ascend with the names.
        /// </summary>
        LineWeight000 = 0,
        LineWeight005 = 5,
        LineWeight009 = 9,
        LineWeight013 = 13,
        LineWeight015 = 15,
        LineWeight018 = 18,
        LineWeight020 = 20,
        LineWeight025 = 25,
        LineWeight030 = 30,
        LineWeight035 = 35,
        LineWeight040 = 40,
        LineWeight050 = 50,
        LineWeight053 = 53,
        LineWeight060 = 60,
        LineWeight070 = 70,
        LineWeight080 = 80,
        LineWeight090 = 90,
        LineWeight100 = 100,
        LineWeight106 = 106,
        LineWeight120 = 120,
        LineWeight140 = 140,
        LineWeight158 = 158,
        LineWeight200 = 200,
        LineWeight211 = 211
    }
}
