/*
 * Wraps a native background object and adds only a typed pointer accessor; the constructor passes
 * the pointer and autoDelete flag unchanged to the DBObject base.
 */
using System.Runtime.CompilerServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbBackground")]
    public unsafe class Background : DBObject
    {

        #region Private Wrapper code

        internal unsafe GcDbBackground* GetImpObj()
        {
            return (GcDbBackground*)this.UnmanagedObject.ToPointer();
        }

        protected internal Background(System.IntPtr unmanagedPointer, bool autoDelete)
             : base(unmanagedPointer, autoDelete)
        {

        }
        #endregion

    }
}
