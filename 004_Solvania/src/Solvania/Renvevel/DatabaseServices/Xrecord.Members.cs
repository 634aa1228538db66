using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	public partial class Xrecord
	{
		public unsafe Xrecord()
			: this(new IntPtr(Module1.DbNewXrecord()), true)
		{
		}

		/// <summary>
		/// An enumerator on the record's first value; it reads, replaces, inserts and removes values.
		/// </summary>
		public unsafe XrecordEnumerator GetEnumerator()
		{
			return new XrecordEnumerator(new IntPtr(Module1.DbXrecordNewIterator(this.GetImpObj())));
		}
	}

	public sealed partial class XrecordEnumerator
	{
		internal XrecordEnumerator(IntPtr unmanagedPointer)
			: base(unmanagedPointer, true)
		{
			this.m_bBeforeFirst = true;
		}
	}
}
