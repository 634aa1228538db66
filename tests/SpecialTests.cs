/*
 * Checks that a new Special reads its quick properties root as null.
 */
using Solvania.Renvevel.Customization.Special;
using Xunit;

namespace Security.Tests
{
    public class SpecialTests
    {
        [Fact]
        public void QuickPropertiesRootReadsAsMissing()
        {
            Assert.Null(new Special().Read220_QuickPropertiesRoot());
        }
    }
}
