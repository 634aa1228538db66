/*
 * Carries the module file name supplied when a linker event is raised.
 */
using System;

namespace Solvania.Renvevel.Runtime
{
	public class DynamicLinkerEventArgs : EventArgs
	{
		private string m_fileName;

		public DynamicLinkerEventArgs(string fileName)
		{
			this.m_fileName = fileName;
		}

		public string FileName
		{
			get
			{
				return this.m_fileName;
			}
		}
	}
}
