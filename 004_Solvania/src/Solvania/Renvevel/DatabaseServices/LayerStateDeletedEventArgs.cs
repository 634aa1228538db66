/*
 * Carries the name of a deleted layer state and the ObjectId of its dictionary to
 * LayerStateDeletedEventHandler subscribers; the internal constructor sets both once.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public class LayerStateDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// Being private, this constructor leaves the internal one as the only way to create an
        /// instance.
        /// </summary>
        private LayerStateDeletedEventArgs() : base() { }

        internal LayerStateDeletedEventArgs(string layerStateName, ObjectId dictionaryId)
            : base()
        {
            mLayerStateName = layerStateName;
            mDictionaryId = dictionaryId;
        }

        public string LayerStateName
        {
            get
            {
                return mLayerStateName;
            }
        }

        public ObjectId Dictionary
        {
            get
            {
                return mDictionaryId;
            }
        }

        private string mLayerStateName;
        private ObjectId mDictionaryId;
    }
}
