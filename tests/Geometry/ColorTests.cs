using System;
using System.Globalization;
using System.Linq;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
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
            colors.Insert(0, new EntityColor { m_RGBM = 0xC3000000 });
            for (uint i = 1; i < 11; i++)
                Assert.Equal((int)i + 1, colors.Add(new EntityColor { m_RGBM = 0xC3000000 | i }));
            Assert.Equal(20, colors.Capacity);
            // The colour ending in 5 was added at i = 5, after the inserted one at index 0.
            Assert.Equal(5, colors.IndexOf(new EntityColor { m_RGBM = 0xC3000005 }));
            colors.Remove(new EntityColor { m_RGBM = 0xC3000000 });
            Assert.Equal(0xC3000001u, colors[0].m_RGBM);
            // Removing a colour that is not present throws instead of returning false.
            Assert.Throws<ArgumentOutOfRangeException>(() => colors.Remove(new EntityColor()));

            var alphas = new TransparencyCollection(new[] { new Transparency { mWhole = 1 }, new Transparency { mWhole = 2 } });
            alphas.Insert(0, new Transparency { mWhole = 7 });
            Assert.Equal(new[] { 7, 1, 2 }, alphas.Cast<Transparency>().Select(t => t.mWhole));
            Assert.True(alphas.Contains(new Transparency { mWhole = 2 }));
            // Inserting at Count, here 3, appends. Index 5 is beyond the count and throws.
            alphas.Insert(3, new Transparency { mWhole = 4 });
            Assert.Equal(new[] { 7, 1, 2, 4 }, alphas.Cast<Transparency>().Select(t => t.mWhole));
            Assert.Throws<ArgumentOutOfRangeException>(() => alphas.Insert(5, new Transparency()));
            // Index 4 equals the count of 4.
            Assert.Throws<ArgumentOutOfRangeException>(() => alphas[4]);
        }

        [Fact]
        public unsafe void TrimmedCollectionsKeepTheirItemsAndColoursAreNamedFromTheirMethodAndValue()
        {
            var colors = new EntityColorCollection();
            foreach (uint rgbm in new[] { 0xC3000001, 0xC2FF8000 })
                colors.Add(new EntityColor { m_RGBM = rgbm });
            colors.TrimToSize();
            // TrimToSize cuts the capacity down to the count.
            Assert.Equal(2, colors.Capacity);
            Assert.Equal(new[] { 0xC3000001, 0xC2FF8000 }, colors.ToArray().Select(c => c.m_RGBM));
            var alphas = new TransparencyCollection(new[] { new Transparency { mWhole = 5 }, new Transparency { mWhole = 9 } });
            alphas.Add(new Transparency { mWhole = 3 });
            alphas.TrimToSize();
            Assert.Equal(new[] { 5, 9, 3 }, alphas.Cast<Transparency>().Select(t => t.mWhole));

            Assert.Equal("BYLAYER", new Color().ToString(CultureInfo.InvariantCulture));
            // A layer's colour as the host's drawing holds it: the entity colour's method and value.
            var layer = (LayerTableRecord)RXObject.Create(new IntPtr(Module1.DbAppendObject(Module1.DbNewDatabase(), "AcDbLayerTableRecord")), false);
            // Each pair is a raw value stored as the layer's colour and the name it must print as.
            foreach (var (rgbm, name) in new[] { (0xC1000000, "BYBLOCK"), (0xC3000008, "8"), (0xC3000100, "BYLAYER"), (0xC2FF8000, "255,128,0") })
            {
                // A fresh native buffer gets the raw value in its first four bytes. Its address is
                // then set as the layer's colour.
                void* color = Module1.@new(8);
                *(uint*)color = rgbm;
                EngineState.Set(layer.UnmanagedObject.ToPointer(), "color", (ulong)color);
                Assert.Equal(name, layer.Color.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
