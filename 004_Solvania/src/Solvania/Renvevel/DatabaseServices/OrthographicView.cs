using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    // Summary:
    //     Indicates the flags indicating the standard orthographic views of an object
    //     or drawing.
    //
    // Fields:
    //   AcDb.BackView:
    //     Represents back view.
    //
    //   AcDb.BottomView:
    //     Represents bottom view.
    //
    //   AcDb.FrontView:
    //     Represents Front view.
    //
    //   AcDb.LeftView:
    //     Represents Left view.
    //
    //   AcDb.NonOrthoView:
    //     Represents non-orthogonal view point.
    //
    //   AcDb.RightView:
    //     Represents right view.
    //
    //   AcDb.TopView:
    //     Represents top view.
    [Wrapper("AcDb::OrthographicView")]
    [System.ComponentModel.TypeConverterAttribute(typeof(EnumConverter))]
	public enum OrthographicView
	{
        /// <summary>
        /// The numeric order is NonOrtho 0, Top 1, Bottom 2, Front 3, Back 4, Left 5, Right 6,
        /// which differs from the declaration order. Persist these values by number, not by
        /// position in the list.
        /// </summary>
        BackView      = 0x04,
        BottomView    = 0x02,
        FrontView     = 0x03,
        LeftView      = 0x05,
        NonOrthoView  = 0x00,
        RightView     = 0x06,
        TopView       = 0x01
	}
}
