/*
 * Event data carrying one file name, stored by the constructor as given, null included, and read
 * back through FileName.
 */
using System;

namespace Valrolio.Quavirel.Runtime
{
	public class DynamicLinkerEventArgs : EventArgs
	{
		private string m_fileName = null;

		public DynamicLinkerEventArgs(string fileName)
		{
			m_fileName = fileName;
		}

		public string FileName
		{
			get { return m_fileName; }
		}

	}
}
