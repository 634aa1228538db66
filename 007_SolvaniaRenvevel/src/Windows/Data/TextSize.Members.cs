using System.ComponentModel;

namespace Solvania.Renvevel.Windows.Data;

public partial class TextSize
{
	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Holds no resource of its own to release.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
	}
}
