/*
 * Managed wrapper around a native graphics device. Its static Create factories build a new Device
 * on each call.
 */
using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.GraphicsSystem
{
	[Wrapper("AcGsDevice")]
	public class Device : Valrolio.Quavirel.Runtime.DisposableWrapper
	{
		/// <summary>
		/// This field is static, so one value is shared by every Device, and each call to the
		/// three-argument Create replaces it.
		/// </summary>
		static IntPtr m_pGraphicsKernelPointer;

		internal unsafe GcGsDevice* GetImpObj()
		{
			IntPtr ptr = this.UnmanagedObject;
			return (GcGsDevice*)ptr.ToPointer();
		}

		unsafe protected internal Device(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		unsafe public static Device Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, System.IntPtr graphicsKernelPointer)
		{
            // The kernel pointer is stored before the two-argument Create builds the wrapper.
            m_pGraphicsKernelPointer = graphicsKernelPointer;
            
            return Device.Create(unmanagedPointer, autoDelete);
		}

		unsafe public static Device Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			return new Device(unmanagedPointer, autoDelete);
		}
	}
}
