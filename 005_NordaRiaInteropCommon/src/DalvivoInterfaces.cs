/*
 * Declares the interfaces that client code names to create and hold the library's COM objects.
 * Each one is ComImport with a CoClass, so a C# new on the interface creates the named class and
 * returns it typed as this interface. Its members come from the IDalvivo interface it extends.
 * Most also extend the object events interface. The three ComImport interfaces at the end carry
 * neither a CoClass nor members.
 */
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    // Coclass interfaces, named as the type library's classes; each shares its default interface's Guid.
    // DalvivoAcCmColor, DalvivoDictionary and DalvivoSection have no wrapper class or member in use here.
    [ComImport, Guid("1A57D0D6-97DD-4FD9-8B68-882AD1A531F7"), CoClass(typeof(DalvivoMTextClass))]
    public interface DalvivoMText : IDalvivoMText, IDalvivoObjectEvents_Event { }

    /// <summary>
    /// Follows the same pattern as DalvivoMText: new DalvivoMaterial() creates
    /// DalvivoMaterialClass. IDalvivoMaterials.Item and Add return this type.
    /// </summary>
    [ComImport, Guid("02370994-78AB-4AEC-BCF0-95C145B7D9A1"), CoClass(typeof(DalvivoMaterialClass))]
    public interface DalvivoMaterial : IDalvivoMaterial, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("1E12F425-E3F7-45D8-89AC-51D01F11D89E"), CoClass(typeof(DalvivoMaterialsClass))]
    public interface DalvivoMaterials : IDalvivoMaterials, IDalvivoObjectEvents_Event { }

    /// <summary>
    /// IDalvivoSectionManager hands out sections typed as DalvivoSection, which declares no
    /// members.
    /// </summary>
    [ComImport, Guid("F55356F9-56BB-446F-8B3D-D689AF7499AA"), CoClass(typeof(DalvivoSectionManagerClass))]
    public interface DalvivoSectionManager : IDalvivoSectionManager, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("C47B0BA2-C6F4-40D0-81C5-266537611CED"), CoClass(typeof(DalvivoSectionSettingsClass))]
    public interface DalvivoSectionSettings : IDalvivoSectionSettings, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("8A799CC3-EA29-4176-9B72-06FBD73A7CDC"), CoClass(typeof(DalvivoSplineClass))]
    public interface DalvivoSpline : IDalvivoSpline, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("17E6B759-50B0-44AB-B5B6-3D023EAA32BE"), CoClass(typeof(DalvivoSubDMeshClass))]
    public interface DalvivoSubDMesh : IDalvivoSubDMesh, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("E9E0134C-33A6-4060-BD4C-BAF3CE45FA95"), CoClass(typeof(DalvivoSubDMeshEdgeClass))]
    public interface DalvivoSubDMeshEdge : IDalvivoSubDMeshEdge, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("9A3F1B94-3BB8-4FE5-99C1-3BC99363CE88"), CoClass(typeof(DalvivoSubDMeshFaceClass))]
    public interface DalvivoSubDMeshFace : IDalvivoSubDMeshFace, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("DCA6CD56-5718-4424-A6A6-A7AD3213B0B6"), CoClass(typeof(DalvivoSubDMeshVertexClass))]
    public interface DalvivoSubDMeshVertex : IDalvivoSubDMeshVertex, IDalvivoObjectEvents_Event { }

    /// <summary>
    /// From here through DalvivoSubEntity, each interface extends only its default interface and
    /// not the events interface.
    /// </summary>
    [ComImport, Guid("414BFEE6-5E2A-4E92-85D4-AE92D60C10C9"), CoClass(typeof(DalvivoSubEntSolidEdgeClass))]
    public interface DalvivoSubEntSolidEdge : IDalvivoSubEntSolidEdge { }

    [ComImport, Guid("56B306FF-E6C7-4282-ACDA-D3C3984D96ED"), CoClass(typeof(DalvivoSubEntSolidFaceClass))]
    public interface DalvivoSubEntSolidFace : IDalvivoSubEntSolidFace { }

    [ComImport, Guid("308BF384-5682-40F4-B80B-5C7C540C8B2E"), CoClass(typeof(DalvivoSubEntSolidNodeClass))]
    public interface DalvivoSubEntSolidNode : IDalvivoSubEntSolidNode { }

    [ComImport, Guid("FE291C84-4FEA-44FE-B8DB-ACD8F9EBFC72"), CoClass(typeof(DalvivoSubEntSolidVertexClass))]
    public interface DalvivoSubEntSolidVertex : IDalvivoSubEntSolidVertex { }

    [ComImport, Guid("28913875-55AA-4AA3-BD56-65184F9760D4"), CoClass(typeof(DalvivoSubEntityClass))]
    public interface DalvivoSubEntity : IDalvivoSubEntity { }

    /// <summary>
    /// The events interface is extended again from here through DalvivoViewports.
    /// </summary>
    [ComImport, Guid("BC736061-E0C7-4008-A036-5C55F48E8BCF"), CoClass(typeof(DalvivoTraceClass))]
    public interface DalvivoTrace : IDalvivoTrace, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("48161436-8789-4FDE-80DD-A6EB9E4A0861"), CoClass(typeof(DalvivoUCSClass))]
    public interface DalvivoUCS : IDalvivoUCS, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("DD4E39DB-3C6C-4B42-A42C-A8D08C023CB4"), CoClass(typeof(DalvivoUCSsClass))]
    public interface DalvivoUCSs : IDalvivoUCSs, IDalvivoObjectEvents_Event { }

    /// <summary>
    /// IDalvivoViewport.SetView takes this type, so a view is passed as its coclass interface.
    /// </summary>
    [ComImport, Guid("48C5EF4E-BB4D-4637-B237-8322CBD2D4A5"), CoClass(typeof(DalvivoViewClass))]
    public interface DalvivoView : IDalvivoView, IDalvivoObjectEvents_Event { }

    [ComImport, Guid("9A90FC3C-1BDD-4059-9DFB-D25BD6F441B3"), CoClass(typeof(DalvivoViewportClass))]
    public interface DalvivoViewport : IDalvivoViewport, IDalvivoObjectEvents_Event { }

    /// <summary>
    /// IDalvivoViewports.Item and Add return this type.
    /// </summary>
    [ComImport, Guid("1A07E0E9-35D0-4448-A15A-A4A5B8F22969"), CoClass(typeof(DalvivoViewportsClass))]
    public interface DalvivoViewports : IDalvivoViewports, IDalvivoObjectEvents_Event { }

    /// <summary>
    /// Without a CoClass, these three cannot be created with new. With no members, they serve as
    /// typed results, as GetExtensionDictionary returns DalvivoDictionary.
    /// </summary>
    [ComImport, Guid("5F2CCE27-75F7-4A51-9434-80CC4466508C")]
    public interface DalvivoAcCmColor { }

    [ComImport, Guid("9014D587-673C-45AF-AD38-1A58B26CE10C")]
    public interface DalvivoDictionary { }

    [ComImport, Guid("AFC0FF74-79EA-4616-BA0F-81123666D41A")]
    public interface DalvivoSection { }

    // The object events source; none of its events is declared in this assembly.
    public interface IDalvivoObjectEvents_Event { }
}
