/*
 * An abstract wrapper over a native field result. Subclasses accept a value, and an evaluation
 * status with a numeric code and a message.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcFdFieldResult")]
internal abstract class FieldResult : RXObject
{
	internal unsafe FieldResult(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public abstract void SetFieldValue(object pValue);

	public abstract void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage);
}
