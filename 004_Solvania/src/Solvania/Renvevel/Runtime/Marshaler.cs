using Solvania.Renvevel.Internal;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
	/// <summary>
	/// Provides data conversion routines used in marshaling
	/// data between managed code and AutoCAD unmanaged types.
	/// </summary>
	/// <noseealso cref="Marshal" />
	public sealed class Marshaler
	{
		/// <summary>
		/// This class can not be instantiated.
		/// </summary>
		private Marshaler()
		{
		}

		internal static IntPtr BitmapToBitmapInfo(Bitmap bitmap, out int iSize)
		{
			MemoryStream memoryStream = null;
			MemoryStream memoryStream2 = new MemoryStream();
			bool flag = false;
			IntPtr result;
			try
			{
				memoryStream = memoryStream2;
				bitmap.Save(memoryStream, global::System.Drawing.Imaging.ImageFormat.Bmp);
				// Drops the 14-byte BMP file header, leaving the info header, color table and
				// pixels that make up the CF_DIB layout.
				int num = (int)memoryStream.Length - 14;
				iSize = num;
				// The caller owns this HGlobal block and must release it with Marshal.FreeHGlobal.
				result = Marshal.AllocHGlobal(num);
				// GetBuffer exposes the stream's internal array without copying; reading starts
				// just after the file header.
				Marshal.Copy(memoryStream.GetBuffer(), 14, result, iSize);
				flag = true;
			}
			finally
			{
				// When saving or copying fails, the stream is disposed here before the exception
				// propagates.
				if (!flag)
				{
					memoryStream2.Dispose();
				}
			}
			memoryStream2.Dispose();
			return result;
		}

		/// <summary>
		/// Converts a bitmap to the Windows CF_DIB format.
		/// </summary>
		/// <param name="bitmap"></param>
		public static IntPtr BitmapToBitmapInfo(Bitmap bitmap)
		{
			int iSize;
			// iSize is discarded; callers that need the byte count use the internal overload.
			return BitmapToBitmapInfo(bitmap, out iSize);
		}

		/// <summary>
		/// Copies an unmanaged GcDbFullSubentPath to a managed FullSubentityPath.
		/// </summary>
		/// <param name="path"></param>
		/// <returns>
		/// A managed wrapper over an unmanaged GcDbFullSubentPath.
		/// </returns>
		public static Solvania.Renvevel.DatabaseServices.FullSubentityPath CopyToManagedFullSubentityPath(IntPtr path)
		{
			return Solvania.Renvevel.DatabaseServices.FullSubentityPath.CopyFromUnmanagedObject(path);
		}

		/// <summary>
		/// Copies a managed FullSubentityPath to an unmanaged GcDbFullSubentPath.
		/// </summary>
		/// <param name="path"></param>
		/// <param name="newPath"></param>
		public static void CopyToUnmanagedFullSubentityPath(Solvania.Renvevel.DatabaseServices.FullSubentityPath path, IntPtr newPath)
		{
			path.CopyToUnmanagedObject(newPath);
		}

		public static object AcValueToObject(IntPtr acValueObj)
		{
			// The false flag is passed as autoDelete, so the managed wrapper does not own the
			// native value.
			return RXObject.Create(acValueObj, false);
		}

		public static void ObjectToAcValue(object obj, IntPtr acValueObj)
		{
			if (obj == null)
			{
				// A non-RXObject argument fails on the cast with InvalidCastException rather than
				// this exception.
				throw new ArgumentNullException("Object");
			}
			 _ = ((RXObject)obj).UnmanagedObject;
		}

		/// <summary>
		/// Provides access to the internal array that lies underneath a Vector3dCollection.
		/// </summary>
		/// <param name="col">The Vector3dCollection class through which to access the array.</param>
		/// <returns>The internal array of the Vector3dCollection.</returns>
		public static Geometry.Vector3d[] GetInternalArray(Geometry.Vector3dCollection col)
		{
			return col.GetInternalArray();
		}

		public static Geometry.Vector2d[] GetInternalArray(Geometry.Vector2dCollection col)
		{
			return col.GetInternalArray();
		}

		public static Geometry.Point2d[] GetInternalArray(Geometry.Point2dCollection col)
		{
			// Unlike the other overloads, this returns a copy of the elements, not the backing
			// array.
			return col.ToArray();
		}

		public static int[] GetInternalArray(Geometry.IntegerCollection col)
		{
			return col.GetInternalArray();
		}

		public static double[] GetInternalArray(Geometry.DoubleCollection col)
		{
			return col.GetInternalArray();
		}

		public static void SetInternalArray(Geometry.Vector3dCollection col, Geometry.Vector3d[] newArray, int count)
		{
			// The collection adopts newArray directly; count must not exceed the array length.
			col.SetInternalArray(newArray, count);
		}

		public static void SetInternalArray(Geometry.Vector2dCollection col, Geometry.Vector2d[] newArray, int count)
		{
			col.SetInternalArray(newArray, count);
		}

		public static void SetInternalArray(Geometry.IntegerCollection col, int[] newArray, int count)
		{
			col.SetInternalArray(newArray, count);
		}

		public static void SetInternalArray(Geometry.DoubleCollection col, double[] newArray, int count)
		{
			col.SetInternalArray(newArray, count);
		}

		/// <summary>
		/// Converts an unmanaged ResultBuffer linked list to a managed
		/// array of TypedValue elements.
		/// </summary>
		public unsafe static Solvania.Renvevel.DatabaseServices.TypedValue[] ResbufToTypedValues(IntPtr rb)
		{
			return Solvania.Renvevel.DatabaseServices.ResultBuffer.ResbufToTypedValues((resbuf*)(void*)rb);
		}

		/// <summary>
		/// Converts a linked list, created from an array of TypedValue structures, 
		/// to return the resulting pointer to the head of the unmanaged linked list.
		/// </summary>
		public unsafe static IntPtr TypedValuesToResbuf(params Solvania.Renvevel.DatabaseServices.TypedValue[] values)
		{
			// Wraps the native head pointer of the list; the caller receives it and is responsible
			// for releasing it.
			IntPtr result = new IntPtr(Solvania.Renvevel.DatabaseServices.ResultBuffer.TypedValuesToResbuf(values));
			return result;
		}

		/// <summary>
		/// Converts an unmanaged resbuf to a managed ResultBuffer object.
		/// </summary>
		/// <param name="rb">
		/// The pointer to the unmanaged resbuf which you want to convert to managed object.
		/// </param>
		/// <returns>
		/// Returns the managed object equivalent to the unmanaged resbuf that was passed in.
		/// </returns>
		public unsafe static object ResbufToObject(IntPtr rb)
		{
			return Solvania.Renvevel.DatabaseServices.ResultBuffer.ResbufToObject((resbuf*)(void*)rb);
		}
	}
}
