/*
 * Holds a field code string together with an array of child Field objects. Add grows the array one
 * slot at a time, and Dispose disposes each child.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;

namespace Solvania.Renvevel.DatabaseServices
{
    public class FieldCodeWithChildren : IDisposable
    {
        internal Field[] m_children;

        internal string m_fieldCode;

        /// <summary>
        /// Rereads m_children on each pass and skips null slots; an empty array returns at once.
        /// </summary>
        private void DisposeChildren()
        {
            Field[] children = m_children;
            int num = 0;
            if (0 >= children.Length)
            {
                return;
            }
            while (true)
            {
                children[num]?.Dispose();
                num++;
                children = m_children;
                if (num >= children.Length)
                {
                    break;
                }
            }
        }

        internal FieldCodeWithChildren(string fieldCode, Field[] children)
        {
            m_fieldCode = fieldCode;
            m_children = children;
        }

        /// <summary>
        /// Checks for null first, then accepts i from 0 to Length inclusive and copies into a new
        /// array one slot longer. Example: with two children and i = 1, child 0 stays, child 1
        /// moves to slot 2 and field takes slot 1. With i = 2 the field is appended.
        /// </summary>
        public void Add(int i, Field field)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }
            Field[] children = m_children;
            int num = children.Length;
            if (i >= 0 && i <= num)
            {
                Field[] array = new Field[num + 1];
                Array.Copy(children, 0, array, 0, i);
                children = m_children;
                Array.Copy(children, i, array, i + 1, children.Length - i);
                array[i] = field;
                m_children = array;
                return;
            }
            throw new ArgumentOutOfRangeException("i");
        }

        /// <summary>
        /// Returns the live array, not a copy. Add replaces that array, so an array fetched before
        /// an Add no longer reflects the children.
        /// </summary>
        public Field[] Children => m_children;

        public string FieldCode
        {
            get
            {
                return m_fieldCode;
            }
            set
            {
                m_fieldCode = value;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeChildren();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

}
