/*
 * Holds blend options in an 8-byte native object that the wrapper allocates, constructs or copies,
 * and later destroys and frees itself. The copy constructor, Clone and the builder all go through
 * the native copy, so each object they make owns separate native storage. The file also defines a
 * builder that keeps a private copy and a bulge vertex pairing a 2D point with a bulge value. It
 * also defines a typed list of those vertices built on CollectionBase.
 */
using System;

using System.Runtime.CompilerServices;
using System.ComponentModel;

using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbBlendOptions")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<BlendOptions>))]
#pragma warning disable 1591
    public unsafe sealed partial class BlendOptions : DisposableWrapper, ICloneable
    {

        #region Private Wrapper code

        unsafe internal GcDbBlendOptions* GetImpObj()
        {
            return (GcDbBlendOptions*)this.UnmanagedObject.ToPointer();
        }

        protected unsafe internal BlendOptions(System.IntPtr unmanagedObjPtr, bool autoDelete)
             : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        /// Allocates 8 bytes, runs the native default construction in them, and wraps the result
        /// with autoDelete true.
        /// </summary>
        public BlendOptions()
             : this(new IntPtr(Module1.ConstructBlendOptions((GcDbBlendOptions*)Module1.@new(8))), true)
        {
        }

        /// <summary>
        /// Copies the native options, so the new object and the given one change independently.
        /// </summary>
        public BlendOptions(BlendOptions value)
             : this(new IntPtr(Module1.CopyBlendOptions((GcDbBlendOptions*)Module1.@new(8), value.GetImpObj())), true)
        {
        }

        /// <summary>
        /// Returns a new wrapper over a fresh native copy, never this same instance.
        /// </summary>
        public object Clone()
        {
            return new BlendOptions(this);
        }

        /// <summary>
        /// Undoes the constructors in reverse order: first the native object is destroyed, then its
        /// 8 bytes are freed; a null pointer skips both steps.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            GcDbBlendOptions* pThis = GetImpObj();
            if (pThis != null)
            {
                Module1.DestroyBlendOptions(pThis);
                Module1.delete(pThis, 8);
            }
        }
        #endregion


        public enum DriveModeType
        {
            DriveModeFirst = 0,
            DriveModeSecond = 1,
            DriveModeBoth = 2
        }
    }

    public class BlendOptionsBuilder
    {
        private BlendOptions m_value;

        public BlendOptionsBuilder()
        {
            m_value = new BlendOptions();
        }

        public BlendOptionsBuilder( BlendOptions value )
        {
            m_value = new BlendOptions( value );
        }

        /// <summary>
        /// Each call returns a new copy, so later changes to a returned object never reach the
        /// builder's own value or any earlier result.
        /// </summary>
        public BlendOptions ToBlendOptions()
        {
            return new BlendOptions(m_value);
        }

        internal BlendOptions Value
        {
            get { return m_value; }
        }
    }

    public sealed class BulgeVertex
    {
        private double m_bulge;
        private Point2d m_vertex;

        public BulgeVertex( Point2d point, double bulge )
        {
            m_vertex = point;
            m_bulge = bulge;
        }

        public Point2d Vertex
        {
            get { return m_vertex; }
            set { m_vertex = value; }
        }

        [UnitType(UnitType.Unitless)]
        public double Bulge
        {
            get { return m_bulge; }
            set { m_bulge = value; }
        }
    }

    public partial class BulgeVertexCollection : System.Collections.CollectionBase, System.Collections.IList
    {
        public BulgeVertexCollection()
        {
        }

        /// <summary>
        /// The typed members call InnerList directly, so OnValidate is not run and a null entry is
        /// accepted.
        /// </summary>
        public int Add(BulgeVertex value)
        {
            return InnerList.Add(value);
        }

        public int IndexOf(BulgeVertex value)
        {
            return InnerList.IndexOf(value);
        }

        public void Insert(int index, BulgeVertex value)
        {
            InnerList.Insert(index, value);
        }

        public void Remove(BulgeVertex value)
        {
            InnerList.Remove(value);
        }

        public bool Contains(BulgeVertex value)
        {
            return InnerList.Contains(value);
        }

        public void CopyTo( BulgeVertex[] array, int index)
        {
            InnerList.CopyTo(array, index);
        }

        /// <summary>
        /// Throws InvalidCastException for null as well as for any non-BulgeVertex, because the is
        /// test is false for null.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if ((!(value is BulgeVertex)))
            {
                throw new System.InvalidCastException();
            }
        }

        public BulgeVertex this[int index]
        {
            get { return (BulgeVertex)InnerList[index]; }
            set { InnerList[index] = value; }
        }

        /// <summary>
        /// The untyped setter validates first, so assigning a non-BulgeVertex through IList throws
        /// before the list changes.
        /// </summary>
        object System.Collections.IList.this[System.Int32 index]
        {
            get { return InnerList[index]; }
            set { OnValidate(value); InnerList[index] = value; }
        }
    }


#pragma warning restore 1591
}
