#pragma warning disable 1591

using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Values are implicit and sequential, from Unknown at 0 to Vector at 11. The four owner and
	/// pointer id kinds are 6 through 9. Inserting or reordering a member shifts every later value.
	/// </summary>
	[Wrapper("AcDbDataCell::CellType")]
	[TypeConverter(typeof(EnumConverter))]
	public enum CellType
	{
		/// <summary>
		/// Unknown is the cell's type.
		/// </summary>
		Unknown,
		/// <summary>
		/// An integer is the cell's type.
		/// </summary>
		Integer,
		/// <summary>
		/// A floating point is the cell's type.
		/// </summary>
		Double,
		/// <summary>
		/// A char pointer or null terminated string is the cell's type.
		/// </summary>
		CharPtr,
		/// <summary>
		/// A point is the cell's type.
		/// </summary>
		Point,
		/// <summary>
		/// An object id is the cell's type.
		/// </summary>
		ObjectId,
		/// <summary>
		/// A hard owner id is the cell's type.
		/// </summary>
		HardOwnerId,
		/// <summary>
		/// A soft owner id is the cell's type.
		/// </summary>
		SoftOwnerId,
		/// <summary>
		/// A hard pointer id is the cell's type.
		/// </summary>
		HardPtrId,
		/// <summary>
		/// A soft pointer id is the cell's type.
		/// </summary>
		SoftPtrId,
		/// <summary>
		/// A boolean (int) is the cell's type.
		/// </summary>
		Bool,
		/// <summary>
		///  A Vector is the cell's type
		/// </summary>
		Vector
	}
}
