using Solvania.Renvevel.Geometry;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Internal concrete DXF filer built over an existing native filer pointer.
    /// </summary>
    internal sealed class ImpDxfFiler : DxfFiler
    {
        protected internal ImpDxfFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
}
