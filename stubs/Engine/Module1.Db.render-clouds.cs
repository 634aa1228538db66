// Stand-in for the engine calls of the visual-style, underlay, multiline-style and material wrappers
// (not rebuilt here): values set on a native object are kept in EngineState and read back.
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    /// AcDbVisualStyle::type
    internal static GcGiVisualStyle.Type agaf(GcDbVisualStyle* style) => EngineState.Get(style, "type", GcGiVisualStyle.Type.kFlat);

    /// AcDbVisualStyle::setType
    internal static void agae(GcDbVisualStyle* style, GcGiVisualStyle.Type type) => EngineState.Set(style, "type", type);

    /// AcDbRasterImage::isSetDisplayOpt
    internal static bool RasterImageIsDisplayOpt(GcDbRasterImage* image, ImageDisplayOptions option) => (EngineState.Get(image, "displayOptions", ImageDisplayOptions.Show) & option) != 0;

    /// AcDbRasterImage::setDisplayOpt
    internal static void RasterImageSetDisplayOpt(GcDbRasterImage* image, ImageDisplayOptions option, bool value)
    {
        var options = EngineState.Get(image, "displayOptions", ImageDisplayOptions.Show);
        EngineState.Set(image, "displayOptions", value ? options | option : options & ~option);
    }

    /// AcDbRasterImage::getVertices: the frame of the image's orientation (origin, u, v), closed.
    internal static void RasterImageGetVertices(GcDbRasterImage* image, NativeBlock047* vertices)
    {
        Point3d origin = EngineState.Get(image, "origin", new Point3d(0, 0, 0));
        Vector3d u = EngineState.Get(image, "u", new Vector3d(1, 0, 0));
        Vector3d v = EngineState.Get(image, "v", new Vector3d(0, 1, 0));
        Point3d[] frame = { origin, origin + u, origin + u + v, origin + v, origin };
        GeArraySetLength(vertices, 0, sizeof(Point3d));
        foreach (Point3d point in frame)
        {
            Point3d p = point;
            GeArrayInsertAt(vertices, GeArrayLength(vertices), &p, sizeof(Point3d));
        }
    }

    internal static byte RasterImageBrightness(GcDbRasterImage* image) => EngineState.Get(image, "brightness", (byte)50);

    internal static byte RasterImageContrast(GcDbRasterImage* image) => EngineState.Get(image, "contrast", (byte)50);

    internal static byte RasterImageFade(GcDbRasterImage* image) => EngineState.Get(image, "fade", (byte)0);

    internal static int RasterImageSetBrightness(GcDbRasterImage* image, byte value) => RasterImageSetPercent(image, "brightness", value);

    internal static int RasterImageSetContrast(GcDbRasterImage* image, byte value) => RasterImageSetPercent(image, "contrast", value);

    internal static int RasterImageSetFade(GcDbRasterImage* image, byte value) => RasterImageSetPercent(image, "fade", value);

    /// Brightness, contrast and fade are percentages: the engine refuses a value over 100.
    private static int RasterImageSetPercent(GcDbRasterImage* image, string member, byte value)
    {
        if (value > 100)
            return (int)ErrorStatus.InvalidInput;
        EngineState.Set(image, member, value);
        return (int)ErrorStatus.OK;
    }
}

internal unsafe partial class Module1
{
    /// AcDbMLeaderStyle::textAttachmentType, kept per leader direction.
    internal static int MLeaderStyleTextAttachmentType(GcDbMLeaderStyle* style, int leaderDirection) => EngineState.Get(style, "textAttachmentType " + leaderDirection, 0);

    internal static void MLeaderStyleSetTextAttachmentType(GcDbMLeaderStyle* style, int value, int leaderDirection) => EngineState.Set(style, "textAttachmentType " + leaderDirection, value);
}

/// The material, multiline and multiline-style calls.
internal static unsafe partial class NativeMethods
{
    /// Two material colours (or maps) are equal when they keep the same values.
    internal static bool MaterialColorEquals(GcGiMaterialColor* a, GcGiMaterialColor* b) => EngineState.SameValues(a, b);

    internal static bool MaterialMapEquals(GcGiMaterialMap* a, GcGiMaterialMap* b) => EngineState.SameValues(a, b);

    internal static sbyte GetMlineJustification(GcDbMline* mline) => EngineState.Get(mline, "justification", (sbyte)0);

    internal static void SetMlineJustification(GcDbMline* mline, sbyte value) => EngineState.Set(mline, "justification", value);

    internal static char* GetMlineStyleDescription(GcDbMlineStyle* style) => Module1.DbNativeString(style, "description");

    internal static char* GetMlineStyleName(GcDbMlineStyle* style) => Module1.DbNativeString(style, "name");

    internal static void SetMlineStyleFillColor(GcDbMlineStyle* style, GcCmColor* color) => EngineState.Set(style, "fillColor", (ulong)EngineState.Clone(color));

    internal static void* @new(ulong size) => EngineState.Allocate(size);

    /// Copies the source layer into the holder: its values come with it.
    internal static GcUnderlayLayer* GcUnderlayLayer_CopyFromUnmanagedObject(GcUnderlayLayer* holder, GcUnderlayLayer* source)
    {
        EngineState.CopyValues(source, holder);
        return holder;
    }

