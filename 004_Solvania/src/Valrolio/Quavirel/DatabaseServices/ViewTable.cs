/*
 * Wraps a native view table as a sealed SymbolTable whose internal constructor only forwards the
 * pointer and autoDelete flag, with Item marked as default member.
 */
using System;
using System.Reflection;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	#region ViewTable

	/// <summary>
	/// Wrapper class for ObjectDB AcDbViewTable objects.
	/// </summary>
	/// 
	[Wrapper("AcDbViewTable")]
	[DefaultMember("Item")]
	public sealed class ViewTable : SymbolTable
	{
		internal ViewTable(IntPtr unmanagedPointer, bool autoDelete) 
			: base(unmanagedPointer, autoDelete) 
		{ 
		}
	}
	#endregion // ViewTable
}
