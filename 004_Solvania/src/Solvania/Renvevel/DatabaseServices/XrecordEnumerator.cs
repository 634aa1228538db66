/*
 * Enumerates TypedValue items over a native xrecord iterator. MoveNext drives the iterator through
 * Module1 calls, Current converts between TypedValue and native resbuf in both directions, and
 * every native buffer obtained or built is released with gcutRelRb in a finally block.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbXrecordIterator")]
	public sealed partial class XrecordEnumerator : RXObject, IEnumerator<TypedValue>
	{
		/// <summary>
		/// While true, the next MoveNext skips the native ajjc call and only clears the flag.
		/// </summary>
		private bool m_bBeforeFirst;

		internal unsafe GcDbXrecordIterator* GetImpObj()
		{
			return (GcDbXrecordIterator*)base.UnmanagedObject.ToPointer();
		}

		object IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		public unsafe void RemoveCurrent()
		{
			Interop.Check(Module1.ajje(this.GetImpObj()));
		}

		public unsafe void InsertAtCurrent(ResultBuffer data)
		{
			Interop.Check(Module1.ajjd(this.GetImpObj(), data.GetImpObj()));
		}

		/// <summary>
		/// First call with m_bBeforeFirst set leaves the iterator where it is; later calls run ajjc
		/// first. The result is the negation of ajjb.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveNext()
		{
			if (this.m_bBeforeFirst)
			{
				this.m_bBeforeFirst = false;
			}
			else
			{
				Module1.ajjc(this.GetImpObj());
			}
			return !Module1.ajjb(this.GetImpObj());
		}

		/// <summary>
		/// Always throws, so an enumeration cannot be rewound in place.
		/// </summary>
		public void Reset()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Each read builds a fresh TypedValue from a native buffer, so repeated reads make
		/// repeated native calls.
		/// </summary>
		public unsafe TypedValue Current
		{
			get
			{
				resbuf* ptr;
				Interop.Check(Module1.DbXrecordIteratorGetCurrent(this.GetImpObj(), &ptr));
				try
				{
					return ResultBuffer.ResbufToTypedValue(ptr);
				}
				finally
				{
					// Runs even when the conversion throws, so the fetched buffer is not left
					// allocated.
					Module1.gcutRelRb(ptr);
				}
			}
			// The converted buffer is freed after ajiz whether or not its status check throws.
			set
			{
				resbuf* ptr = ResultBuffer.TypedValueToResbuf(value);
				IntPtr intPtr = new IntPtr((void*)ptr);
				Interop.CheckNull(intPtr);
				try
				{
					Interop.Check(Module1.ajiz(this.GetImpObj(), ptr));
				}
				finally
				{
					Module1.gcutRelRb(ptr);
				}
			}
		}
	}
}
