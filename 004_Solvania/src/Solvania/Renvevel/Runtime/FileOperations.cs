/*
 * Exposes three events, FileWillOpen, FileOpenAborted and FileHasClosed, through custom add and
 * remove accessors. It keeps one private delegate field per event and a pointer to a native
 * FileOperationsReactor. Private helpers add or remove a handler by delegate and integer event id,
 * release the reactor and destroy the object. Dispose() calls Dispose(true) and then suppresses
 * finalization.
 */
using System;

namespace Solvania.Renvevel.Runtime
{
	public class FileOperations : IDisposable
	{
		private FileWillOpenEventHandler m_fileWillOpenEvent;
		private FileOpenAbortedEventHandler m_fileOpenAbortedEvent;
		private FileHasClosedEventHandler m_fileHasClosedEvent;
		private unsafe FileOperationsReactor* m_pReactor;

		/// <summary>
		/// Handlers are keyed by an int event id, so one pair of helpers takes a handler of any of
		/// the three delegate types.
		/// </summary>
		private void AddEventHandler(Delegate handler, int eventId)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		private void RemoveEventHandler(Delegate handler, int eventId)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		private void ReleaseReactor()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		private void Destroy()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The default constructor for FileOperations.  
		/// </summary>
		public FileOperations()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Event raised when a file has been closed.
		/// </summary>
		public event FileHasClosedEventHandler FileHasClosed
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

		/// <summary>
		/// Event raised when a file open aborts.
		/// </summary>
		public event FileOpenAbortedEventHandler FileOpenAborted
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

		/// <summary>
		/// Event raised when a file will open.
		/// </summary>
		public event FileWillOpenEventHandler FileWillOpen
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

		/// <summary>
		/// The method is virtual, unlike the one in FileOperationsEventArgs, so subclasses can
		/// override it. ReleaseReactor sits outside the disposing check, so a call with false
		/// reaches it as well.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			ReleaseReactor();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
