using System.Dynamic;

namespace Solvania 
{
	namespace Renvevel 
	{
		namespace DatabaseServices
		{
			/// <summary>
			/// A DatabaseProxy is a proxy object around a value 
			/// </summary>

			internal class DatabaseProxy : DynamicMetaObject
			{
				/// <summary>
				/// Binding restrictions are empty, so any cached binding built from this proxy
				/// holds without a check on the wrapped value.
				/// </summary>
				public DatabaseProxy(
					System.Linq.Expressions.Expression parameter, 
					object value)
					: base(parameter, BindingRestrictions.Empty, value)
				{
				}
			}
		}
	}
}
