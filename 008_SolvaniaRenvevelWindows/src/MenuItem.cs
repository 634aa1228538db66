/*
 * A menu item that stores its text, checked, visible and enabled flags, and an icon that must be
 * exactly 16x16. Click handlers are merged into one multicast delegate. When OnCommand receives an
 * id equal to m_id, those handlers are raised with a new EventArgs.
 */
namespace Solvania.Renvevel.Windows
{
	using Solvania.Renvevel.Runtime;
	using Exception = Solvania.Renvevel.Runtime.Exception;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.InteropServices;

	public class MenuItem :
		Menu,
		IMenuItem
	{
		string m_text;
		string m_value;
		bool m_enabled;
		bool m_visible;
		bool m_checked;
		System.Drawing.Icon m_icon;
		/// <summary>
		/// OnCommand compares each incoming command id against this value.
		/// </summary>
		uint m_id;
		/// <summary>
		/// Stays null until the first handler is added through Click.
		/// </summary>
		EventHandler m_pClickEvent;


		internal void FireClick(EventArgs e)
		{
			// The delegate is null when no handlers are attached, so the call is skipped.
			if (m_pClickEvent != null)
				m_pClickEvent(this, e);
		}

		internal void OnCommand(uint id)
		{
			// For example, with m_id 5, id 5 raises Click and id 6 does nothing.
			if (id == m_id)
				FireClick(new System.EventArgs());
		}

		internal virtual void OnClicked(EventArgs e) =>
			 throw new Exception(ErrorStatus.NotImplementedYet);

		public event EventHandler Click
		{
			// Delegate.Combine appends the handler, so adding the same handler twice makes it run
			// twice. Delegate.Remove drops its last occurrence and leaves null once none remain.
			add { m_pClickEvent = (EventHandler)Delegate.Combine(m_pClickEvent, value); }
			remove { m_pClickEvent = (EventHandler)Delegate.Remove(m_pClickEvent, value); }
		}

		public virtual System.Drawing.Icon Icon
		{
			get { return m_icon; }
			set
			{
				Size iconSize = new System.Drawing.Size(16, 16);
				// Size is compared exactly, so a 32x32 icon throws. A null value fails here when
				// Size is read.
				if (value.Size != iconSize)
					throw new ArgumentException("Icons must be 16x16 pixel in size.");
				m_icon = value;
			}
		}

		public virtual bool Checked
		{
			// U1 marshals the bool as a single byte across interop.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_checked; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_checked = value; }
		}

		public virtual bool Visible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_visible; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_visible = value; }
		}

		public virtual bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_enabled; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_enabled = value; }
		}

		public virtual string Text
		{
			get { return m_text; }
			set { m_text = value; }
		}

		void IMenuItem.OnClicked(EventArgs e) => OnClicked(e);

		event EventHandler IMenuItem.Click
		{
			add
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			remove
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		IEnumerable<IMenuItem> IMenuItem.Items =>
			throw new Exception(ErrorStatus.NotImplementedYet);
	}
};
