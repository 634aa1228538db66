/*
 * Holds eleven security settings as mutable fields, each set by the main constructor and exposed
 * through a read-write property. Two instances compare equal when every field matches. ToString
 * lists the fields in the same order as the constructor's parameters.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("SecurityParams")]
    public sealed class SecurityParameters
    {
        private SecurityActions m_actions;
        private SecurityAlgorithm m_algorithm;
        private string m_comment;
        private string m_issuer;
        private uint m_keyLength;
        private string m_password;
        private string m_providerName;
        private uint m_providerType;
        private string m_serialNumber;
        private string m_subject;
        private string m_timeServer;
        public SecurityParameters(string password, string providerName, string subject, string issuer, string serialNumber, string comment, string timeServer, SecurityActions actions, SecurityAlgorithm algorithm, uint keyLength, uint providerType)
        {
            // Stores each argument unchanged; null strings are kept as given and later compare
            // equal only to null.
            m_password = password;
            m_providerName = providerName;
            m_subject = subject;
            m_issuer = issuer;
            m_serialNumber = serialNumber;
            m_comment = comment;
            m_timeServer = timeServer;
            m_actions = actions;
            m_algorithm = algorithm;
            m_keyLength = keyLength;
            m_providerType = providerType;
        }

        /// <summary>
        /// Any use is a compile-time error. Its body sets RC4 with key length 40, leaves every
        /// string null and leaves the other fields at their zero values.
        /// </summary>
        [Obsolete("Use other overloads.", true)]
        public SecurityParameters()
        {
            m_algorithm = SecurityAlgorithm.RC4;
            m_keyLength = 40;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            // An argument of another type becomes null, and since this is not null the operator
            // then returns false.
            SecurityParameters a = obj as SecurityParameters;
            return this == a;
        }
        public static bool operator ==(SecurityParameters a, SecurityParameters b)
        {
            // The object casts make these null tests compare references instead of recursing into
            // this operator. Two nulls are equal; one null against an instance is not.
            if ((object)a == null)
            {
                return (object)b == null;
            }
            if ((object)b == null)
            {
                return false;
            }
            // String fields use string ==, which compares content ordinally, so Subject "A"
            // against "a" makes the whole result false. Any other single differing field, such as
            // KeyLength 40 against 128, does the same.
            return a.m_password == b.m_password &&
                a.m_providerName == b.m_providerName &&
                a.m_subject == b.m_subject &&
                a.m_issuer == b.m_issuer &&
                a.m_serialNumber == b.m_serialNumber &&
                a.m_comment == b.m_comment &&
                a.m_timeServer == b.m_timeServer &&
                a.m_actions == b.m_actions &&
                a.m_algorithm == b.m_algorithm &&
                a.m_keyLength == b.m_keyLength &&
                a.m_providerType == b.m_providerType;
        }
        public static bool operator !=(SecurityParameters a, SecurityParameters b)
        {
            return !(a == b);
        }
        public string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})",
                     m_password, m_providerName, m_subject, m_issuer, m_serialNumber, m_comment, m_timeServer,
                     m_actions, m_algorithm, m_keyLength, m_providerType);
        }

        public override string ToString()
        {
            return ToString((IFormatProvider)null);
        }
        public SecurityActions Action
        {
            get { return m_actions; }
            set { m_actions = value; }
        }
        public SecurityAlgorithm Algorithm
        {
            get { return m_algorithm; }
            set { m_algorithm = value; }
        }
        public string Comment
        {
            get { return m_comment; }
            set { m_comment = value; }
        }
        public string Issuer
        {
            get { return m_issuer; }
            set { m_issuer = value; }
        }
        public int KeyLength
        {
            // Exposed as int over a uint field. In an unchecked context, setting -1 stores
            // 4294967295, and reading it back returns -1 again.
            get { return (int)m_keyLength; }
            set { m_keyLength = (uint)value; }
        }
        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }
        public string ProviderName
        {
            get { return m_providerName; }
            set { m_providerName = value; }
        }
        public int ProviderType
        {
            // Same int-over-uint conversion as KeyLength.
            get { return (int)m_providerType; }
            set { m_providerType = (uint)value; }
        }
        public string SerialNumber
        {
            get { return m_serialNumber; }
            set { m_serialNumber = value; }
        }
        public string Subject
        {
            get { return m_subject; }
            set { m_subject = value; }
        }
        public string TimeServer
        {
            get { return m_timeServer; }
            set { m_timeServer = value; }
        }
    }
}
