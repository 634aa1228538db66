/*
 * Lists visual style types; values 0 to 27 run without gaps, from Flat at 0 to Shaded at 27.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyle::Type")]
  public enum VisualStyleType
  {
    Flat = 0,
    FlatWithEdges = 1,
    Gouraud = 2,
    GouraudWithEdges = 3,
    Wireframe2D = 4,
    Wireframe3D = 5,
    Hidden = 6,
    Basic = 7,
    Realistic = 8,
    Conceptual = 9,
    Custom = 10,
    Dim = 11,
    Brighten = 12,
    Thicken = 13,
    LinePattern = 14,
    FacePattern = 15,
    ColorChange = 16,
    FaceOnly = 17,
    EdgeOnly = 18,
    DisplayOnly = 19,
    JitterOff = 20,
    OverhangOff = 21,
    EdgeColorOff = 22,
    ShadesOfGray = 23,
    Sketchy = 24,
    XRay = 25,
    ShadedWithEdges = 26,
    Shaded = 27,
    /// <summary>
    /// EmptyStyle is 31, so 28 to 30 have no name and a cast from them matches no member.
    /// </summary>
    EmptyStyle = 31
}
}
