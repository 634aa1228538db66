using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using System.Drawing;

namespace Solvania.Renvevel.ApplicationServices
{
    /// <summary>
    /// The Wrapper attribute ties this managed class to the native type name given in the string.
    /// Keep the string in step with the native side when renaming either one.
    /// </summary>
    [Wrapper("AcEdInplaceTextEditor")]
    public class InplaceTextEditor : TextEditor
    {
        /// <summary>
        /// This reinterprets the base UnmanagedObject handle as a typed native pointer. It takes no
        /// ownership, so the pointer is valid only while this wrapper still holds its native
        /// object.
        /// </summary>
        internal unsafe GcEdInplaceTextEditor* GetImpObj()
        {
            return (GcEdInplaceTextEditor*)base.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// autoDelete is handed to the base wrapper, which uses it to decide whether disposing this
        /// wrapper also deletes the native editor object.
        /// </summary>
        internal InplaceTextEditor(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
            bool flag = false;
            try
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public static void Invoke(MText mtext, InplaceTextEditorSettings settings)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// appendedEntities is marshalled both ways. The caller's array goes in, and the array seen
        /// after the call may be a different one, so re-read the variable rather than keeping an
        /// earlier reference.
        /// </summary>
        public static void Invoke(DBText text, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref ObjectId[] appendedEntities)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void Undo()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The undoType value crosses to the native editor as its integer, so only values defined
        /// in TextUndoType are meaningful here.
        /// </summary>
        public void AddUndoMarker(InplaceTextEditor.TextUndoType undoType)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void Redo()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void Cut()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void Copy()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void Paste()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void PasteWithoutFormats()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void ReplaceAllMatches(int flags, string findStr, string replaceStr)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void ReplaceCurrentMatch(int flags, string findStr, string replaceStr)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void FindMatchItem(int flags, string findStr)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void DrawHightlight()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void RemoveHightlight()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void InsertFile(string filename)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void OtherSymbol()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void ParagraphDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void WipeoutDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// staticColumnCount is passed through as a plain int, so no range is enforced on the
        /// managed side.
        /// </summary>
        public void ColumnsDialog(int staticColumnCount)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void FindAndReplaceDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void ImportTextDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void FieldDialog(Field field)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void SpellSettingDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void SpellDictionaryDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void HightlightColorDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void HelpDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void NewFeatureWorkShop()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void StackPropertyDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// pos and parent are passed together, so the menu position is read against the given
        /// parent window.
        /// </summary>
        public void ColumnMenus(Point pos, Window parent)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void AttachmentMenus(Point pos, Window parent)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void LineSpaceMenus(Point pos, Window parent)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void NumberingMenus(Point pos, Window parent)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void SymbolMenus(Point pos, Window parent)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void ContextMenus(Point pos, Window parent)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void SetStaticColumnsWithCount(int columnCount)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        protected override void DeleteUnmanagedObject()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Every bool getter and setter in this class is marshalled as UnmanagedType.U1. That makes
        /// it a one-byte native bool rather than the four-byte Win32 BOOL default, and dropping the
        /// attribute would change the native signature.
        /// </summary>
        public bool CanPaste
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool CanCopy
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool CanCut
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool UndoRecordingDisabled
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool Wysiwyg
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// The member name alginment is part of the public surface, so renaming it would break
        /// callers that bind to it.
        /// </summary>
        public TextEditorParagraph.AlignmentType alginment
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public Solvania.Renvevel.Colors.Color LayerColor
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool CanExitEditor
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool ToolbarOptionHidden
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool ToolbarHidden
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool ForcedOpaqueBackground
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool OpaqueBackground
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool RulerHidden
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool RulerSupported
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool SpellerEnabled
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool ParagraphSupported
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool MultiAttribute
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool Text
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool SimpleMText
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool TableCell
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool Annotative
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool CanRedo
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public bool CanUndo
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Current is static, so it reflects a single editor instance for the whole application
        /// rather than one per wrapper.
        /// </summary>
        public static InplaceTextEditor Current
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// The explicit numbers are what crosses to the native side through AddUndoMarker. Do not
        /// renumber or reorder the members, and add new kinds only with fresh values. The sequence
        /// starts at 1, so 0 is not a valid undo kind.
        /// </summary>
        public enum TextUndoType : int
        {
            /// <summary>
            /// <para>Undo all of the text that was typed from the last time the
            /// undo markers were set</para>
            /// </summary>
            UndoTyping = 1,

            /// <summary>
            /// <para>Undo the font change from non-bold-italic to bold-italic</para>
            /// </summary>
            UndoBoldOn = 2,

            /// <summary>
            /// <para>Undo the font change from bold-italic to non-bold-italic</para>
            /// </summary>
            UndoBoldOff = 3,

            /// <summary>
            /// <para>Undo the font change from non-italic to italic</para>
            /// </summary>
            UndoItalicOn = 4,

            /// <summary>
            /// <para>Undo the font change from italic to non-italic</para>
            /// </summary>
            UndoItalicOff = 5,

            /// <summary>
            /// <para>Undo the underline colour change from non-underline to underline</para>
            /// </summary>
            UndoUnderlineOn = 6,

            /// <summary>
            /// <para>Undo the underline colour change from underline to non-underline</para>
            /// </summary>
            UndoUnderlineOff = 7,

            /// <summary>
            /// <para>Undo the overline colour change from non-overline to overline</para>
            /// </summary>
            UndoOverlineOn = 8,

            /// <summary>
            /// <para>Undo the overline colour change from overline to non-overline</para>
            /// </summary>
            UndoOverlineOff = 9,

            /// <summary>
            /// <para>Undo the font change</para>
            /// </summary>
            UndoFont = 10,

            /// <summary>
            /// <para>Undo the character height change</para>
            /// </summary>
            UndoHeight = 11,

            /// <summary>
            /// <para>Undo the character colour change</para>
            /// </summary>
            UndoColor = 12,

            /// <summary>
            /// <para>Undo the character slant change</para>
            /// </summary>
            UndoObliqueAngle = 13,

            /// <summary>
            /// <para>Undo the character width change</para>
            /// </summary>
            UndoWidthScale = 14,

            /// <summary>
            /// <para>Undo the character spacing change</para>
            /// </summary>
            UndoTrackingFactor = 15,

            /// <summary>
            /// <para>Undo the language change</para>
            /// </summary>
            UndoLanguage = 16,

            /// <summary>
            /// <para>Undo all of the text that was deleted with BACKSPACE since
            /// the last time the undo markers were set</para>
            /// </summary>
            UndoBackspace = 17,

            /// <summary>
            /// <para>Undo all of the text that was deleted with DELETE since
            /// the last time the undo markers were set</para>
            /// </summary>
            UndoDelete = 18,

            /// <summary>
            /// <para>Undo a paste that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoPaste = 19,

            /// <summary>
            /// <para>Undo a cut that occurred since the last time the undo markers
            /// were set.  Used by the paste operation to undo the deletion of
            /// text replaced by the paste.</para>
            /// </summary>
            UndoCut = 20,

            /// <summary>
            /// <para>Undo a stack that occurred since the last time the undo markers
            /// were set.</para>
            /// </summary>
            UndoStack = 21,

            /// <summary>
            /// <para>Undo an unstack that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoUnstack = 22,

            /// <summary>
            /// <para>Undo a stack property change that occurred since the last
            ///    time the undo markers were set.</para>
            /// </summary>
            UndoStackProperties = 23,

            /// <summary>
            /// <para>Undo a field insertion that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoFieldInsert = 24,

            /// <summary>
            /// <para>Undo a field conversion that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoFieldConvert = 25,

            /// <summary>
            /// <para>Undo a field update that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoFieldUpdate = 26,

            /// <summary>
            /// <para>Undo a symbol insertion that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoSymbolInsert = 27,

            /// <summary>
            /// <para>Undo the auto-field that occurred after the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoAutoField = 28,

            /// <summary>
            /// <para>Undo the auto-stack that occurred after the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoAutoStack = 29,

            /// <summary>
            /// <para>Undo the auto-symbol that occurred after the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoAutoSymbol = 30,

            /// <summary>
            /// <para>Undo the AutoDText DText escape character replacement 
            ///     that occurred after the last time the undo markers were set.</para>
            /// </summary>
            UndoAutoDTextEscape = 31,

            /// <summary>
            /// <para>Undo the AutoCad Text into AutoCAD MText
            ///     that occurred after the last time the undo markers were set.</para>
            /// </summary>
            UndoAutoMifOrCif = 32,

            /// <summary>
            /// <para>Undo the AutoDimension
            ///     that occurred after the last time the undo markers were set.</para>
            /// </summary>
            UndoAutoDimension = 33,

            /// <summary>
            /// <para>Undo the AutoDimensionBreak
            ///     that occurred after the last time the undo markers were set.</para>
            /// </summary>
            UndoAutoDimBreak = 34,

            /// <summary>
            /// <para>Undo the AutoSpelling corrections
            ///     that occurred after the last time the undo markers were set.</para>
            /// </summary>
            UndoAutoSpell = 35,

            /// <summary>
            /// <para>Undo the text style change that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoStyle = 36,

            /// <summary>
            /// <para>Undo the text attachment change that occurred since the last
            /// time the undo markers were set.</para>
            /// </summary>
            UndoAttachment = 37,

            /// <summary>
            /// <para>Undo the text case change that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoChangeCase = 38,

            /// <summary>
            /// <para>Undo the import text that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoImportText = 39,

            /// <summary>
            /// <para>Undo the combining of paragraphs that occurred since the last 
            ///     time the undo markers were set.</para>
            /// </summary>
            UndoCombineParagraphs = 40,

            /// <summary>
            /// <para>Undo the removal of run-time formatting from characters that 
            ///     occurred since the last time the undo markers were set.</para>
            /// </summary>
            UndoRemoveCharFormatting = 41,

            /// <summary>
            /// <para>Undo the removal of run-time formatting from paragraphs that 
            ///     occurred since the last time the undo markers were set.</para>
            /// </summary>
            UndoRemoveParaFormatting = 42,

            /// <summary>
            /// <para>Undo the removal of run-time formatting from characters and 
            ///     paragraphs that occurred since the last time the undo markers 
            ///     were set.</para>
            /// </summary>
            UndoRemoveAllFormatting = 43,

            /// <summary>
            /// <para>Undo the replacement of multiple matches that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoReplaceAll = 44,

            /// <summary>
            /// <para>Undo the replacement a match that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoReplace = 45,

            /// <summary>
            /// <para>Undo the change to a paragraphs attributes that occurred since the last
            /// time the undo markers were set.</para>
            /// </summary>
            UndoParagraphAttributes = 46,

            /// <summary>
            /// <para>Undo the change to the defined width that occurred since the last
            /// time the undo markers were set.</para>
            /// </summary>
            UndoSetDefinedWidth = 47,

            /// <summary>
            /// <para>Undo the change to the defined height that occurred since the last
            /// time the undo markers were set.</para>
            /// </summary>
            UndoSetDefinedHeight = 48,

            /// <summary>
            /// <para>Undo the change to a characters attributes that occurred since the last
            /// time the undo markers were set.</para>
            /// </summary>
            UndoCharAttributes = 49,

            /// <summary>
            /// <para>Undo the removal of the wipeout that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoWipeout = 50,

            /// <summary>
            /// <para>Undo the insertion of a dimension that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoDimensionInsert = 51,

            /// <summary>
            /// <para>Undo the insertion of a dimension break that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoDimBreakInsert = 52,

            /// <summary>
            /// <para>Undo the custom convert that occurred since the last time 
            ///     the undo markers were set.</para>
            /// </summary>
            UndoCustomConvert = 53,

            /// <summary>
            /// <para>Undo the deletion of text performed by the "Move and Delete the 
            ///     selection" editing operation.</para>
            /// </summary>
            UndoDeleteAndMoveSelection = 54,

            /// <summary>
            /// <para>Undo the changes made to paragraph numbering.</para>
            /// </summary>
            UndoParagraphNumbering = 55,

            /// <summary>
            /// <para>Undo the changes made to the cursor attributes.</para>
            /// </summary>
            UndoCursorAttributes = 56,

            /// <summary>
            /// <para>Undo the changes made to the columns of a static text.</para>
            /// </summary>
            UndoColumns = 57,

            /// <summary>
            /// <para>Undo the changes made to the annotation state of a text entity
            /// (switch between a normal text and an Annotative text), and/or to an
            /// Annotative text reference (override between "Text" and "Background mask"
            /// settings.</para>
            /// </summary>
            UndoAnnoState = 58,

            /// <summary>
            /// <para>Undo the changes made to a dimension's line allocation.</para>
            /// </summary>
            UndoDimensionTweak = 59,

            /// <summary>
            /// <para>Undo the changes made to a dimension's symbol.</para>
            /// </summary>
            UndoDimensionSymbol = 60,

            /// <summary>
            /// <para>Undo the changes made to a dimension's template string.</para>
            /// </summary>
            UndoDimensionTemplate = 61
        }
    }
}
