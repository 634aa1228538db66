/*
 * Describes a COM dual interface with a single method that takes a project file path as a BSTR and
 * returns nothing. As with IPointCloudProject, ComImport means the interface only describes the
 * server's layout, so its IID and DispId must match the server.
 */
namespace PointCloudEngine {
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F6CDBFAE-48A6-4581-8753-2464E0AE306B")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IProjectPreparer {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Prepare_datapts([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string projectFile);
    }
}
