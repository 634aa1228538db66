using Solvania.Renvevel.DatabaseServices;
using Xunit;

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
            global.Dispose();
            Assert.Equal(1, EngineState.RefCount(native));
            Assert.Equal(native, (ulong)Assoc2dConstraintGroup.GlobalCallback().GetImpObj());

            var owned = (GcDbAssoc2dConstraintCallback*)Module1.@new(8);
            new Assoc2dConstraintCallback(owned, true).Dispose();
            Assert.Equal(0, EngineState.RefCount((ulong)owned));
        }

        [Fact]
        public void AnArrayItemLocatorTakesEachIndexFromItsOwnSlot()
        {
            int* indices = stackalloc int[] { 4, 2, 1 };
            var locator = new ItemLocator((GcDbItemLocator*)indices);
            Assert.Equal(4, locator.ItemIndex);
            Assert.Equal(2, locator.RowIndex);
            Assert.Equal(1, locator.LevelIndex);
            Assert.Equal(0, new ItemLocator(null).ItemIndex);
        }
    }
}
