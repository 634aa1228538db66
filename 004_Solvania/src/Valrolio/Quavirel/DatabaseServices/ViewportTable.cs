/*
 * Wraps a native viewport table as a sealed SymbolTable that also declares IEnumerable;
 * construction only forwards the pointer and autoDelete flag, and Item is marked as default
 * member.
 */
using System;
using System.Collections;
using System.Reflection;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	#region ViewportTable

	/// <summary>
	/// Wrapper class for ObjectDB AcDbViewportTable objects.
	/// </summary>
	/// 
	[DefaultMember("Item")]
	[Wrapper("AcDbViewportTable")]
	public sealed class ViewportTable : SymbolTable, IEnumerable
	{
		internal ViewportTable(IntPtr unmanagedPointer, bool autoDelete) 
			: base(unmanagedPointer, autoDelete) 
		{ 
		}
	}
	#endregion // ViewportTable
	
}
