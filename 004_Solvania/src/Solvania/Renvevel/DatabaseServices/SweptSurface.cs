/*
 * Managed wrappers for two native types, plus two value types. SweptSurface and SolidBackground
 * only pass a native pointer to their base constructors and cast it back in GetImpObj.
 * MeshFaceterData is a mutable struct of faceting settings, filled all at once by its constructor
 * or one at a time through its properties. MeshDataCollection holds four collections. Its setters
 * accept only the value already stored, so the held collections can be changed in place but never
 * swapped for others.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<SweptSurface>))]
    [Wrapper("AcDbSweptSurface")]
    public class SweptSurface : Surface
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal unsafe GcDbSweptSurface* GetImpObj() => (GcDbSweptSurface*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        protected internal SweptSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public Profile3d PathProfile => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

        public Profile3d SweepProfile => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    [Wrapper("AcDbSolidBackground")]
    public class SolidBackground : Background
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal unsafe GcDbSolidBackground* GetImpObj() => (GcDbSolidBackground*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        protected internal SolidBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Renvevel")]
    public struct MeshFaceterData
    {
        internal double devNormal;
        internal double devSurface;
        internal double gridRatio;
        internal double maxEdgeLength;
        internal ushort maxGrid, minUGrid, minVGrid;
        internal short meshType;

        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "surface-2")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "normal-1")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "value-4")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "value-3")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "value-2")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "value-1")]
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "value")]
        public MeshFaceterData(double surface, double normal, double gRatio, double eLength, ushort numGrid, ushort uGrid, ushort vGrid, short mType)
        {
            this.devSurface = surface;
            this.devNormal = normal;
            this.gridRatio = gRatio;
            this.maxEdgeLength = eLength;
            // The three grid values are ushort, so they hold 0 to 65535 and cannot be negative.
            this.maxGrid = numGrid;
            this.minUGrid = uGrid;
            this.minVGrid = vGrid;
            this.meshType = mType;
        }

        public double FaceterDevSurface
        {
            get { return devSurface; }
            set { devSurface = value; }
        }

        public double FaceterDevNormal
        {
            get { return devNormal; }
            set { devNormal = value; }
        }

        public double FaceterGridRatio
        {
            get { return gridRatio; }
            set { gridRatio = value; }
        }

        public double FaceterMaxEdgeLength
        {
            get { return maxEdgeLength; }
            set { maxEdgeLength = value; }
        }

        public ushort FaceterMaxGrid
        {
            get { return maxGrid; }
            set { maxGrid = value; }
        }

        public ushort FaceterMinUGrid
        {
            get { return minUGrid; }
            set { minUGrid = value; }
        }

        public ushort FaceterMinVGrid
        {
            get { return minVGrid; }
            set { minVGrid = value; }
        }

        /// <summary>
        /// Stored as a short, not an enum, so any short value is accepted unchecked.
        /// </summary>
        public short FaceterMeshType
        {
            get { return meshType; }
            set { meshType = value; }
        }
    }

    /// <summary>
    /// A default instance has all four fields null.
    /// </summary>
    public struct MeshDataCollection
    {
        internal EntityColorCollection colorArray;
        internal Int32Collection faceArray;
        internal ObjectIdCollection materialIdArray;
        internal Point3dCollection vertexArray;

        /// <summary>
        /// The argument order differs from the field order: vertices first, then faces, colours and
        /// material ids.
        /// </summary>
        public MeshDataCollection(Point3dCollection pts, Int32Collection faces, EntityColorCollection colors, ObjectIdCollection materialIds)
        {
            faceArray = faces;
            materialIdArray = materialIds;
            vertexArray = pts;
            colorArray = colors;
        }

        public ObjectIdCollection MaterialIdArray
        {
            get => materialIdArray;
            set
            {
                // The setter stores nothing. Assigning a value that compares equal with != to the
                // stored one does nothing, and any other value throws. For example, assigning null
                // while a collection is held throws, and assigning null while none is held is
                // accepted.
                if (value != materialIdArray)
                    throw new Solvania.Renvevel.Runtime.Exception();
            }
        }

        public Int32Collection FaceArray
        {
            get => faceArray;
            set
            {
                // Same rule as MaterialIdArray: only the value already held passes, and nothing is
                // stored.
                if (value != faceArray)
                    throw new Solvania.Renvevel.Runtime.Exception();
            }
        }

        public Point3dCollection VertexArray
        {
            get => vertexArray;
            set
            {
                // Same rule: a different vertex collection throws, and the field never changes
                // through this setter.
                if (value != vertexArray)
                    throw new Solvania.Renvevel.Runtime.Exception();
            }
        }

        public EntityColorCollection ColorArray
        {
            get => colorArray;
            set
            {
                // Same rule for colours: only the current value is accepted.
                if (value != colorArray)
                    throw new Solvania.Renvevel.Runtime.Exception();
            }
        }
    }
}
