/*
 * Final gathering switch: off, on, or automatic, from 0 to 2.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    internal enum FinalGatheringMode
    {
        FinalGatherOff = 0,
        FinalGatherOn = 1,
        FinalGatherAuto = 2,
    }
}
