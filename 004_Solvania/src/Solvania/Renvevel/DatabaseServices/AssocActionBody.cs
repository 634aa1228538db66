using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocActionBody>))]
    [Wrapper("AcDbAssocActionBody")]
    public abstract partial class AssocActionBody : DBObject
    {
        /// <summary>
        /// Subclasses must supply the evaluation step, since this class gives no default body for
        /// it.
        /// </summary>
        public abstract void EvaluateOverride();
        /// <summary>
        /// Reinterprets the wrapper's handle as the native action body with no null or type check,
        /// so the result is only meaningful while this wrapper still holds its native object.
        /// </summary>
        internal unsafe GcDbAssocActionBody* GetImpObj()
        {
            // The handle is read once into a local so that the cast and the read see the same
            // value.
            return (GcDbAssocActionBody*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// The autoDelete flag goes straight to the DBObject base, which decides whether the native
        /// object is released along with this wrapper. Marshalled as U1, the bool crosses to native
        /// code as a single byte.
        /// </summary>
        protected internal AssocActionBody(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        ///return the currently active evaluation of callback
        /// </summary>
        public AssocEvaluationCallback currentEvaluationCallback()
        {
            // This throws instead of returning null, so a caller cannot read "no callback active"
            // from the result.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Called when file loading to initialize the various member of the action body
        /// </summary>
        public virtual ErrorStatus DwgInFields(DwgFiler filer)
        {
            // The four filer methods report NotImplementedYet as a returned status instead of
            // throwing, unlike the dependency methods below, so callers must check the value they
            // get back.
            return ErrorStatus.NotImplementedYet;
        }

        /// <summary>
        ///Will be called at saving the class to the DB
        /// </summary>
        public virtual ErrorStatus DwgOutFields(DwgFiler filer)
        {
            // As with DwgInFields, nothing is written and the status must be checked by the
            // caller.
            return ErrorStatus.NotImplementedYet;
        }

        /// <summary>
        ///Will be called at file loading
        /// </summary>
        public virtual ErrorStatus DxfInFields(DxfFiler filer)
        {
            // Returns a status rather than throwing, the same as the other filer methods.
            return ErrorStatus.NotImplementedYet;
        }

        /// <summary>
        ///Will be called at writing to an ASCII DXF file
        /// </summary>
        public virtual ErrorStatus DxfOutFields(DxfFiler filer)
        {
            // Returns a status rather than throwing, the same as the other filer methods.
            return ErrorStatus.NotImplementedYet;
        }

        /// <summary>
        /// The two flags choose read and/or write dependencies. Every combination currently throws,
        /// including both false.
        /// </summary>
        public ObjectIdCollection GetDependenciesOverride([MarshalAs (UnmanagedType.U1)] bool readDependenciesWanted, [MarshalAs(UnmanagedType.U1)] bool writeDependenciesWanted)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Takes the same flag pair as GetDependenciesOverride and also throws for every
        /// combination.
        /// </summary>
        public ObjectIdCollection GetDependentObjectsOverride([MarshalAs(UnmanagedType.U1)] bool readDependenciesWanted, [MarshalAs(UnmanagedType.U1)] bool writeDependenciesWanted)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///removes all of action body dependencies
        /// </summary>
        public virtual void RemoveAllDependenciesOverride([MarshalAs (UnmanagedType.U1)] bool alsoEraseThem)
        {
            // Throws whether alsoEraseThem is true or false, so neither detaching nor erasing
            // happens.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///return true if the dependency stores a custom portion of data that should be manually handled
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsOwnedDependencyOverride(AssocDependency dependency)
        {
            // An override must not call this base body, because the base body throws.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///return true if the specified dependency has no action owner, neither database owner
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsExternalDependencyOverride(AssocDependency dependency)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///return true if the dependency has a cached value
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasDependencyCachedValueOverride(AssocDependency dependency)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///return true to alert the end-user with a pop-up message
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRelevantDependencyChangeOverride(AssocDependency dependency)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///return true if they are the same
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool AreDependenciesOnTheSameThingOverride(AssocDependency dependency1, AssocDependency dependency2)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///compares two dependencies 
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool AreDependenciesEqualOverride(AssocDependency dependency1, AssocDependency dependency2)
        {
            // This is kept separate from AreDependenciesOnTheSameThingOverride, so equality and
            // "same thing" can give different answers in an override.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///returns true if has been evaluated successfully
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool EvaluateDependencyOverride(AssocDependency dependency)
        {
            // This base body throws, so it never returns false.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Will be called when the objects will be containted to
        /// </summary>
        public virtual void DependentObjectClonedOverride(AssocDependency pDependency, DBObject dbObj, DBObject dbNewObj)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///This function will be called if some of dependents will clone in the same contaniner. 
        /// </summary>
        public virtual void AddMoreObjectsToDeepCloneOverride(IdMapping idMap, ObjectIdCollection additionalObjectsToClone)
        {
            // Extra ids go into the collection the caller passed in; nothing is returned.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///Function will be called after all dependents will clone in the same contaniner.
        /// </summary>
        public virtual void PostProcessAfterDeepCloneOverride(IdMapping idMap)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///undo of method PostProcessAfterDeepCloneOverride()
        /// </summary>
        public virtual void PostProcessAfterDeepCloneCancelOverride(IdMapping idMap)
        {
            // Takes the same IdMapping as PostProcessAfterDeepCloneOverride so that the same
            // mapping can be undone.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///what to do with an owned dependency in case of the owned dependency status changed
        /// </summary>
        public virtual void OwnedDependencyStatusChangedOverride(AssocDependency ownedDependency, AssocStatus previousStatus)
        {
            // previousStatus carries the status from before the change, so an override can compare
            // it with the current one.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///return true if actions are equal
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqualToOverride(AssocAction otherAction)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// return the priority value of evaluation`with in the range of [0, 100]
        /// </summary>
        public virtual void EvaluationPriorityOverride(ref AssocEvaluationPriority priority)
        {
            // The priority is passed by ref, so an override adjusts the value it receives instead
            // of returning a new one.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// An override reports the actions it wants evaluated through the callback rather than by a
        /// return value.
        /// </summary>
        public virtual void GetDependentActionsToEvaluateOverride(ActionsToEvaluateCallback actionsToEvaluateCallback)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///apply a transformation matrix on the Action Body.
        /// </summary>
        public virtual void TransformActionByOverride(Matrix3d transform)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///send notification of MOVE_START / MOVE_END / MOVE_APPLY when an object is being dragged, moved, rotated...
        /// </summary>
        public virtual void DragStatusOverride(DragStatus status)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Convenience overload that always reads the value at index 0 of the named parameter.
        /// </summary>
        public ValueParam GetValueParam(string paramName)
        {
            return GetValueParam(paramName, 0);
        }

        /// <summary>
        /// Convenience overload that always writes at index 0. The string comes back unchanged from
        /// the indexed overload.
        /// </summary>
        public string SetValueParam(string paramName, ValueParam param, [MarshalAs(UnmanagedType.U1)] bool silentMode)
        {
            return SetValueParam(paramName, param, silentMode, 0);
        }

        /// <summary>
        /// The engine hands out a copy of the value, which the returned buffer owns.
        /// </summary>
        public unsafe ValueParam GetValueParam(string paramName, int valueIndex)
        {
            resbuf* value;
            Interop.Check(Module1.AssocActionBodyGetValueParam(GetImpObj(), paramName, &value, out string expression, out string evaluatorId, valueIndex));
            return new ValueParam(expression, evaluatorId, ResultBuffer.Create(new System.IntPtr(value), true));
        }

        /// <summary>
        /// The engine keeps a copy of the value; the result is the engine's error message.
        /// </summary>
        public unsafe string SetValueParam(string paramName, ValueParam param, [MarshalAs(UnmanagedType.U1)] bool silentMode, int valueIndex)
        {
            Interop.Check(Module1.AssocActionBodySetValueParam(GetImpObj(), paramName, param.Value == null ? null : param.Value.GetImpObj(), param.Expression, param.EvaluatorId, out string errorMessage, silentMode, valueIndex));
            return errorMessage;
        }

        /// <summary>
        /// A plain holder for a value, its expression and its evaluator id. Nothing is validated
        /// and nulls are kept as given. Because it is a struct, setting a property on a copy leaves
        /// other copies unchanged, but they still share the same ResultBuffer reference.
        /// </summary>
        public struct ValueParam
        {
            private ResultBuffer m_value;
            private string m_evaluatorId;
            private string m_expression;

            /// <summary>
            /// Arguments come in the order expression, evaluatorId, value, which is the reverse of
            /// the field order, so positional calls must follow this signature.
            /// </summary>
            public ValueParam(string expression, string evaluatorId, ResultBuffer value)
            {
                m_expression = expression;
                m_evaluatorId = evaluatorId;
                m_value = value;
            }

            public ResultBuffer Value
            {
                get => m_value;
                set
                {
                    m_value = value;
                }
            }

            public string EvaluatorId
            {
                get => m_evaluatorId;
                set
                {
                    m_evaluatorId = value;
                }
            }

            public string Expression
            {
                get => m_expression;
                set
                {
                    m_expression = value;
                }
            }
        }
    }
    /// <summary>
    /// Forwards the pointer and the autoDelete flag to AssocActionBody and supplies an evaluation
    /// step that is not implemented yet.
    /// </summary>
    internal class ImpAssocActionBody : AssocActionBody
    {
        public ImpAssocActionBody(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        public override void EvaluateOverride()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
