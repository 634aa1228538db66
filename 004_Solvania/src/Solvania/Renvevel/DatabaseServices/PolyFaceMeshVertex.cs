/*
 * Wraps an unmanaged polyface mesh vertex as a Vertex, adding only a typed pointer accessor and a
 * constructor that passes its arguments to the base.
 */
using System;
using Solvania.Renvevel;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.ComponentModel;
namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbPolyFaceMeshVertex")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<global::Solvania.Renvevel.DatabaseServices.PolyFaceMeshVertex>))]
  public class PolyFaceMeshVertex : Vertex
  {
    /// <summary>
    /// Reinterprets the UnmanagedObject address as a GcDbPolyFaceMeshVertex pointer, with no null
    /// or type check.
    /// </summary>
    internal unsafe GcDbPolyFaceMeshVertex* GetImpObj() => (GcDbPolyFaceMeshVertex*) UnmanagedObject.ToPointer();

    protected internal PolyFaceMeshVertex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete){}
  }
}
