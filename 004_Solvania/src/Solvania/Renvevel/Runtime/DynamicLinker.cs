/*
 * Exposes native module load and unload notifications as six .NET events. Each event owns one bit
 * of a mask kept on a single native reactor: adding an event's first handler sets its bit through
 * addEvent, removing its last handler clears it through removeEvent. The reactor is created and
 * attached on the first bit and detached and released when the mask drops to zero, so m_reactor
 * exists exactly while some bit is set. The internal Fire methods invoke the matching delegate
 * list.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.Runtime
{
	[Wrapper("AcRxDynamicLinker")]
	public sealed partial class DynamicLinker : RXObject
	{
		/// <summary>
		/// Delegate lists behind the six events; null means no handler and, through the accessors,
		/// a cleared bit.
		/// </summary>
		private ModuleLoadAbortedEventHandler m_pModuleLoadAborted;

		private ModuleLoadedEventHandler m_pModuleLoaded;

		private ModuleLoadingEventHandler m_pModuleLoading;

		private ModuleUnloadAbortedEventHandler m_pModuleUnloadAborted;

		private ModuleUnloadedEventHandler m_pModuleUnloaded;

		private ModuleUnloadingEventHandler m_pModuleUnloading;

		/// <summary>
		/// Null until addEvent first runs and again after removeEvent clears the last bit.
		/// </summary>
		private unsafe OdMgDynamicLinkerReactor* m_reactor;

		internal DynamicLinker(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Copies the field to a local first, so a handler removed between the null check and the
		/// call cannot make the invocation see null.
		/// </summary>
		internal void FireModuleLoadAborted(DynamicLinkerEventArgs e)
		{
			ModuleLoadAbortedEventHandler pModuleLoadAborted = this.m_pModuleLoadAborted;
			if (pModuleLoadAborted != null)
			{
				pModuleLoadAborted(this, e);
			}
		}

		internal void FireModuleLoaded(DynamicLinkerEventArgs e)
		{
			ModuleLoadedEventHandler pModuleLoaded = this.m_pModuleLoaded;
			if (pModuleLoaded != null)
			{
				pModuleLoaded(this, e);
			}
		}

		internal void FireModuleLoading(DynamicLinkerEventArgs e)
		{
			ModuleLoadingEventHandler pModuleLoading = this.m_pModuleLoading;
			if (pModuleLoading != null)
			{
				pModuleLoading(this, e);
			}
		}

		internal void FireModuleUnloadAborted(DynamicLinkerEventArgs e)
		{
			ModuleUnloadAbortedEventHandler pModuleUnloadAborted = this.m_pModuleUnloadAborted;
			if (pModuleUnloadAborted != null)
			{
				pModuleUnloadAborted(this, e);
			}
		}

		internal void FireModuleUnloaded(DynamicLinkerEventArgs e)
		{
			ModuleUnloadedEventHandler pModuleUnloaded = this.m_pModuleUnloaded;
			if (pModuleUnloaded != null)
			{
				pModuleUnloaded(this, e);
			}
		}

		internal void FireModuleUnloading(DynamicLinkerEventArgs e)
		{
			ModuleUnloadingEventHandler pModuleUnloading = this.m_pModuleUnloading;
			if (pModuleUnloading != null)
			{
				pModuleUnloading(this, e);
			}
		}

		internal unsafe GcRxDynamicLinker* GetImpObj()
		{
			return (GcRxDynamicLinker*)base.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// The first event adds the reactor to the engine's linker; it keeps this linker in its root and
		/// raises on it the events whose bits are kept on it. The reactor goes when the last bit does.
		/// </summary>
		private unsafe void addEvent(int eventBit)
		{
			// Setup runs once per reactor: the handle and linker binding are made before
			// RxDynamicLinkerAddReactor, so the reactor's root already refers to this linker when
			// the native linker holds it.
			if (this.m_reactor == null)
			{
				this.m_reactor = Module1.NewDynamicLinkerReactor();
				Module1.SetDynamicLinker(Module1.AllocDynamicLinkerHandle(OdMgDynamicLinkerReactor.Root(this.m_reactor)), this);
				Module1.RxDynamicLinkerAddReactor(this.GetImpObj(), this.m_reactor);
			}
			// ORs in the bit; adding an event already set leaves the mask unchanged.
			Module1.SetLinkerReactorEvents(this.m_reactor, Module1.GetLinkerReactorEvents(this.m_reactor) | eventBit);
		}

		private unsafe void removeEvent(int eventBit)
		{
			// No reactor means no bits, so there is nothing to clear.
			if (this.m_reactor == null)
			{
				return;
			}
			// Example: mask 33 (Loaded 1, Unloading 32) minus bit 1 leaves 32, keeping the
			// reactor.
			int events = Module1.GetLinkerReactorEvents(this.m_reactor) & ~eventBit;
			Module1.SetLinkerReactorEvents(this.m_reactor, events);
			// Teardown is the reverse of setup: detach from the native linker, free the handle,
			// release the reactor, then null the field so the next addEvent builds a new one.
			if (events == 0)
			{
				Module1.RxDynamicLinkerRemoveReactor(this.GetImpObj(), this.m_reactor);
				Module1.FreeDynamicLinkerHandle(OdMgDynamicLinkerReactor.Root(this.m_reactor));
				Module1.gcrxRelease((GcRxObject*)this.m_reactor);
				this.m_reactor = null;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsAppBusy(string moduleName)
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsApplicationLocked(string moduleName)
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsAppMdiAware(string moduleName)
		{
			return false;
		}

		public void SetAppBusy(string moduleName, [MarshalAs(UnmanagedType.U1)] bool busyFlag)
		{
		}

		internal string ProductKey
		{
			get
			{
				return "Dalvivo";
			}
		}

		/// <summary>
		/// Bits: ModuleLoaded 1, ModuleLoadAborted 2, ModuleLoading 4, ModuleUnloadAborted 8,
		/// ModuleUnloaded 16, ModuleUnloading 32.
		/// </summary>
		public event ModuleLoadAbortedEventHandler ModuleLoadAborted
		{
			add
			{
				// The bit is set only when the list goes from empty to non-empty.
				if (this.m_pModuleLoadAborted == null)
				{
					this.addEvent(2);
				}
				this.m_pModuleLoadAborted = (ModuleLoadAbortedEventHandler)Delegate.Combine(this.m_pModuleLoadAborted, value);
			}
			remove
			{
				this.m_pModuleLoadAborted = (ModuleLoadAbortedEventHandler)Delegate.Remove(this.m_pModuleLoadAborted, value);
				// Clears the bit only after the last handler is gone; removing one of several
				// keeps it.
				if (this.m_pModuleLoadAborted == null)
				{
					this.removeEvent(2);
				}
			}
		}

		public event ModuleLoadedEventHandler ModuleLoaded
		{
			add
			{
				if (this.m_pModuleLoaded == null)
				{
					this.addEvent(1);
				}
				this.m_pModuleLoaded = (ModuleLoadedEventHandler)Delegate.Combine(this.m_pModuleLoaded, value);
			}
			remove
			{
				this.m_pModuleLoaded = (ModuleLoadedEventHandler)Delegate.Remove(this.m_pModuleLoaded, value);
				if (this.m_pModuleLoaded == null)
				{
					this.removeEvent(1);
				}
			}
		}

		public event ModuleLoadingEventHandler ModuleLoading
		{
			add
			{
				if (this.m_pModuleLoading == null)
				{
					this.addEvent(4);
				}
				this.m_pModuleLoading = (ModuleLoadingEventHandler)Delegate.Combine(this.m_pModuleLoading, value);
			}
			remove
			{
				this.m_pModuleLoading = (ModuleLoadingEventHandler)Delegate.Remove(this.m_pModuleLoading, value);
				if (this.m_pModuleLoading == null)
				{
					this.removeEvent(4);
				}
			}
		}

		public event ModuleUnloadAbortedEventHandler ModuleUnloadAborted
		{
			add
			{
				if (this.m_pModuleUnloadAborted == null)
				{
					this.addEvent(8);
				}
				this.m_pModuleUnloadAborted = (ModuleUnloadAbortedEventHandler)Delegate.Combine(this.m_pModuleUnloadAborted, value);
			}
			remove
			{
				this.m_pModuleUnloadAborted = (ModuleUnloadAbortedEventHandler)Delegate.Remove(this.m_pModuleUnloadAborted, value);
				if (this.m_pModuleUnloadAborted == null)
				{
					this.removeEvent(8);
				}
			}
		}

		public event ModuleUnloadedEventHandler ModuleUnloaded
		{
			add
			{
				if (this.m_pModuleUnloaded == null)
				{
					this.addEvent(16);
				}
				this.m_pModuleUnloaded = (ModuleUnloadedEventHandler)Delegate.Combine(this.m_pModuleUnloaded, value);
			}
			remove
			{
				this.m_pModuleUnloaded = (ModuleUnloadedEventHandler)Delegate.Remove(this.m_pModuleUnloaded, value);
				if (this.m_pModuleUnloaded == null)
				{
					this.removeEvent(16);
				}
			}
		}

		public event ModuleUnloadingEventHandler ModuleUnloading
		{
			add
			{
				if (this.m_pModuleUnloading == null)
				{
					this.addEvent(32);
				}
				this.m_pModuleUnloading = (ModuleUnloadingEventHandler)Delegate.Combine(this.m_pModuleUnloading, value);
			}
			remove
			{
				this.m_pModuleUnloading = (ModuleUnloadingEventHandler)Delegate.Remove(this.m_pModuleUnloading, value);
				if (this.m_pModuleUnloading == null)
				{
					this.removeEvent(32);
				}
			}
		}
	}
}
