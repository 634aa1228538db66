/*
 * Keeps the managed subscriber lists for one native database's notifications and ties each list to
 * a single-bit mask passed to one of two native reactor helpers. Each add accessor first passes
 * its event's bit to eventReactorAddRef or dbReactorAddRef and then combines the delegate. The
 * matching remove accessor passes the same bit to the release helper only once the list becomes
 * null. The object, system-variable, proxy-resurrection and Disposed events use the db reactor
 * helpers. The other instance events use the event reactor helpers, and the two static events call
 * no helper at all. goodBye releases everything at once with an all-bits mask, guarded by the two
 * native pointers.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
	internal sealed partial class CMgdDatabaseEventImpl
	{
		/// <summary>
		/// Native pointer that guards the db-reactor teardown. goodBye calls dbReactorRelease(-1L)
		/// only while this is non-null, and the constructor starts it at null.
		/// </summary>
		private unsafe CDatabaseReactorImpl* m_dbReactor;

		/// <summary>
		/// Native pointer that guards the event-reactor teardown. goodBye calls
		/// eventReactorRelease(-1L) only while this is non-null; it is independent of m_dbReactor.
		/// </summary>
		private unsafe CUnMgdDatabaseEventImpl* m_pUnmgd;

		/// <summary>
		/// Native database this instance was built for, stored once by the constructor. Being
		/// internal, other code in the assembly can reach it.
		/// </summary>
		internal unsafe GcDbDatabase* m_db;

		/// <summary>
		/// Typed EventHandler, the same (object, EventArgs) shape that goodBye has.
		/// </summary>
		internal EventHandler m_goodByeHandler;

		/// <summary>
		/// Shares its native bit, 2^53, with m_pXrefSubCommandEndEvent. Each of the two remove
		/// accessors checks the other field before releasing that bit.
		/// </summary>
		public EventHandler m_pBeginDxfOutEvent;

		public EventHandler m_pAbortDxfInEvent;

		public EventHandler m_pAbortDxfOutEvent;

		public EventHandler m_pAbortSaveEvent;

		public IdMappingEventHandler m_pBeginDeepCloneEvent;

		public IdMappingEventHandler m_pBeginDeepCloneTranslationEvent;

		public EventHandler m_pBeginDxfInEvent;

		public BeginInsertEventHandler m_pBeginInsertEvent;

		public DatabaseIOEventHandler m_pBeginSaveEvent;

		public BeginWblockBlockEventHandler m_pBeginWblockBlockEvent;

		public BeginWblockEntireDatabaseEventHandler m_pBeginWblockEntireDatabaseEvent;

		public BeginWblockObjectsEventHandler m_pBeginWblockObjectsEvent;

		public BeginWblockSelectedObjectsEventHandler m_pBeginWblockSelectedObjectsEvent;

		/// <summary>
		/// Static, so a single list serves every instance. Its accessors make no reactor call.
		/// </summary>
		public static EventHandler m_pDatabaseConstructedEvent;

		public EventHandler m_pDatabaseToBeDestroyedEvent;

		public EventHandler m_pDeepCloneAbortedEvent;

		public EventHandler m_pDeepCloneEndedEvent;

		/// <summary>
		/// First of the lists backed by the db reactor helpers rather than the event reactor
		/// helpers.
		/// </summary>
		public EventHandler m_pDisposedEvent;

		public DatabaseIOEventHandler m_pDwgFileOpenedEvent;

		public EventHandler m_pDxfInCompleteEvent;

		public EventHandler m_pDxfOutCompleteEvent;

		public EventHandler m_pInitialDwgFileOpenCompleteEvent;

		public EventHandler m_pInsertAbortedEvent;

		public EventHandler m_pInsertEndedEvent;

		public IdMappingEventHandler m_pInsertMappingAvailableEvent;

		/// <summary>
		/// The six Object* lists below all go through dbReactorAddRef and dbReactorRelease, each
		/// with its own bit from 2^26 to 2^31.
		/// </summary>
		public ObjectEventHandler m_pObjectAppendedEvent;

		public ObjectErasedEventHandler m_pObjectErasedEvent;

		public ObjectEventHandler m_pObjectModifiedEvent;

		public ObjectEventHandler m_pObjectOpenedForModifyEvent;

		public ObjectEventHandler m_pObjectReappendedEvent;

		public ObjectEventHandler m_pObjectUnappendedEvent;

		public EventHandler m_pPartialOpenNoticeEvent;

		public ProxyResurrectionCompletedEventHandler m_pProxyResurrectionCompletedEvent;

		public DatabaseIOEventHandler m_pSaveCompleteEvent;

		/// <summary>
		/// The changed and changing lists use separate bits (2^35 and 2^36), so emptying one does
		/// not release the other.
		/// </summary>
		public SystemVariableChangedEventHandler m_pSystemVariableChangedEvent;

		public SystemVariableChangingEventHandler m_pSystemVariableWillChangeEvent;

		public EventHandler m_pWblockAbortedEvent;

		public EventHandler m_pWblockEndedEvent;

		public IdMappingEventHandler m_pWblockMappingAvailableEvent;

		public WblockNoticeEventHandler m_pWblockNoticeEvent;

		/// <summary>
		/// Static like m_pDatabaseConstructedEvent; subscribing to it changes no native state.
		/// </summary>
		public static EventHandler m_pXrefAttachAbortedEvent;

		public EventHandler m_pXrefAttachEndedEvent;

		public XrefBeginOperationEventHandler m_pXrefBeginAttachedEvent;

		public XrefBeginOperationEventHandler m_pXrefBeginOtherAttachedEvent;

		public XrefBeginOperationEventHandler m_pXrefBeginRestoreEvent;

		public XrefComandeeredEventHandler m_pXrefComandeeredEvent;

		public XrefPreXrefLockFileEventHandler m_pXrefPreXrefLockFileEvent;

		public XrefRedirectedEventHandler m_pXrefRedirectedEvent;

		public EventHandler m_pXrefRestoreAbortedEvent;

		public EventHandler m_pXrefRestoreEndedEvent;

		public XrefSubCommandAbortedEventHandler m_pXrefSubCommandAbortedEvent;

		public XrefSubCommandStartEventHandler m_pXrefSubCommandStartEvent;

		/// <summary>
		/// Holds the other user of bit 2^53, together with m_pBeginDxfOutEvent.
		/// </summary>
		public XrefSubCommandEndEventHandler m_pXrefSubCommandEndEvent;

		/// <summary>
		/// Drops both native hookups at once. In two's complement, -1L has all 64 bits set, so each
		/// release helper gets every event bit instead of one. On a freshly constructed instance
		/// both pointers are null, so no native call is made.
		/// </summary>
		private unsafe void goodBye(object A_0, EventArgs A_1)
		{
			// The event-reactor release is guarded by m_pUnmgd, and the db-reactor release by
			// m_dbReactor. The two checks are separate, so either, both or neither release can
			// run.
			bool hasUnmanagedImpl = m_pUnmgd != null;
			if (hasUnmanagedImpl)
			{
				eventReactorRelease(-1L);
			}
			bool hasDbReactor = m_dbReactor != null;
			if (hasDbReactor)
			{
				dbReactorRelease(-1L);
			}
		}

		/// <summary>
		/// Private, so only code inside this class creates instances. It records the database and
		/// leaves both native pointers null, which goodBye treats as nothing to release.
		/// </summary>
		private unsafe CMgdDatabaseEventImpl(GcDbDatabase* db)
		{
			m_db = db;
			m_pUnmgd = null;
			m_dbReactor = null;
		}

		/// <summary>
		/// Passes bit 2^53 on every call, even for a duplicate handler or a null value, which
		/// Delegate.Combine leaves unchanged. add_XrefSubCommandEnd passes the same bit.
		/// </summary>
		public void add_BeginDxfOut(EventHandler value)
		{
			eventReactorAddRef(9007199254740992L);
			// When the field is null, Combine returns value itself; otherwise it appends value to
			// the end of the invocation list.
			m_pBeginDxfOutEvent = (EventHandler)Delegate.Combine(m_pBeginDxfOutEvent, value);
		}

		public void remove_BeginDxfOut(EventHandler value)
		{
			// Delegate.Remove drops the last matching occurrence of value and returns null once
			// the list is empty. The field and the test both use that result.
			EventHandler handlers = (m_pBeginDxfOutEvent = (EventHandler)Delegate.Remove(m_pBeginDxfOutEvent, value));
			// The native flag is released only when no handler remains here or on XrefSubCommandEnd,
			// which shares it. Removing one of several subscribers, or a handler that was never
			// added, leaves the flag held.
			if (null == handlers && null == m_pXrefSubCommandEndEvent)
			{
				eventReactorRelease(9007199254740992L);
			}
		}

		/// <summary>
		/// Event-reactor pattern followed by most instance events: pass the event's single bit,
		/// here 4 (2^2), then combine the handler into the list.
		/// </summary>
		public void add_AbortDxfIn(EventHandler value)
		{
			eventReactorAddRef(4L);
			m_pAbortDxfInEvent = (EventHandler)Delegate.Combine(m_pAbortDxfInEvent, value);
		}

		/// <summary>
		/// Releases only when the resulting list is null. With two handlers added, AddRef(4) runs
		/// twice. Removing one leaves a list, so nothing is released. Removing the second yields
		/// null and releases 4 once.
		/// </summary>
		public void remove_AbortDxfIn(EventHandler value)
		{
			EventHandler handlers = (m_pAbortDxfInEvent = (EventHandler)Delegate.Remove(m_pAbortDxfInEvent, value));
			// Also true when the field was already null, because Delegate.Remove(null, value)
			// returns null. In that case the release runs with no add before it.
			if (null == handlers)
			{
				eventReactorRelease(4L);
			}
		}

		/// <summary>
		/// Bit 8 (2^3), through the event reactor helpers.
		/// </summary>
		public void add_AbortDxfOut(EventHandler value)
		{
			eventReactorAddRef(8L);
			m_pAbortDxfOutEvent = (EventHandler)Delegate.Combine(m_pAbortDxfOutEvent, value);
		}

		/// <summary>
		/// Same release-on-empty rule as remove_AbortDxfIn, with bit 8.
		/// </summary>
		public void remove_AbortDxfOut(EventHandler value)
		{
			EventHandler handlers = (m_pAbortDxfOutEvent = (EventHandler)Delegate.Remove(m_pAbortDxfOutEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(8L);
			}
		}

		/// <summary>
		/// Bit 16 (2^4), through the event reactor helpers.
		/// </summary>
		public void add_AbortSave(EventHandler value)
		{
			eventReactorAddRef(16L);
			m_pAbortSaveEvent = (EventHandler)Delegate.Combine(m_pAbortSaveEvent, value);
		}

		/// <summary>
		/// Releases 16 only when the list ends up null, including when it was already empty.
		/// </summary>
		public void remove_AbortSave(EventHandler value)
		{
			EventHandler handlers = (m_pAbortSaveEvent = (EventHandler)Delegate.Remove(m_pAbortSaveEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(16L);
			}
		}

		/// <summary>
		/// Bit 32 (2^5). The list holds IdMappingEventHandler delegates, a type also used by three
		/// other lists, each with its own bit.
		/// </summary>
		public void add_BeginDeepClone(IdMappingEventHandler value)
		{
			eventReactorAddRef(32L);
			m_pBeginDeepCloneEvent = (IdMappingEventHandler)Delegate.Combine(m_pBeginDeepCloneEvent, value);
		}

		public void remove_BeginDeepClone(IdMappingEventHandler value)
		{
			IdMappingEventHandler handlers = (m_pBeginDeepCloneEvent = (IdMappingEventHandler)Delegate.Remove(m_pBeginDeepCloneEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(32L);
			}
		}

		/// <summary>
		/// Bit 64 (2^6), separate from add_BeginDeepClone's 32 even though the delegate type is the
		/// same.
		/// </summary>
		public void add_BeginDeepCloneTranslation(IdMappingEventHandler value)
		{
			eventReactorAddRef(64L);
			m_pBeginDeepCloneTranslationEvent = (IdMappingEventHandler)Delegate.Combine(m_pBeginDeepCloneTranslationEvent, value);
		}

		public void remove_BeginDeepCloneTranslation(IdMappingEventHandler value)
		{
			IdMappingEventHandler handlers = (m_pBeginDeepCloneTranslationEvent = (IdMappingEventHandler)Delegate.Remove(m_pBeginDeepCloneTranslationEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(64L);
			}
		}

		/// <summary>
		/// Bit 128 (2^7), through the event reactor helpers.
		/// </summary>
		public void add_BeginDxfIn(EventHandler value)
		{
			eventReactorAddRef(128L);
			m_pBeginDxfInEvent = (EventHandler)Delegate.Combine(m_pBeginDxfInEvent, value);
		}

		public void remove_BeginDxfIn(EventHandler value)
		{
			EventHandler handlers = (m_pBeginDxfInEvent = (EventHandler)Delegate.Remove(m_pBeginDxfInEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(128L);
			}
		}

		/// <summary>
		/// Bit 256 (2^8), through the event reactor helpers.
		/// </summary>
		public void add_BeginInsert(BeginInsertEventHandler value)
		{
			eventReactorAddRef(256L);
			m_pBeginInsertEvent = (BeginInsertEventHandler)Delegate.Combine(m_pBeginInsertEvent, value);
		}

		public void remove_BeginInsert(BeginInsertEventHandler value)
		{
			BeginInsertEventHandler handlers = (m_pBeginInsertEvent = (BeginInsertEventHandler)Delegate.Remove(m_pBeginInsertEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(256L);
			}
		}

		/// <summary>
		/// Bit 512 (2^9). DatabaseIOEventHandler is also the type of the DwgFileOpened and
		/// SaveComplete lists, which use other bits.
		/// </summary>
		public void add_BeginSave(DatabaseIOEventHandler value)
		{
			eventReactorAddRef(512L);
			m_pBeginSaveEvent = (DatabaseIOEventHandler)Delegate.Combine(m_pBeginSaveEvent, value);
		}

		/// <summary>
		/// Releases 512 only when the save-begin list is empty, whatever the other
		/// DatabaseIOEventHandler lists hold.
		/// </summary>
		public void remove_BeginSave(DatabaseIOEventHandler value)
		{
			DatabaseIOEventHandler handlers = (m_pBeginSaveEvent = (DatabaseIOEventHandler)Delegate.Remove(m_pBeginSaveEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(512L);
			}
		}

		/// <summary>
		/// Bit 1024 (2^10), through the event reactor helpers.
		/// </summary>
		public void add_BeginWblockBlock(BeginWblockBlockEventHandler value)
		{
			eventReactorAddRef(1024L);
			m_pBeginWblockBlockEvent = (BeginWblockBlockEventHandler)Delegate.Combine(m_pBeginWblockBlockEvent, value);
		}

		public void remove_BeginWblockBlock(BeginWblockBlockEventHandler value)
		{
			BeginWblockBlockEventHandler handlers = (m_pBeginWblockBlockEvent = (BeginWblockBlockEventHandler)Delegate.Remove(m_pBeginWblockBlockEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(1024L);
			}
		}

		/// <summary>
		/// Bit 2048 (2^11), through the event reactor helpers.
		/// </summary>
		public void add_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value)
		{
			eventReactorAddRef(2048L);
			m_pBeginWblockEntireDatabaseEvent = (BeginWblockEntireDatabaseEventHandler)Delegate.Combine(m_pBeginWblockEntireDatabaseEvent, value);
		}

		public void remove_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value)
		{
			BeginWblockEntireDatabaseEventHandler handlers = (m_pBeginWblockEntireDatabaseEvent = (BeginWblockEntireDatabaseEventHandler)Delegate.Remove(m_pBeginWblockEntireDatabaseEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(2048L);
			}
		}

		/// <summary>
		/// Bit 4096 (2^12), through the event reactor helpers.
		/// </summary>
		public void add_BeginWblockObjects(BeginWblockObjectsEventHandler value)
		{
			eventReactorAddRef(4096L);
			m_pBeginWblockObjectsEvent = (BeginWblockObjectsEventHandler)Delegate.Combine(m_pBeginWblockObjectsEvent, value);
		}

		public void remove_BeginWblockObjects(BeginWblockObjectsEventHandler value)
		{
			BeginWblockObjectsEventHandler handlers = (m_pBeginWblockObjectsEvent = (BeginWblockObjectsEventHandler)Delegate.Remove(m_pBeginWblockObjectsEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(4096L);
			}
		}

		/// <summary>
		/// Bit 8192 (2^13), through the event reactor helpers.
		/// </summary>
		public void add_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value)
		{
			eventReactorAddRef(8192L);
			m_pBeginWblockSelectedObjectsEvent = (BeginWblockSelectedObjectsEventHandler)Delegate.Combine(m_pBeginWblockSelectedObjectsEvent, value);
		}

		public void remove_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value)
		{
			BeginWblockSelectedObjectsEventHandler handlers = (m_pBeginWblockSelectedObjectsEvent = (BeginWblockSelectedObjectsEventHandler)Delegate.Remove(m_pBeginWblockSelectedObjectsEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(8192L);
			}
		}

		/// <summary>
		/// Static accessor that only combines into the class-wide list. Neither AddRef helper is
		/// called, so no bit is involved.
		/// </summary>
		public static void add_DatabaseConstructed(EventHandler value)
		{
			m_pDatabaseConstructedEvent = (EventHandler)Delegate.Combine(m_pDatabaseConstructedEvent, value);
		}

		/// <summary>
		/// There is no release step here, so the null-list case needs no test.
		/// </summary>
		public static void remove_DatabaseConstructed(EventHandler value)
		{
			m_pDatabaseConstructedEvent = (EventHandler)Delegate.Remove(m_pDatabaseConstructedEvent, value);
		}

		/// <summary>
		/// Bit 32768 (2^15), through the event reactor helpers.
		/// </summary>
		public void add_DatabaseToBeDestroyed(EventHandler value)
		{
			eventReactorAddRef(32768L);
			m_pDatabaseToBeDestroyedEvent = (EventHandler)Delegate.Combine(m_pDatabaseToBeDestroyedEvent, value);
		}

		public void remove_DatabaseToBeDestroyed(EventHandler value)
		{
			EventHandler handlers = (m_pDatabaseToBeDestroyedEvent = (EventHandler)Delegate.Remove(m_pDatabaseToBeDestroyedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(32768L);
			}
		}

		/// <summary>
		/// Bit 65536 (2^16), through the event reactor helpers.
		/// </summary>
		public void add_DeepCloneAborted(EventHandler value)
		{
			eventReactorAddRef(65536L);
			m_pDeepCloneAbortedEvent = (EventHandler)Delegate.Combine(m_pDeepCloneAbortedEvent, value);
		}

		public void remove_DeepCloneAborted(EventHandler value)
		{
			EventHandler handlers = (m_pDeepCloneAbortedEvent = (EventHandler)Delegate.Remove(m_pDeepCloneAbortedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(65536L);
			}
		}

		/// <summary>
		/// Bit 131072 (2^17), through the event reactor helpers.
		/// </summary>
		public void add_DeepCloneEnded(EventHandler value)
		{
			eventReactorAddRef(131072L);
			m_pDeepCloneEndedEvent = (EventHandler)Delegate.Combine(m_pDeepCloneEndedEvent, value);
		}

		public void remove_DeepCloneEnded(EventHandler value)
		{
			EventHandler handlers = (m_pDeepCloneEndedEvent = (EventHandler)Delegate.Remove(m_pDeepCloneEndedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(131072L);
			}
		}

		/// <summary>
		/// First accessor routed to dbReactorAddRef, with bit 262144 (2^18). The -1L mask that
		/// goodBye passes to dbReactorRelease includes this bit.
		/// </summary>
		public void add_Disposed(EventHandler value)
		{
			dbReactorAddRef(262144L);
			m_pDisposedEvent = (EventHandler)Delegate.Combine(m_pDisposedEvent, value);
		}

		/// <summary>
		/// Same null test as the event-reactor removes, spelled through a bool. The release goes to
		/// dbReactorRelease.
		/// </summary>
		public void remove_Disposed(EventHandler value)
		{
			EventHandler eventHandler = (m_pDisposedEvent = (EventHandler)Delegate.Remove(m_pDisposedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(262144L);
			}
		}

		/// <summary>
		/// Bit 524288 (2^19), back on the event reactor helpers.
		/// </summary>
		public void add_DwgFileOpened(DatabaseIOEventHandler value)
		{
			eventReactorAddRef(524288L);
			m_pDwgFileOpenedEvent = (DatabaseIOEventHandler)Delegate.Combine(m_pDwgFileOpenedEvent, value);
		}

		public void remove_DwgFileOpened(DatabaseIOEventHandler value)
		{
			DatabaseIOEventHandler handlers = (m_pDwgFileOpenedEvent = (DatabaseIOEventHandler)Delegate.Remove(m_pDwgFileOpenedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(524288L);
			}
		}

		/// <summary>
		/// Bit 1048576 (2^20), through the event reactor helpers.
		/// </summary>
		public void add_DxfInComplete(EventHandler value)
		{
			eventReactorAddRef(1048576L);
			m_pDxfInCompleteEvent = (EventHandler)Delegate.Combine(m_pDxfInCompleteEvent, value);
		}

		public void remove_DxfInComplete(EventHandler value)
		{
			EventHandler handlers = (m_pDxfInCompleteEvent = (EventHandler)Delegate.Remove(m_pDxfInCompleteEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(1048576L);
			}
		}

		/// <summary>
		/// Bit 2097152 (2^21), through the event reactor helpers.
		/// </summary>
		public void add_DxfOutComplete(EventHandler value)
		{
			eventReactorAddRef(2097152L);
			m_pDxfOutCompleteEvent = (EventHandler)Delegate.Combine(m_pDxfOutCompleteEvent, value);
		}

		public void remove_DxfOutComplete(EventHandler value)
		{
			EventHandler handlers = (m_pDxfOutCompleteEvent = (EventHandler)Delegate.Remove(m_pDxfOutCompleteEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(2097152L);
			}
		}

		/// <summary>
		/// Bit 4194304 (2^22), through the event reactor helpers.
		/// </summary>
		public void add_InitialDwgFileOpenComplete(EventHandler value)
		{
			eventReactorAddRef(4194304L);
			m_pInitialDwgFileOpenCompleteEvent = (EventHandler)Delegate.Combine(m_pInitialDwgFileOpenCompleteEvent, value);
		}

		public void remove_InitialDwgFileOpenComplete(EventHandler value)
		{
			EventHandler handlers = (m_pInitialDwgFileOpenCompleteEvent = (EventHandler)Delegate.Remove(m_pInitialDwgFileOpenCompleteEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(4194304L);
			}
		}

		/// <summary>
		/// Bit 8388608 (2^23), through the event reactor helpers.
		/// </summary>
		public void add_InsertAborted(EventHandler value)
		{
			eventReactorAddRef(8388608L);
			m_pInsertAbortedEvent = (EventHandler)Delegate.Combine(m_pInsertAbortedEvent, value);
		}

		public void remove_InsertAborted(EventHandler value)
		{
			EventHandler handlers = (m_pInsertAbortedEvent = (EventHandler)Delegate.Remove(m_pInsertAbortedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(8388608L);
			}
		}

		/// <summary>
		/// Bit 16777216 (2^24), through the event reactor helpers.
		/// </summary>
		public void add_InsertEnded(EventHandler value)
		{
			eventReactorAddRef(16777216L);
			m_pInsertEndedEvent = (EventHandler)Delegate.Combine(m_pInsertEndedEvent, value);
		}

		public void remove_InsertEnded(EventHandler value)
		{
			EventHandler handlers = (m_pInsertEndedEvent = (EventHandler)Delegate.Remove(m_pInsertEndedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(16777216L);
			}
		}

		/// <summary>
		/// Bit 33554432 (2^25). It is one of the four IdMappingEventHandler lists, each released
		/// separately.
		/// </summary>
		public void add_InsertMappingAvailable(IdMappingEventHandler value)
		{
			eventReactorAddRef(33554432L);
			m_pInsertMappingAvailableEvent = (IdMappingEventHandler)Delegate.Combine(m_pInsertMappingAvailableEvent, value);
		}

		public void remove_InsertMappingAvailable(IdMappingEventHandler value)
		{
			IdMappingEventHandler handlers = (m_pInsertMappingAvailableEvent = (IdMappingEventHandler)Delegate.Remove(m_pInsertMappingAvailableEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(33554432L);
			}
		}

		/// <summary>
		/// Bit 67108864 (2^26) on the db reactor helpers, starting the run of object events.
		/// </summary>
		public void add_ObjectAppended(ObjectEventHandler value)
		{
			dbReactorAddRef(67108864L);
			m_pObjectAppendedEvent = (ObjectEventHandler)Delegate.Combine(m_pObjectAppendedEvent, value);
		}

		/// <summary>
		/// Releases 2^26 through dbReactorRelease once no appended-object handler remains.
		/// </summary>
		public void remove_ObjectAppended(ObjectEventHandler value)
		{
			ObjectEventHandler eventHandler = (m_pObjectAppendedEvent = (ObjectEventHandler)Delegate.Remove(m_pObjectAppendedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(67108864L);
			}
		}

		/// <summary>
		/// Bit 134217728 (2^27). Unlike the other object lists, this one uses
		/// ObjectErasedEventHandler.
		/// </summary>
		public void add_ObjectErased(ObjectErasedEventHandler value)
		{
			dbReactorAddRef(134217728L);
			m_pObjectErasedEvent = (ObjectErasedEventHandler)Delegate.Combine(m_pObjectErasedEvent, value);
		}

		public void remove_ObjectErased(ObjectErasedEventHandler value)
		{
			ObjectErasedEventHandler eventHandler = (m_pObjectErasedEvent = (ObjectErasedEventHandler)Delegate.Remove(m_pObjectErasedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(134217728L);
			}
		}

		/// <summary>
		/// Bit 268435456 (2^28), through the db reactor helpers.
		/// </summary>
		public void add_ObjectModified(ObjectEventHandler value)
		{
			dbReactorAddRef(268435456L);
			m_pObjectModifiedEvent = (ObjectEventHandler)Delegate.Combine(m_pObjectModifiedEvent, value);
		}

		public void remove_ObjectModified(ObjectEventHandler value)
		{
			ObjectEventHandler eventHandler = (m_pObjectModifiedEvent = (ObjectEventHandler)Delegate.Remove(m_pObjectModifiedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(268435456L);
			}
		}

		/// <summary>
		/// Bit 536870912 (2^29), through the db reactor helpers.
		/// </summary>
		public void add_ObjectOpenedForModify(ObjectEventHandler value)
		{
			dbReactorAddRef(536870912L);
			m_pObjectOpenedForModifyEvent = (ObjectEventHandler)Delegate.Combine(m_pObjectOpenedForModifyEvent, value);
		}

		public void remove_ObjectOpenedForModify(ObjectEventHandler value)
		{
			ObjectEventHandler eventHandler = (m_pObjectOpenedForModifyEvent = (ObjectEventHandler)Delegate.Remove(m_pObjectOpenedForModifyEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(536870912L);
			}
		}

		/// <summary>
		/// Bit 1073741824 (2^30), through the db reactor helpers.
		/// </summary>
		public void add_ObjectReappended(ObjectEventHandler value)
		{
			dbReactorAddRef(1073741824L);
			m_pObjectReappendedEvent = (ObjectEventHandler)Delegate.Combine(m_pObjectReappendedEvent, value);
		}

		public void remove_ObjectReappended(ObjectEventHandler value)
		{
			ObjectEventHandler eventHandler = (m_pObjectReappendedEvent = (ObjectEventHandler)Delegate.Remove(m_pObjectReappendedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(1073741824L);
			}
		}

		/// <summary>
		/// Bit 2147483648 is 2^31, too large for int, so the L suffix keeps the literal a long like
		/// the other masks.
		/// </summary>
		public void add_ObjectUnappended(ObjectEventHandler value)
		{
			dbReactorAddRef(2147483648L);
			m_pObjectUnappendedEvent = (ObjectEventHandler)Delegate.Combine(m_pObjectUnappendedEvent, value);
		}

		/// <summary>
		/// Releases 2^31 through dbReactorRelease once the unappended list is empty.
		/// </summary>
		public void remove_ObjectUnappended(ObjectEventHandler value)
		{
			ObjectEventHandler eventHandler = (m_pObjectUnappendedEvent = (ObjectEventHandler)Delegate.Remove(m_pObjectUnappendedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(2147483648L);
			}
		}

		/// <summary>
		/// Bit 4294967296 (2^32), the first mask above 32 bits, through the event reactor helpers.
		/// </summary>
		public void add_PartialOpenNotice(EventHandler value)
		{
			eventReactorAddRef(4294967296L);
			m_pPartialOpenNoticeEvent = (EventHandler)Delegate.Combine(m_pPartialOpenNoticeEvent, value);
		}

		public void remove_PartialOpenNotice(EventHandler value)
		{
			EventHandler handlers = (m_pPartialOpenNoticeEvent = (EventHandler)Delegate.Remove(m_pPartialOpenNoticeEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(4294967296L);
			}
		}

		/// <summary>
		/// Bit 8589934592 (2^33), through the db reactor helpers.
		/// </summary>
		public void add_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value)
		{
			dbReactorAddRef(8589934592L);
			m_pProxyResurrectionCompletedEvent = (ProxyResurrectionCompletedEventHandler)Delegate.Combine(m_pProxyResurrectionCompletedEvent, value);
		}

		public void remove_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value)
		{
			ProxyResurrectionCompletedEventHandler eventHandler = (m_pProxyResurrectionCompletedEvent = (ProxyResurrectionCompletedEventHandler)Delegate.Remove(m_pProxyResurrectionCompletedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(8589934592L);
			}
		}

		/// <summary>
		/// Bit 17179869184 (2^34), through the event reactor helpers.
		/// </summary>
		public void add_SaveComplete(DatabaseIOEventHandler value)
		{
			eventReactorAddRef(17179869184L);
			m_pSaveCompleteEvent = (DatabaseIOEventHandler)Delegate.Combine(m_pSaveCompleteEvent, value);
		}

		public void remove_SaveComplete(DatabaseIOEventHandler value)
		{
			DatabaseIOEventHandler handlers = (m_pSaveCompleteEvent = (DatabaseIOEventHandler)Delegate.Remove(m_pSaveCompleteEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(17179869184L);
			}
		}

		/// <summary>
		/// Bit 34359738368 (2^35), through the db reactor helpers.
		/// </summary>
		public void add_SystemVariableChanged(SystemVariableChangedEventHandler value)
		{
			dbReactorAddRef(34359738368L);
			m_pSystemVariableChangedEvent = (SystemVariableChangedEventHandler)Delegate.Combine(m_pSystemVariableChangedEvent, value);
		}

		public void remove_SystemVariableChanged(SystemVariableChangedEventHandler value)
		{
			SystemVariableChangedEventHandler eventHandler = (m_pSystemVariableChangedEvent = (SystemVariableChangedEventHandler)Delegate.Remove(m_pSystemVariableChangedEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(34359738368L);
			}
		}

		/// <summary>
		/// Bit 68719476736 (2^36), through the db reactor helpers. It is released separately from
		/// the changed event.
		/// </summary>
		public void add_SystemVariableWillChange(SystemVariableChangingEventHandler value)
		{
			dbReactorAddRef(68719476736L);
			m_pSystemVariableWillChangeEvent = (SystemVariableChangingEventHandler)Delegate.Combine(m_pSystemVariableWillChangeEvent, value);
		}

		public void remove_SystemVariableWillChange(SystemVariableChangingEventHandler value)
		{
			SystemVariableChangingEventHandler eventHandler = (m_pSystemVariableWillChangeEvent = (SystemVariableChangingEventHandler)Delegate.Remove(m_pSystemVariableWillChangeEvent, value));
			bool noHandlers = eventHandler == null;
			if (noHandlers)
			{
				dbReactorRelease(68719476736L);
			}
		}

		/// <summary>
		/// Bit 137438953472 (2^37), through the event reactor helpers.
		/// </summary>
		public void add_WblockAborted(EventHandler value)
		{
			eventReactorAddRef(137438953472L);
			m_pWblockAbortedEvent = (EventHandler)Delegate.Combine(m_pWblockAbortedEvent, value);
		}

		public void remove_WblockAborted(EventHandler value)
		{
			EventHandler handlers = (m_pWblockAbortedEvent = (EventHandler)Delegate.Remove(m_pWblockAbortedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(137438953472L);
			}
		}

		/// <summary>
		/// Bit 274877906944 (2^38), through the event reactor helpers.
		/// </summary>
		public void add_WblockEnded(EventHandler value)
		{
			eventReactorAddRef(274877906944L);
			m_pWblockEndedEvent = (EventHandler)Delegate.Combine(m_pWblockEndedEvent, value);
		}

		public void remove_WblockEnded(EventHandler value)
		{
			EventHandler handlers = (m_pWblockEndedEvent = (EventHandler)Delegate.Remove(m_pWblockEndedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(274877906944L);
			}
		}

		/// <summary>
		/// Bit 549755813888 (2^39), the last of the IdMappingEventHandler lists.
		/// </summary>
		public void add_WblockMappingAvailable(IdMappingEventHandler value)
		{
			eventReactorAddRef(549755813888L);
			m_pWblockMappingAvailableEvent = (IdMappingEventHandler)Delegate.Combine(m_pWblockMappingAvailableEvent, value);
		}

		public void remove_WblockMappingAvailable(IdMappingEventHandler value)
		{
			IdMappingEventHandler handlers = (m_pWblockMappingAvailableEvent = (IdMappingEventHandler)Delegate.Remove(m_pWblockMappingAvailableEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(549755813888L);
			}
		}

		/// <summary>
		/// Bit 1099511627776 (2^40), through the event reactor helpers.
		/// </summary>
		public void add_WblockNotice(WblockNoticeEventHandler value)
		{
			eventReactorAddRef(1099511627776L);
			m_pWblockNoticeEvent = (WblockNoticeEventHandler)Delegate.Combine(m_pWblockNoticeEvent, value);
		}

		public void remove_WblockNotice(WblockNoticeEventHandler value)
		{
			WblockNoticeEventHandler handlers = (m_pWblockNoticeEvent = (WblockNoticeEventHandler)Delegate.Remove(m_pWblockNoticeEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(1099511627776L);
			}
		}

		/// <summary>
		/// Static accessor with no reactor call, like add_DatabaseConstructed.
		/// </summary>
		public static void add_XrefAttachAborted(EventHandler value)
		{
			m_pXrefAttachAbortedEvent = (EventHandler)Delegate.Combine(m_pXrefAttachAbortedEvent, value);
		}

		/// <summary>
		/// There is no release to balance, so removal just updates the shared list.
		/// </summary>
		public static void remove_XrefAttachAborted(EventHandler value)
		{
			m_pXrefAttachAbortedEvent = (EventHandler)Delegate.Remove(m_pXrefAttachAbortedEvent, value);
		}

		/// <summary>
		/// Bit 4398046511104 (2^42), through the event reactor helpers.
		/// </summary>
		public void add_XrefAttachEnded(EventHandler value)
		{
			eventReactorAddRef(4398046511104L);
			m_pXrefAttachEndedEvent = (EventHandler)Delegate.Combine(m_pXrefAttachEndedEvent, value);
		}

		public void remove_XrefAttachEnded(EventHandler value)
		{
			EventHandler handlers = (m_pXrefAttachEndedEvent = (EventHandler)Delegate.Remove(m_pXrefAttachEndedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(4398046511104L);
			}
		}

		/// <summary>
		/// Bit 8796093022208 (2^43). Three lists share XrefBeginOperationEventHandler, but each
		/// holds its own bit.
		/// </summary>
		public void add_XrefBeginAttached(XrefBeginOperationEventHandler value)
		{
			eventReactorAddRef(8796093022208L);
			m_pXrefBeginAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Combine(m_pXrefBeginAttachedEvent, value);
		}

		public void remove_XrefBeginAttached(XrefBeginOperationEventHandler value)
		{
			XrefBeginOperationEventHandler handlers = (m_pXrefBeginAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Remove(m_pXrefBeginAttachedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(8796093022208L);
			}
		}

		/// <summary>
		/// Bit 17592186044416 (2^44), through the event reactor helpers.
		/// </summary>
		public void add_XrefBeginOtherAttached(XrefBeginOperationEventHandler value)
		{
			eventReactorAddRef(17592186044416L);
			m_pXrefBeginOtherAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Combine(m_pXrefBeginOtherAttachedEvent, value);
		}

		public void remove_XrefBeginOtherAttached(XrefBeginOperationEventHandler value)
		{
			XrefBeginOperationEventHandler handlers = (m_pXrefBeginOtherAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Remove(m_pXrefBeginOtherAttachedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(17592186044416L);
			}
		}

		/// <summary>
		/// Bit 35184372088832 (2^45), through the event reactor helpers.
		/// </summary>
		public void add_XrefBeginRestore(XrefBeginOperationEventHandler value)
		{
			eventReactorAddRef(35184372088832L);
			m_pXrefBeginRestoreEvent = (XrefBeginOperationEventHandler)Delegate.Combine(m_pXrefBeginRestoreEvent, value);
		}

		public void remove_XrefBeginRestore(XrefBeginOperationEventHandler value)
		{
			XrefBeginOperationEventHandler handlers = (m_pXrefBeginRestoreEvent = (XrefBeginOperationEventHandler)Delegate.Remove(m_pXrefBeginRestoreEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(35184372088832L);
			}
		}

		/// <summary>
		/// Bit 70368744177664 (2^46), through the event reactor helpers.
		/// </summary>
		public void add_XrefComandeered(XrefComandeeredEventHandler value)
		{
			eventReactorAddRef(70368744177664L);
			m_pXrefComandeeredEvent = (XrefComandeeredEventHandler)Delegate.Combine(m_pXrefComandeeredEvent, value);
		}

		public void remove_XrefComandeered(XrefComandeeredEventHandler value)
		{
			XrefComandeeredEventHandler handlers = (m_pXrefComandeeredEvent = (XrefComandeeredEventHandler)Delegate.Remove(m_pXrefComandeeredEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(70368744177664L);
			}
		}

		/// <summary>
		/// Bit 140737488355328 (2^47), through the event reactor helpers.
		/// </summary>
		public void add_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value)
		{
			eventReactorAddRef(140737488355328L);
			m_pXrefPreXrefLockFileEvent = (XrefPreXrefLockFileEventHandler)Delegate.Combine(m_pXrefPreXrefLockFileEvent, value);
		}

		public void remove_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value)
		{
			XrefPreXrefLockFileEventHandler handlers = (m_pXrefPreXrefLockFileEvent = (XrefPreXrefLockFileEventHandler)Delegate.Remove(m_pXrefPreXrefLockFileEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(140737488355328L);
			}
		}

		/// <summary>
		/// Bit 281474976710656 (2^48), through the event reactor helpers.
		/// </summary>
		public void add_XrefRedirected(XrefRedirectedEventHandler value)
		{
			eventReactorAddRef(281474976710656L);
			m_pXrefRedirectedEvent = (XrefRedirectedEventHandler)Delegate.Combine(m_pXrefRedirectedEvent, value);
		}

		public void remove_XrefRedirected(XrefRedirectedEventHandler value)
		{
			XrefRedirectedEventHandler handlers = (m_pXrefRedirectedEvent = (XrefRedirectedEventHandler)Delegate.Remove(m_pXrefRedirectedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(281474976710656L);
			}
		}

		/// <summary>
		/// Bit 562949953421312 (2^49), through the event reactor helpers.
		/// </summary>
		public void add_XrefRestoreAborted(EventHandler value)
		{
			eventReactorAddRef(562949953421312L);
			m_pXrefRestoreAbortedEvent = (EventHandler)Delegate.Combine(m_pXrefRestoreAbortedEvent, value);
		}

		public void remove_XrefRestoreAborted(EventHandler value)
		{
			EventHandler handlers = (m_pXrefRestoreAbortedEvent = (EventHandler)Delegate.Remove(m_pXrefRestoreAbortedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(562949953421312L);
			}
		}

		/// <summary>
		/// Bit 1125899906842624 (2^50), through the event reactor helpers.
		/// </summary>
		public void add_XrefRestoreEnded(EventHandler value)
		{
			eventReactorAddRef(1125899906842624L);
			m_pXrefRestoreEndedEvent = (EventHandler)Delegate.Combine(m_pXrefRestoreEndedEvent, value);
		}

		public void remove_XrefRestoreEnded(EventHandler value)
		{
			EventHandler handlers = (m_pXrefRestoreEndedEvent = (EventHandler)Delegate.Remove(m_pXrefRestoreEndedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(1125899906842624L);
			}
		}

		/// <summary>
		/// Bit 2251799813685248 (2^51), through the event reactor helpers.
		/// </summary>
		public void add_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value)
		{
			eventReactorAddRef(2251799813685248L);
			m_pXrefSubCommandAbortedEvent = (XrefSubCommandAbortedEventHandler)Delegate.Combine(m_pXrefSubCommandAbortedEvent, value);
		}

		public void remove_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value)
		{
			XrefSubCommandAbortedEventHandler handlers = (m_pXrefSubCommandAbortedEvent = (XrefSubCommandAbortedEventHandler)Delegate.Remove(m_pXrefSubCommandAbortedEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(2251799813685248L);
			}
		}

		/// <summary>
		/// Bit 4503599627370496 (2^52), through the event reactor helpers.
		/// </summary>
		public void add_XrefSubCommandStart(XrefSubCommandStartEventHandler value)
		{
			eventReactorAddRef(4503599627370496L);
			m_pXrefSubCommandStartEvent = (XrefSubCommandStartEventHandler)Delegate.Combine(m_pXrefSubCommandStartEvent, value);
		}

		public void remove_XrefSubCommandStart(XrefSubCommandStartEventHandler value)
		{
			XrefSubCommandStartEventHandler handlers = (m_pXrefSubCommandStartEvent = (XrefSubCommandStartEventHandler)Delegate.Remove(m_pXrefSubCommandStartEvent, value));
			if (null == handlers)
			{
				eventReactorRelease(4503599627370496L);
			}
		}

		/// <summary>
		/// Bit 9007199254740992 is 2^53, the same bit add_BeginDxfOut passes. Each add on either
		/// event calls AddRef with it.
		/// </summary>
		public void add_XrefSubCommandEnd(XrefSubCommandEndEventHandler value)
		{
			eventReactorAddRef(9007199254740992L);
			m_pXrefSubCommandEndEvent = (XrefSubCommandEndEventHandler)Delegate.Combine(m_pXrefSubCommandEndEvent, value);
		}

		public void remove_XrefSubCommandEnd(XrefSubCommandEndEventHandler value)
		{
			XrefSubCommandEndEventHandler handlers = (m_pXrefSubCommandEndEvent = (XrefSubCommandEndEventHandler)Delegate.Remove(m_pXrefSubCommandEndEvent, value));
			// Both lists must be empty. With one handler on each, removing the BeginDxfOut handler
			// leaves this list non-null, so nothing is released. Removing this handler afterwards
			// finds both null and releases 2^53 once.
			if (null == handlers && null == m_pBeginDxfOutEvent)
			{
				eventReactorRelease(9007199254740992L);
			}
		}
	}
}
