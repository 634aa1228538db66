/*
 * Abstract material description on top of NonEntityTraits that declares the settings a renderer
 * samples as abstract read/write properties for subclasses to implement. These cover sidedness,
 * channel flags, illumination, final gather and luminance modes, the colour and map components,
 * and a set of scalar scales. GetImpObj reinterprets the wrapped handle as the native material
 * traits type.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.GraphicsInterface
{
/// <summary>
/// Requests sampling properties, such as reflection, fill, and translucency, from the renderer.
/// </summary>
[Solvania.Renvevel.Runtime.Wrapper("AcGiMaterialTraits")]
public abstract class MaterialTraits 
		: NonEntityTraits
{

	internal unsafe GcGiMaterialTraits* GetImpObj()
	{
    return (GcGiMaterialTraits*)UnmanagedObject.ToPointer();
	}

	protected internal MaterialTraits(IntPtr unmanagedPointer, bool autoDelete) 
    : base(unmanagedPointer, autoDelete)
  {
  
    // Construction never completes normally because the try block always throws Runtime.Exception
    // with ErrorStatus.NotImplementedYet. The finally block runs first, and since its condition is
    // constant true it disposes the base wrapper, so the exception reaches the caller after that
    // disposal.
    try
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}
		finally
		{
			if (!false)
				base.Dispose(true);
		}
  }

  #region Attributes

	/// <summary>
	/// TwoSided is marshalled as a one-byte boolean on both get and set, matching the I1 convention
	/// of the bool results elsewhere in this namespace.
	/// </summary>
	public abstract bool TwoSided { [return:MarshalAs(UnmanagedType.I1)] get; [param:MarshalAs(UnmanagedType.I1)] set; }

	public abstract ChannelFlags ChannelFlags { get; set; }

	public abstract FinalGatherMode FinalGather { get; set; }

	public abstract GlobalIlluminationMode GlobalIllumination { get; set; }

	public abstract IlluminationModel IlluminationModel { get; set; }

	public abstract LuminanceMode LuminanceMode { get; set; }

	public abstract MaterialColor Ambient { get; set; }

	public abstract MaterialDiffuseComponent Diffuse { get; set; }

	public abstract MaterialMap Bump { get; set; }

	public abstract MaterialMap Reflection { get; set; }

	public abstract MaterialNormalMapComponent NormalMap { get; set; }

	public abstract MaterialOpacityComponent Opacity { get; set; }

	public abstract MaterialRefractionComponent Refraction { get; set; }

	public abstract MaterialSpecularComponent Specular { get; set; }

	public abstract Mode Mode { get; set; }

	/// <summary>
	/// The double properties declare no range or validation here, which leaves any checks entirely
	/// to overriding classes.
	/// </summary>
	public abstract double ColorBleedScale{ get; set; }

	public abstract double IndirectBumpScale{ get; set; }

	public abstract double Luminance{ get; set; }

	public abstract double ReflectanceScale{ get; set; }

	public abstract double Reflectivity{ get; set; }

	public abstract double SelfIllumination{ get; set; }

	public abstract double Translucence{ get; set; }

	public abstract double TransmittanceScale{ get; set; }
	#endregion
}
}
