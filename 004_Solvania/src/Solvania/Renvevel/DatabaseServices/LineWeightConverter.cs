using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Enum converter that offers display strings for the numeric lineweights and leaves out
    /// ByLayer, ByBlock and ByLineWeightDefault.
    /// </summary>
    public class LineWeightConverter : EnumConverter
    {
        public LineWeightConverter(Type type) : base(type)
        {
        }

        #region Public Instance Methods
        /// <summary>
        /// Possible override of the base functionality.
        /// Allows this Converter to provide a list of standard LineWeight values. 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Always reports standard values, so designers and property grids will show a
            // drop-down list.
            return true;
        }
        #endregion

        /// <summary>
        /// Possible Override of the base functionality.
        /// Returns the list of standard symbols (user understandable).
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> values = new List<string>();
            // Base values are enum members, so they are converted to their names below; null
            // entries are skipped.
            StandardValuesCollection baseSVC = base.GetStandardValues(context);
            IEnumerator e = baseSVC.GetEnumerator();
            while (e.MoveNext())
            {
                string value = e.Current == null ? null : e.Current.ToString();
                if (value != null)
                {
                    if (!value.Equals("ByLayer"))
                    {
                        if (!value.Equals("ByBlock"))
                        {
                            if (!value.Equals("ByLineWeightDefault"))
                            {
                                // Strip the "LineWeight" from the start of the value before uploading to the list.
                                // But if it is not a lineweight value, add it to the list.
                                const string RemoveText = "LineWeight";

                                // The length check leaves a bare "LineWeight" unchanged and still
                                // adds it. TrimStart turns "000" into an empty string, so weight
                                // zero appears as an empty entry.
                                if (value.Contains(RemoveText) && value.Length > RemoveText.Length)
                                    value = value.Remove(0, RemoveText.Length).TrimStart('0');
                                else if (value.Contains(RemoveText) == false)
                                    continue;

                                values.Add(value);
                            }
                        }
                    }
                }
            }
            // The returned list holds strings rather than enum values, so it follows the order the
            // base converter supplies.
            return new StandardValuesCollection(values);
        }
    }
}
