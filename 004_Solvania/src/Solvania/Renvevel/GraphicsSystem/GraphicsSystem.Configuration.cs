/*
 * Configuration holds a native pointer that GetImpObj reads back as GcGsConfig*, and declares
 * members grouped around degradation channels, features keyed by UniqueString, hardware
 * acceleration, driver details, tessellation and display settings. EffectStatus is a separate
 * plain class, and GetEffectList's return type carries a list of its instances.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
	[Wrapper("AcGsConfig")]
	public class Configuration : DisposableWrapper
	{
		/// <summary>
		/// Precondition: the pointer given to the base must point at a GcGsConfig, because this
		/// cast reads it back as that type unchanged.
		/// </summary>
		internal unsafe GcGsConfig* GetImpObj()
		{
			return (GcGsConfig*)UnmanagedObject.ToPointer();
		}

		protected internal Configuration(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
			}
			finally
			{
				Dispose(true);
			}
		}

		public static Configuration Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool Configure()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool ShowConfigDialog(string dlgType)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public DriverInfo[] GetHardwareAcceleratedDrivers()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public int DegradationChainPosition(DegradationChannel channel)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public DegradationChannel DegradationChannelAt(int order)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public void ShiftDegradationChainPosition(DegradationChannel channel, bool shiftDown)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool GetCanDegradeChannel(DegradationChannel channel)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public void SetCanDegradeChannel(DegradationChannel channel, bool degrade)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsFeatureEnabled(UniqueString feature)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsFeatureAvailable(UniqueString feature)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsFeatureRecommended(UniqueString feature)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public void SetFeatureEnabled(UniqueString feature, bool enable)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public int GetFeatureUsedVal(UniqueString feature)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public int GetFeatureAvailableVal(UniqueString feature)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public int GetFeatureRecommendedVal(UniqueString feature)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public void SetFeatureUsedVal(UniqueString feature, int value)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsHardwareAccelerationEnabled()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsHardwareAccelerationAvailable()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsHardwareAccelerationRecommended()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public void setHardwareAcceleration(bool bEnable)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool IsNoHardwareOverrideEnabled()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public System.Collections.Generic.List<EffectStatus> GetEffectList(EffectListType type)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public CertificationData GetCertificationData()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public string GetVirtualDeviceName()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		protected override void DeleteUnmanagedObject()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public bool GenerateVertexNormals
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public Quality Transparency
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public bool DiscardBackFaces
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public Handedness Handedness
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public bool RedrawOnWindowExpose
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public bool AdaptiveDegradation
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int FrameRate
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int CurveTessellationTolerance
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int SurfaceTessellationTolerance
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int MaxLODs
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public bool DynamicTessellation
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public DriverInfo DefaultHardwareAcceleratedDriver
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public DriverInfo HardwareAcceleratedDriver
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public DriverInfo CurrentDisplayDriver
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public string DriverSearchPath
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int DriverRevision
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int DriverVersion
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public string DriverName
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}
	}

	[Wrapper("AcGsConfig::EffectStatus")]
	public class EffectStatus
	{
		/// <summary>
		/// Sets no state, and EffectStatus declares no fields of its own for a constructor to fill.
		/// </summary>
		public EffectStatus()
		{
		}

		public int Available
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int Enabled
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int FeatureLevel
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public int Recommended
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public string EffectName
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}

		public UniqueString EffectUniqueString
		{
			get { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			set { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}
		
		public event EventHandler EffectOnChanged
		{
			add { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
			remove { throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet); }
		}
		
		protected void raise_EffectOnChanged(object value0, EventArgs value1)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
