/*
 * DBDictionary subclass that adds a typed native-pointer accessor and a constructor passing the
 * pointer and autoDelete flag straight to the base; DefaultMember names Item as the default
 * member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[DefaultMember("Item")]
	[Wrapper("AcDbDictionaryWithDefault")]
	public class DictionaryWithDefaultDictionary : DBDictionary
	{
		internal unsafe GcDbDictionaryWithDefault* GetImpObj()
		{
			return (GcDbDictionaryWithDefault*)((void*)base.UnmanagedObject);
		}

		protected internal DictionaryWithDefaultDictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
