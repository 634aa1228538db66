using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
	// Summary:
	//     Represents a layout renamed event.
	public class LayoutRenamedEventArgs : LayoutEventArgs
	{
		/// <summary>
		/// Passes a null name and the default ObjectId to the base constructor.
		/// </summary>
		private LayoutRenamedEventArgs()
			: base(null, default(ObjectId))
		{
		}
		//
		// Summary:
		//     Initializes an instance of the LayoutRenamedEventArgs class based on old
		//     name, new name, and BlockTableRecord id.
		//
		// Parameters:
		//   oldName:
		//     Layout's old name.
		//
		//   newName:
		//     Layout's new name.
		//
		//   blockTableRecordId:
		//     ObjectId for layout's BlockTableRecord.
		internal LayoutRenamedEventArgs(string oldName, string newName, ObjectId blockTableRecordId)
			: base(newName, blockTableRecordId)
		{
			// The base class Name already holds the new name, so only the old name is kept here.
			mOldName = oldName;
		}

		//
		// Summary:
		//     Gets the old name of the layout.
		//
		// Returns:
		//     Old name of the layout.
		public string OldName
		{
			get
			{
				return this.mOldName;
			}
		}

		private string mOldName;
	}
}
