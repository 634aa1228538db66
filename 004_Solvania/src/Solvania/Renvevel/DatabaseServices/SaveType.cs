using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::SaveType")]
    public enum SaveType
    {		
        /// <summary>
        /// Here NoSave is 0 and Save12 is 1, unlike SaveFileType, where they are -1 and 0; values
        /// cannot be cast directly between the two enums.
        /// </summary>
        NoSave   = 0,	// Unknown version format
        Save12   = 1,	// AutoCAD v12.0 (binary DWG) format
        Save13   = 2,	// AutoCAD v13.0 (binary DWG) format
        Save14   = 3,	// AutoCAD v14.0 (binary DWG) format
        Save2000 = 4,	// AutoCAD v2000 (binary DWG) format
        Save2004 = 5,	// AutoCAD v2004 (binary DWG) format
        Save2007 = 6,	// AutoCAD v2007 (binary DWG) format
        Save2010 = 7,	// AutoCAD v2010 (binary DWG) format
        Save2013 = 8, 	// AutoCAD v2013 (binary DWG) format
        Save2018 = 9 	// AutoCAD v2018 (binary DWG) format
    }
}
