/*
 * List-style value set over an unmanaged object. Its constructor stores the pointer through
 * ParameterValueSet, then raises Runtime.Exception with ErrorStatus.NotImplementedYet, disposing
 * itself first. The Values accessors raise the same exception.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbParameterValueSetList")]
	public class ParameterValueSetList : ParameterValueSet
	{
		internal unsafe GcDbParameterValueSetList* GetImpObj()
		{
			return (GcDbParameterValueSetList*)base.UnmanagedObject.ToPointer();
		}

		internal ParameterValueSetList(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			// flag is never set, so Dispose(true) always runs in finally before the exception
			// leaves the constructor.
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
		/// Values is typed as an array of ResultBuffer, one buffer per listed value.
		/// </summary>
		public ResultBuffer[] Values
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
	}
}
