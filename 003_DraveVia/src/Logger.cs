using System.Diagnostics;

namespace DraveVia
{
	/// <summary>
	/// A product whose public calls the Logger traces.
	/// </summary>
	public interface ILoggableProduct
	{
	}

	/// <summary>
	/// Traces each call into and out of a product's wrappers, with its arguments and its result.
	/// </summary>
	internal static class Logger
	{
		internal static void FunctionEnter(ILoggableProduct product, string method, params object[] args)
		{
			Trace.WriteLine(product.GetType().Name + "." + method + " > " + string.Join(", ", args));
		}

		internal static void FunctionLeave(ILoggableProduct product, string method, object result, params object[] args)
		{
			Trace.WriteLine(product.GetType().Name + "." + method + " < " + result + " (" + string.Join(", ", args) + ")");
		}
	}
}
