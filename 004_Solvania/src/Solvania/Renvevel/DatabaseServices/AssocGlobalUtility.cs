/*
 * Groups static helpers that take either an AssocStatus or an AssocEvaluationCallback and return a
 * bool or an int. The class is sealed, and it declares a public constructor alongside its static
 * members.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Runtime;
    using System;
    using System.Runtime.InteropServices;

    public sealed class AssocGlobalUtility
    {
        
        public AssocGlobalUtility()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The bool result is marshalled as a single byte (U1), as are the other bool-returning
        /// helpers here.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsDraggingProvidingSubstituteObjects(Solvania.Renvevel.DatabaseServices.AssocEvaluationCallback evaluationCallback)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsEvaluationRequest(Solvania.Renvevel.DatabaseServices.AssocStatus status)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsToBeSkipped(Solvania.Renvevel.DatabaseServices.AssocStatus status)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Unlike the predicates above, this helper returns an int computed from the status rather
        /// than a bool.
        /// </summary>
        public static int EvaluationRequestSeverityLevel(Solvania.Renvevel.DatabaseServices.AssocStatus status)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
    }
}
