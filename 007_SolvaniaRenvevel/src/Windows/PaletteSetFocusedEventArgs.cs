/*
 * Declares event arguments that carry no data beyond EventArgs.
 */
using System;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteSetFocusedEventArgs : EventArgs
{
}
