/*
 * Declares a partial class that implements INotifyPropertyChanged, with a private handler field
 * and an empty parameterless constructor.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	public partial class Notifier : INotifyPropertyChanged
	{
		/// <summary>
		/// The delegate field starts as null until a handler is combined into it.
		/// </summary>
		private PropertyChangedEventHandler m_propertyChangedEvent;

		public Notifier()
		{
		}
	}
}
