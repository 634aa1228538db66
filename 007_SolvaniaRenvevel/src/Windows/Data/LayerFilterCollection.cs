/*
 * Wraps a native observable collection pointer as a sealed NamedObjectCollection whose default
 * member is Item.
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
    public sealed class LayerFilterCollection : NamedObjectCollection {
        /// <summary>
        /// If the body exits while constructed is still false, the finally block calls
        /// base.Dispose(true) on the partly built object before the exception propagates.
        /// </summary>
        internal unsafe LayerFilterCollection(GcDiObservableCollection* pImp) : base(pImp) { bool constructed = false; try { throw new Exception(ErrorStatus.NotImplementedYet); } finally { if (!constructed) base.Dispose(true); } }
    }
}
