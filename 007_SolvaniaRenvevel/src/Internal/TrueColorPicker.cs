using System;

using System.Windows.Interop;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
	/// <summary>
	/// This class extends <see cref="ComboBoxWrapper"/>
	/// to set it up for true color selections.
	/// </summary>
	public sealed class TrueColorPicker : ComboBoxWrapper
	{
		/// <summary>
		/// Standard constructor for this class
		/// </summary>
		public TrueColorPicker ()
		{
			// The flag records that construction threw, so the finally block releases the base
			// wrapper only on that path; an instance that escapes a failed constructor is never
			// returned to a caller who could dispose it.
			bool failured = false;
			try
			{
				throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
			}
			catch
			{
				failured = true;
				// Rethrow keeps the original exception and status after the flag is set.
				throw;
			}
			finally
			{
				// Dispose(true) runs before the exception leaves the constructor.
				if (failured)
					base.Dispose (true);
			}
		}

		/// <summary>
		/// Sets the selection to the index of the color specified
		/// </summary>
		/// <param name="mgColor">The color</param>
		public void SetCurrentByColor (Color mgColor)
		{
			// Every member reports NotImplementedYet, so no selection state is ever read or
			// changed.
			throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Adds an item to the list (besides the standard ones of "blue", "red", "green" and "white." )
		/// </summary>
		/// <param name="name">name, e.g. "1: red green", displayed in the color dialog box</param>
		/// <param name="cargo"> number for the color</param>
		/// <returns>the index value for the newly added color</returns>
		public int AddOtherItemToList (string name, int cargo)
		{
			throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Returns current item color (selected index)
		/// </summary>
		/// <returns>Color selected</returns>
		public Color GetCurrentItemColor ()
		{
			throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Sets/Gets current selection index into list of colors
		/// </summary>
		public int CurrentSelectionIndex
		{
			get
			{
				throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
			}

			set
			{
				throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
			}
		}
	}
}
