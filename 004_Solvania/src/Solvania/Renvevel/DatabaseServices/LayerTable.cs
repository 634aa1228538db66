/*
 * Wraps the native layer table as a SymbolTable with two view flags: m_skipHidden, true by
 * default, and m_skipReconciled, false by default. IncludingHidden and SkippingReconciled never
 * change the table they are read from. Each returns a copy made through Copy with one flag
 * changed, so the two can be chained.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices

{
  [DefaultMember("Item")]
  [Wrapper("AcDbLayerTable")]
  public sealed class LayerTable : SymbolTable
  {
    private bool m_skipHidden;
    private bool m_skipReconciled;

    internal unsafe GcDbLayerTable* GetImpObj()
    {
      return (GcDbLayerTable*) this.UnmanagedObject.ToPointer();
    }

    internal LayerTable(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool flag = false;
      try
      {
        this.m_skipHidden = true;
        this.m_skipReconciled = false;
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    private protected sealed override SymbolTable Copy()
    {
      // The cast requires base.Copy to return a LayerTable. Both flags are then carried over, so a
      // copy keeps the settings of the table it came from. Example:
      // table.IncludingHidden.SkippingReconciled gives skipHidden false and skipReconciled true,
      // while table itself keeps true and false.
      LayerTable layerTable = (LayerTable) base.Copy();
      layerTable.m_skipHidden = this.m_skipHidden;
      layerTable.m_skipReconciled = this.m_skipReconciled;
      return (SymbolTable) layerTable;
    }

    [OpenMode(OpenMode.ForRead)]
    public unsafe void GenerateUsageData()
    {
      NativeModule.GenerateLayerUsageData(this.GetImpObj());
    }

    public ObjectIdCollection GetUnreconciledLayers() => null;

    public LayerTable IncludingHidden
    {
      get
      {
        LayerTable layerTable = (LayerTable) this.Copy();
        layerTable.m_skipHidden = false;
        return layerTable;
      }
    }

    public LayerTable SkippingReconciled
    {
      get
      {
        LayerTable layerTable = (LayerTable) this.Copy();
        layerTable.m_skipReconciled = true;
        return layerTable;
      }
    }
  }
}
