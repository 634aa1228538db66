/*
 * Holds database objects in a list in the order added, and enumerates them through a
 * DBObjectEnumerator given this collection.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A list of database objects, walked by DBObjectEnumerator.
    /// </summary>
    public sealed class DBObjectCollection : IEnumerable
    {
        private readonly List<DBObject> m_items = new List<DBObject>();

        public int Count => m_items.Count;

        public DBObject this[int index] => m_items[index];

        public int Add(DBObject value)
        {
            m_items.Add(value);
            // Returns the new item's index: 0 for the first, Count - 1 in general.
            return m_items.Count - 1;
        }

        public IEnumerator GetEnumerator()
        {
            return new DBObjectEnumerator(this);
        }
    }
}
