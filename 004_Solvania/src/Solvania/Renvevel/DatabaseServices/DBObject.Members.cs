/*
 * Gives a database object's id, database, named fields and transient reactors by asking the native
 * object through Module1 and copying each native id into a new ObjectId. DBObjectEventExtender
 * keeps one native reactor and a count per watched object. OnAdd attaches the reactor on an
 * object's first count, OnRemove detaches it when the count drops from 1, and anav detaches it
 * from every object and deletes it.
 */
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The object's identity in its database, its fields and its transient reactors.
    /// </summary>
    public abstract partial class DBObject
    {
        public unsafe ObjectId ObjectId
        {
            get
            {
                GcDbObjectId id;
                Module1.DbObjectObjectId(GetImpObj(), &id);
                return new ObjectId(&id);
            }
        }

        /// <summary>
        /// Another name for ObjectId, with the same native read on each get.
        /// </summary>
        public ObjectId Id
        {
            get { return ObjectId; }
        }

        public unsafe Database Database
        {
            get { return Database.Create(new IntPtr(Module1.DbObjectDatabase(GetImpObj())), false); }
        }

        public unsafe ObjectId GetField(string propertyName)
        {
            GcDbObjectId id;
            // The returned id is whatever the native call writes for that field name.
            Module1.DbObjectGetField(GetImpObj(), propertyName, &id);
            return new ObjectId(&id);
        }

        public unsafe ObjectId RemoveField(string propertyName)
        {
            GcDbObjectId id;
            Module1.DbObjectRemoveField(GetImpObj(), propertyName, &id);
            return new ObjectId(&id);
        }

        public unsafe List<RXObject> GetTransientReactors()
        {
            List<RXObject> reactors = new List<RXObject>();
            // Builds a new list on each call, with one wrapper per reactor pointer in the order
            // the native call gives them.
            foreach (IntPtr reactor in Module1.DbObjectTransientReactors(GetImpObj()))
                reactors.Add(RXObject.Create(reactor, false));
            return reactors;
        }
    }

    public partial struct ObjectId
    {
        /// <summary>
        /// The database that holds the object; null for the null id.
        /// </summary>
        public unsafe Database Database
        {
            get
            {
                GcDbObjectId id;
                // Fills the native id from this managed id so the engine can look up its database.
                op_Implicit(&id);
                return Database.Create(new IntPtr(Module1.DbObjectIdDatabase(&id)), false);
            }
        }
    }

    public partial class DBObjectEventExtender
    {
        /// <summary>
        /// The objects that have handlers here; the native reactor is attached to each while it has one.
        /// </summary>
        private readonly Dictionary<ObjectId, int> m_objects = new Dictionary<ObjectId, int>();

        internal unsafe void OnAdd(DBObject obj)
        {
            // The one reactor is made on the first add and reused for every object.
            if (m_pReactor == null)
                m_pReactor = Module1.NewObjectReactor(this);
            m_objects.TryGetValue(obj.Id, out int count);
            // Example: two adds for one object attach the reactor once and leave the count at 2;
            // the first remove sets it to 1, and the second removes the entry and detaches the
            // reactor.
            if (count == 0)
                Module1.DbObjectAddReactor(obj.GetImpObj(), m_pReactor);
            m_objects[obj.Id] = count + 1;
        }

        internal unsafe void OnRemove(DBObject obj)
        {
            // Removing an object that was never added does nothing.
            if (!m_objects.TryGetValue(obj.Id, out int count))
                return;
            if (count > 1)
            {
                m_objects[obj.Id] = count - 1;
                return;
            }
            m_objects.Remove(obj.Id);
            // The reactor itself stays, for the other objects and for later adds.
            Module1.DbObjectRemoveReactor(obj.GetImpObj(), m_pReactor);
        }

        /// <summary>
        /// Detaches the native reactor from every object it watches and deletes it.
        /// </summary>
        private unsafe void anav()
        {
            if (m_pReactor == null)
                return;
            foreach (ObjectId id in m_objects.Keys)
            {
                GcDbObjectId nativeId;
                // Each watched id is turned back into its native object so the reactor can be
                // detached from it.
                id.op_Implicit(&nativeId);
                Module1.DbObjectRemoveReactor(Module1.DbObjectIdObject(&nativeId), m_pReactor);
            }
            m_objects.Clear();
            Module1.DeleteObjectReactor(m_pReactor);
            // Nulled so a second call returns at once and OnAdd would create a new reactor.
            m_pReactor = null;
        }

        private void anaw()
        {
            anav();
        }

        /// <summary>
        /// These accessors only combine handlers into the backing delegates; attaching the native
        /// reactor goes through OnAdd, not through them.
        /// </summary>
        public event EventHandler Cancelled { add { m_pCancelledEvent += value; } remove { m_pCancelledEvent -= value; } }
        public event ObjectEventHandler Copied { add { m_pCopiedEvent += value; } remove { m_pCopiedEvent -= value; } }
        public event ObjectErasedEventHandler Erased { add { m_pErasedEvent += value; } remove { m_pErasedEvent -= value; } }
        public event EventHandler Goodbye { add { m_pGoodbyeEvent += value; } remove { m_pGoodbyeEvent -= value; } }
        public event EventHandler Modified { add { m_pModifiedEvent += value; } remove { m_pModifiedEvent -= value; } }
        public event EventHandler ModifiedXData { add { m_pModifiedXDataEvent += value; } remove { m_pModifiedXDataEvent -= value; } }
        public event EventHandler ModifyUndone { add { m_pModifyUndoneEvent += value; } remove { m_pModifyUndoneEvent -= value; } }
        public event ObjectClosedEventHandler ObjectClosed { add { m_pObjectClosedEvent += value; } remove { m_pObjectClosedEvent -= value; } }
        public event EventHandler OpenedForModify { add { m_pOpenedForModifyEvent += value; } remove { m_pOpenedForModifyEvent -= value; } }
        public event EventHandler Reappended { add { m_pReappendedEvent += value; } remove { m_pReappendedEvent -= value; } }
        public event ObjectEventHandler SubObjectModified { add { m_pSubObjectModifiedEvent += value; } remove { m_pSubObjectModifiedEvent -= value; } }
        public event EventHandler Unappended { add { m_pUnappendedEvent += value; } remove { m_pUnappendedEvent -= value; } }
    }
}
