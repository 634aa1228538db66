/*
 * Checks how Interop turns status codes into the runtime's own Exception type, which the bare name
 * Exception means here because System is not imported. A zero status passes. A failing status
 * throws with that status in ErrorStatus and its enum name as Message.
 */
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Runtime
{
    public class InteropTests
    {
        public InteropTests()
        {
            Layer.Start();
        }

        [Fact]
        public void CheckTurnsAFailingStatusIntoAnException()
        {
            Interop.Check(0);
            var e = Assert.Throws<Exception>(() => Interop.Check((int)ErrorStatus.InvalidExtents));
            Assert.Equal(ErrorStatus.InvalidExtents, e.ErrorStatus);
            Assert.Equal("InvalidExtents", e.Message);
            Assert.Equal(ErrorStatus.NotImplementedYet, Assert.Throws<Exception>(() => new ManagedHost()).ErrorStatus);
        }

        [Fact]
        public void AdsCodesPassOrCancelOrFailAsInvalidInput()
        {
            // 5100 passes CheckAds while 5000 throws; CheckAdsForCancel instead maps 5000 to true
            // and -5002 to false, and rejects 7.
            Interop.CheckAds(5100);
            Assert.Equal(ErrorStatus.InvalidInput, Assert.Throws<Exception>(() => Interop.CheckAds(5000)).ErrorStatus);
            Assert.True(Interop.CheckAdsForCancel(5000));
            Assert.False(Interop.CheckAdsForCancel(-5002));
            Assert.Equal(ErrorStatus.InvalidInput, Assert.Throws<Exception>(() => Interop.CheckAdsForCancel(7)).ErrorStatus);
        }
    }
}
