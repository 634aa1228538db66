/*
 * Carries a layout's name and the ObjectId of its block table record to LayoutEventHandler
 * subscribers. LayoutRenamedEventArgs derives from this class, passing the new name as Name and
 * adding OldName.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    public class LayoutEventArgs : EventArgs
    {
        private LayoutEventArgs() : base()
        {
        }

        internal LayoutEventArgs(string name, ObjectId blockTableRecordId) : base()
        {
            mName = name;
            mBlockTableRecordId = blockTableRecordId;
        }

		public string Name
        {
	        get
            {
				return mName;
			}																					
		}

		public ObjectId LayoutBlockTableRecord
        {
	        get
            {
				return mBlockTableRecordId;
			}																					
		}

		private string mName;
		private ObjectId mBlockTableRecordId;
    }
}
