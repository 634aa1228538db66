using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Used to specified that the column or field is validated for Unit
    /// </summary>
    /// <remarks>
    /// In a property, field, parameter or return value, this specifies that the unit type is valid
    /// for it. Multiple types can be specified as validation types.
    /// </remarks> 
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple=false, Inherited=true)]
    public sealed class UnitTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Constructs a new <see cref="UnitTypeAttribute"/> object with a specified UnitType.
        /// </summary>
        /// <param name="flags">
        /// Specifies the default or validating UnitType(s) associated with this object.
        /// Use a combination of <see cref="UnitType"/> enumeration values (using bit-OR)
        /// to specify multiple unit types.
        /// </param>
        public UnitTypeAttribute(UnitType flags)
        {
            // Stores the flags as given; several unit types are combined with bit-OR into one
            // value.
            m_flags = flags;
        }
        /// <summary>
        /// Single field holding the combined UnitType flags, read back unchanged by the property.
        /// </summary>
        private UnitType m_flags;
        /// <summary>
        /// Gets the flag of UnitType specified by this attribute.
        /// </summary>
        public UnitType UnitType
        {
            get 
            {
                return m_flags;
            }
        }
    }

    /// <summary>
    /// Attribute for specifying the Open Mode that should be used
    /// when the method it is applied to is invoked.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited=true)]
    public sealed class OpenModeAttribute : System.Attribute
    {
        /// <summary>
        /// Constructs a new <see cref="OpenModeAttribute"/> object with a specified open mode.
        /// </summary>
        /// <param name="mode">
        /// Mode to use prior to invoking the method with this attribute.
        /// </param>
        public OpenModeAttribute(OpenMode mode)
        {
            // Stored once at construction; the attribute exposes it read-only.
            m_mode = mode;
        }

        /// <summary>
        /// Mode to use prior to invoking the method with this attribute.
        /// </summary>
        private OpenMode m_mode;

        /// <summary>
        /// Read-Only accessor property to determine the mode specified by this attribute.
        /// </summary>
        public OpenMode OpenMode
        {
            get
            {
                return m_mode;
            }
        }
    }
}
