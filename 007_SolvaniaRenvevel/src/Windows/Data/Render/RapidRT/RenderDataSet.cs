/*
 * Groups render jobs. RenderJobs holds RenderData instances as an ObservableCollection,
 * CurrentRenderData holds a single RenderData, and Reactor stores a raw RenderDataReactorImp
 * pointer. All three are settable, and change notification and disposal follow the same pattern as
 * RenderData.
 */
using System;
using System.Collections.ObjectModel;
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
    public class RenderDataSet : INotifyPropertyChanged, IDisposable {
        public RenderDataSet() { throw new Exception(ErrorStatus.NotImplementedYet); }
        public RenderData CurrentRenderData { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Replacing the whole collection is visible to bindings only through PropertyChanged,
        /// while adding or removing items is reported through the collection's own
        /// CollectionChanged.
        /// </summary>
        public ObservableCollection<RenderData> RenderJobs { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// The property is unsafe, so callers must be in an unsafe context, and the garbage
        /// collector neither tracks nor frees what the pointer refers to.
        /// </summary>
        public unsafe RenderDataReactorImp* Reactor { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public virtual event PropertyChangedEventHandler PropertyChanged { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e) { throw new Exception(ErrorStatus.NotImplementedYet); }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { }
        /// <summary>
        /// Cleanup runs first and finalization is suppressed afterwards, matching
        /// RenderData.Dispose.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
