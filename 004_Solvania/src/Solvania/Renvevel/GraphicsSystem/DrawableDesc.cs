/*
 * Interop layout of a drawable descriptor: three pointers followed by two 32-bit flag words, kept
 * in declaration order by the sequential layout. Both whole-word flag setters reject any value
 * that would change the word. The descriptor flags therefore change only bit by bit, through six
 * Marked properties that cover bits 0 to 5 and leave all other bits as they were.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Solvania.Renvevel.Customization;

namespace Solvania.Renvevel.GraphicsSystem
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct DrawableDesc
    {
        /// <summary>
        /// Field order and types fix the memory layout; reordering or retyping any of these five
        /// fields shifts every offset after it.
        /// </summary>
        internal IntPtr pParent;
        internal IntPtr persistId;
        internal IntPtr pTransientDrawable;
        internal uint nDrawableFlags;
        internal uint nDrawableDescFlags;
        
        public IntPtr PersistId
        {
            get { return this.persistId; }
        }

        public uint DrawableFlags
        {
            get { return this.nDrawableFlags; }

            set
            {
                // Assigning the current value is a no-op, and any other value throws
                // Runtime.Exception, so this property never changes the flags.
                if (value != this.nDrawableFlags)
                {
                    throw new Runtime.Exception();
                }
            }
        }
        
        public uint DrawableDescFlags
        {
            get { return this.nDrawableDescFlags; }
            
            set
            {
                // Same rule as DrawableFlags: descriptor flags are altered only through the
                // single-bit properties below.
                if (value != this.nDrawableDescFlags)
                {
                    throw new Runtime.Exception();
                }
            }
        }
        
        /// <summary>
        /// Bit 0 of nDrawableDescFlags. Because DrawableDesc is a struct, setting this changes only
        /// the copy it is called on.
        /// </summary>
        public bool MarkedToSkip
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((nDrawableDescFlags >> 0) & 0x1) != 0;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting ORs the bit in and clearing ANDs with its complement, so other bits
                // survive. With flags 0b110 (6), setting gives 0b111 (7), and clearing returns 6.
                if (value)
                {
                    nDrawableDescFlags |= (1u << 0);
                }
                else
                {
                    nDrawableDescFlags &= ~(1u << 0);
                }
            }
        }
        
        /// <summary>
        /// Bit 1, with the same set and clear pattern: flags 0b001 read false here and become 0b011
        /// when set.
        /// </summary>
        public bool MarkedBySelection
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((nDrawableDescFlags >> 1) & 0x1) != 0;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value)
                {
                    nDrawableDescFlags |= (1u << 1);
                }
                else
                {
                    nDrawableDescFlags &= ~(1u << 1);
                }
            }
        }
        
        /// <summary>
        /// Bit 2 (mask 4): flags 4 read true here, and clearing yields 0.
        /// </summary>
        public bool MarkedBySubSelection
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((nDrawableDescFlags >> 2) & 0x1) != 0;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value)
                {
                    nDrawableDescFlags |= (1u << 2);
                }
                else
                {
                    nDrawableDescFlags &= ~(1u << 2);
                }
            }
        }
        
        /// <summary>
        /// Bit 3 (mask 8): flags 12 read true here and also for MarkedBySubSelection.
        /// </summary>
        public bool MarkedByGeometry
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((nDrawableDescFlags >> 3) & 0x1) != 0;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value)
                {
                    nDrawableDescFlags |= (1u << 3);
                }
                else
                {
                    nDrawableDescFlags &= ~(1u << 3);
                }
            }
        }
        
        /// <summary>
        /// Bit 4 (mask 16).
        /// </summary>
        public bool MarkedBySubGeometry
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((nDrawableDescFlags >> 4) & 0x1) != 0;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value)
                {
                    nDrawableDescFlags |= (1u << 4);
                }
                else
                {
                    nDrawableDescFlags &= ~(1u << 4);
                }
            }
        }
        
        /// <summary>
        /// Bit 5 (mask 32), the highest bit with its own property.
        /// </summary>
        public bool MarkedToBreak
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((nDrawableDescFlags >> 5) & 0x1) != 0;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value)
                {
                    nDrawableDescFlags |= (1u << 5);
                }
                else
                {
                    nDrawableDescFlags &= ~(1u << 5);
                }
            }
        }
    }
#pragma warning restore 0169
}
