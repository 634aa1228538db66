/*
 * Event data raised before a system variable changes. It carries only the variable name, set once
 * at construction.
 */
namespace Solvania.Renvevel.DatabaseServices
{
	public sealed class SystemVariableChangingEventArgs : System.EventArgs 
	{
		string m_name;

		internal SystemVariableChangingEventArgs(System.String name) : base() 
		{
			m_name = name;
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
