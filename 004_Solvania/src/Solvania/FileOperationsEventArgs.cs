/*
 * Event data for file operations that wraps a pointer to a native GcDbFileOperationsEventArgs
 * object. It exposes read-only facts about the file, a veto status and a Veto method, and it
 * implements IDisposable. Dispose() runs Dispose(true), which calls Destroy, and then suppresses
 * finalization. The class is sealed and declares no finalizer.
 */
using System;

namespace Solvania
{
	namespace Renvevel
	{
		namespace Runtime
		{
			public sealed class FileOperationsEventArgs : EventArgs, IDisposable
			{
				private unsafe GcDbFileOperationsEventArgs* m_pImp;

				internal unsafe FileOperationsEventArgs(GcDbFileOperationsEventArgs* pImp)
				{
					throw new Exception(ErrorStatus.NotImplementedYet);
				}

				private void Destroy()
				{
					throw new Exception(ErrorStatus.NotImplementedYet);
				}

				public VetoStatusType VetoStatus
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public string FilePath
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool ReloadNested
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool ReloadPrimary
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool ReferenceFile
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool KnownToBeUnmodified
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool ReadOnly
				{
					get { throw new Exception(ErrorStatus.NotImplementedYet); }
				}

				public bool Veto(VetoStatusType status)
				{
					throw new Exception(ErrorStatus.NotImplementedYet);
				}

				/// <summary>
				/// Destroy runs only when disposing is true; a call with false does nothing.
				/// </summary>
				protected void Dispose(bool disposing)
				{
					if (disposing)
					{
						Destroy();
					}
				}

				public void Dispose()
				{
					Dispose(true);
					GC.SuppressFinalize(this);
				}

				/// <summary>
				/// The values are explicit and zero means no veto, so a VetoStatusType field left
				/// at its default reads as NotVetoed.
				/// </summary>
				public enum VetoStatusType
				{
					NotVetoed = 0,
					CannotBeOpened = 1,
					CannotBeOpenedForEdit = 2,
				}
			}
		}
	}
}
