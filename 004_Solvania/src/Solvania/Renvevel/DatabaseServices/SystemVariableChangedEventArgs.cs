/*
 * Event data for a system variable change. It carries the variable's name and a changed flag,
 * which is marshalled as a one-byte bool. Both values are fixed at construction.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed class SystemVariableChangedEventArgs : System.EventArgs 
	{
		bool m_changed;
		string m_name;

		internal SystemVariableChangedEventArgs([MarshalAs(UnmanagedType.U1)]bool changed, System.String name) : base() 
		{
			m_changed = changed;
			m_name = name;
		}

		public bool Changed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				return m_changed;
			}

		}

		public System.String Name
		{
			get 
			{
				return m_name;
			}
		}
	}
}
