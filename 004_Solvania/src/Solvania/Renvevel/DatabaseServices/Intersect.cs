using Solvania.Renvevel.Geometry; 
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// ExtendBoth equals ExtendThis | ExtendArgument numerically, though this enum is not marked
    /// with the Flags attribute.
    /// </summary>
    [Wrapper("AcDb::Intersect")]
    public enum Intersect
    {
        OnBothOperands = 0, 	// This is the default intersection mode, where the intersection of the operand curves is used.
                            // If the operand curves do not actually intersect, the method will produce no (0) output.
        ExtendThis     = 1, // Allow "this" curve to be extended in order to intersect with the "other" curve.
        ExtendArgument = 2,	// Allow the "other" curve to be extended in order to intersect with the "this" curve.
        ExtendBoth     = 3, // Allow both curves to be extended in order to intersect
                            // one another.If the curves do not intersect even when both are extended, the method
                            // will produce no(0) output
    }
}
