using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using Xunit;
using LayerException = Solvania.Renvevel.Runtime.Exception;

namespace Security.Tests
{
    public unsafe class OverruleTests
    {
        public OverruleTests()
        {
            Layer.Start();
        }

        private sealed class IdOverrule : ObjectOverrule
        {
            /// <summary>
            /// The other filter setters do nothing here, so the test depends on the id filter
            /// alone.
            /// </summary>
            internal IdOverrule() : base(new IntPtr(Module1.OverruleNew("AcDbObjectOverrule")), false) { }
            public override void SetCustomFilter() { }
            public override void SetExtensionDictionaryEntryFilter(string entryName) { }
            public override void SetNoFilter() { }
            public override void SetXDataFilter(string registeredApplicationName) { }
        }

        [Fact]
        public void AnOverruleWithAnIdFilterAppliesOnlyToTheObjectsItNamesWhileOverrulingIsOn()
        {
            Solvania.Renvevel.DatabaseServices.Database db = HostApplicationServices.WorkingDatabase;
            var named = new ObjectId(new IntPtr(Module1.DbAppendObject(db.GetImpObj(), "AcDbDictionary")));
            var other = new ObjectId(new IntPtr(Module1.DbAppendObject(db.GetImpObj(), "AcDbDictionary")));
            var overrule = new IdOverrule();
            RXClass dictionaryClass = RXObject.GetClass(typeof(DBDictionary));
            RXClass overruleClass = RXObject.GetClass(typeof(ObjectOverrule));
            Overrule.AddOverrule(dictionaryClass, overrule, false);
            overrule.SetIdFilter(new[] { named });
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBObject namedObject = tr.GetObject(named, OpenMode.ForRead);
                // Before overruling is switched on, even the named object reports no overrule.
                Assert.False(Overrule.HasOverrule(namedObject, overruleClass));
                Overrule.Overruling = true;
                try
                {
                    Assert.True(Overrule.HasOverrule(namedObject, overruleClass));
                    // The second dictionary is not in the id filter.
                    Assert.False(Overrule.HasOverrule(tr.GetObject(other, OpenMode.ForRead), overruleClass));
                }
                finally
                {
                    // Overruling is a static switch, so it is turned off again even when an
                    // assertion fails. Later tests never see it on.
                    Overrule.Overruling = false;
                }
            }
            Overrule.RemoveOverrule(dictionaryClass, overrule);
            // Removing the same overrule a second time fails with KeyNotFound.
            var e = Assert.Throws<LayerException>(() => Overrule.RemoveOverrule(dictionaryClass, overrule));
            Assert.Equal(ErrorStatus.KeyNotFound, e.ErrorStatus);
            Assert.Throws<ArgumentNullException>(() => Overrule.AddOverrule(null, overrule, true));
        }
    }
}
