/*
 * Value type that describes a drawable through raw handles and two flag words. DrawableFlags and
 * DrawableDescFlags can be read but refuse any change. Six bool properties each read and write a
 * single bit of nDrawableDescFlags, from mask 1 for MarkedToSkip to 32 for MarkedToBreak, and
 * leave the other bits intact.
 */
using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.GraphicsSystem
{
	[Obsolete("This API will be removed in a future release.")]
	public struct DrawableDesc
	{
		#region Data Members
		internal IntPtr pParent;
		internal IntPtr persistId;
		internal IntPtr pTransientDrawable;
		internal uint nDrawableFlags;
		internal uint nDrawableDescFlags;
		#endregion  // Data Members

		public IntPtr PersistId
		{
			get { return persistId; }
		}

		/// <summary>
		/// The setter accepts only the value already held and throws Runtime.Exception for any
		/// other, so assignments here never change the field.
		/// </summary>
		public uint DrawableFlags
		{
			get { return nDrawableFlags; }
			set { 
				if (value != nDrawableFlags) {
				    throw new Valrolio.Quavirel.Runtime.Exception();
				}
			}
		}

		/// <summary>
		/// Same rule as DrawableFlags: assigning a different value throws, so the bit properties
		/// below are the way to change this word.
		/// </summary>
		public uint DrawableDescFlags
		{
			get { return nDrawableDescFlags; }
			set { 
				if (value != nDrawableDescFlags) {
					throw new Valrolio.Quavirel.Runtime.Exception();
				}
			}
		}

		/// <summary>
		/// DrawableDesc is a struct, so these setters change only the instance they are called on;
		/// setting a bit on a copy leaves the original untouched.
		/// </summary>
		public bool MarkedToSkip
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool bSkip;
				// Mask 1 is bit 0, so flags 5 give true and flags 4 give false.
				bSkip = (nDrawableDescFlags & 1u) != 0? true: false;
				return bSkip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				// Setting ORs the mask in and clearing ANDs with its complement, so with flags 6,
				// true gives 7 and false leaves 6.
				if (value)
					nDrawableDescFlags = nDrawableDescFlags | 1u;
				else
					nDrawableDescFlags = nDrawableDescFlags & ~1u;
			}
		}


		public bool MarkedBySelection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool bSkip;
				// Mask 2; the properties below use 4, 8, 16 and 32 the same way, so each one owns
				// a distinct bit.
				bSkip = (nDrawableDescFlags & 2u) != 0? true: false;
				return bSkip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				if (value)
					nDrawableDescFlags = nDrawableDescFlags | 2u;
				else
					nDrawableDescFlags = nDrawableDescFlags & ~2u;
			}
		}

		public bool MarkedBySubSelection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool bSkip;
				bSkip = (nDrawableDescFlags & 4u) != 0? true: false;
				return bSkip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				if (value)
					nDrawableDescFlags = nDrawableDescFlags | 4u;
				else
					nDrawableDescFlags = nDrawableDescFlags & ~4u;
			}
		}

		public bool MarkedByGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool bSkip;
				bSkip = (nDrawableDescFlags & 8u) != 0? true: false;
				return bSkip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				if (value)
					nDrawableDescFlags = nDrawableDescFlags | 8u;
				else
					nDrawableDescFlags = nDrawableDescFlags & ~8u;
			}
		}

		public bool MarkedBySubGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool bSkip;
				bSkip = (nDrawableDescFlags & 16u) != 0? true: false;
				return bSkip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				if (value)
					nDrawableDescFlags = nDrawableDescFlags | 16u;
				else
					nDrawableDescFlags = nDrawableDescFlags & ~16u;
			}
		}

		public bool MarkedToBreak
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool bSkip;
				bSkip = (nDrawableDescFlags & 32u) != 0? true: false;
				return bSkip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				if (value)
					nDrawableDescFlags = nDrawableDescFlags | 32u;
				else
					nDrawableDescFlags = nDrawableDescFlags & ~32u;
			}
		}
	};
}
