/*
 * Reports a renamed layer state to LayerStateRenameEventHandler subscribers, giving the old name,
 * the new name and the ObjectId of its dictionary, all fixed by the internal constructor.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public class LayerStateRenameEventArgs : EventArgs
    {
        private LayerStateRenameEventArgs() : base() { }

        /// <summary>
        /// The old name comes first; swapping the two string arguments would swap what handlers see
        /// as OldName and NewName.
        /// </summary>
        internal LayerStateRenameEventArgs(string oldName, string newName,
                                           ObjectId dictionaryId) : base()
        {
            mOldName = oldName;
            mNewName = newName;
            mDictionaryId = dictionaryId;
        }

        public string OldName
        {
            get { return mOldName; }
        }

        public string NewName
        {
            get { return mNewName; }
        }

        public ObjectId Dictionary
        {
            get { return mDictionaryId; }
        }

        private string mOldName;
        private string mNewName;
        private ObjectId mDictionaryId;
    }
}
