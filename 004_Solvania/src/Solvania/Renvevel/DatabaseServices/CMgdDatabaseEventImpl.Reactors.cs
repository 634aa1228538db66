/*
 * Shares one event object per native database pointer through a locked static map. Each native
 * listener is reference-counted by event mask: the first AddRef creates the listener, and a
 * Release that brings its count to zero deletes it and clears the field.
 */
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// One event object per native database, and the two native listeners that it attaches while
	/// it has subscribers; the listeners call back here when the database raises an event.
	/// </summary>
	internal sealed partial class CMgdDatabaseEventImpl
	{
		private static readonly Dictionary<IntPtr, CMgdDatabaseEventImpl> s_eventImpls = new Dictionary<IntPtr, CMgdDatabaseEventImpl>();

		internal static unsafe CMgdDatabaseEventImpl GetOrCreateEventImpl(GcDbDatabase* db)
		{
			if (db == null)
			{
				return null;
			}
			// The lock makes lookup and insertion one step, so two threads cannot create two event
			// objects for one database.
			lock (s_eventImpls)
			{
				if (!s_eventImpls.TryGetValue(new IntPtr(db), out CMgdDatabaseEventImpl eventImpl))
				{
					eventImpl = new CMgdDatabaseEventImpl(db);
					s_eventImpls[new IntPtr(db)] = eventImpl;
				}
				return eventImpl;
			}
		}

		private unsafe void eventReactorAddRef(long events)
		{
			if (m_pUnmgd == null)
			{
				m_pUnmgd = Module1.NewDatabaseEventReactor(m_db, this);
			}
			Module1.DatabaseEventReactorAddRef(m_pUnmgd, events);
		}

		private unsafe void eventReactorRelease(long events)
		{
			// Release returns the listener's remaining count; at zero the listener is deleted and
			// the field nulled, so a later AddRef makes a new one. With no listener, nothing
			// happens.
			if (m_pUnmgd != null && Module1.DatabaseEventReactorRelease(m_pUnmgd, events) == 0)
			{
				Module1.DeleteDatabaseEventReactor(m_db, m_pUnmgd);
				m_pUnmgd = null;
			}
		}

		private unsafe void dbReactorAddRef(long events)
		{
			if (m_dbReactor == null)
			{
				m_dbReactor = Module1.NewDatabaseReactor(m_db, this);
			}
			Module1.DatabaseReactorAddRef(m_dbReactor, events);
		}

		private unsafe void dbReactorRelease(long events)
		{
			if (m_dbReactor != null && Module1.DatabaseReactorRelease(m_dbReactor, events) == 0)
			{
				Module1.DeleteDatabaseReactor(m_db, m_dbReactor);
				m_dbReactor = null;
			}
		}

		/// <summary>
		/// Each raised event gets a fresh managed wrapper of the same native database.
		/// </summary>
		private unsafe Database Sender => Database.Create(new IntPtr(m_db), false);

		private static unsafe DBObject Wrap(GcDbObject* obj) => (DBObject)RXObject.Create(new IntPtr(obj), false);

		// What the native listeners call.
		internal unsafe void OnObjectAppended(GcDbObject* obj) => m_pObjectAppendedEvent?.Invoke(Sender, new ObjectEventArgs(Wrap(obj)));

		/// <summary>
		/// With no subscriber the delegate is null and nothing is raised.
		/// </summary>
		internal unsafe void OnObjectModified(GcDbObject* obj) => m_pObjectModifiedEvent?.Invoke(Sender, new ObjectEventArgs(Wrap(obj)));

		internal unsafe void OnObjectErased(GcDbObject* obj, bool erased) => m_pObjectErasedEvent?.Invoke(Sender, new ObjectErasedEventArgs(Wrap(obj), erased));

		internal void OnSaveComplete(string fileName) => m_pSaveCompleteEvent?.Invoke(Sender, new DatabaseIOEventArgs(fileName));
	}
}
