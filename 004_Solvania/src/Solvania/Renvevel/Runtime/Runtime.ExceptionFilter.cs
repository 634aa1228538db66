/*
 * ExtensionApplicationAttribute records one entry-point Type for an assembly.
 * ExtensionApplicationHolder ties an IExtensionApplication's Initialize call to its own
 * construction and its Terminate call to its disposal.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
	public abstract class ExceptionFilter
	{
		protected ExceptionFilter()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public void Invoke()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool Filter(System.Exception ex)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		protected void Catcher(System.Exception ex)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		protected void InvokeWorker()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}

	/// <summary>
	/// With AllowMultiple false, an assembly can carry only one such attribute, and the compiler
	/// rejects a second.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed class ExtensionApplicationAttribute : Attribute
	{
		private Type _entryClass;

		public ExtensionApplicationAttribute(Type entryPointType)
		{
			_entryClass = entryPointType;
		}

		public Type Type
		{
			get
			{
				return _entryClass;
			}
		}
	}

	internal partial class ExtensionApplicationHolder : IDisposable
	{
		private IExtensionApplication m_app;

		/// <summary>
		/// Initialize runs before m_app is assigned. If it throws, the constructor fails and no
		/// holder exists to call Terminate later. A null application is stored as null and skipped.
		/// </summary>
		public ExtensionApplicationHolder(IExtensionApplication application)
		{
			if (application != null)
			{
				application.Initialize();
			}
			m_app = application;
		}

		/// <summary>
		/// Terminate is reached only when disposing is true, which is what the public Dispose
		/// passes.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				TerminateApplication();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Terminate runs once: the application is let go before it runs.
		/// </summary>
		private void TerminateApplication()
		{
			IExtensionApplication application = m_app;
			m_app = null;
			if (application != null)
			{
				application.Terminate();
			}
		}
	}

	public class ExtractOption
	{
		public ExtractionType ExtractType;

		public uint ProcessPoints;

		public double FillGap;

		public uint SnapAngle;

		public double MiniumSegmentLength;

		public bool UseLineSegmentOnly;

		public ExtractOption()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}

	public sealed class LenientResourceManager : System.Resources.ResourceManager
	{
		private Type m_type;

		public LenientResourceManager(Type t)
		{
			m_type = t;
		}
	}

	public class ManagedHost
	{
		public ManagedHost()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public void Entry()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
