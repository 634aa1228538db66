/*
 * Completes several native wrappers: constructors that allocate a native object and hand it over,
 * properties read by string key through Module1, a raster-image conversion, a linetype list kept
 * wholly in the native array, and overrides that free native objects. Nothing is cached on the
 * managed side, so each read and write reaches the native object when it is made.
 */
using System;
using System.Collections;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // The rest of the partial classes of this folder that no file held.

    sealed partial class DisplayStyle
    {
        /// <summary>
        /// A new native display style, owned by this wrapper.
        /// </summary>
        public unsafe DisplayStyle()
            : this(new IntPtr(Module1.GiNew(sizeof(GcGiDisplayStyle))), true)
        {
            // The chained constructor has already run and taken the pointer with autoDelete set,
            // so this release comes only after the wrapper holds the object; the constructors
            // below keep the same order.
            Module1.gcrxRelease((GcRxObject*)GetImpObj());
        }
    }

    sealed partial class EdgeStyle
    {
        public unsafe EdgeStyle()
            : this(new IntPtr(Module1.GiNew(sizeof(GcGiEdgeStyle))), true)
        {
            Module1.gcrxRelease((GcRxObject*)GetImpObj());
        }
    }

    sealed partial class FaceStyle
    {
        public unsafe FaceStyle()
            : this(new IntPtr(Module1.GiNew(sizeof(GcGiFaceStyle))), true)
        {
            Module1.gcrxRelease((GcRxObject*)GetImpObj());
        }
    }

    public sealed partial class MarbleTexture
    {
        public unsafe MarbleTexture()
            : this(new IntPtr(Module1.GiNew(sizeof(GcGiMarbleTexture))), true)
        {
            Module1.gcrxRelease((GcRxObject*)GetImpObj());
        }
    }

    // The attenuation values the native object keeps.
    public sealed unsafe partial class LightAttenuation
    {
        /// <summary>
        /// Each property names its native value by a string key, so a get and a set must use the
        /// same key; the value is read anew on every access.
        /// </summary>
        public double StartLimit { get => Module1.GiValue<double>(GetImpObj(), "startLimit"); set => Module1.SetGiValue(GetImpObj(), "startLimit", value); }
        public double EndLimit { get => Module1.GiValue<double>(GetImpObj(), "endLimit"); set => Module1.SetGiValue(GetImpObj(), "endLimit", value); }
        public AttenuationType AttenuationType { get => Module1.GiValue<AttenuationType>(GetImpObj(), "attenuationType"); set => Module1.SetGiValue(GetImpObj(), "attenuationType", value); }
        public bool UseLimits { get => Module1.GiValue<bool>(GetImpObj(), "useLimits"); set => Module1.SetGiValue(GetImpObj(), "useLimits", value); }
    }

    internal unsafe partial class GIRasterImage
    {
        /// <summary>
        /// The native image converted with the given settings, as a new image that this wrapper's
        /// caller owns.
        /// </summary>
        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade, System.Drawing.Color backgroundColor, bool flipX, bool flipY, bool rotate90)
        {
            GcGiRasterImage* converted = Module1.GiRasterImageConvert(GetImpObj(), convertPaletteToRGB, brightness, contrast, fade, backgroundColor.ToArgb(), flipX, flipY, rotate90);
            GIRasterImage image = new GIRasterImage(new IntPtr(converted), true);
            // As with the constructors, the new wrapper takes the converted image with autoDelete
            // set before this reference is released.
            Module1.gcrxRelease((GcRxObject*)converted);
            return image;
        }
    }

    // The context for drawing straight to a database: the database it was made for.
    internal unsafe partial class ContextForDbDatabase
    {
        /// <summary>
        /// The pointer arrives as a ulong and is cast to long for IntPtr; it is wrapped without
        /// autoDelete, and the result is null when the object is not a Database.
        /// </summary>
        public override Database Database => RXObject.Create(new IntPtr((long)Module1.GiValue<ulong>(GetImpObj(), "database")), false) as Database;
        public override bool IsPlotGeneration => Module1.GiValue<bool>(GetImpObj(), "isPlotGeneration");
    }

    // The line types of the native array, read and written through it.
    public sealed unsafe partial class LinetypeCollection
    {
        /// <summary>
        /// Read from the native array on each call, so loops see the length as it changes.
        /// </summary>
        public int Count => Module1.LineTypeArrayLength(GetImpObj());

        public Linetype this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                // Copies the entry out of native memory; changing the returned value leaves the
                // array alone.
                return *(Linetype*)Module1.GetLineTypeAt(GetImpObj(), index);
            }
            set
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                Module1.SetLineTypeAt(GetImpObj(), index, (GcGiEdgeStyle.LineType*)&value);
            }
        }

        /// <summary>
        /// Writes one past the last entry and returns that index: with three entries it writes slot
        /// 3 and returns 3.
        /// </summary>
        public int Add(Linetype value)
        {
            int index = Count;
            Module1.SetLineTypeAt(GetImpObj(), index, (GcGiEdgeStyle.LineType*)&value);
            return index;
        }

        public bool Contains(Linetype value) => IndexOf(value) >= 0;

        /// <summary>
        /// The first entry equal under == wins; returns -1 when none matches or the array is empty.
        /// </summary>
        public int IndexOf(Linetype value)
        {
            for (int i = 0; i < Count; i++)
                if (this[i] == value)
                    return i;
            return -1;
        }

        public void Insert(int index, Linetype value)
        {
            // Count itself is accepted, which appends.
            if (index < 0 || index > Count)
                throw new ArgumentOutOfRangeException(nameof(index));
            // Shifts from the end down so no entry is overwritten before it moves: with three
            // entries and index 1, slot 2 goes to 3, slot 1 to 2, then the value lands in 1.
            for (int i = Count; i > index; i--)
            {
                Linetype moved = *(Linetype*)Module1.GetLineTypeAt(GetImpObj(), i - 1);
                Module1.SetLineTypeAt(GetImpObj(), i, (GcGiEdgeStyle.LineType*)&moved);
            }
            Module1.SetLineTypeAt(GetImpObj(), index, (GcGiEdgeStyle.LineType*)&value);
        }

        public void Remove(Linetype value)
        {
            // Only the first equal entry is removed; a value not present does nothing.
            int index = IndexOf(value);
            if (index >= 0)
                RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            int count = Count;
            if (index < 0 || index >= count)
                throw new ArgumentOutOfRangeException(nameof(index));
            // Moves each later entry down one: with four entries and index 1, slots 2 and 3 go to
            // 1 and 2, then abqi gets 3, the old last index.
            for (int i = index; i < count - 1; i++)
                Module1.SetLineTypeAt(GetImpObj(), i, Module1.GetLineTypeAt(GetImpObj(), i + 1));
            Module1.abqi(GetImpObj(), count - 1);
        }
    }

    internal partial class LinetypeCollectionEnumerator
    {
        public Linetype Current => m_col[m_i];

        object IEnumerator.Current => Current;
    }

    public sealed partial class ClipBoundary
    {
        /// <summary>
        /// Frees the native clip boundary through Module1.delete when the wrapper deletes its
        /// unmanaged object.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
    }

    public partial class Polyline
    {
        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
    }
}
