/*
 * Holds exposure settings: WhitePoint and Exposure values, Active and IBLActive flags, and a
 * read-only Type drawn from the nested ExposureType enum. InvalidateUI and ResetDefault take no
 * arguments and return nothing. All properties except Type have setters, and PropertyChanged lets
 * bound views follow them. Disposal mirrors RenderData.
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
    public class RenderExposure : INotifyPropertyChanged, IDisposable {
        public RenderExposure() { throw new Exception(ErrorStatus.NotImplementedYet); }
        public void InvalidateUI() { throw new Exception(ErrorStatus.NotImplementedYet); }
        public void ResetDefault() { throw new Exception(ErrorStatus.NotImplementedYet); }
        public bool IBLActive { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } [param: MarshalAs(UnmanagedType.U1)] set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// These are non-nullable doubles, so a value is always present, unlike the nullable
        /// WhitePoint and Exposure on RenderEnvironment.
        /// </summary>
        public double WhitePoint { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public double Exposure { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public bool Active { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } [param: MarshalAs(UnmanagedType.U1)] set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// The property is read-only, so code outside this class cannot switch the exposure type
        /// through it.
        /// </summary>
        public RenderExposure.ExposureType Type { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public virtual event PropertyChangedEventHandler PropertyChanged { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        protected virtual void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e) { throw new Exception(ErrorStatus.NotImplementedYet); }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Backed by short, so the values are two bytes wide and range from -32768 to 32767.
        /// Photographic is the only member, and because its value is 0 it is also what
        /// default(ExposureType) yields.
        /// </summary>
        public enum ExposureType : short {
            Photographic = 0
        }
    }
}
