/*
 * Describes one image tile as a System.Drawing.Bitmap together with integer Left, Top, Width and
 * Height values. RenderData exposes an instance through RenderTileImage. Disposal follows the same
 * empty virtual pattern as the other render classes.
 */
using System;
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
    public class RenderImage : IDisposable {
        public RenderImage() { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// Bitmap is IDisposable in its own right, and the empty Dispose(bool) below does not touch
        /// it, so whoever assigns a bitmap decides when it is disposed.
        /// </summary>
        public System.Drawing.Bitmap Image { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int Height { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int Width { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Taken together as a rectangle, Left 64, Top 32, Width 64 and Height 64 cover x from 64
        /// to 127 and y from 32 to 95.
        /// </summary>
        public int Left { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int Top { get { throw new Exception(ErrorStatus.NotImplementedYet); } set { throw new Exception(ErrorStatus.NotImplementedYet); } }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
