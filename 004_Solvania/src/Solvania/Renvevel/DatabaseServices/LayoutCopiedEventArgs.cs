/*
 * Reports a copied layout to LayoutCopiedEventHandler subscribers: the source and new layout
 * names, plus the ObjectId of the layout's block table record. All three are set by the internal
 * constructor and are read-only afterward.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    public class LayoutCopiedEventArgs : EventArgs
    {
        private LayoutCopiedEventArgs() : base()
        {
        }

        /// <summary>
        /// The two names share one type, so argument order alone decides which becomes OldName and
        /// which becomes NewName.
        /// </summary>
        internal LayoutCopiedEventArgs(string oldName, string newName, ObjectId blockTableRecordId) : base()
        {
            mOldName = oldName;
            mNewName = newName;
            mBlockTableRecordId = blockTableRecordId;
        }

        public string OldName
        {
	        get
            {
				return mOldName;
			}																					
		}

		public string NewName
        {
	        get
            {
				return mNewName;
			}																					
		}

		public ObjectId LayoutBlockTableRecord
        {
	        get
            {
				return mBlockTableRecordId;
			}																					
		}

		private string mOldName;
		private string mNewName;
		private ObjectId mBlockTableRecordId;
    }
}
