/*
 * Checks equality, reference counting and attachment of RXObject wrappers over unmanaged objects
 * after Layer.Start. The dynamic linker and class descriptors serve as sample objects.
 */
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Runtime
{
    public class RXObjectTests
    {
        public RXObjectTests()
        {
            Layer.Start();
        }

        [Fact]
        public void WrappersOfOneObjectAreEqualAndAnOwnerHoldsOneReference()
        {
            RXClass linkerClass = RXObject.GetClass(typeof(DynamicLinker));
            Assert.Equal(linkerClass, RXObject.GetClass(typeof(DynamicLinker)));
            Assert.NotEqual(linkerClass, RXObject.GetClass(typeof(RXClass)));
            // A one-element set shows that equal wrappers also give equal hash codes.
            Assert.Single(new HashSet<RXClass> { linkerClass, RXObject.GetClass(typeof(DynamicLinker)) });
            Assert.Null(RXObject.GetClass(typeof(string)));

            ulong p = (ulong)linkerClass.UnmanagedObject;
            int count = EngineState.RefCount(p);
            // Creating with true takes exactly one reference, and the returned wrapper is an
            // RXClass because the pointer came from a class descriptor.
            RXObject owner = RXObject.Create(linkerClass.UnmanagedObject, true);
            Assert.IsType<RXClass>(owner);
            Assert.Equal(count + 1, EngineState.RefCount(p));
            owner.Dispose();
            // The second Dispose leaves the count alone, so the reference is released only once.
            owner.Dispose();
            Assert.True(owner.IsDisposed);
            Assert.Equal(count, EngineState.RefCount(p));
        }

        [Fact]
        public void AttachedWrapperRefusesAnotherObjectUntilDetached()
        {
            RXObject linker = SystemObjects.DynamicLinker;
            RXObject wrapper = RXObject.Create(RXObject.GetClass(typeof(RXObject)).UnmanagedObject, false);
            // The wrapper from Create is already bound, so attaching another object throws until
            // it is detached; afterwards it equals the linker because both wrap the same pointer.
            Assert.Throws<InvalidOperationException>(() => Interop.AttachUnmanagedObject(wrapper, linker.UnmanagedObject, false));
            Interop.DetachUnmanagedObject(wrapper);
            Interop.AttachUnmanagedObject(wrapper, linker.UnmanagedObject, false);
            Assert.Equal(linker, wrapper);
        }

        [Fact]
        public void QueryAnswersForTheObjectsClassAndItsParents()
        {
            RXObject linker = SystemObjects.DynamicLinker;
            Assert.Equal(linker.UnmanagedObject, linker.QueryX(RXObject.GetClass(typeof(RXObject))));
            Assert.Equal(IntPtr.Zero, linker.QueryX(RXObject.GetClass(typeof(RXClass))));
            // Exception is fully qualified because System is imported here too. QueryX gives zero
            // for a class the linker is not, and QueryProtocolPointer throws NotThatKindOfClass
            // for that class.
            Assert.Equal(ErrorStatus.NotThatKindOfClass, Assert.Throws<Solvania.Renvevel.Runtime.Exception>(() => linker.QueryProtocolPointer(RXObject.GetClass(typeof(RXClass)))).ErrorStatus);
        }
    }
}
