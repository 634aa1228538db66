/*
 * Checks Module1's reference-counting and handle helpers on objects allocated with Module1.@new,
 * reading their counts from EngineState. Release helpers must drop a slot's reference only once
 * and zero the slot. Assigning to a holder must move the reference from the old object to the new
 * one. GC handle slots must be allocated, copied into a distinct handle and freed to zero.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.GraphicsInterface;
using Xunit;

namespace Security.Tests.Module1Tests
{
    /// The slot and handle rules that Module1's comments state.
    public unsafe class SlotAndHandleTests
    {
        /// <summary>
        /// Each release helper takes a differently typed slot pointer; this delegate lets one loop
        /// pass a long holding the object pointer to all of them.
        /// </summary>
        private delegate void SlotFunction(long* slot);

        private static GcRxObject* NewObject() => (GcRxObject*)Module1.@new(8);

        private static int References(GcRxObject* p) => EngineState.RefCount((ulong)p);

        [Fact]
        public void SlotIsReleasedOnceAndZeroed()
        {
            SlotFunction[] releases =
            {
                s => Module1.ReleaseObjectHandle((SlotRecord008*)s),
                s => Module1.DisposeObjectHandle((SlotRecord008*)s),
                s => Module1.ReleasePlotSettings((SlotRecord042*)s),
                s => Module1.ReleaseMlineRef((SlotRecord024*)s),
                s => Module1.ReleaseXrecord((SlotRecord104*)s),
                s => Module1.ReleaseHandle((WorldGeometryHolder*)s),
                s => RefCountedHandle.Release((RefCountedHandle*)s),
            };
            foreach (var release in releases)
            {
                GcRxObject* p = NewObject();
                // The extra AddRef means the object must still hold 1 reference after the release.
                Module1.gcrxAddRef(p);
                long slot = (long)p;
                release(&slot);
                // The second call finds the slot already zeroed and releases nothing, so the count
                // stays at 1.
                release(&slot);
                Assert.Equal(0, slot);
                Assert.Equal(1, References(p));
            }
        }

        [Fact]
        public void AssignedSlotsHoldTheirOwnReference()
        {
            GcRxObject* first = NewObject(), second = NewObject();
            long holder = 0, copy = 0;
            // Attaching first to the empty holder raises its count to 2. Assigning second then
            // drops first back to 1 and takes a reference to second.
            Module1.AssignWorldGeometry((WorldGeometryHolder*)&holder, (OdMgWorldGeometry*)first, GcRxObjMod.kModeAttach);
            Assert.Equal(2, References(first));
            Module1.AssignWorldGeometry((WorldGeometryHolder*)&holder, (OdMgWorldGeometry*)second, GcRxObjMod.kModeAttach);
            Assert.Equal((long)second, holder);
            Assert.Equal(1, References(first));
            Assert.Equal(2, References(second));
            // Copying the holder's slot into copy takes one more reference, so second's count
            // reaches 3.
            RefCountedHandle.AssignFrom((RefCountedHandle*)&copy, (RefCountedHandle*)&holder);
            Assert.Equal(3, References(second));
        }

        [Fact]
        public void HandlesAreAllocatedCopiedAndFreedOneByOne()
        {
            long first = 0, copy = 0, empty = 0;
            Module1.AllocHandle((GcHandleHolder*)&first, typeof(string));
            Module1.CopyHandle((ObjectHandleHolder*)&copy, (ObjectHandleHolder*)&first);
            // CopyHandle makes a new GC handle to the same target, so freeing first leaves copy
            // still pointing at typeof(string).
            Assert.NotEqual(first, copy);
            Module1.FreeHandle((GcHandleHolder*)&first);
            Assert.Equal(0, first);
            Assert.Same(typeof(string), GCHandle.FromIntPtr((IntPtr)copy).Target);
            Module1.FreeObjectHandle((ObjectHandleHolder*)&copy);
            Assert.Equal(0, copy);

            // An overrule handle is allocated with no target and is freed to zero like the other
            // handles.
            Module1.AllocObjectOverruleHandle((ObjectOverruleHandle*)&empty);
            Assert.Null(GCHandle.FromIntPtr((IntPtr)empty).Target);
            Module1.FreeObjectOverruleHandle((ObjectOverruleHandle*)&empty);
            Assert.Equal(0, empty);
        }
    }
}
