using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Solvania.Renvevel.Runtime
{
	public sealed partial class ExtensionLoader : MarshalByRefObject
	{
		/// <summary>
		/// Shared across the whole app domain because it is static.
		/// </summary>
		private static Hashtable m_dotnetapp;

		static ExtensionLoader()
		{
			m_dotnetapp = new Hashtable();
		}

		private ExtensionLoader()
		{
		}

		/// <summary>
		/// Registers for every later assembly load; assemblies already loaded when this runs do not
		/// raise the event.
		/// </summary>
		internal static void Initialize()
		{
			AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(ExtensionLoader.OnAssemblyLoad);
		}

		internal static void OnAssemblyLoad(object sender, AssemblyLoadEventArgs e)
		{
			ExtensionLoader.ProcessAssembly(e.LoadedAssembly);
		}

		/// <summary>
		/// Keeps a holder for each assembly under its file name: the application that its
		/// ExtensionApplication attribute names, created and initialized once, or none when it has
		/// no such attribute.
		/// </summary>
		internal static void ProcessAssembly(Assembly assembly)
		{
			string key = ExtensionLoader.KeyOf(assembly);
			lock (m_dotnetapp)
			{
				if (m_dotnetapp.ContainsKey(key))
				{
					return;
				}
				IExtensionApplication application = null;
				object[] attributes = assembly.GetCustomAttributes(typeof(ExtensionApplicationAttribute), false);
				if (attributes.Length != 0)
				{
					application = (IExtensionApplication)Activator.CreateInstance(((ExtensionApplicationAttribute)attributes[0]).Type);
				}
				m_dotnetapp[key] = new ExtensionApplicationHolder(application);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsLoaded(string fileName)
		{
			return m_dotnetapp.ContainsKey(Path.GetFullPath(fileName));
		}

		/// <summary>
		/// Ends every loaded application; the host calls it when it exits.
		/// </summary>
		internal static void Terminate()
		{
			ArrayList holders;
			lock (m_dotnetapp)
			{
				holders = new ArrayList(m_dotnetapp.Values);
				m_dotnetapp.Clear();
			}
			foreach (ExtensionApplicationHolder holder in holders)
			{
				holder.Dispose();
			}
		}

		private static string KeyOf(Assembly assembly)
		{
			if (assembly.IsDynamic || assembly.Location.Length == 0)
			{
				return assembly.FullName;
			}
			return Path.GetFullPath(assembly.Location);
		}
	}
}
