/*
 * Holds environment settings for rendering: nullable WhitePoint, Brightness and Exposure values, a
 * Rotation, an IBLImageName, and Enable and DisplayImage flags. SuppressDatabaseUpdate takes a
 * single boolean as its new value. Every setting is both readable and writable, and
 * INotifyPropertyChanged lets bound views track them. Disposal uses the same empty virtual
 * Dispose(bool) pattern as RenderData.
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
    public class RenderEnvironment : INotifyPropertyChanged, IDisposable {
        public RenderEnvironment() { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// The newValue parameter is marshaled as a single byte, like the bool properties.
        /// </summary>
        public void SuppressDatabaseUpdate([MarshalAs(UnmanagedType.U1)] bool newValue) { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// Nullable&lt;double&gt;, so "no value" is represented by null and stays distinct from
        /// 0.0, unlike the non-nullable WhitePoint and Exposure on RenderExposure.
        /// </summary>
        public Nullable<double> WhitePoint { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public Nullable<double> Brightness { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public Nullable<double> Exposure { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public bool DisplayImage { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } [param: MarshalAs(UnmanagedType.U1)] set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Rotation is a plain double and always holds a number, unlike the three nullable values
        /// above.
        /// </summary>
        public double Rotation { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string IBLImageName { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Enable and DisplayImage are independent flags, each with its own one-byte getter and
        /// setter.
        /// </summary>
        public bool Enable { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } [param: MarshalAs(UnmanagedType.U1)] set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public virtual event PropertyChangedEventHandler PropertyChanged { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e) { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// The method is empty here, so a subclass that holds resources must override it and check
        /// disposing before releasing managed members.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
