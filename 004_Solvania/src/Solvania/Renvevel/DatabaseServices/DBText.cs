/*
 * Exposes a single-line text entity whose alignment is stored natively as two separate values, a
 * horizontal mode and a vertical mode. The HorizontalMode and VerticalMode properties read and
 * write these values through Module1 helpers, using the native pointer from GetImpObj. Justify
 * combines the two modes into one AttachmentPoint and splits an AttachmentPoint back into the
 * pair, so callers can use either form. Both the Justify getter and setter are table lookups built
 * on the two mode properties, so every Justify access turns into several native calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using AcGe = Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbText")]
    [TypeDescriptionProviderAttribute("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.DBText, GcDbMgd]], GcDbMgd")]
    public partial class DBText : Entity
    {
        /// <summary>
        /// Reinterprets the wrapper's unmanaged handle as a text-entity pointer; every mode
        /// accessor below starts with this cast.
        /// </summary>
        internal unsafe GcDbText* GetImpObj() { return (GcDbText*) this.UnmanagedObject.ToPointer(); }

        /// <summary>
        /// Hands the native pointer and autoDelete flag to Entity unchanged; the text wrapper keeps
        /// no managed state of its own.
        /// </summary>
        protected internal DBText(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        [Category("Text")]
        public unsafe TextHorizontalMode HorizontalMode
        {
            // Each read asks the native object again, so the value always reflects its current
            // state rather than a managed cache.
            get => Module1.DbTextHorizontalMode(GetImpObj());
            // Writes only the horizontal half of the alignment; the vertical mode stays as it was,
            // so a single combination can be changed one axis at a time.
            set => Module1.DbTextSetHorizontalMode(GetImpObj(), value);
        }

        [Category("Text")]
        public unsafe TextVerticalMode VerticalMode
        {
            // Like HorizontalMode, this queries the native object on every access, and Justify
            // calls it up to four times per read.
            get => Module1.DbTextVerticalMode(GetImpObj());
            // Changes only the vertical half of the alignment and leaves the horizontal mode
            // untouched.
            set => Module1.DbTextSetVerticalMode(GetImpObj(), value);
        }

        public int CorrectSpelling()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public string getTextWithFieldCodes()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>The attachment point</summary>
        /// <value>This is a property that returns or sets the attachment point</value>
        /// <remarks>Setting the value sets both the horizontal and the vertical mode
        /// so that the text stays consistent.</remarks>
        public AttachmentPoint Justify
        {
            // Reads the vertical mode first to pick one of four tables, then maps the horizontal
            // mode inside that table. For example, VerticalMode TextTop with HorizontalMode
            // TextRight gives TopRight, and TextBottom with TextFit gives BottomFit.
            get
            {
                // The baseline row is checked first; its six horizontal modes map to the Base…
                // attachment points.
                if (VerticalMode == TextVerticalMode.TextBase)
                {
                    switch (HorizontalMode)
                    {
                        case TextHorizontalMode.TextLeft :
                            return AttachmentPoint.BaseLeft;
                        case TextHorizontalMode.TextCenter :
                            return AttachmentPoint.BaseCenter;
                        case TextHorizontalMode.TextRight:
                            return AttachmentPoint.BaseRight;
                        case TextHorizontalMode.TextAlign:
                            return AttachmentPoint.BaseAlign;
                        case TextHorizontalMode.TextMid:
                            return AttachmentPoint.BaseMid;
                        case TextHorizontalMode.TextFit:
                            return AttachmentPoint.BaseFit;
                        default:
                            // A horizontal mode outside the six handled cases falls back to
                            // BaseAlign, even on the baseline row.
                            return AttachmentPoint.BaseAlign;
                    }
                } else
                {
                    // VerticalMode is read again here, a second native call, rather than reusing
                    // the value from the first test.
                    if (VerticalMode == TextVerticalMode.TextBottom)
                    {
                        switch (HorizontalMode)
                        {
                            case TextHorizontalMode.TextLeft :
                                return AttachmentPoint.BottomLeft;
                            case TextHorizontalMode.TextCenter:
                                return AttachmentPoint.BottomCenter;
                            case TextHorizontalMode.TextRight :
                                return AttachmentPoint.BottomRight;
                            case TextHorizontalMode.TextAlign:
                                return AttachmentPoint.BottomAlign;
                            case TextHorizontalMode.TextMid :
                                return AttachmentPoint.BottomMid;
                            case TextHorizontalMode.TextFit:
                                return AttachmentPoint.BottomFit;
                            default:
                                // An unmatched horizontal mode on the bottom row also returns
                                // BaseAlign instead of a Bottom… point.
                                return AttachmentPoint.BaseAlign;
                        }
                    } else
                    {
                        // Middle-row lookup. For example, TextVerticalMid with TextCenter gives
                        // MiddleCenter.
                        if (VerticalMode == TextVerticalMode.TextVerticalMid)
                        {
                            switch (HorizontalMode)
                            {
                                case TextHorizontalMode.TextLeft :
                                    return AttachmentPoint.MiddleLeft;
                                case TextHorizontalMode.TextCenter :
                                    return AttachmentPoint.MiddleCenter;
                                case TextHorizontalMode.TextRight :
                                    return AttachmentPoint.MiddleRight;
                                case TextHorizontalMode.TextAlign :
                                    return AttachmentPoint.MiddleAlign;
                                case TextHorizontalMode.TextMid :
                                    return AttachmentPoint.MiddleMid;
                                case TextHorizontalMode.TextFit :
                                    return AttachmentPoint.MiddleFit;
                                default:
                                    // An unmatched horizontal mode on the middle row also returns
                                    // BaseAlign.
                                    return AttachmentPoint.BaseAlign;
                            }
                        } else if (VerticalMode == TextVerticalMode.TextTop)
                        {
                            // Top-row lookup, reached only after the base, bottom and middle tests
                            // have failed.
                            switch (HorizontalMode)
                            {
                                case TextHorizontalMode.TextLeft :
                                    return AttachmentPoint.TopLeft;
                                case TextHorizontalMode.TextCenter :
                                    return AttachmentPoint.TopCenter;
                                case TextHorizontalMode.TextRight:
                                    return AttachmentPoint.TopRight;
                                case TextHorizontalMode.TextAlign:
                                    return AttachmentPoint.TopAlign;
                                case TextHorizontalMode.TextMid:
                                    return AttachmentPoint.TopMid;
                                case TextHorizontalMode.TextFit:
                                    return AttachmentPoint.TopFit;
                                default:
                                    // An unmatched horizontal mode on the top row also returns
                                    // BaseAlign.
                                    return AttachmentPoint.BaseAlign;
                            }
                        } else
                        {
                            // Any vertical mode other than the four handled values gives
                            // BaseAlign, whatever the horizontal mode is.
                            return AttachmentPoint.BaseAlign;
                        }
                    }
                }
            }
            set
            {
                // Starts from TextAlign on TextBase, which is the pair that BaseAlign maps to. An
                // AttachmentPoint value the switch does not list therefore writes the BaseAlign
                // combination.
                TextVerticalMode vMode = TextVerticalMode.TextBase;
                TextHorizontalMode hMode = TextHorizontalMode.TextAlign;
                vMode = TextVerticalMode.TextBase;
                // The 24 cases are the exact inverse of the getter's 4-by-6 table. For example,
                // MiddleFit sets TextFit and TextVerticalMid, which the getter maps back to
                // MiddleFit.
                switch (value)
                {
                    case AttachmentPoint.TopLeft:
                        hMode = TextHorizontalMode.TextLeft;
                        vMode = TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.TopCenter:
                        hMode = TextHorizontalMode.TextCenter;
                        vMode = TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.TopRight:
                        hMode = TextHorizontalMode.TextRight;
                        vMode = TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.MiddleLeft:
                        hMode = TextHorizontalMode.TextLeft;
                        vMode = TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.MiddleCenter:
                        hMode = TextHorizontalMode.TextCenter;
                        vMode = TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.MiddleRight:
                        hMode = TextHorizontalMode.TextRight;
                        vMode = TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.BottomLeft:
                        hMode = TextHorizontalMode.TextLeft;
                        vMode = TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.BottomCenter:
                        hMode = TextHorizontalMode.TextCenter;
                        vMode = TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.BottomRight:
                        hMode = TextHorizontalMode.TextRight;
                        vMode = TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.BaseLeft:
                        hMode = TextHorizontalMode.TextLeft;
                        vMode = TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BaseCenter:
                        hMode = TextHorizontalMode.TextCenter;
                        vMode = TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BaseRight:
                        hMode = TextHorizontalMode.TextRight;
                        vMode = TextVerticalMode.TextBase;
                        break;
                    // BaseAlign sets the same pair as the defaults, so choosing it explicitly and
                    // passing an unlisted value have the same result.
                    case AttachmentPoint.BaseAlign:
                        hMode = TextHorizontalMode.TextAlign;
                        vMode = TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BottomAlign:
                        hMode = TextHorizontalMode.TextAlign;
                        vMode = TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.MiddleAlign:
                        hMode = TextHorizontalMode.TextAlign;
                        vMode = TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.TopAlign:
                        hMode = TextHorizontalMode.TextAlign;
                        vMode = TextVerticalMode.TextTop;
                        break;
                    // The Fit column pairs TextFit with each of the four vertical modes, giving
                    // BaseFit, BottomFit, MiddleFit and TopFit.
                    case AttachmentPoint.BaseFit:
                        hMode = TextHorizontalMode.TextFit;
                        vMode = TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BottomFit:
                        hMode = TextHorizontalMode.TextFit;
                        vMode = TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.MiddleFit:
                        hMode = TextHorizontalMode.TextFit;
                        vMode = TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.TopFit:
                        hMode = TextHorizontalMode.TextFit;
                        vMode = TextVerticalMode.TextTop;
                        break;
                    // The Mid column pairs TextMid with each vertical mode. BaseMid and MiddleMid
                    // differ only in their vertical mode.
                    case AttachmentPoint.BaseMid:
                        hMode = TextHorizontalMode.TextMid;
                        vMode = TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BottomMid:
                        hMode = TextHorizontalMode.TextMid;
                        vMode = TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.MiddleMid:
                        hMode = TextHorizontalMode.TextMid;
                        vMode = TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.TopMid:
                        hMode = TextHorizontalMode.TextMid;
                        vMode = TextVerticalMode.TextTop;
                        break;
                }
                // The two modes are written with two separate native calls, horizontal first.
                // Between the calls the object briefly holds the new horizontal mode with the old
                // vertical mode.
                HorizontalMode = hMode;
                VerticalMode = vMode;
            }
        }
    }
}
