/*
 * Wraps a native observable collection pointer as a sealed DbObjectCollection whose default member
 * is Item.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows.Data {
    [DefaultMember("Item")]
    public sealed class LayerRecordCollection : DbObjectCollection {
        /// <summary>
        /// While constructed stays false, the finally block calls base.Dispose(true), so a
        /// constructor that fails never hands out a half-built collection.
        /// </summary>
        internal unsafe LayerRecordCollection(GcDiObservableCollection* pImp) : base(pImp) { bool constructed = false; try { throw new Exception(ErrorStatus.NotImplementedYet); } finally { if (!constructed) base.Dispose(true); } }
    }
}
