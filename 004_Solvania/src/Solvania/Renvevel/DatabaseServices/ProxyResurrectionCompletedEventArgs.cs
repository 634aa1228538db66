/*
 * Event data for a completed proxy resurrection. It holds the affected object ids and the
 * application name exactly as they were passed in.
 */
namespace Solvania.Renvevel.DatabaseServices
{
	public sealed class ProxyResurrectionCompletedEventArgs : System.EventArgs 
	{
		string m_applicationname;
		ObjectIdCollection m_ids;

		internal ProxyResurrectionCompletedEventArgs(ObjectIdCollection ids, System.String applicationname)
			: base()
		{
			m_ids = ids;
			m_applicationname = applicationname;
		}

		public System.String ApplicationName
		{
			get 
			{
				return m_applicationname;
			}
		}

		/// <summary>
		/// This returns the same collection that was given to the constructor; no copy is made.
		/// </summary>
		public ObjectIdCollection Ids
		{
			get 
			{
				return m_ids;
			}
		}
	}
}
