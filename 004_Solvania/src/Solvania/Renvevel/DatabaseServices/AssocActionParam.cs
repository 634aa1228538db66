using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Wrapper over the native action parameter. Every member shown here throws NotImplementedYet.
    /// </summary>
    [Wrapper("AcDbAssocActionParam")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocActionParam>))]
    public class AssocActionParam : DBObject
    {
        protected internal AssocActionParam(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        ///Function to get the action param name
        /// </summary>
        public string Name
        {
            // Both accessors throw, so even reading the name fails.
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Function to get the action param parent Action Object, or null if not owned by one
        /// </summary>
        public ObjectId ParentAction
        {
            // ObjectId is a value type, so "not owned" cannot be a C# null here and would have to
            // show as an id value.
            get => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Return all the objects owned by param
        /// </summary>
        public ObjectIdCollection GetDependencies([MarshalAs (UnmanagedType.U1)] bool readDependenciesWanted, [MarshalAs(UnmanagedType.U1)] bool writeDependenciesWanted)
        {
            // Throws for every combination of the two flags.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Unlink the objects owned by param
        /// </summary>
        public void DetachDependencies()
        {
            // Throws before anything is unlinked.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Sets a param a constant so that the action won't be evaluates and won't have dependencies 
        /// and its value will never change, it will remain fixed as it is set
        /// </summary>
        public void MakeParamConstant()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Unlinks every object from the param, and set the constant value of the param to kNull
        /// </summary>
        public void MakeParamEmpty([MarshalAs (UnmanagedType.U1)] bool alsoEraseOwnedObjects)
        {
            // Throws whether or not owned objects would be erased.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Function to use if the param is a constant geometry type (like AcDb3dPolyline) and a transform is applied to it
        /// </summary>
        public void TransformConstantGeometry(Matrix3d transform)
        {
            // Throws for any matrix, including the identity.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
