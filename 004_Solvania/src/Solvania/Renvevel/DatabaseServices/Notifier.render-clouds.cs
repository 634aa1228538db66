using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
	public partial class Notifier
	{
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { m_propertyChangedEvent += value; }
			remove { m_propertyChangedEvent -= value; }
		}

		/// <summary>
		/// Tells the listeners that the named property has changed.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			m_propertyChangedEvent?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
