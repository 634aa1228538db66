/*
 * Makes a native xrecord enumerable as TypedValue items. Both interface entry points go through
 * public virtual methods that call GetEnumerator, so a derived class can change what foreach
 * yields by overriding them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbXrecord")]
	public partial class Xrecord : DBObject, IEnumerable<TypedValue>
	{
		internal unsafe GcDbXrecord* GetImpObj()
		{
			return (GcDbXrecord*)base.UnmanagedObject.ToPointer();
		}

		internal Xrecord(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Non-generic route used by IEnumerable.GetEnumerator; returns the same enumerator as the
		/// generic one.
		/// </summary>
		public virtual IEnumerator IEnumerableGetEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.IEnumerableGetEnumerator();
		}

		/// <summary>
		/// Generic route behind IEnumerable&lt;TypedValue&gt;.GetEnumerator.
		/// </summary>
		public virtual IEnumerator<TypedValue> IEnumerableTypedValueGetEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator<TypedValue> IEnumerable<TypedValue>.GetEnumerator()
		{
			return this.IEnumerableTypedValueGetEnumerator();
		}
	}
}
