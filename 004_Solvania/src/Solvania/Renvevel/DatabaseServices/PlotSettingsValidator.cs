/*
 * Sealed DisposableWrapper for a plot-settings validator. When disposal reaches
 * DeleteUnmanagedObject, the unmanaged object obtained from GetImpObj is released through
 * Module1.delete.
 */
using System;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPlotSettingsValidator")]
	public sealed class PlotSettingsValidator : DisposableWrapper
	{
		internal unsafe GcDbPlotSettingsValidator* GetImpObj()
		{
			return (GcDbPlotSettingsValidator*)base.UnmanagedObject.ToPointer();
		}

		internal PlotSettingsValidator(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.delete(GetImpObj());
		}
	}
}
