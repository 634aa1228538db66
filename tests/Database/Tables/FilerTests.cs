using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Database.Tables
{
    /// <summary>The engine's DWG filer behind the wrapper a plug-in's DwgOutFields and DwgInFields get.</summary>
    public class FilerTests
    {
        public FilerTests()
        {
            Layer.Start();
        }

        [Fact]
        public unsafe void AFilerReadsBackWhatWasWrittenInOrder()
        {
            var filer = new ImpDwgFiler((IntPtr)Module1.@new(8), false);
            filer.WriteInt32(42);
            filer.WriteString("cell");
            filer.WritePoint3d(new Point3d(1, 2, 3));
            // Position counts written items, not bytes: three writes give 3.
            Assert.Equal(3, filer.Position);

            filer.Seek(0, 0);
            Assert.Equal(42, filer.ReadInt32());
            Assert.Equal("cell", filer.ReadString());
            Assert.Equal(new Point3d(1, 2, 3), filer.ReadPoint3d());
            Assert.Equal(ErrorStatus.OK, filer.FilerStatus);

            // Reading past the last item sets EndOfFile instead of throwing. The status stays set
            // until ResetFilerStatus.
            filer.ReadDouble();
            Assert.Equal(ErrorStatus.EndOfFile, filer.FilerStatus);
            filer.ResetFilerStatus();
            Assert.Equal(ErrorStatus.OK, filer.FilerStatus);
            // A negative offset throws.
            Assert.Throws<Solvania.Renvevel.Runtime.Exception>(() => filer.Seek(-1, 0));
        }
    }
}
