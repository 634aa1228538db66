/*
 * Wraps a native associative dependency, adding a narrowed pointer accessor and a callback
 * property whose getter throws NotImplementedYet on every read.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[Wrapper("AcDbAssocDependency")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocDependency>))]
	public class AssocDependency : DBObject
	{
		/// <summary>
		/// AssocGeomDependency hides this with a narrower cast of the same pointer, so which cast
		/// runs depends on the static type of the reference.
		/// </summary>
		internal unsafe GcDbAssocDependency* GetImpObj() => (GcDbAssocDependency*)UnmanagedObject.ToPointer();
		protected internal AssocDependency(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
		public AssocEvaluationCallback CurrentEvaluationCallback
		{
			get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
