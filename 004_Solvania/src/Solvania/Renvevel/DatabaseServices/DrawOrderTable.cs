/*
 * DBObject subclass whose accessor casts the base pointer to GcDbSortentsTable, a native type name
 * different from the class name; the constructor only forwards to DBObject.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbSortentsTable")]
	public class DrawOrderTable : DBObject
	{
		internal unsafe GcDbSortentsTable* GetImpObj()
		{
			return (GcDbSortentsTable*)((void*)base.UnmanagedObject);
		}

		protected internal DrawOrderTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
