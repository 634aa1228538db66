/*
 * Stores the title, default name, extension, dialog name and option flags given to the
 * constructor, and exposes the file list through GetFilenames and Filename.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

public sealed class OpenFileDialog
{
	/// <summary>
	/// Bit values can be combined; for example, AllowMultiple | NoUrls gives 0x1080.
	/// </summary>
	[Flags]
	public enum OpenFileDialogFlags
	{
		AllowAnyExtension = 4,
		SearchPath = 8,
		DefaultIsFolder = 0x10,
		DoNotTransferRemoteFiles = 0x40,
		NoUrls = 0x80,
		ForceDefaultFolder = 0x100,
		NoFtpSites = 0x200,
		NoShellExtensions = 0x400,
		AllowFoldersOnly = 0x800,
		AllowMultiple = 0x1000
	}

	private string[] m_files;

	private string m_title;

	private string m_defaultName;

	private string m_ext;

	private string m_dialogName;

	private OpenFileDialogFlags m_flags;

	public OpenFileDialog(string title, string defaultName, string extension, string dialogName, OpenFileDialogFlags flags)
	{
		m_title = title;
		m_defaultName = defaultName;
		m_ext = extension;
		m_dialogName = dialogName;
		m_flags = flags;
	}

	public string[] GetFilenames()
	{
		return m_files;
	}

	public string Filename
	{
		get
		{
			string[] files = m_files;
			// Returns the first entry, or null when the array is null or empty.
			if (files != null && files.Length != 0)
			{
				return m_files[0];
			}
			return null;
		}
	}
}
