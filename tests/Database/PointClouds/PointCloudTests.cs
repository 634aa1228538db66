using System;
using Solvania.Renvevel.DatabaseServices;
using Xunit;

namespace Security.Tests.Database.PointClouds
{
    public unsafe class PointCloudTests
    {
        public PointCloudTests()
        {
            Layer.Start();
        }

        [Fact]
        public void APointCloudTakesAValidCropAndDropsItsBoundariesLastFirst()
        {
            var cloud = new PointCloudEx(new IntPtr(Module1.DbAppendEntity(Module1.DbNewDatabase(), "AcDbEntity")), false);
            using (PointCloudCrop crop = PointCloudCropTests.Crop(PointCloudCropType.Rectangular, 5))
            {
                Assert.True(crop.IsValid());
                cloud.addCroppingBoundary(crop);
                // The same crop added twice counts as two boundaries. The count stays 2 after the
                // crop is disposed.
                cloud.addCroppingBoundary(crop);
            }
            Assert.Equal(2, cloud.getCroppingCount());
            Assert.True(cloud.removeLastCropping());
            Assert.Equal(1, cloud.getCroppingCount());
            Assert.True(cloud.clearCropping());
            Assert.Equal(0, cloud.getCroppingCount());
            // Removing from a cloud with no boundaries reports false.
            Assert.False(cloud.removeLastCropping());
        }
    }
}
