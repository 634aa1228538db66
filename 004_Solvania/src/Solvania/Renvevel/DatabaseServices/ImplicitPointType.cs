using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDb::ImplicitPointType")]
	public enum ImplicitPointType
	{
        /// <summary>
        /// The values run 0 to 4 with no gaps, one value for each kind of implicit point.
        /// </summary>
        StartImplicit = 0,  // Start is an implicit point
        EndImplicit   = 1,  // End is an implicit point
        MidImplicit   = 2,  // Mid is an implicit point
        CenterImplicit = 3, // Center is an implicit point
        DefineImplicit = 4  // Define is an implicit point
	}
}
