/*
 * Tests the associative wrappers over native objects: who frees a constraint callback, how an item
 * locator reads its three indices, and how an action body stores value parameters by name and
 * index. The disposal checks read native reference counts through EngineState.RefCount.
 */
using Solvania.Renvevel.DatabaseServices;
using Xunit;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;
using LayerException = Solvania.Renvevel.Runtime.Exception;
using ValueParam = Solvania.Renvevel.DatabaseServices.AssocActionBody.ValueParam;

namespace Security.Tests.Database.Assoc
{
    public unsafe class AssocTests
    {
        public AssocTests()
        {
            Layer.Start();
        }

        [Fact]
        public void TheGlobalConstraintCallbackOutlivesItsWrapperAndAnOwnedOneGoesWithIt()
        {
            Assoc2dConstraintCallback global = Assoc2dConstraintGroup.GlobalCallback();
            ulong native = (ulong)global.GetImpObj();
            // Disposing the wrapper of the global callback leaves its native object alive with one
            // reference. The next GlobalCallback call returns that same native object.
            global.Dispose();
            Assert.Equal(1, EngineState.RefCount(native));
            Assert.Equal(native, (ulong)Assoc2dConstraintGroup.GlobalCallback().GetImpObj());

            var owned = (GcDbAssoc2dConstraintCallback*)Module1.@new(8);
            // This callback wraps a newly allocated native object and is created with true.
            // Disposing the wrapper takes that object's count to zero.
            new Assoc2dConstraintCallback(owned, true).Dispose();
            Assert.Equal(0, EngineState.RefCount((ulong)owned));
        }

        [Fact]
        public void AnArrayItemLocatorTakesEachIndexFromItsOwnSlot()
        {
            int* indices = stackalloc int[] { 4, 2, 1 };
            // The locator reads its memory as three ints in order: item 4, row 2, level 1.
            var locator = new ItemLocator((GcDbItemLocator*)indices);
            Assert.Equal(4, locator.ItemIndex);
            Assert.Equal(2, locator.RowIndex);
            Assert.Equal(1, locator.LevelIndex);
            // A locator over null reads index 0 rather than failing.
            Assert.Equal(0, new ItemLocator(null).ItemIndex);
        }

        /// <summary>A plug-in's own action body over its native object.</summary>
        private sealed class Body : AssocActionBody
        {
            internal Body() : base((nint)Module1.@new(8), false) { }

            public override void EvaluateOverride() { }
        }

        [Fact]
        public void AnActionBodyKeepsEachValueParameterByNameAndIndex()
        {
            var body = new Body();
            // Setting a parameter is expected to return an empty string.
            Assert.Equal("", body.SetValueParam("Radius", new ValueParam("d1*2", "evalA", new ResultBuffer(new TypedValue(40, 2.5))), false));
            body.SetValueParam("Radius", new ValueParam("d2", "evalB", new ResultBuffer(new TypedValue(40, 7.0))), true, 1);
            body.SetValueParam("Name", new ValueParam(null, null, new ResultBuffer(new TypedValue(1, "edge"))), false);
            // A second set of Name without an index replaces the first, so only "face" is read
            // back.
            body.SetValueParam("Name", new ValueParam("n", null, new ResultBuffer(new TypedValue(1, "face"))), false);

            ValueParam first = body.GetValueParam("Radius"), second = body.GetValueParam("Radius", 1), name = body.GetValueParam("Name");
            Assert.Equal(("d1*2", "evalA", 2.5), (first.Expression, first.EvaluatorId, first.Value.AsArray()[0].Value));
            Assert.Equal(("d2", "evalB", 7.0), (second.Expression, second.EvaluatorId, second.Value.AsArray()[0].Value));
            Assert.Equal(new[] { new TypedValue(1, "face") }, name.Value.AsArray());
            // Radius holds only indices 0 and 1, so index 2 fails with KeyNotFound.
            var e = Assert.Throws<LayerException>(() => body.GetValueParam("Radius", 2));
            Assert.Equal(ErrorStatus.KeyNotFound, e.ErrorStatus);
        }
    }
}
