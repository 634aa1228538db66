/*
 * Wraps native plot settings and, through its subclass, a native layout. Each class reinterprets
 * the same unmanaged pointer held by DBObject as its own native type. Because Layout declares
 * GetImpObj with `new`, which cast runs depends on the static type of the reference used.
 */
using System;

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbPlotSettings")]
    public unsafe class PlotSettings : DBObject
    {
        internal GcDbPlotSettings* GetImpObj()
        {
            return (GcDbPlotSettings*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal PlotSettings(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }
    }

    [Wrapper("AcDbLayout")]
    public unsafe class Layout : PlotSettings
    {
        /// <summary>
        /// Called through a PlotSettings-typed reference, the base cast runs instead; both casts
        /// return the same address.
        /// </summary>
        internal new GcDbLayout* GetImpObj()
        {
            return (GcDbLayout*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal Layout(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        public ObjectId Initialize()
        {
            throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
        }

        public System.Drawing.Bitmap Thumbnail
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); }
            set { throw new Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); }
        }
    }
}
