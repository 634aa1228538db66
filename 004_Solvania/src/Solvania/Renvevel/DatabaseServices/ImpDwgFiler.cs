using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Concrete filer over a native pointer; ownership follows autoDelete.
    /// </summary>
    class ImpDwgFiler : DwgFiler
    {
        public ImpDwgFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
