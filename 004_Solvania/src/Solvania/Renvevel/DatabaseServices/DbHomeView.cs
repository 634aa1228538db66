/*
 * Wraps a native home-view object in a disposable managed handle whose equality is pure reference
 * identity, because Equals and both operators go through Object.ReferenceEquals. The wrapper
 * reaches the native object by casting the base class's UnmanagedObject pointer. When the base
 * class tears down the unmanaged side, it is freed through Module1.DbDeleteHomeView.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;  // Point3d
using Solvania.Renvevel.Runtime;   // Exception
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHomeView")]
    public class DbHomeView : DisposableWrapper, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Hands the native pointer and the autoDelete flag to DisposableWrapper unchanged and does
        /// no other setup.
        /// </summary>
        public DbHomeView (IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
        #region ICloneable Members

        public virtual object Clone()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Relies on operator ==, which compares references.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // The as-cast turns null or an argument of any other type into null. Since this is
            // never null, the overloaded == then yields false, so only the very same instance
            // compares equal.
            if (this == obj as DbHomeView) return true;
            else return false;
        }

        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbHomeView* GetImpObj()
        {
            // Reinterprets the raw IntPtr held by the base class as a typed native pointer. The
            // result only means something while the native object exists.
            return (GcDbHomeView *)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Called when the base class deletes the unmanaged side; the typed pointer from
            // GetImpObj goes to the native delete helper.
            Module1.DbDeleteHomeView(GetImpObj());
        }

        /// <summary>
        /// Both operators compare references, so a == b and a != b are always opposite.
        /// </summary>
        public static bool operator ==(DbHomeView lhvw, DbHomeView rhvw)
        {
            // ReferenceEquals never calls back into this operator, so null operands work: null ==
            // null is true, and null == instance is false.
            return Object.ReferenceEquals(lhvw, rhvw);
        }

        public static bool operator!=(DbHomeView lhvm, DbHomeView rhvw)
        {
            // Negates the same reference test directly rather than calling ==, with identical
            // results.
            return !Object.ReferenceEquals(lhvm, rhvw);
        }
        #region Properties
        public Solvania.Renvevel.Geometry.Point3d Center
        {
            get { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
        }

        public Solvania.Renvevel.Geometry.Point3d Eye
        {
            get { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
        }

        public double Height
        {
            get { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
        }

        public Boolean Perspective
        {
            get { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
        }

        public Solvania.Renvevel.Geometry.Vector3d Up
        {
            get { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
        }

        public double Width
        {
            get { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
        }
        #endregion

        #region Methods
        public void ToggleDefaultSettings()
        {
            
        }
        #endregion
    }
}
