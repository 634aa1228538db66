/*
 * Combines DynamicObject with the IInvalidateProperty, INamedValue and IDataItem interfaces in one
 * internal class. Every member is virtual, so subclasses decide what property invalidation,
 * transactions, ObjectId, Value and Name actually do.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows.Data {
    internal class NewDataItem : DynamicObject, IInvalidateProperty, INamedValue, IDataItem {
        /// <summary>
        /// The field is protected and typed as plain Object, so a derived class can keep a
        /// reference of any type here without a cast in this class.
        /// </summary>
        protected Object mWrapper;
        public virtual void InvalidateProperty(string propertyName) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public virtual IDataItemTransaction StartTransaction(OpenMode mode) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public virtual ObjectId ObjectId { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public virtual object Value { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public virtual string Name { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
    }
}
