using System;
using System.Linq;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Xunit;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;
using LayerException = Solvania.Renvevel.Runtime.Exception;

namespace Security.Tests
{
    public unsafe class DatabaseCoreTests
    {
        private readonly Solvania.Renvevel.DatabaseServices.Database db;

        public DatabaseCoreTests()
        {
            Layer.Start();
            db = HostApplicationServices.WorkingDatabase;
        }

        // An object of the class that the host's drawing holds (the engine stand-in appends it).
        private ObjectId Append(string className) => new ObjectId(new IntPtr(Module1.DbAppendObject(db.GetImpObj(), className)));

        [Fact]
        public void TheTransactionManagerOpensAnObjectOnlyInsideATransaction()
        {
            ObjectId id = Append("AcDbDictionary");
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBObject obj = tr.GetObject(id, OpenMode.ForRead);
                Assert.IsType<DBDictionary>(obj);
                Assert.Equal(id, obj.ObjectId);
            }
            var e = Assert.Throws<LayerException>(() => db.TransactionManager.GetObject(id, OpenMode.ForRead));
            Assert.Equal(ErrorStatus.NotApplicable, e.ErrorStatus);
        }

        [Fact]
        public void ADictionaryStoresAndFindsByKey()
        {
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                var dict = (DBDictionary)tr.GetObject(Append("AcDbDictionary"), OpenMode.ForWrite);
                ObjectId stored = dict.SetAt("Data", new Xrecord());
                Assert.True(dict.Contains("data"));
                Assert.Equal(stored, dict.GetAt("Data"));
                var e = Assert.Throws<LayerException>(() => dict.GetAt("Other"));
                Assert.Equal(ErrorStatus.KeyNotFound, e.ErrorStatus);
            }
        }

        [Fact]
        public void AnXrecordKeepsTheValuesOfAResultBuffer()
        {
            var values = new[] { new TypedValue(1, "text"), new TypedValue(40, 2.5), new TypedValue(70, (short)3), new TypedValue(10, new Point3d(1, 2, 3)) };
            using (var buffer = new ResultBuffer(values))
                Assert.Equal(values, buffer.AsArray());
            var xrecord = new Xrecord();
            using (XrecordEnumerator e = xrecord.GetEnumerator())
                e.InsertAtCurrent(new ResultBuffer(values));
            Assert.Equal(values, xrecord.ToArray());
            using (XrecordEnumerator e = xrecord.GetEnumerator())
            {
                Assert.True(e.MoveNext());
                e.RemoveCurrent();
                Assert.True(e.MoveNext());
                e.Current = new TypedValue(40, 7.0);
            }
            Assert.Equal(new[] { new TypedValue(40, 2.5), new TypedValue(40, 7.0), values[3] }, xrecord.ToArray());
        }

        [Fact]
        public void ASymbolTableFindsItsRecordsByNameAndListsThem()
        {
            ObjectId tableId = Append("AcDbLayerTable");
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                var table = (LayerTable)tr.GetObject(tableId, OpenMode.ForRead);
                GcDbObjectId id;
                foreach (string name in new[] { "Walls", "0" })
                    Module1.DbDictionarySetAt((GcDbDictionary*)table.UnmanagedObject.ToPointer(), name, (GcDbObject*)Module1.DbNew("AcDbLayerTableRecord"), &id);
                Assert.True(table.Has("WALLS"));
                Assert.False(table.Has("Doors"));
                ObjectId walls = table["Walls"];
                Assert.IsType<LayerTableRecord>(tr.GetObject(walls, OpenMode.ForRead));
                Assert.Equal(new[] { table["0"], walls }, table.Cast<ObjectId>());
                Assert.Equal(ErrorStatus.KeyNotFound, Assert.Throws<LayerException>(() => table["Doors"]).ErrorStatus);
            }
        }

        [Fact]
        public void SymbolUtilityServicesTurnsNamesIntoPathsAndBack()
        {
            Assert.Equal("Door.DWG", SymbolUtilityServices.GetInsertPathNameFromBlockName("Door"));
            Assert.Equal("Door.dxf", SymbolUtilityServices.GetInsertPathNameFromBlockName("Door.dxf"));
            Assert.Equal(string.Empty, SymbolUtilityServices.GetInsertPathNameFromBlockName(string.Empty));
            Assert.Equal("Door", SymbolUtilityServices.GetBlockNameFromInsertPathName(System.IO.Path.Combine("p", "Door.dwg")));
            Assert.Equal("a.b", SymbolUtilityServices.GetSymbolNameFromPathName("a.b.dwg", "*"));
        }

        [Fact]
        public void ADatabaseEventReachesItsSubscriber()
        {
            ObjectId appended = default(ObjectId);
            ObjectEventHandler handler = (sender, e) => appended = e.DBObject.ObjectId;
            db.ObjectAppended += handler;
            ObjectId id = Append("AcDbXrecord");
            db.ObjectAppended -= handler;
            Assert.Equal(id, appended);
            Append("AcDbXrecord");
            Assert.Equal(id, appended);
        }
    }
}
