using Solvania.Renvevel.Runtime;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A polar array. By setting only the right combinations of values, with the
    /// parameter "itemCount" one can have:
    /// 1) a circular array
    /// 2) a complete or partial along-arc-path
    /// </summary>

    [Wrapper("AcDbAssocArrayPolarParameters")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocArrayPolarParameters>))]
    public class AssocArrayPolarParameters : AssocArrayCommonParameters
    {
        /// <summary>
        /// Hides the base GetImpObj with the polar parameters pointer type.
        /// </summary>
        internal unsafe GcDbAssocArrayPolarParameters* GetImpObj()
        {
            return (GcDbAssocArrayPolarParameters*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Construction always throws NotImplementedYet, so no instance of this type is ever
        /// returned to a caller.
        /// </summary>
        protected internal AssocArrayPolarParameters(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
            // failure is never set to true, so the finally block always runs.
            bool failure = false;
            try
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                // Because failure stays false, base.Dispose(true) runs before the exception leaves
                // the constructor.
                if (!failure)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the number of items in the array, which are items repeated
        /// by the parameters count, angleBetween and totalAngle
        /// </summary>
        public int GetItemCount(out string expression, out string evaluatorId)
        {
            // The expression and evaluator id come back as out values next to the count, so one
            // call yields all three.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Sets the number of iterations
        /// </summary>
        /// <param name="count"> Count of items</param>
        /// <param name="expression"> Expression to associate with this parameter</param>
        /// <param name="evaluatorId"> Evaluator id of the evaluator that controls this parameter</param>
        public void SetItemCount(int count, string expression, string evaluatorId)
        {
            // The count, the expression and the evaluator id are passed together and are meant to
            // be stored as one parameter.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns the angle in radians bewteen consecutive items in the array.
        /// </summary>
        public double GetAngleBetweenItems(out string expression, out string evaluatorId)
        {
            // The result is in radians. For example, 4 items spaced a quarter turn apart give π/2.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Sets the value of angle between consecutive items
        /// </summary>
        /// <param name="val"> Angle value</param>
        /// <param name="expression"> Expression to associate with this parameter</param>
        /// <param name="evaluatorId"> Evaluator id of the evaluator that controls this parameter</param>
        public void SetAngleBetweenItems(double val, string expression, string evaluatorId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns the total angle in radians that fills the array.
        /// </summary>
        public double GetFillAngle(out string expression, out string evaluatorId)
        {
            // The result is in radians. A full circle is 2π.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Sets the value of the array fill angle.
        /// </summary>
        /// <param name="val"> Fill angle value</param>
        /// <param name="expression"> Expression to associate with this parameter</param>
        /// <param name="evaluatorId"> Evaluator id of the evaluator that controls this parameter</param>
        public void SetFillAngle(double val, string expression, string evaluatorId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns the angle that determines the first position to generate an item
        /// away from the center point. The first item is at an angle equal to
        /// startAngle away of the center, that is, the index 0 item. Items are first
        /// then generated from startAngle+angleBetween*0 to startAngle+angleBetween*(count-1).
        /// </summary>
        public double GetStartAngle(out string expression, out string evaluatorId)
        {
            // Item i sits at startAngle + angleBetween*i. For example, a start of 0, a spacing of
            // π/4 and a count of 4 give items at 0, π/4, π/2 and 3π/4.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Sets the angle value to determine the first position to generate an item
        /// away from the center point.
        /// </summary>
        /// <param name="val"> Angle value</param>
        /// <param name="expression"> Expression to associate with this parameter</param>
        /// <param name="evaluatorId"> Evaluator id of the evaluator that controls this parameter</param>
        public void SetStartAngle(double val, string expression, string evaluatorId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns radius of the circular path along which the array repeats.
        /// </summary>
        public double GetRadius(out string expression, out string evaluatorId)
        {
            // This is the radius of the circle that items are placed on around the center point.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Sets the value of the radius.
        /// </summary>
        /// <param name="val"> Radius value</param>
        /// <param name="expression"> Expression to associate with this parameter</param>
        /// <param name="evaluatorId"> Evaluator id of the evaluator that controls this parameter</param>
        public void SetRadius(double val, string expression, string evaluatorId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Like the properties below, this omits the expression and evaluator id that the Get/Set
        /// methods carry.
        /// </summary>
        public bool RotateItems
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            [param: MarshalAs(UnmanagedType.U1)]
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Property form of GetRadius/SetRadius with no expression or evaluator id.
        /// </summary>
        public double Radius
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Chooses which way round the circle the items are generated.
        /// </summary>
        public ArcDirection Direction
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public double StartAngle
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public double FillAngle
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public double AngleBetweenItems
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Property form of GetItemCount/SetItemCount.
        /// </summary>
        public int ItemCount
        {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Clockwise is 0 and CounterClockwise is 1 by declaration order.
        /// </summary>
        public enum ArcDirection
        {
            Clockwise,
            CounterClockwise
        }
    }
}
