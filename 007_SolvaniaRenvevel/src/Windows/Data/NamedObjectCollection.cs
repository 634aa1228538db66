/*
 * Passes a native observable collection pointer straight to DataItemCollection and adds nothing.
 * LayerFilterCollection derives from this class.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Windows.Data {
    [DefaultMember("Item")]
    public class NamedObjectCollection : DataItemCollection {
        /// <summary>
        /// The body is empty, so all setup comes from the DataItemCollection constructor.
        /// </summary>
        internal unsafe NamedObjectCollection(GcDiObservableCollection* pImp) : base(pImp) { }
    }
}
