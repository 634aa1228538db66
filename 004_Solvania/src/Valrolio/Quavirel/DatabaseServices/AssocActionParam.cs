/*
 * Declares an action-parameter type deriving from DBObject. Every property accessor and method
 * throws Runtime.Exception with ErrorStatus.NotImplementedYet, so no member returns a value or
 * changes state.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbAssocActionParam")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocActionParam>))]
	public class AssocActionParam : DBObject
	{
		/// <summary>
		/// Both the getter and the setter throw, so even reading the name fails.
		/// </summary>
		public string Name
		{
			get
			{
				throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// Read-only, and the getter throws, so no parent action id is ever returned.
		/// </summary>
		public ObjectId ParentAction
		{
			get
			{
				throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
		public ObjectIdCollection GetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void DetachDependencies()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void MakeParamConstant()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// Throws whether alsoEraseOwnedObjects is true or false.
		/// </summary>
		public void MakeParamEmpty(bool alsoEraseOwnedObjects)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public void TransformConstantGeometry(Matrix3d transform)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
