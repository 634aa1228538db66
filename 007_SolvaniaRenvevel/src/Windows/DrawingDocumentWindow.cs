/*
 * Specializes DocumentWindow and adds no members beyond its Wrapper attribute.
 */
using System.Windows.Interop;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

[Wrapper("AcApDwgDocWindow")]
public class DrawingDocumentWindow : DocumentWindow
{
}
