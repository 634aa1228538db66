/*
 * Managed wrapper over a native database object that reinterprets the wrapper's stored pointer,
 * closes or cancels the object through native calls and routes event subscriptions to a helper
 * extender. Every event accessor follows one pattern. Add fetches or creates the extender for this
 * object's Id, calls OnAdd and then attaches the handler. Remove fetches without creating and, if
 * one exists, detaches the handler and then calls OnRemove. Extenders live in a static map keyed
 * by ObjectId and held weakly, so wrappers sharing an Id share one extender while it is alive. A
 * forbid-close flag makes Close and CloseAndPage do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using System.Runtime.ExceptionServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<DBObject>))]
    [Solvania.Renvevel.Runtime.Wrapper("AcDbObject")]
    public abstract partial class DBObject : Drawable, ICloneable
    {
        /// <summary>
        /// When true, Close and CloseAndPage skip their native call, while Cancel does not look at
        /// it. It starts false and setForbidClose changes it.
        /// </summary>
        internal bool m_bForbidClose = false;//用于禁止db对象closed

        /// <summary>
        /// Reinterprets the wrapper's stored pointer as the native object type without any check,
        /// so the result is only meaningful while the wrapper still holds a live pointer.
        /// </summary>
        unsafe internal GcDbObject* GetImpObj()
        {
            return (GcDbObject*) UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// A_0 false is the finalizer path: it writes a debug line naming the wrapper's runtime
        /// type and returns, and the finally block still runs base.Dispose(false) on the way out.
        /// A_0 true releases managed resources first, and its finally block makes
        /// base.Dispose(true) run even if that step throws. The second try block is reached only
        /// when A_0 is true.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose (bool A_0)
        {
          if (!A_0)
          {
            try
            {
              ReportMissingDispose();
              return;
            }
            finally
            {
              base.Dispose (false);
            }
          }
          try
          {
            ReleaseManagedResources();
          }
          finally
          {
            base.Dispose (true);
          }
        }

        /// <summary>
        /// Formats with the invariant culture so the type name reads the same under any locale.
        /// Debug output calls are compiled in only when DEBUG is defined, so release builds write
        /// nothing.
        /// </summary>
        private void ReportMissingDispose()
        {
          string message = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Forgot to call Dispose? ({0})", this.GetType().ToString());
          System.Diagnostics.Debug.WriteLine("DisposableWrapper", message);
        }

        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// Passes the pointer and ownership flag to the base wrapper. If the body throws before
        /// flag becomes true, the finally block disposes the base at once, so a half-built wrapper
        /// does not keep the native pointer.
        /// </summary>
        protected internal DBObject(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            bool flag = false;
            try
            {
                m_bForbidClose = false;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hands the native status to Interop.Check. Unlike Close, it ignores m_bForbidClose.
        /// </summary>
        [Obsolete("Use Transaction instead")]
        unsafe public void Cancel()
        {
            Interop.Check(Module1.afxw(GetImpObj()));
        }

        /// <summary>
        /// While closing is forbidden this returns without any call and without an error. Otherwise
        /// the native status goes to Interop.Check.
        /// </summary>
        [Obsolete("Use Transaction instead")]
        unsafe public void Close()
        {
            if (!m_bForbidClose)
            {
                Interop.Check(Module1.aety(GetImpObj()));
            }
        }

        /// <summary>
        /// onlyWhenClean is passed straight through to the native call. Like Close, this does
        /// nothing while closing is forbidden.
        /// </summary>
        [Obsolete("Use Transaction instead")]
        unsafe public void CloseAndPage(bool onlyWhenClean)
        {
            if (!m_bForbidClose)
            {
                Interop.Check(Module1.afxv(GetImpObj(), onlyWhenClean));
            }
        }

        /// <summary>
        /// Shorthand for GetField with the key "TEXT". RemoveField below uses the same key.
        /// </summary>
        public ObjectId GetField()
        {
            return this.GetField("TEXT");
        }

        /// <summary>
        /// Returns the same list as GetTransientReactors, under the older name.
        /// </summary>
        [Obsolete("Use GetTransientReactors() instead.")]
        public List<RXObject> GetReactors()
        {
            return this.GetTransientReactors();
        }

        public ObjectId RemoveField()
        {
            return this.RemoveField("TEXT");
        }

        public byte[] GetBinaryDataForKey (string key)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public void SetBinaryDataForKey (string key, byte[] chunk)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The add path calls OnAdd once for each handler added, before attaching it. Remove calls
        /// OnRemove only after detaching, and only if an extender is still found. Removing from an
        /// object that never had an extender therefore does nothing.
        /// </summary>
        public event EventHandler Cancelled
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Cancelled += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                // GetEventExtender(false) returns null when no extender was made or its weak
                // reference is dead. In that case there is nothing to detach.
                if (ehe != null)
                {
                    ehe.Cancelled -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event ObjectEventHandler Copied
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Copied += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.Copied -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event ObjectErasedEventHandler Erased
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Erased += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.Erased -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler Goodbye
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Goodbye += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.Goodbye -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler Modified
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Modified += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.Modified -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler ModifiedXData
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.ModifiedXData += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.ModifiedXData -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler ModifyUndone
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.ModifyUndone += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.ModifyUndone -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event ObjectClosedEventHandler ObjectClosed
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.ObjectClosed += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.ObjectClosed -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler OpenedForModify
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.OpenedForModify += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.OpenedForModify -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler Reappended
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Reappended += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.Reappended -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event ObjectEventHandler SubObjectModified
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.SubObjectModified += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.SubObjectModified -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public event EventHandler Unappended
        {
            add
            {
                DBObjectEventExtender ehe = this.GetEventExtender(true);
                ehe.OnAdd(this);
                ehe.Unappended += value;
            }
            remove
            {
                DBObjectEventExtender ehe = this.GetEventExtender(false);
                if (ehe != null)
                {
                    ehe.Unappended -= value;
                    ehe.OnRemove(this);
                }
            }
        }

        public IParameter GetParameterInterface (string name, bool runtimeInterface)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Shared by all DBObject wrappers and keyed by Id, so two wrappers of the same database
        /// object reach the same extender. Entries hold extenders weakly: an extender nothing else
        /// references can be collected, and its entry is then treated as missing.
        /// </summary>
        static Dictionary<ObjectId, WeakReference> s_map = new Dictionary<ObjectId, WeakReference>();

        /// <summary>
        /// Returns the live extender for this object's Id if there is one. Otherwise, with create
        /// true, it makes a new extender and overwrites the map entry; with create false it returns
        /// null.
        /// </summary>
        public DBObjectEventExtender GetEventExtender(bool create)
        {            
            WeakReference wr = null;
            // IsAlive screens out a collected extender, so a dead entry falls through to the else
            // branch just like a missing one.
            if (s_map.TryGetValue(Id, out wr) && wr.IsAlive)
            {
                return (DBObjectEventExtender)wr.Target;
            }
            else
            {
                DBObjectEventExtender res = null;
                if (create)
                {
                    res = new DBObjectEventExtender();
                    s_map[Id] = new WeakReference(res);
                }
                return res;
            }
        }

        /// <summary>
        /// Internal switch for the flag that Close and CloseAndPage consult.
        /// </summary>
        internal void setForbidClose(bool b)
        {
            m_bForbidClose = b;
        }
    }
}
