using System;
using System.Collections.Generic;
using System.ComponentModel;
using Solvania.Renvevel;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using Solvania.Renvevel.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbPolyFaceMesh")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<global::Solvania.Renvevel.DatabaseServices.PolyFaceMesh>))]
  public partial class PolyFaceMesh : Entity, System.Collections.IEnumerable
  {
    /// <summary>
    /// Typed pointer accessor; GetEnumerator below walks the vertices.
    /// </summary>
    internal unsafe GcDbPolyFaceMesh* GetImpObj() => (GcDbPolyFaceMesh*) UnmanagedObject.ToPointer();

    /// <summary>
    /// Construction does no work beyond the base wrapper, so ownership follows autoDelete there.
    /// </summary>
    protected internal PolyFaceMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    { }

    /// <summary>
    /// Walks the ids of the vertices through the engine's vertex iterator, which this enumerator owns.
    /// </summary>
    public unsafe System.Collections.IEnumerator GetEnumerator()
    {
      return new ObjectIterator(new IntPtr(Module1.DbVertexIterator(GetImpObj())), autoDelete: true);
    }
  }
}
