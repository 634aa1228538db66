/*
 * Wraps a native view-table record behind a managed class. The typed native pointer comes from
 * reinterpreting the UnmanagedObject handle held by the base class. The public class is abstract,
 * so a sealed private-to-assembly subclass exists to give the wrapper a concrete type that can be
 * instantiated.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using AcGi = Solvania.Renvevel.GraphicsInterface;
using AcGe = Solvania.Renvevel.Geometry;


namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbAbstractViewTableRecord")]
    public abstract partial class AbstractViewTableRecord : SymbolTableRecord
    {
        /// <summary>
        /// Casts the raw handle kept by the base wrapper to the view-table-record native type, so
        /// later native calls can use typed members.
        /// </summary>
        internal unsafe GcDbAbstractViewTableRecord* GetImpObj() { return (GcDbAbstractViewTableRecord*) this.UnmanagedObject.ToPointer(); }

        /// <summary>
        /// Passes the native pointer and the autoDelete flag straight to SymbolTableRecord, with no
        /// work of its own.
        /// </summary>
        protected internal AbstractViewTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(obj, autoDelete)
        {
        }

        public Solvania.Renvevel.GraphicsInterface.ToneOperatorParameters ToneOperatorParameters
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }

    /// <summary>
    /// Adds nothing to the abstract base, which lets the assembly create a wrapper object when it
    /// only needs the abstract view-table-record type.
    /// </summary>
    internal sealed class ImpAbstractViewTableRecord : AbstractViewTableRecord
    {
        protected internal ImpAbstractViewTableRecord(IntPtr unmanagedObjPtr,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
