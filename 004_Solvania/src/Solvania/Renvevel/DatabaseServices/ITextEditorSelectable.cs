/*
 * Exposes read-only start and end TextEditorLocation values of some text.
 */
#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    public interface ITextEditorSelectable
    {
        TextEditorLocation StartOfText { get; }
        TextEditorLocation EndOfText { get; }
    }
}
