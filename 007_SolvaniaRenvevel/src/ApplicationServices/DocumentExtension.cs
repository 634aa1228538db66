namespace Solvania.Renvevel.ApplicationServices
{
  using Solvania.Renvevel.DatabaseServices;
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Extension methods to help integrate Document object model across all Autodesk drawing formats.
  /// </summary>
  public static partial class DocumentExtension
  {
    /// <summary>
    /// It creates a managed document using an IAcadDocument object.
    /// </summary>
    /// <remarks>
    /// This method will return a managed document that has the same drawing document underneath as the
    /// IAcadDocument passed in. Note after this call the current document does not change.
    /// </remarks>
    /// <param name="acadDocument">The native AutoCAD document object to wrap</param>
    /// <returns>Managed object to represent the provided AcadDocument</returns>

    public static unsafe Document FromAcadDocument(object acadDocument)
    {
      // GetIUnknownForObject adds a COM reference, and that reference is not released in this
      // method.
      System.IntPtr punk = Marshal.GetIUnknownForObject(acadDocument);
      return FromAcadDocumentWorker((IUnknown*)punk.ToPointer());
    }

    //
    // CloseAndSave (Close document and saves to the specified file name)
    //

    /// <summary>
    /// Extend the managed Document class to call close and save on the specified file name
    /// </summary>
    /// <param name="fileName">the document will be closed and saved to this filename</param>

    public static void CloseAndSave(this Document doc, string fileName)
    {
      // Passing false with a file name means the document is saved to that name before closing.
      CloseInternal(doc, false, fileName);
    }

    //
    // CloseAndDiscard (Close document without saving)
    //

    /// <summary>
    /// Extend the managed Document class to close the document without saving
    /// </summary>

    public static void CloseAndDiscard(this Document doc)
    {
      // Passing true discards changes, and the null file name means no save target is used.
      CloseInternal(doc, true, null);
    }
  }
}
