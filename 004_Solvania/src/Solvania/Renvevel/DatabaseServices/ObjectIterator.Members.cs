using System;

namespace Solvania.Renvevel.DatabaseServices
{
    internal sealed partial class ObjectIterator
    {
        /// <summary>
        /// The id of the object the iterator is on.
        /// </summary>
        public unsafe object Current
        {
            get
            {
                GcDbObjectId id;
                Module1.DbObjectIteratorObjectId(GetImpObj(), &id);
                return new ObjectId(&id);
            }
        }
    }
}
