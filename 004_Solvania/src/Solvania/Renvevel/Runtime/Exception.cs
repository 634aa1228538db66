/*
 * A serializable exception that carries an ErrorStatus code alongside the usual message. When the
 * exception is serialized, the code is written under the "AcadErrorStatus" key, and the
 * deserializing constructor reads it back from there.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Solvania.Renvevel.Runtime
{
  [Serializable]
  public class Exception : System.Exception, ISerializable
  {
    private ErrorStatus m_es;

    /// <summary>
    /// This reads the key that GetObjectData writes at the end of this class, so both names must
    /// stay identical.
    /// </summary>
    protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_es = (ErrorStatus)info.GetInt32("AcadErrorStatus");
    }

    /// <summary>
    /// With no arguments, the status is InvalidInput and the message is "Invalid Input".
    /// </summary>
    public Exception() : base("Invalid Input")
    {
      m_es = ErrorStatus.InvalidInput;
    }

    /// <summary>
    /// With a null message, the message text comes from System.Exception's default.
    /// </summary>
    public Exception(ErrorStatus es) : base((string)null)
    {
      m_es = es;
    }

    public Exception(ErrorStatus es, string message) : base(message)
    {
      m_es = es;
    }

    public Exception(ErrorStatus es, string message, System.Exception innerException) 
            : base(message, innerException)
    {
      m_es = es;
    }

    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("AcadErrorStatus", (int)m_es);
    }

    public ErrorStatus ErrorStatus
    {
      get
      {
        return m_es;
      }
      // A handler can change the status after the exception has been constructed.
      set
      {
        m_es = value;
      }
    }
  }
}
