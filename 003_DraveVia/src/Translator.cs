using System;
using System.Collections.Generic;

namespace DraveVia
{
	/// <summary>
	/// Maps the managed objects that DCM2's callers pass to the pointers the solver knows them by:
	/// the application pointer given for an object, and the node the solver made for it.
	/// </summary>
	internal class Translator
	{
		private class Entry
		{
			internal object Object;
			internal IntPtr App;
			internal IntPtr Node;
			internal Action<DCM2.Container, IntPtr, IntPtr> Change;
			internal DCM2 Dcm;
		}

		private readonly Dictionary<object, Entry> byObject = new Dictionary<object, Entry>();
		private readonly Dictionary<IntPtr, Entry> byPointer = new Dictionary<IntPtr, Entry>();
		private long lastApp;

		/// <summary>
		/// The node of the object, else its application pointer, else zero.
		/// </summary>
		internal IntPtr PointerOf(object obj)
		{
			Entry entry;
			if (obj == null || !byObject.TryGetValue(obj, out entry)) return IntPtr.Zero;
			return entry.Node != IntPtr.Zero ? entry.Node : entry.App;
		}

		/// <summary>
		/// The application pointer of the object, given one when it has none.
		/// </summary>
		internal IntPtr AddObject(object obj)
		{
			Entry entry;
			if (!byObject.TryGetValue(obj, out entry)) byObject.Add(obj, entry = new Entry { Object = obj });
			if (entry.App == IntPtr.Zero) byPointer[entry.App = new IntPtr(++lastApp)] = entry;
			return entry.App;
		}

		/// <summary>
		/// Records the node that the solver made for the object with that application pointer;
		/// false when it made none. `change` is how the solver is told of another pointer.
		/// </summary>
		internal bool AddDCM2Ptr(IntPtr dcmPtr, IntPtr appPtr, Action<DCM2.Container, IntPtr, IntPtr> change, DCM2 dcm)
		{
			Entry entry;
			if (dcmPtr == IntPtr.Zero || !byPointer.TryGetValue(appPtr, out entry)) return false;
			entry.Node = dcmPtr;
			entry.Change = change;
			entry.Dcm = dcm;
			byPointer[dcmPtr] = entry;
			return true;
		}

		/// <summary>
		/// Records an object that stands for a node the solver made without an application pointer.
		/// </summary>
		internal void AddDCM2InternalObject(object obj, IntPtr dcmPtr, Action<DCM2.Container, IntPtr, IntPtr> change, DCM2 dcm)
		{
			byObject[obj] = byPointer[dcmPtr] = new Entry { Object = obj, Node = dcmPtr, Change = change, Dcm = dcm };
		}

		/// <summary>
		/// Forgets the object with that pointer; a node of it is left with no application pointer.
		/// </summary>
		internal void Remove(IntPtr ptr)
		{
			Entry entry;
			if (!byPointer.TryGetValue(ptr, out entry)) return;
			byObject.Remove(entry.Object);
			byPointer.Remove(entry.App);
			byPointer.Remove(entry.Node);
			if (entry.Node != IntPtr.Zero && entry.Change != null) entry.Change(entry.Dcm.ds, entry.Node, IntPtr.Zero);
		}
	}
}
