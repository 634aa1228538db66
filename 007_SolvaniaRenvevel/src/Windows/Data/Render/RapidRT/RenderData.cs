/*
 * Holds the state of one render job tied to a Document: status flags, an optional job index,
 * output settings as strings, progress and timing figures, level and tile counters, and the
 * current tile image. RenderDataSet holds these objects in RenderJobs and CurrentRenderData.
 * Because the class implements INotifyPropertyChanged, views can follow the settable properties as
 * they change. Dispose follows the standard public-plus-virtual pattern.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows.Data.Render.RapidRT {
    /// <summary>
    /// The class is not sealed, and its event, raise method and Dispose(bool) are virtual, so
    /// subclasses can override change notification and cleanup.
    /// </summary>
    public class RenderData : INotifyPropertyChanged, IDisposable {
        /// <summary>
        /// The Document passed here is the one exposed through the read-only OwningDocument
        /// property.
        /// </summary>
        public RenderData(Solvania.Renvevel.ApplicationServices.Document document) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public void ReRender() { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// IsViewportRender, IsRendering and IsIndeterminate are read-only, while IsRenderOK and
        /// AbortFlag also have setters.
        /// </summary>
        public bool IsViewportRender { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// The param-targeted MarshalAs applies the one-byte bool form to the setter's value as
        /// well as to the getter's return.
        /// </summary>
        public bool IsRenderOK { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } [param: MarshalAs(UnmanagedType.U1)] set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public bool IsRendering { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public bool IsIndeterminate { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Nullable, so a job can carry no index at all, and null is kept distinct from index 0.
        /// </summary>
        public Nullable<int> JobIndex { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public bool AbortFlag { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } [param: MarshalAs(UnmanagedType.U1)] set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public Solvania.Renvevel.ApplicationServices.Document OwningDocument { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string RenderStatistics { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string RenderPreset { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string OutputView { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// OutputResolution, OutputFileName and OutputImageFormat are settable strings, while
        /// OutputSize, OutputView and RenderPreset are read-only.
        /// </summary>
        public string OutputResolution { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string OutputSize { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string OutputFileName { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string OutputImageFormat { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// This holds a RenderImage, which carries its own Bitmap and placement, and not a raw
        /// bitmap.
        /// </summary>
        public RenderImage RenderTileImage { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int RenderTime { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int RenderLevel { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// LevelProgress and OverallProgress are floats, while RenderLevel, RenderTime and
        /// CurrentTileIndex are ints.
        /// </summary>
        public float LevelProgress { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public float OverallProgress { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int CurrentTileIndex { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public virtual event PropertyChangedEventHandler PropertyChanged { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e) { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// The method is empty in this class. Under the standard pattern, disposing is true when it
        /// is called from Dispose() and false when it is called from a finalizer, so an override
        /// should touch managed members only when it is true.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { }
        /// <summary>
        /// Dispose(true) runs before GC.SuppressFinalize. If cleanup throws, finalization is
        /// therefore not suppressed, and a finalizer in a subclass would still get its chance.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
