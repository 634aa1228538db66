/*
 * Checks that a layer filter tree built from a root filter and a group exposes them as Root and
 * Current. It also checks that once both wrappers are disposed, each native object is back to one
 * reference.
 */
using System;
using Solvania.Renvevel.LayerManager;
using Xunit;

namespace Security.Tests.Geometry
{
    public class LayerManagerTests
    {
        public LayerManagerTests()
        {
            Layer.Start();
        }

        [Fact]
        public unsafe void AFilterTreeHoldsItsFiltersWhichReleaseTheirEngineObjects()
        {
            IntPtr pRoot = (IntPtr)Module1.@new(8), pGroup = (IntPtr)Module1.@new(8);
            using (var root = new LayerFilter(pRoot, true))
            using (var group = new LayerGroup(pGroup, true))
            {
                var tree = new LayerFilterTree(root, group);
                Assert.Same(root, tree.Root);
                Assert.Same(group, tree.Current);
                // While the tree and the group wrapper both hold the group, its count is 2. After
                // both using blocks end, each block's count reads 1 again.
                Assert.Equal(2, EngineState.RefCount((ulong)pGroup));
            }
            Assert.Equal(1, EngineState.RefCount((ulong)pRoot));
            Assert.Equal(1, EngineState.RefCount((ulong)pGroup));
        }
    }
}
