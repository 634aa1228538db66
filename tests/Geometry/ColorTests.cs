using System;
using System.Linq;
using Solvania.Renvevel.Colors;
using Xunit;

namespace Security.Tests.Geometry
{
    public class ColorTests
    {
        public ColorTests()
        {
            Layer.Start();
        }

        [Fact]
        public void ColourAndTransparencyCollectionsAddFindRemoveAndGrow()
        {
            var colors = new EntityColorCollection();
            for (uint i = 0; i < 11; i++)
                Assert.Equal((int)i + 1, colors.Add(new EntityColor { m_RGBM = 0xC3000000 | i }));
            Assert.Equal(20, colors.Capacity);
            Assert.Equal(5, colors.IndexOf(new EntityColor { m_RGBM = 0xC3000005 }));
            colors.Remove(new EntityColor { m_RGBM = 0xC3000000 });
            Assert.Equal(0xC3000001u, colors[0].m_RGBM);
            Assert.Throws<ArgumentOutOfRangeException>(() => colors.Remove(new EntityColor()));

            var alphas = new TransparencyCollection(new[] { new Transparency { mWhole = 1 }, new Transparency { mWhole = 2 } });
            alphas.Insert(0, new Transparency { mWhole = 7 });
            Assert.Equal(new[] { 7, 1, 2 }, alphas.Cast<Transparency>().Select(t => t.mWhole));
            Assert.True(alphas.Contains(new Transparency { mWhole = 2 }));
            Assert.Throws<ArgumentOutOfRangeException>(() => alphas.Insert(3, new Transparency()));
            Assert.Throws<ArgumentOutOfRangeException>(() => alphas[3]);
        }
    }
}
