using System.Dynamic;

namespace Solvania 
{
	namespace Renvevel 
	{
		namespace DatabaseServices
		{
			/// <summary>
			/// A DbObjectProxy is a proxy object around an ObjectId 
			/// </summary>

			internal class DbObjectProxy : DynamicMetaObject
			{
				/// <summary>
				/// Binding restrictions are empty, so this meta object adds no type or instance
				/// test of its own to a dynamic call site.
				/// </summary>
				public DbObjectProxy(
					System.Linq.Expressions.Expression expression, 
					ObjectId value)
					: base(expression, BindingRestrictions.Empty, value)
				{
				}
			}
		}
	}
}
