/*
 * Pairs an ObjectId with an int kind. Both fields are internal, so only this assembly can change
 * them after construction.
 */
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

public struct DBObjectReference
{
	internal ObjectId m_id;

	internal int m_kind;

	public int Kind => m_kind;

	public ObjectId ObjectId => m_id;

	public DBObjectReference(ObjectId id, int kind)
	{
		m_id = id;
		m_kind = kind;
	}
}
