/*
 * DisposableWrapper for a point-cloud classification colour ramp with a name, a colour count and
 * per-index colour and visibility. The members are virtual. In this class, each of them, the
 * constructor and DeleteUnmanagedObject raise Runtime.Exception with
 * ErrorStatus.NotImplementedYet. The constructor disposes itself in finally before that exception
 * leaves, because its flag stays false. GetImpObj alone performs real work, casting the stored
 * pointer to GcDbPointCloudClassificationColorRamp*.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Windows;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPointCloudClassificationColorRamp")]
	public class PointCloudClassificationColorRamp : DisposableWrapper
	{
		public virtual string Name
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public virtual int NumColors
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		internal unsafe GcDbPointCloudClassificationColorRamp* GetImpObj()
		{
			return (GcDbPointCloudClassificationColorRamp*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// autoDelete is marked U1, so it marshals as a single byte.
		/// </summary>
		protected internal PointCloudClassificationColorRamp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		/// <summary>
		/// c is an index into the ramp's colours, the count of which is reported by NumColors.
		/// </summary>
		public virtual EntityColor Color(int c)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void SetColor(int c, EntityColor color)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The returned bool is marshaled as one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Visibility(int c)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Visibility and SetVisibility take the same index c that Color and SetColor use.
		/// </summary>
		public virtual void SetVisibility(int c, [MarshalAs(UnmanagedType.U1)] bool bVisible)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void SetFrom(PointCloudClassificationColorRamp source)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		protected override void DeleteUnmanagedObject()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