    internal static void GcUnderlayLayer_DisposeMembers(GcUnderlayLayer* layer) => EngineState.Forget(layer);
}

internal unsafe partial class Module1
{
    /// AcCmColor::colorNameForDisplay, from the colour's method and value as its first four bytes (the
    /// entity colour) hold them: the method in the top byte, then red, green, blue, or the index in the
    /// low two. A new colour (all zero) is ByLayer; indexes 0 and 256 are ByBlock and ByLayer.
    internal static char* CmColorNameForDisplay(GcCmColor* color)
    {
        uint rgbm = *(uint*)color, method = rgbm >> 24, index = rgbm & 0xFFFF;
        string name = method == 0xC1 ? "BYBLOCK"
            : method == 0xC2 ? $"{(rgbm >> 16) & 0xFF},{(rgbm >> 8) & 0xFF},{rgbm & 0xFF}"
            : method == 0xC3 && index != 256 ? (index == 0 ? "BYBLOCK" : index.ToString())
            : "BYLAYER";
        EngineState.Set(color, "colorName", name);
        return DbNativeString(color, "colorName");
    }
}

internal unsafe partial class Module1
{
    /// The contexts an object-context collection holds, in order.
    private static System.Collections.Generic.List<ulong> ObjectContexts(GcDbObjectContextCollection* collection)
    {
        var contexts = EngineState.Get<System.Collections.Generic.List<ulong>>(collection, "contexts");
        if (contexts == null)
            EngineState.Set(collection, "contexts", contexts = new System.Collections.Generic.List<ulong>());
        return contexts;
    }

    /// AcDbObjectContextCollection::newIterator: an iterator at the first context.
    internal static GcDbObjectContextCollectionIterator* ObjectContextCollectionNewIterator(GcDbObjectContextCollection* collection)
    {
        var iterator = (GcDbObjectContextCollectionIterator*)DbNew("AcDbObjectContextCollectionIterator");
        EngineState.Set(iterator, "collection", (ulong)collection);
        return iterator;
    }

    private static System.Collections.Generic.List<ulong> IteratorContexts(GcDbObjectContextCollectionIterator* iterator) =>
        ObjectContexts((GcDbObjectContextCollection*)EngineState.Get<ulong>(iterator, "collection"));

    internal static void ObjectContextIteratorStart(GcDbObjectContextCollectionIterator* iterator) => EngineState.Set(iterator, "index", 0);

    internal static void ObjectContextIteratorNext(GcDbObjectContextCollectionIterator* iterator) => EngineState.Set(iterator, "index", EngineState.Get<int>(iterator, "index") + 1);

    internal static bool ObjectContextIteratorDone(GcDbObjectContextCollectionIterator* iterator) => EngineState.Get<int>(iterator, "index") >= IteratorContexts(iterator).Count;

    internal static GcDbObjectContext* ObjectContextIteratorGetContext(GcDbObjectContextCollectionIterator* iterator) =>
        (GcDbObjectContext*)IteratorContexts(iterator)[EngineState.Get<int>(iterator, "index")];
}

internal unsafe partial class Module1
{
    /// An underlay reference's size is its content's size (0 until content is attached) times its scale.
    internal static double UnderlayReferenceHeight(GcDbUnderlayReference* reference) => EngineState.Get(reference, "contentHeight", 0.0) * UnderlayReferenceScaleFactors(reference).m_y;

    internal static double UnderlayReferenceWidth(GcDbUnderlayReference* reference) => EngineState.Get(reference, "contentWidth", 0.0) * UnderlayReferenceScaleFactors(reference).m_x;

    internal static Scale3d UnderlayReferenceScaleFactors(GcDbUnderlayReference* reference) => EngineState.Get(reference, "scaleFactors", new Scale3d(1, 1, 1));

    internal static void UnderlayReferenceSetScaleFactors(GcDbUnderlayReference* reference, Scale3d value) => EngineState.Set(reference, "scaleFactors", value);

    internal static long UnderlayReferenceDefinitionId(GcDbUnderlayReference* reference) => EngineState.Get(reference, "definitionId", 0L);

    internal static char* UnderlayDefinitionSourceFileName(GcDbUnderlayDefinition* definition) => DbNativeString(definition, "sourceFileName");

    private static System.Collections.Generic.List<ulong> UnderlayList(void* owner, string member)
    {
        var list = EngineState.Get<System.Collections.Generic.List<ulong>>(owner, member);
        if (list == null)
            EngineState.Set(owner, member, list = new System.Collections.Generic.List<ulong>());
        return list;
    }

    internal static int UnderlayFileItemCount(GcDbUnderlayFile* file) => UnderlayList(file, "items").Count;

    /// AcDbUnderlayFile::getItem: a new item, a copy of the file's item at the index, that the caller owns.
    internal static GcDbUnderlayItem* UnderlayFileGetItem(GcDbUnderlayFile* file, int index) => (GcDbUnderlayItem*)EngineState.Clone((void*)UnderlayList(file, "items")[index]);

    internal static int UnderlayReferenceLayerCount(GcDbUnderlayReference* reference) => UnderlayList(reference, "layers").Count;

    internal static GcUnderlayLayer* UnderlayReferenceLayerAt(GcDbUnderlayReference* reference, int index) => (GcUnderlayLayer*)UnderlayList(reference, "layers")[index];
}
