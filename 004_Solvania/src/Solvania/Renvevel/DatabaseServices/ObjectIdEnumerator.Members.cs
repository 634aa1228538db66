using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	// The ids of a native id array, read through the engine.
	internal sealed partial class ObjectIdEnumerator
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveNext()
		{
			return ++m_i < Module1.LyArrayLength(m_col);
		}

		public unsafe object Current
		{
			get
			{
				if (m_i < 0 || m_i >= Module1.LyArrayLength(m_col))
					throw new InvalidOperationException();
				return new ObjectId(new IntPtr((long)Module1.LyArrayAt(m_col, m_i)));
			}
		}
	}
}
