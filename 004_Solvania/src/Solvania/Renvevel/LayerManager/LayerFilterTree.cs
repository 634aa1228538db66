using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
	/// <summary>
	/// Defines the layer filter tree structure.
	/// <para>
	/// Corresponding C++ operator: AcLyLayerFilterTree <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=GUID-14A66C1D-E9EB-4A32-AED2-801E1ABE53DF">LayerFilterTree</see>
	/// </para>
	/// </summary>
	public struct LayerFilterTree
	{
		/// <summary>
		/// Constructor parameters come in the order root, current, the reverse of these fields.
		/// </summary>
		internal LayerFilter m_current;

		internal LayerFilter m_root;

		/// <summary>
		/// Neither filter is checked, so either may be null.
		/// </summary>
		public LayerFilterTree(LayerFilter root, LayerFilter current)
		{
			m_current = current;
			m_root = root;
		}

		public LayerFilter Current
		{
			get
			{
				return m_current;
			}
		}

		public LayerFilter Root
		{
			get
			{
				return m_root;
			}
		}
	}
}
