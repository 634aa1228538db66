using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// NotRigidSet is zero and is the default value.
    /// </summary>
    public enum RigidSetTypeInfo
    {
        NotRigidSet = 0, 				// Not a Rigid Entity Set
        ScalableRigidSet = 1, 			// Rigid but Scalable
        NonScalableRigidSet = 2, 		// Rigid and Non-scalable
    }
}
