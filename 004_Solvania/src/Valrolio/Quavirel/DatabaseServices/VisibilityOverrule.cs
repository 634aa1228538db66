using System;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using Exception = Valrolio.Quavirel.Runtime.Exception;
namespace Valrolio.Quavirel.DatabaseServices
{
	/// <exclude/>
	[Wrapper("AcDbVisibilityOverrule")]
	public unsafe abstract class VisibilityOverrule : Overrule
	{
		/// <summary>
		/// The base constructor runs first and then this throws, so derived overrules cannot be
		/// constructed through it.
		/// </summary>
		internal VisibilityOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Hides the base accessor so callers in this assembly get the visibility overrule type
		/// without a cast.
		/// </summary>
		internal new unsafe GcDbVisibilityOverrule* GetImpObj()
		{
			return (GcDbVisibilityOverrule*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Sets this visibility overrule without any class or object filter.
		/// </summary>
		/// <remarks>
		/// See the special notes on filtering for visibility overrules in the .NET Developer's Guide.
		/// </remarks>
		/// 
		public override void SetCustomFilter()
		{
			// Every filter setter below throws NotImplementedYet, so no filtering mode can be
			// chosen on this type.
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Sets this visibility overrule to be filtered by extension dictionary entries.
		/// </summary>
		/// <param name="entryName">
		/// Name of entry used to filter.
		/// </param>
		/// <remarks>
		/// See the special notes on filtering for visibility overrules in the .NET Developer's Guide.
		/// </remarks>
		/// 
		public override void SetExtensionDictionaryEntryFilter(string entryName)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Sets this visibility overrule to be filtered by object IDs.
		/// </summary>
		/// <param name="ids">
		/// Array of object IDs used to filter.
		/// </param>
		/// <remarks>
		/// See the special notes on filtering for visibility overrules in the .NET Developer's Guide.
		/// </remarks>
		/// 
		public override void SetIdFilter(ObjectId[] ids)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Removes all class and object filtering for this visibility overrule.
		/// </summary>
		/// <remarks>
		/// See the special notes on filtering for visibility overrules in the .NET Developer's Guide.
		/// </remarks>
		/// 
		public override void SetNoFilter()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		/// <summary>
		/// Sets this visibility overrule to be filtered by xdata that 
		/// matches a registered application name.
		/// </summary>
		/// <param name="registeredApplicationName">
		/// Registered application name used to filter.
		/// </param>
		/// <remarks>
		/// See the special notes on filtering for visibility overrules in the .NET Developer's Guide.
		/// </remarks>
		/// 
		public override void SetXDataFilter(string registeredApplicationName)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		

		/// <summary>
		/// Virtual so derived overrules can override it; the base version always throws, so an
		/// override must not call it.
		/// </summary>
		public virtual Visibility Visibility(Entity entity)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Same rule as Visibility: an override must not delegate to this base, because it throws.
		/// </summary>
		public virtual void SetVisibility(Entity entity, Visibility newVal, bool doSubents)
		{
            throw new Exception(ErrorStatus.NotImplementedYet);
		}

	}
}
