/*
 * Default lighting choices: OneDistantLight is 0 and TwoDistantLights is 1.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcGiViewportTraits::DefaultLightingType")]
	public enum DefaultLightingType
	{
        OneDistantLight,
        TwoDistantLights
    }
}
