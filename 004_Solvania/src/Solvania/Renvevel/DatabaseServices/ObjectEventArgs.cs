// Disable warnings concerning XML comments; 
// we default to the comments present in the unmanaged API.
#pragma warning disable 1591
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// Holds the object reference exactly as given, which may be null.
    /// </summary>
    public class ObjectEventArgs : EventArgs
    {
        internal ObjectEventArgs(DBObject dbObject) : base()
        {
            mDBObject = dbObject;
        }

        public DBObject DBObject
        {
            get { return mDBObject; }
        }

        private DBObject mDBObject;
    }
}
