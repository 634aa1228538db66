namespace Solvania.Renvevel.Windows
{
	/// <summary>
	/// The base of the host's context-menu items.
	/// </summary>
	public abstract class Menu
	{
	}
}
