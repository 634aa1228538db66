using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Provides the evaluation result of a Field object.
	/// <para>
	/// Corresponding C++ structure: AcDbFieldEvalResult <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_FieldEvaluationResult_EvaluatedNum">EvaluatedNum</see>
	/// </para>
	/// </summary>
	public struct FieldEvaluationResult
	{
		/// <summary>
		/// Found counts the fields located and Evaluated counts those evaluated; nothing here
		/// enforces Evaluated ≤ Found.
		/// </summary>
		internal int m_numFound;

		internal int m_numEvaluated;

		/// <summary>
		/// The property is a member of struct AcDbFieldEvalResult.
		/// <para>
		/// Corresponding C++ operator: int&amp; <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_FieldEvaluationResult_FoundNum">FoundNum</see>
		/// </para>
		/// </summary>
		public int Found
		{
			// The default struct value reports 0 for both counts.
			get
			{
				return m_numFound;
			}
		}

		/// <summary>
		/// The property is a member of struct AcDbFieldEvalResult.
		/// <para>
		/// Corresponding C++ operator: int&amp; <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_FieldEvaluationResult_SuccessNum">SuccessNum</see>
		/// </para>
		/// </summary>
		public int Evaluated
		{
			get
			{
				return m_numEvaluated;
			}
		}
	}
}
