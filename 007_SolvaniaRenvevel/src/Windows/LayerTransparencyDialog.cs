/*
 * Declares a sealed class with no members, so it cannot be subclassed.
 */
using System.Windows.Forms;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

public sealed class LayerTransparencyDialog
{
}
