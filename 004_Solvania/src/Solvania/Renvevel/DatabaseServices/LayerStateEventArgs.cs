/*
 * Carries a layer state name and the ObjectId of its dictionary to LayerStateEventHandler
 * subscribers; the internal constructor sets both once, and the properties only read them back.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public class LayerStateEventArgs : EventArgs
    {
        /// <summary>
        /// Private, so only the internal constructor can build instances.
        /// </summary>
        private LayerStateEventArgs() : base() { }

        internal LayerStateEventArgs(string layerStateName, ObjectId dictionaryId) : base()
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
