/*
 * Wraps a native database object in a managed class. Each member gets the native pointer from
 * GetImpObj and forwards to a static GcDbDatabase function, then turns the result into a managed
 * enum, a bool or a wrapper object. Wrappers for returned native objects carry an ownership flag:
 * true for the xref graph this class builds itself, false for the transaction and object context
 * managers it only borrows. Convenience overloads of EvaluateFields, ReadDwgFile and SaveAs fill
 * in fixed arguments and delegate to fuller overloads of the same class. Instance events go to a
 * per-database CMgdDatabaseEventImpl, while the two static events live in static fields of that
 * class and are shared by every database.
 */
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices.Filters;
using Solvania.Renvevel.Geometry;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SI = System.IO;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbDatabase")]
  public sealed partial class Database : RXObject
  {
    /// <summary>
    /// Every native call in this class starts here, so each member depends on UnmanagedObject still
    /// holding the native database address.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
    "Microsoft.Performance",
    "CA1811:AvoidUncalledPrivateCode",
      Justification = "The codeis used recursively by Database.GetXrefGraph().")]
    internal unsafe GcDbDatabase* GetImpObj()
    {
      // Reinterprets the stored address as a typed native pointer without checking it, so a zero
      // address reaches the native function as a null pointer.
      return (GcDbDatabase*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Factory for wrapping a native pointer received from native code; autoDelete is handed to the
    /// constructor unchanged and decides whether the wrapper owns the native database.
    /// </summary>
    internal static Database Create(IntPtr unmanagedPointer, bool autoDelete) {
      // A zero pointer yields null instead of a wrapper around nothing, so callers of Create must
      // handle a null result.
      if (unmanagedPointer == IntPtr.Zero) {
        return null;
      }

      return new Database(unmanagedPointer, autoDelete);
    }

    public void AuditXData(AuditInfo info)
    {
    }

    public void ApplyPartialOpenFilters(SpatialFilter spatialFilter, LayerFilter layerFilter)
    {
    }

    public void DisablePartialOpen()
    {
    }

    /// <summary>
    /// Passes the flag straight to the native database; true turns undo recording off and false
    /// turns it back on, and the UndoRecording property reads the resulting state.
    /// </summary>
    public unsafe void DisableUndoRecording(bool disable)
    {
      GcDbDatabase.disableUndoRecording(GetImpObj(), disable);
    }

    /// <summary>
    /// Uses null for the second argument of the two-argument overload, leaving the caller only the
    /// evaluation context to choose.
    /// </summary>
    public FieldEvaluationResult EvaluateFields(FieldEvaluationContext context)
      {
      return EvaluateFields(context, null);
    }

    /// <summary>
    /// Chains through the one-argument overload, so EvaluateFields() behaves like
    /// EvaluateFields(FieldEvaluationContext.Regen, null).
    /// </summary>
    public FieldEvaluationResult EvaluateFields()
      {
      return EvaluateFields(FieldEvaluationContext.Regen);
    }

    public void ForceWblockDatabaseCopy()
    {
    }

    /// <summary>
    /// Builds an empty native xref graph, lets the native database fill it for its host drawing,
    /// and hands it back in a managed XrefGraph that owns the native memory.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "The objects are returned in new wrappers.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "The objects are returned in new wrappers.")]
    unsafe public XrefGraph GetHostDwgXrefGraph(bool includeGhosts)
    {
      // Stays null unless the allocation succeeds and the in-place construction returns a pointer.
      GcDbXrefGraph* unmanaged_result = null;
      // Allocates raw native storage of 48 bytes for one graph object; construction happens as a
      // separate step below.
      GcDbXrefGraph* ptr = (GcDbXrefGraph*)GcDbXrefGraph.allocate(48uL);
      // Set only after construction finishes, so the finally block can tell a normal exit from an
      // exception thrown by construct.
      bool flag = false;
      try
      {
        if (ptr != null)
        {
          // Runs the native constructor in place on the raw block; the second argument is passed
          // as zero.
          unmanaged_result = GcDbXrefGraph.construct(ptr, 0L);
        }
        flag = true;
      }
      finally
      {
        // If construct threw, flag is still false and the raw block is given back here, so a
        // failed construction does not leak the 48 bytes.
        if (!flag)
        {
          GcDbXrefGraph.deallocate(ptr);
        }
      }
      // The native call fills the graph in place; includeGhosts is forwarded unchanged to choose
      // which entries it adds.
      GcDbDatabase.gcdbGetHostDwgXrefGraph(GetImpObj(), unmanaged_result, includeGhosts);
      IntPtr unmanagedPointer = new IntPtr(unmanaged_result);
      // autoDelete is true because this method created the native graph, so the XrefGraph wrapper
      // is now responsible for freeing it.
      return new XrefGraph(unmanagedPointer, true);
    }

    /// <summary>
    /// Each call builds a new seven-element array, so a caller may change the returned array
    /// without affecting later calls.
    /// </summary>
    public DwgVersion[] GetSupportedDxfOutVersions()
    {
      // The order of entries here is the order callers see; the same seven values in the same
      // order are also returned by GetSupportedSaveVersions.
      DwgVersion[] dwgVersionArray = new DwgVersion[7];
      dwgVersionArray[0] = DwgVersion.AC1012;
      dwgVersionArray[1] = DwgVersion.AC1013;
      dwgVersionArray[2] = DwgVersion.AC1014;
      dwgVersionArray[3] = DwgVersion.AC1500;
      dwgVersionArray[4] = DwgVersion.AC1015;
      dwgVersionArray[5] = DwgVersion.AC1800;
      dwgVersionArray[6] = DwgVersion.AC1021;
      return dwgVersionArray;
    }

    /// <summary>
    /// Gives the same list as GetSupportedDxfOutVersions, again as a new array on each call.
    /// </summary>
    public DwgVersion[] GetSupportedSaveVersions()
    {
      DwgVersion[] dwgVersionArray = new DwgVersion[7];
      dwgVersionArray[0] = DwgVersion.AC1012;
      dwgVersionArray[1] = DwgVersion.AC1013;
      dwgVersionArray[2] = DwgVersion.AC1014;
      dwgVersionArray[3] = DwgVersion.AC1500;
      dwgVersionArray[4] = DwgVersion.AC1015;
      dwgVersionArray[5] = DwgVersion.AC1800;
      dwgVersionArray[6] = DwgVersion.AC1021;
      return dwgVersionArray;
    }

    /// <summary>
    /// Uses false for the fifth argument of the five-argument overload that takes a FileShare
    /// value.
    /// </summary>
    public void ReadDwgFile(string fileName, SI.FileShare fileSharing, bool allowCPConversion, string password)
    {
      ReadDwgFile(fileName, fileSharing, allowCPConversion, password, false);
    }

    /// <summary>
    /// Same defaulting as the FileShare overload, but for the overload that takes a FileOpenMode.
    /// </summary>
    public void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password)
    {
      ReadDwgFile(fileName, mode, allowCPConversion, password, false);
    }

    public void ReclaimMemoryFromErasedObjects(ObjectIdCollection ids)
    {
    }

    /// <summary>
    /// Forwards to the five-argument SaveAs with SaveFileType.Save12 and a fixed value of 16 in the
    /// last position.
    /// </summary>
    [Category("For Dalvivo only")]
    internal void SaveAs(string fileName, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
    {
      this.SaveAs(fileName, SaveFileType.Save12, version, saveThumbnailImage, 16);
    }


    /// <summary>
    /// Stream-buffer variant: calls the matching five-argument overload with SaveFileType.Save12
    /// and 16 as its last argument.
    /// </summary>
    [Category("For Dalvivo only")]
    internal void SaveAs(StreamBuf fileBuf, DwgVersion version, bool saveThumbnailImage)
    {
      this.SaveAs(fileBuf, SaveFileType.Save12, version, saveThumbnailImage, 16);
    }

    /// <summary>
    /// Adds 16 as the fourth argument and goes through the four-argument overload above, which then
    /// fills in SaveFileType.Save12.
    /// </summary>
    [Category("For Dalvivo only")]
    internal void SaveAs(string fileName, DwgVersion version, bool saveThumbnailImage)
    {
      this.SaveAs(fileName, version, saveThumbnailImage, 16);
    }

    /// <summary>
    /// Public short form: no thumbnail and 16 in the last position, passed down the same chain to a
    /// Save12 save.
    /// </summary>
    public void SaveAs(string fileName, DwgVersion version)
    {
      this.SaveAs(fileName, version, false, 16);
    }

    public unsafe void ResetTimes()
    {
      // The native function returns a status instead of a value, and Interop.Check is handed that
      // status so a failure is not dropped.
      Interop.Check(GcDbDatabase.resetTimes(GetImpObj()));
    }
    /// <summary>
    /// Reads the native flag on every access; nothing is cached on the managed side.
    /// </summary>
    public unsafe bool IsBeingDestroyed {
      // Marks the bool return for one-byte marshalling, matching the native bool it comes from.
      [return: MarshalAs (UnmanagedType.U1)]
      get {
        return GcDbDatabase.isBeingDestroyed (GetImpObj ());
      }
    }
    /// <summary>
    /// Casts the native integer result directly to MaintenanceReleaseVersion; a value with no named
    /// member still comes through as a plain number.
    /// </summary>
    public unsafe MaintenanceReleaseVersion LastSavedAsMaintenanceVersion {
      get {
        return (MaintenanceReleaseVersion)GcDbDatabase.lastSavedAsMaintenanceVersion (GetImpObj ());
      }
    }
    /// <summary>
    /// Same direct cast as the maintenance-version properties, here into DwgVersion.
    /// </summary>
    public unsafe DwgVersion LastSavedAsVersion {
      get {
        return (DwgVersion)GcDbDatabase.lastSavedAsVersion (GetImpObj ());
      }
    }
    /// <summary>
    /// A new wrapper is built on every read, so two reads give two wrapper objects for the same
    /// native manager.
    /// </summary>
    public unsafe ObjectContextManager ObjectContextManager {
      get {
        var unmanagedPointer = new IntPtr (GcDbDatabase.objectContextManager (GetImpObj ()));
        // autoDelete is false because the native manager comes from the database and is not freed
        // through this wrapper.
        return new ObjectContextManager (unmanagedPointer, false);
      }
    }
    /// <summary>
    /// Reads the maintenance version stored for the original file and casts it without range
    /// checks.
    /// </summary>
    public unsafe MaintenanceReleaseVersion OriginalFileMaintenanceVersion {
      get {
        return (MaintenanceReleaseVersion)GcDbDatabase.originalFileMaintenanceVersion (GetImpObj ());
      }
    }
    /// <summary>
    /// Reads the maintenance version of the program that saved the original file, again through a
    /// direct cast.
    /// </summary>
    public unsafe MaintenanceReleaseVersion OriginalFileSavedByMaintenanceVersion {
      get {
        return (MaintenanceReleaseVersion)GcDbDatabase.originalFileSavedByMaintenanceVersion (GetImpObj ());
      }
    }
    /// <summary>
    /// Reads the DwgVersion of the program that saved the original file, cast as-is from the native
    /// value.
    /// </summary>
    public unsafe DwgVersion OriginalFileSavedByVersion {
      get {
        return (DwgVersion)GcDbDatabase.originalFileSavedByVersion (GetImpObj ());
      }
    }
    /// <summary>
    /// Reads the DwgVersion of the file as it was first read, cast as-is from the native value.
    /// </summary>
    public unsafe DwgVersion OriginalFileVersion {
      get {
        return (DwgVersion)GcDbDatabase.originalFileVersion (GetImpObj ());
      }
    }
    /// <summary>
    /// Like ObjectContextManager, this builds a fresh non-owning wrapper on each access around the
    /// native manager the database returns.
    /// </summary>
    public unsafe TransactionManager TransactionManager {
      get {
        IntPtr unmanagedPointer;
        GcDbDatabase* impObj = GetImpObj();
        GcDbTransactionManager* localresult = GcDbDatabase.transactionManager(impObj);
        unmanagedPointer = new IntPtr (localresult);
        // Passing false keeps the wrapper from deleting the native transaction manager, which
        // stays with the database.
        return new TransactionManager (unmanagedPointer, false);
      }
    }
    /// <summary>
    /// Reports the state that DisableUndoRecording changes, read fresh from the native database
    /// each time.
    /// </summary>
    public unsafe bool UndoRecording {
      [return: MarshalAs (UnmanagedType.U1)]
      get {
        int localresult;
        GcDbDatabase* impObj = GetImpObj();
        bool flag;
        // The native result is a bool; the steps below turn it into 0 or 1 and back, so the
        // returned value always equals this flag.
        flag = GcDbDatabase.undoRecording(impObj);
        if (!flag)
        {
          localresult = 0;
        }
        else
        {
          localresult = 1;
        }
        // Narrowing to byte and comparing with zero gives true exactly when the native flag was
        // true.
        return (byte)localresult != 0;
      }
    }

    #region CUSTOMIZATIONS

    /// <summary>
    /// Each instance event looks up the event helper for this native database through
    /// GetOrCreateEventImpl, which may create it, and adds or removes the handler there; if no
    /// helper is returned, the call silently does nothing.
    /// </summary>
    public unsafe event EventHandler AbortDxfIn 
    {
      add {
          // Both add and remove call GetOrCreateEventImpl, so even removing a handler can create
          // the helper for this database.
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_AbortDxfIn(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_AbortDxfIn(value);
      } 
    }

    /// <summary>
    /// Plain EventHandler event, forwarded to the helper's AbortDxfOut list in the same way as
    /// AbortDxfIn.
    /// </summary>
    public unsafe event EventHandler AbortDxfOut 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_AbortDxfOut(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_AbortDxfOut(value);
      } 
    }

    /// <summary>
    /// Forwards to the helper's AbortSave list; a null helper drops the subscription without
    /// raising an error.
    /// </summary>
    public unsafe event EventHandler AbortSave 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_AbortSave(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_AbortSave(value);
      } 
    }

    /// <summary>
    /// Handlers use the IdMappingEventHandler signature; subscription goes through the same
    /// per-database helper.
    /// </summary>
    public unsafe event IdMappingEventHandler BeginDeepClone 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginDeepClone(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginDeepClone(value);
      } 
    }

    /// <summary>
    /// Another IdMappingEventHandler event, stored separately from BeginDeepClone in the helper.
    /// </summary>
    public unsafe event IdMappingEventHandler BeginDeepCloneTranslation 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginDeepCloneTranslation(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginDeepCloneTranslation(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's BeginDxfIn list.
    /// </summary>
    public unsafe event EventHandler BeginDxfIn 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginDxfIn(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginDxfIn(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's BeginDxfOut list.
    /// </summary>
    public unsafe event EventHandler BeginDxfOut 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginDxfOut(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginDxfOut(value);
      } 
    }

    /// <summary>
    /// Uses BeginInsertEventHandler, so handlers receive that delegate's arguments rather than
    /// plain EventArgs.
    /// </summary>
    public unsafe event BeginInsertEventHandler BeginInsert 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginInsert(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginInsert(value);
      } 
    }

    /// <summary>
    /// Uses DatabaseIOEventHandler, the same delegate type as DwgFileOpened and SaveComplete.
    /// </summary>
    public unsafe event DatabaseIOEventHandler BeginSave 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginSave(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginSave(value);
      } 
    }

    /// <summary>
    /// Uses BeginWblockBlockEventHandler and is kept in its own helper list.
    /// </summary>
    public unsafe event BeginWblockBlockEventHandler BeginWblockBlock 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginWblockBlock(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginWblockBlock(value);
      } 
    }

    /// <summary>
    /// Uses BeginWblockEntireDatabaseEventHandler; add and remove go through the per-database
    /// helper.
    /// </summary>
    public unsafe event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginWblockEntireDatabase(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginWblockEntireDatabase(value);
      } 
    }

    /// <summary>
    /// Uses BeginWblockObjectsEventHandler; subscription is ignored if no helper is returned.
    /// </summary>
    public unsafe event BeginWblockObjectsEventHandler BeginWblockObjects 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginWblockObjects(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginWblockObjects(value);
      } 
    }

    /// <summary>
    /// Uses BeginWblockSelectedObjectsEventHandler and follows the same add and remove pattern.
    /// </summary>
    public unsafe event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_BeginWblockSelectedObjects(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_BeginWblockSelectedObjects(value);
      } 
    }

    /// <summary>
    /// Static event: handlers go into one static field on CMgdDatabaseEventImpl, shared by all
    /// databases, with no native pointer or helper lookup involved.
    /// </summary>
    public static event EventHandler DatabaseConstructed 
    {
      add { CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent += value; } 
      remove { CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent -= value; } 
    }

    /// <summary>
    /// Instance event routed through the helper; unlike DatabaseConstructed, it is tied to this
    /// native database.
    /// </summary>
    public unsafe event EventHandler DatabaseToBeDestroyed 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_DatabaseToBeDestroyed(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_DatabaseToBeDestroyed(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's DeepCloneAborted list.
    /// </summary>
    public unsafe event EventHandler DeepCloneAborted 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_DeepCloneAborted(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_DeepCloneAborted(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's DeepCloneEnded list.
    /// </summary>
    public unsafe event EventHandler DeepCloneEnded 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_DeepCloneEnded(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_DeepCloneEnded(value);
      } 
    }

    /// <summary>
    /// This Disposed event is also kept in the per-database helper, so subscribing needs a valid
    /// native pointer from GetImpObj.
    /// </summary>
    public unsafe event EventHandler Disposed 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_Disposed(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_Disposed(value);
      } 
    }

    /// <summary>
    /// DatabaseIOEventHandler event forwarded to the helper's DwgFileOpened list.
    /// </summary>
    public unsafe event DatabaseIOEventHandler DwgFileOpened
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_DwgFileOpened(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_DwgFileOpened(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's DxfInComplete list.
    /// </summary>
    public unsafe event EventHandler DxfInComplete 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_DxfInComplete(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_DxfInComplete(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's DxfOutComplete list.
    /// </summary>
    public unsafe event EventHandler DxfOutComplete 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_DxfOutComplete(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_DxfOutComplete(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's InitialDwgFileOpenComplete list.
    /// </summary>
    public unsafe event EventHandler InitialDwgFileOpenComplete 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_InitialDwgFileOpenComplete(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_InitialDwgFileOpenComplete(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's InsertAborted list.
    /// </summary>
    public unsafe event EventHandler InsertAborted 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_InsertAborted(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_InsertAborted(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's InsertEnded list.
    /// </summary>
    public unsafe event EventHandler InsertEnded 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_InsertEnded(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_InsertEnded(value);
      } 
    }

    /// <summary>
    /// IdMappingEventHandler event kept in the helper's InsertMappingAvailable list.
    /// </summary>
    public unsafe event IdMappingEventHandler InsertMappingAvailable 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_InsertMappingAvailable(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_InsertMappingAvailable(value);
      } 
    }

    /// <summary>
    /// Uses ObjectEventHandler, the delegate type shared by the other object-level events except
    /// ObjectErased.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectAppended 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ObjectAppended(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ObjectAppended(value);
      } 
    }

    /// <summary>
    /// Uses ObjectErasedEventHandler, not ObjectEventHandler, so its handlers take a different
    /// argument type from the other object events.
    /// </summary>
    public unsafe event ObjectErasedEventHandler ObjectErased 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ObjectErased(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ObjectErased(value);
      } 
    }

    /// <summary>
    /// ObjectEventHandler event forwarded to the helper's ObjectModified list.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectModified 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ObjectModified(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ObjectModified(value);
      } 
    }

    /// <summary>
    /// ObjectEventHandler event forwarded to the helper's ObjectOpenedForModify list.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectOpenedForModify 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ObjectOpenedForModify(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ObjectOpenedForModify(value);
      } 
    }

    /// <summary>
    /// ObjectEventHandler event forwarded to the helper's ObjectReappended list.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectReappended 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ObjectReappended(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ObjectReappended(value);
      } 
    }

    /// <summary>
    /// ObjectEventHandler event forwarded to the helper's ObjectUnappended list.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectUnappended 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ObjectUnappended(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ObjectUnappended(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's PartialOpenNotice list.
    /// </summary>
    public unsafe event EventHandler PartialOpenNotice 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_PartialOpenNotice(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_PartialOpenNotice(value);
      } 
    }

    /// <summary>
    /// Uses ProxyResurrectionCompletedEventHandler; add and remove go through the per-database
    /// helper.
    /// </summary>
    public unsafe event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_ProxyResurrectionCompleted(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_ProxyResurrectionCompleted(value);
      } 
    }

    /// <summary>
    /// DatabaseIOEventHandler event forwarded to the helper's SaveComplete list.
    /// </summary>
    public unsafe event DatabaseIOEventHandler SaveComplete 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_SaveComplete(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_SaveComplete(value);
      } 
    }

    /// <summary>
    /// Uses SystemVariableChangedEventHandler; paired with SystemVariableWillChange, which has its
    /// own delegate type.
    /// </summary>
    public unsafe event SystemVariableChangedEventHandler SystemVariableChanged 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_SystemVariableChanged(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_SystemVariableChanged(value);
      } 
    }

    /// <summary>
    /// Uses SystemVariableChangingEventHandler, though the public event name is
    /// SystemVariableWillChange.
    /// </summary>
    public unsafe event SystemVariableChangingEventHandler SystemVariableWillChange 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_SystemVariableWillChange(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_SystemVariableWillChange(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's WblockAborted list.
    /// </summary>
    public unsafe event EventHandler WblockAborted 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_WblockAborted(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_WblockAborted(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's WblockEnded list.
    /// </summary>
    public unsafe event EventHandler WblockEnded 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_WblockEnded(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_WblockEnded(value);
      } 
    }

    /// <summary>
    /// IdMappingEventHandler event kept in the helper's WblockMappingAvailable list.
    /// </summary>
    public unsafe event IdMappingEventHandler WblockMappingAvailable 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_WblockMappingAvailable(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_WblockMappingAvailable(value);
      } 
    }

    /// <summary>
    /// Uses WblockNoticeEventHandler and the same helper lookup as the other instance events.
    /// </summary>
    public unsafe event WblockNoticeEventHandler WblockNotice 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_WblockNotice(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_WblockNotice(value);
      } 
    }

    /// <summary>
    /// Static like DatabaseConstructed: handlers go into a shared static field, so they are not
    /// tied to any one database.
    /// </summary>
    public static event EventHandler XrefAttachAborted 
    {
      add { CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent += value; } 
      remove { CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent -= value; } 
    }

    /// <summary>
    /// Unlike XrefAttachAborted, this one is an instance event stored in the per-database helper.
    /// </summary>
    public unsafe event EventHandler XrefAttachEnded 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefAttachEnded(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefAttachEnded(value);
      } 
    }

    /// <summary>
    /// Uses XrefBeginOperationEventHandler, the delegate also used by XrefBeginOtherAttached and
    /// XrefBeginRestore.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginAttached 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefBeginAttached(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefBeginAttached(value);
      } 
    }

    /// <summary>
    /// XrefBeginOperationEventHandler event with its own helper list.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginOtherAttached 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefBeginOtherAttached(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefBeginOtherAttached(value);
      } 
    }

    /// <summary>
    /// XrefBeginOperationEventHandler event forwarded to the helper's XrefBeginRestore list.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginRestore 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefBeginRestore(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefBeginRestore(value);
      } 
    }

    /// <summary>
    /// Uses XrefComandeeredEventHandler; the name is used as it stands in both the event and the
    /// helper methods.
    /// </summary>
    public unsafe event XrefComandeeredEventHandler XrefComandeered 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefComandeered(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefComandeered(value);
      } 
    }

    /// <summary>
    /// Uses XrefPreXrefLockFileEventHandler and is forwarded through the per-database helper.
    /// </summary>
    public unsafe event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefPreXrefLockFile(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefPreXrefLockFile(value);
      } 
    }

    /// <summary>
    /// Uses XrefRedirectedEventHandler and is forwarded through the per-database helper.
    /// </summary>
    public unsafe event XrefRedirectedEventHandler XrefRedirected 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefRedirected(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefRedirected(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's XrefRestoreAborted list.
    /// </summary>
    public unsafe event EventHandler XrefRestoreAborted 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefRestoreAborted(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefRestoreAborted(value);
      } 
    }

    /// <summary>
    /// EventHandler event forwarded to the helper's XrefRestoreEnded list.
    /// </summary>
    public unsafe event EventHandler XrefRestoreEnded 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefRestoreEnded(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefRestoreEnded(value);
      } 
    }

    /// <summary>
    /// Uses XrefSubCommandAbortedEventHandler; one of three sub-command events, each with its own
    /// delegate type.
    /// </summary>
    public unsafe event XrefSubCommandAbortedEventHandler XrefSubCommandAborted 
    {
      add { 
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefSubCommandAborted(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefSubCommandAborted(value);
      } 
    }

    /// <summary>
    /// Uses XrefSubCommandStartEventHandler and is forwarded like the other instance events.
    /// </summary>
    public unsafe event XrefSubCommandStartEventHandler XrefSubCommandStart 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefSubCommandStart(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefSubCommandStart(value);
      } 
    }

    /// <summary>
    /// Uses XrefSubCommandEndEventHandler and is the last of the events routed through
    /// GetOrCreateEventImpl.
    /// </summary>
    public unsafe event XrefSubCommandEndEventHandler XrefSubCommandEnd 
    {
      add {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.add_XrefSubCommandEnd(value); 
      } 
      remove
        {
          var eventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
          if (eventImpl != null)
              eventImpl.remove_XrefSubCommandEnd(value);
      } 
    }

    #endregion
  }
}
