/*
 * Wraps a native observable enum collection pointer as an EnumItemCollection that is not sealed,
 * unlike the layer and plot style collections.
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
    public class LineWeightCollection : EnumItemCollection {
        /// <summary>
        /// This follows the same guarded pattern as the other collection constructors:
        /// base.Dispose(true) runs in finally unless constructed has been set to true.
        /// </summary>
        internal unsafe LineWeightCollection(GcDiObservableEnumCollection* pImp) : base(pImp) { bool constructed = false; try { throw new Exception(ErrorStatus.NotImplementedYet); } finally { if (!constructed) base.Dispose(true); } }
    }
}
