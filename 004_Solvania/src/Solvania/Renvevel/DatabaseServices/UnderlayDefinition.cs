/*
 * Abstract DBObject base for the Dgn and Dwf definition wrappers. GetImpObj views the pointer as
 * GcDbUnderlayDefinition*, and UnderlayReference.Path opens an instance for read to take its
 * SourceFileName.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbUnderlayDefinition")]
	public abstract partial class UnderlayDefinition : DBObject
	{
		internal unsafe GcDbUnderlayDefinition* GetImpObj()
		{
			return (GcDbUnderlayDefinition*)UnmanagedObject.ToPointer();
		}

		protected internal UnderlayDefinition(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
