/*
 * Declares a drawing comparison that reports object differences through an event.
 * ObjectDiffEventArgs carries a drawing id, an object handle and a change type. Every constructor,
 * accessor and method in both classes throws a runtime Exception with
 * ErrorStatus.NotImplementedYet, so neither class can be instantiated.
 */
using Solvania.Renvevel.Runtime;
using System;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices.Internal
{
    #region Class DrawingCompare
    public class DrawingCompare
    {
        public DrawingCompare()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public event ObjectDiffEventHandler ObjectDiffEvent
        {
            add
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            remove
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Public field of the same delegate type as ObjectDiffEvent. The event's add and remove
        /// throw before touching it.
        /// </summary>
        public ObjectDiffEventHandler m_ObjectDiffEvent;

        public CompareReturnStatus CompareDwgFiles(string file1name, string file2name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Takes the same three parameters, in the same order, as the ObjectDiffEventArgs
        /// constructor, with the handle passed as a pointer to a 64-bit value.
        /// </summary>
        public unsafe void OnDiffDetected(int drawingId, UInt64* handle, int changeType)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
    #endregion

    #region Class ObjectDiffEventArgs
    public class ObjectDiffEventArgs : EventArgs
    {
        public unsafe ObjectDiffEventArgs(int drawingId, UInt64* handle, int changeType)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Typed as a managed Handle, while the constructor receives the handle as a pointer to a
        /// 64-bit value.
        /// </summary>
        public Handle ObjHandle
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public int ChangeType
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public int DrawingId
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
    #endregion
}
