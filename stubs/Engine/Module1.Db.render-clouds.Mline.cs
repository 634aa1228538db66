// Stand-in for the engine's multiline-style elements (AcDbMlineStyle; not rebuilt here), moved out of
// Module1.Db.render-clouds.cs by core-db so that the rest of that file does not depend on MlineStyleElement.
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal static unsafe partial class NativeMethods
{
    private static System.Collections.Generic.List<MlineStyleElement> MlineStyleElements(GcDbMlineStyle* style)
    {
        var elements = EngineState.Get<System.Collections.Generic.List<MlineStyleElement>>(style, "elements");
        if (elements == null)
            EngineState.Set(style, "elements", elements = new System.Collections.Generic.List<MlineStyleElement>());
        return elements;
    }

    internal static int GetMlineStyleElementCount(GcDbMlineStyle* style) => MlineStyleElements(style).Count;

    internal static int GetMlineStyleElementAt(GcDbMlineStyle* style, int index, out MlineStyleElement element)
    {
        var elements = MlineStyleElements(style);
        element = index >= 0 && index < elements.Count ? elements[index] : default;
        return index >= 0 && index < elements.Count ? (int)ErrorStatus.OK : (int)ErrorStatus.InvalidIndex;
    }

    internal static void RemoveMlineStyleElementAt(GcDbMlineStyle* style, int index)
    {
        var elements = MlineStyleElements(style);
        if (index >= 0 && index < elements.Count)
            elements.RemoveAt(index);
    }

    /// AcDbMlineStyle::reset: the style's data back to a new style's, its name kept.
    internal static void ResetMlineStyle(GcDbMlineStyle* style)
    {
        MlineStyleElements(style).Clear();
        EngineState.Set(style, "description", string.Empty);
        EngineState.Set(style, "fillColor", 0UL);
    }

    /// AcDbMlineStyle::set: the source's data, the name kept.
    internal static void SetMlineStyle(GcDbMlineStyle* style, GcDbMlineStyle* source, bool checkIfReferenced)
    {
        EngineState.Set(style, "elements", new System.Collections.Generic.List<MlineStyleElement>(MlineStyleElements(source)));
        EngineState.Set(style, "description", EngineState.Get(source, "description", string.Empty));
        EngineState.Set(style, "fillColor", EngineState.Get<ulong>(source, "fillColor"));
    }
}
