/*
 * Abstract overrule over the native visibility overrule. It overrides the Overrule filter setters
 * (custom, extension dictionary entry, id list, none, xdata) and declares virtual Visibility and
 * SetVisibility members that take the entity, the latter also a flag for subentities.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbVisibilityOverrule")]
	public abstract class VisibilityOverrule : Overrule
	{
		internal VisibilityOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Unchecked cast; correct only while the base holds a native visibility overrule.
		/// </summary>
		internal unsafe GcDbVisibilityOverrule* GetImpObj()
		{
			return (GcDbVisibilityOverrule*)base.UnmanagedObject.ToPointer();
		}

		public override void SetCustomFilter()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetExtensionDictionaryEntryFilter(string entryName)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetIdFilter(ObjectId[] ids)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetNoFilter()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public override void SetXDataFilter(string registeredApplicationName)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual Visibility Visibility(Entity entity)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void SetVisibility(Entity entity, Visibility newVal, [MarshalAs(UnmanagedType.U1)] bool doSubents)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
