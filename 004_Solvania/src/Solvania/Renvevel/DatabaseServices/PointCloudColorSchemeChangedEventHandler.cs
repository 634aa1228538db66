/*
 * Handler taking only the PointCloudColorMap, with no sender argument.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void PointCloudColorSchemeChangedEventHandler(PointCloudColorMap colorMap);
}
