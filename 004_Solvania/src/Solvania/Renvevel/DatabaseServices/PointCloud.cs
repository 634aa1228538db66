/*
 * Entity wrapper for a point cloud. The constructor forwards to Entity, then raises
 * Runtime.Exception with ErrorStatus.NotImplementedYet and disposes before the exception escapes.
 * The static RegenPointClouds raises the same exception.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPointCloud")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<PointCloud>))]
	public class PointCloud : Entity
	{
		internal unsafe GcDbPointCloud* GetImpObj()
		{
			return (GcDbPointCloud*)base.UnmanagedObject.ToPointer();
		}

		protected internal PointCloud(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
			// flag is never set to true, so the finally block always disposes the partly built
			// wrapper.
			bool flag = false;
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Static, so it acts on no particular instance or pointer.
		/// </summary>
		public static void RegenPointClouds()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
