/*
 * Exception that carries a boundary-representation error status along with the usual message and
 * inner exception. The status is kept through serialization. It is written and read under one
 * fixed key, so GetObjectData and the serialization constructor must stay in step.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Serializable]
public class Exception : System.Exception, ISerializable
{
    // Constructors
    public Exception(ErrorStatus es, string message, System.Exception innerException)
        : base(message, innerException)
    {
        m_es = es;
    }

    public Exception(ErrorStatus es, string message)
        : base(message)
    {
        m_es = es;
    }

    /// <summary>
    /// Passes a null message, so the base class supplies its default message text.
    /// </summary>
    public Exception(ErrorStatus es)
        : base((string)null)
    {
        m_es = es;
    }

    /// <summary>
    /// The initializer runs before every constructor body, so InvalidInput is left in place only by
    /// the parameterless and serialization paths, and the serialization path then overwrites it.
    /// </summary>
    private ErrorStatus m_es = ErrorStatus.InvalidInput;

    public Exception() { }

    protected Exception(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        if (info == null)
        {
            throw new ArgumentNullException("info");
        }
        else
        {
            // Reads back the integer that GetObjectData stored; if that key is missing from the
            // stream, GetInt32 throws.
            m_es = (ErrorStatus)info.GetInt32("DalvivoErrorStatus");
        }
    }

    // Properties

    public ErrorStatus ErrorStatus
    {
        get
        {
            return m_es;
        }
        set
        {
            m_es = value;
        }
    }

    // Methods
    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        if (info == null)
        {
            throw new ArgumentNullException("info");
        }

        base.GetObjectData(info, context);
        // The status is stored as an int so that the serialization constructor can cast it back.
        info.AddValue("DalvivoErrorStatus", (int)m_es);
    }
}
