/*
 * Holds graphics certification data for one device as plain settable values. These are card name,
 * driver version, a driver URL, a tuning date, failed devices, hardware and software feature
 * levels, certification status and a hardware ID. Nothing is validated or derived, and each
 * property just stores and returns its backing field.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
    #pragma warning disable 1591
    [Wrapper("AcGsConfig::CertificationData")]
    public sealed class CertificationData
    {
        /// <summary>
        /// The string fields stay null until they are set, so readers of these properties must
        /// handle null.
        /// </summary>
        private System.String m_cardName;
        private System.String m_driverVersion;
        private System.String m_productDriverURL;
        private System.String m_tuningDate;
        private System.String m_failedDevices;
        /// <summary>
        /// The integer fields start at zero, which is the value an int field would hold without the
        /// initializer anyway.
        /// </summary>
        private System.Int32 m_hardwareFeatureLevel = 0;
        private System.Int32 m_softwareFeatureLevel = 0;
        private System.Int32 m_certificationStatus = 0;
        private System.Int32 m_hardwareID = 0;

        /// <summary>
        /// The empty public constructor lets callers create an instance and fill it through the
        /// setters.
        /// </summary>
        public CertificationData()
        {
        }

        public System.Int32 HardwareID
        {
            get { return (m_hardwareID); }
            set { m_hardwareID = value; }
        }

        public System.Int32 CertificationStatus
        {
            get { return (m_certificationStatus); }
            set { m_certificationStatus = value; }
        }

        public System.Int32 SoftwareFeatureLevel
        {
            get { return (m_softwareFeatureLevel); }
            set { m_softwareFeatureLevel = value; }
        }

        public System.Int32 HardwareFeatureLevel
        {
            get { return (m_hardwareFeatureLevel); }
            set { m_hardwareFeatureLevel = value; }
        }

        public System.String FailedDevices
        {
            get { return (m_failedDevices); }
            set { m_failedDevices = value; }
        }

        public System.String TuningDate
        {
            get { return (m_tuningDate); }
            set { m_tuningDate = value; }
        }

        public System.String ProductDriverURL
        {
            get { return (m_productDriverURL); }
            set { m_productDriverURL = value; }
        }

        public System.String DriverVersion
        {
            get { return (m_driverVersion); }
            set { m_driverVersion = value; }
        }

        public System.String CardName
        {
            get { return (m_cardName); }
            set { m_cardName = value; }
        }
    }
}
