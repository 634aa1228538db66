using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Xunit;

namespace Security.Tests.Database.PointClouds
{
    public unsafe class PointCloudCropTests
    {
        public PointCloudCropTests()
        {
            Layer.Start();
        }

        /// <summary>
        /// Points follow (i, i², 0), so they are distinct and any three of them are not collinear.
        /// </summary>
        private static Point3dCollection Points(int count)
        {
            var points = new Point3dCollection();
            for (int i = 0; i < count; i++)
                points.Add(new Point3d(i, i * i, 0));
            return points;
        }

        /// A crop over a new native crop, of the given type and with the given number of vertices.
        internal static PointCloudCrop Crop(PointCloudCropType type, int vertices, bool bound = true)
        {
            // When unbound, the crop wraps IntPtr.Zero. The theory checks that validity is the
            // same either way.
            PointCloudCrop crop = PointCloudCrop.Create(bound ? new IntPtr(EngineState.Allocate(8)) : IntPtr.Zero);
            crop.CropType = type;
            crop.Vertices = Points(vertices);
            return crop;
        }

        /// <summary>
        /// Validity depends on type and vertex count: rectangular holds with 5 but not 4, circular
        /// with 2 but not 3, polygonal with 3 but not 2. The Invalid type never holds.
        /// </summary>
        [Theory]
        [InlineData(PointCloudCropType.Rectangular, 5, true)]
        [InlineData(PointCloudCropType.Rectangular, 4, false)]
        [InlineData(PointCloudCropType.Circular, 2, true)]
        [InlineData(PointCloudCropType.Circular, 3, false)]
        [InlineData(PointCloudCropType.Polygonal, 3, true)]
        [InlineData(PointCloudCropType.Polygonal, 2, false)]
        [InlineData(PointCloudCropType.Invalid, 5, false)]
        public void ACropIsValidOnlyWithTheVerticesItsTypeNeeds(PointCloudCropType type, int vertices, bool valid)
        {
            using (PointCloudCrop bound = Crop(type, vertices))
                Assert.Equal(valid, bound.IsValid());
            Assert.Equal(valid, Crop(type, vertices, bound: false).IsValid());
        }

        [Fact]
        public void AClearedOrEmptyCropIsNotValid()
        {
            using (PointCloudCrop crop = Crop(PointCloudCropType.Polygonal, 4))
            {
                // Clear drops the vertices but keeps the crop type.
                crop.Clear();
                Assert.False(crop.IsValid());
                Assert.Equal(PointCloudCropType.Polygonal, crop.CropType);
            }
            // A crop over a null pointer, with no vertices, is not valid.
            Assert.False(PointCloudCrop.Create(IntPtr.Zero).IsValid());
        }
    }
}
