/*
 * Object snap mode codes numbered 1 to 10 with no member for 6, so unlike the other flag enums
 * their values are not single bits.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDb::OsnapMode")]
    [Flags]
    public enum ObjectSnapModes
    {
        ModeEnd         = 0x0001, // Endpoint
        ModeMid         = 0x0002, // Midpoint
        ModeCenter      = 0x0003, // Center
        ModeNode        = 0x0004, // Node
        ModeQuad        = 0x0005, // Quadrant
        ModeIns         = 0x0007, // Insertion
        ModePerpendicular = 0x0008, // Perpendicular
        ModeTangent     = 0x0009, // Tangent
        ModeNear        = 0x000a
    }
}
