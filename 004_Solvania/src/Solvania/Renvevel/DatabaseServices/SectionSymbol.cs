/*
 * Wraps a native section-symbol entity as an Entity subclass. The constructor passes the native
 * pointer and its autoDelete flag up to Entity, and GetImpObj turns the stored handle back into a
 * typed pointer for internal calls. The Wrapper attribute ties the class to a native class name.
 * The TypeDescriptionProvider attribute sends component-model property lookups through the
 * project's generic provider, closed over this type.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<SectionSymbol>))]
    [Solvania.Renvevel.Runtime.Wrapper("AcDbSectionSymbol")]
    public class SectionSymbol : Entity
    {
        /// <summary>
        /// Casts the UnmanagedObject handle kept by the base class to the typed native pointer. The
        /// cast makes no check of its own, so it relies on the wrapper having been built over a
        /// native section-symbol object.
        /// </summary>
        internal unsafe GcDbSectionSymbol* GetImpObj()
        {
            return (GcDbSectionSymbol*)this.UnmanagedObject.ToPointer();
        }
        protected internal SectionSymbol(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
			bool throwIt = false;
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!throwIt)
				{
					base.Dispose(true);
				}
			}
        }
        public Solvania.Renvevel.Geometry.Point3d GetSectionPointAt(int index)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public double GetBulgeAt(int index)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public Solvania.Renvevel.Geometry.Point3dCollection GetSectionPoints()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void SetSectionPoints(Solvania.Renvevel.Geometry.Point3dCollection points)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void SetSectionPoints(Solvania.Renvevel.Geometry.Point3dCollection points, Solvania.Renvevel.Geometry.DoubleCollection bulges)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void AddSectionPoint(Solvania.Renvevel.Geometry.Point3d pt, double bulge)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void RemoveSectionPointAt(int index)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void SetSectionPointAt(int index, Solvania.Renvevel.Geometry.Point3d pt, double bulge)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public string GetLabelNameAt(int index)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void SetLabelNameAt(int index, string name)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public Solvania.Renvevel.Geometry.Vector3d GetLabelOffsetAt(int index)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void SetLabelOffsetAt(int index, Solvania.Renvevel.Geometry.Vector3d offset)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public Solvania.Renvevel.Geometry.Vector3dCollection GetLabelOffsets()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public void SetLabelOffsets(Solvania.Renvevel.Geometry.Vector3dCollection offsets)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        public int SectionPointsCount
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
        public bool IsHalfSection
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
        public bool IsViewDirectionLeft
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
        public string Identifier
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
        public double Scale
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
        public ObjectId SymbolStyleId
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
    }
}
