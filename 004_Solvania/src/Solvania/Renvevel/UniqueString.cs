/*
 * Holds a native pointer with autoDelete set to false and returns it as GcUniqueString*. Its
 * DeleteUnmanagedObject override is empty, so this class frees nothing itself.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel
{
	[Wrapper("AcUniqueString")]
	public class UniqueString : DisposableWrapper
	{
		internal unsafe GcUniqueString* GetImpObj()
		{
			return (GcUniqueString*)UnmanagedObject.ToPointer();
		}

		protected internal UniqueString(IntPtr unmanagedPointer)
			: base(unmanagedPointer, autoDelete: false)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
		}
	}
}
