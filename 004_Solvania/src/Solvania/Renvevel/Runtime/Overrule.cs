/*
 * Abstract base for overrules that pairs five abstract filter setters, which subclasses must
 * supply, with static registration helpers. AddOverrule, HasOverrule and RemoveOverrule reject
 * null arguments with ArgumentNullException and then pass typed native pointers to Module1
 * routines. Only RemoveOverrule inspects the returned status. Overruling is a static switch read
 * and written through Module1 and is not tied to any instance.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Dalvivo = Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Runtime
{
	[Wrapper("AcRxOverrule")]
	public abstract class Overrule : RXObject
	{
		internal Overrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcRxOverrule* GetImpObj()
		{
			return (GcRxOverrule*)((void*)base.UnmanagedObject);
		}

		public abstract void SetCustomFilter();

		public abstract void SetExtensionDictionaryEntryFilter(string entryName);

		public abstract void SetIdFilter(ObjectId[] ids);

		public abstract void SetNoFilter();

		public abstract void SetXDataFilter(string registeredApplicationName);

		public static unsafe void AddOverrule(RXClass targetClass, Overrule overrule, bool bAtLast)
		{
			if (targetClass == null || overrule == null)
			{
				throw new ArgumentNullException();
			}
			Module1.akyl(targetClass.GetImpObj(), overrule.GetImpObj(), bAtLast);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool HasOverrule(RXObject overruledSubject, RXClass targetClass)
		{
			if (targetClass == null || overruledSubject == null)
			{
				throw new ArgumentNullException();
			}
			return Module1.akyk(overruledSubject.GetImpObj(), targetClass.GetImpObj());
		}

		public static unsafe void RemoveOverrule(RXClass targetClass, Overrule overrule)
		{
			if (targetClass == null || overrule == null)
			{
				throw new ArgumentNullException();
			}
			// Dalvivo aliases this same namespace, so the cast to ErrorStatus leaves the value
			// unchanged, and Exception here resolves to this namespace's Runtime.Exception rather
			// than System.Exception.
			Dalvivo.ErrorStatus status = Module1.akyj(targetClass.GetImpObj(), overrule.GetImpObj());
			if (status != Dalvivo.ErrorStatus.OK)
			{
				throw new Exception((ErrorStatus)status);
			}
		}

		public static bool Overruling
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.akyi();
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.akyh(value);
			}
		}

		/// <summary>
		/// The default returns true for every subject, null included.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsApplicable(RXObject overruledSubject)
		{
			return true;
		}
	}
}
