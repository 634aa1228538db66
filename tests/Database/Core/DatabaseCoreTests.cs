/*
 * Tests the database layer on the host's working database. It covers opening objects through
 * transactions, dictionary and symbol table lookups, result buffers and xrecords, and name-to-path
 * helpers. It also covers database and object events, and how commits and aborts of nested
 * transactions show in the data. Objects come from Append, which asks the engine to add an object
 * of the named class to this database and wraps its id.
 */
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
            // Every test works on the host's working database, which is also where Append adds
            // objects.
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
                // Opening an AcDbDictionary object yields a DBDictionary wrapper with the same id.
                Assert.IsType<DBDictionary>(obj);
                Assert.Equal(id, obj.ObjectId);
            }
            // Once the transaction has ended, the manager's own GetObject refuses with
            // NotApplicable.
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
                // Keys match without regard to case: "data" finds the entry stored as "Data".
                Assert.True(dict.Contains("data"));
                Assert.Equal(stored, dict.GetAt("Data"));
                // A missing key throws KeyNotFound rather than returning a null id.
                var e = Assert.Throws<LayerException>(() => dict.GetAt("Other"));
                Assert.Equal(ErrorStatus.KeyNotFound, e.ErrorStatus);
            }
        }

        [Fact]
        public void AnXrecordKeepsTheValuesOfAResultBuffer()
        {
            // These are four values of string, double, short and point type, so each kind is
            // checked through the round trip.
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
                // Trace: the first MoveNext lands on "text" and RemoveCurrent drops it. The next
                // MoveNext skips 2.5 and reaches the short 3, which Current replaces with 7.0. The
                // result is 2.5, 7.0 and the point.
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
                // Has matches names without regard to case.
                Assert.True(table.Has("WALLS"));
                Assert.False(table.Has("Doors"));
                ObjectId walls = table["Walls"];
                Assert.IsType<LayerTableRecord>(tr.GetObject(walls, OpenMode.ForRead));
                // The table lists "0" before "Walls", so its order is not the order in which
                // records were added.
                Assert.Equal(new[] { table["0"], walls }, table.Cast<ObjectId>());
                Assert.Equal(ErrorStatus.KeyNotFound, Assert.Throws<LayerException>(() => table["Doors"]).ErrorStatus);
            }
        }

        [Fact]
        public void SymbolUtilityServicesTurnsNamesIntoPathsAndBack()
        {
            // A name without an extension gets ".DWG" added, a name with an extension keeps it,
            // and an empty name stays empty.
            Assert.Equal("Door.DWG", SymbolUtilityServices.GetInsertPathNameFromBlockName("Door"));
            Assert.Equal("Door.dxf", SymbolUtilityServices.GetInsertPathNameFromBlockName("Door.dxf"));
            Assert.Equal(string.Empty, SymbolUtilityServices.GetInsertPathNameFromBlockName(string.Empty));
            // The folder and the extension are stripped. For "a.b.dwg" only the last extension
            // goes.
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
            // The handler is removed, so this append leaves appended at the first id.
            Append("AcDbXrecord");
            Assert.Equal(id, appended);
        }

        [Fact]
        public void ACommittedChangeIsToldOnceToTheDatabaseAndTheObject()
        {
            ObjectId id = Append("AcDbArc");
            int database = 0, modified = 0;
            ObjectEventHandler handler = (sender, e) => database += e.DBObject.ObjectId == id ? 1 : 0;
            db.ObjectModified += handler;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                tr.GetObject(id, OpenMode.ForWrite).Modified += (sender, e) => modified++;
                using (Transaction inner = db.TransactionManager.StartTransaction())
                {
                    ((Arc)inner.GetObject(id, OpenMode.ForWrite)).Radius = 2.5;
                    inner.Commit();
                }
                // Committing the nested transaction does not yet raise Modified on the object;
                // only the outer commit does.
                Assert.Equal(0, modified);
                tr.Commit();
            }
            // Opening for write and committing with no change adds nothing to either count.
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                tr.GetObject(id, OpenMode.ForWrite);
                tr.Commit();
            }
            db.ObjectModified -= handler;
            // Each count is 1: one notice for the one committed change.
            Assert.Equal(1, database);
            Assert.Equal(1, modified);
        }

        [Fact]
        public void AnAbortGivesBackWhatItsTransactionsChangedAndAdded()
        {
            ObjectId dictionaryId = Append("AcDbDictionary"), arcId = Append("AcDbArc"), xrecordId, added;
            var data = new TypedValue(1, "old");
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                var dictionary = (DBDictionary)tr.GetObject(dictionaryId, OpenMode.ForWrite);
                var xrecord = new Xrecord();
                using (XrecordEnumerator e = xrecord.GetEnumerator())
                    e.InsertAtCurrent(new ResultBuffer(data));
                xrecordId = dictionary.SetAt("Alpha", xrecord);
                dictionary.SetAt("Gamma", new Xrecord());
                ((Arc)tr.GetObject(arcId, OpenMode.ForWrite)).Radius = 2.5;
                // This transaction commits Alpha holding "old", an empty Gamma and radius 2.5.
                // That is the state the later abort must return to.
                tr.Commit();
            }
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                using (Transaction inner = db.TransactionManager.StartTransaction())
                {
                    ((Arc)inner.GetObject(arcId, OpenMode.ForWrite)).Radius = 4;
                    // This inner change to radius 4 is committed, yet it is still undone when the
                    // outer transaction aborts.
                    inner.Commit();
                }
                var dictionary = (DBDictionary)tr.GetObject(dictionaryId, OpenMode.ForWrite);
                dictionary.Remove("Alpha");
                var xrecord = new Xrecord();
                added = dictionary.SetAt("Delta", xrecord);
                tr.AddNewlyCreatedDBObject(xrecord, true);
                using (XrecordEnumerator e = ((Xrecord)tr.GetObject(xrecordId, OpenMode.ForWrite)).GetEnumerator())
                {
                    e.MoveNext();
                    e.Current = new TypedValue(1, "new");
                }
                // The abort undoes the removal of Alpha, the added Delta and the edit of Alpha's
                // xrecord to "new".
                tr.Abort();
            }
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                Assert.Equal(2.5, ((Arc)tr.GetObject(arcId, OpenMode.ForRead)).Radius);
                Assert.Equal(new[] { "Alpha", "Gamma" }, ((System.Collections.IDictionary)tr.GetObject(dictionaryId, OpenMode.ForRead)).Keys.Cast<string>());
                Assert.Equal(new[] { data }, ((Xrecord)tr.GetObject(xrecordId, OpenMode.ForRead)).ToArray());
                // The id of the object added in the aborted transaction is no longer valid, and
                // opening it throws.
                Assert.False(added.IsValid);
                Assert.Throws<LayerException>(() => tr.GetObject(added, OpenMode.ForRead));
            }
        }
    }
}
