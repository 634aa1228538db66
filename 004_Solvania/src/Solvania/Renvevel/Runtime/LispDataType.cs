/*
 * Type codes with written-out numbers from 5000 to 5021; 5011–5013, 5015 and 5020 have no member,
 * so casting those numbers gives unnamed values.
 */
using System;

namespace Solvania.Renvevel.Runtime {
    public enum LispDataType
    {
        None = 5000,
        Double = 5001,
        Point2d = 5002,
        Int16 = 5003,
        Angle = 5004,
        Text = 5005,
        ObjectId = 5006,
        SelectionSet = 5007,
        Orientation = 5008,
        Point3d = 5009,
        Int32 = 5010,
        Void = 5014,
        ListBegin = 5016,
        ListEnd = 5017,
        DottedPair = 5018,
        Nil = 5019,
        T_atom = 5021,
    }
}
