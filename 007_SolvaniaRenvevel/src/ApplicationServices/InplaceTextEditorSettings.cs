using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.ApplicationServices
{
    /// <summary>
    /// The Wrapper attribute binds this class to the native settings type named in the string.
    /// </summary>
    [Wrapper("AcEdInplaceTextEditorSettings")]
    public class InplaceTextEditorSettings : DisposableWrapper
    {
        /// <summary>
        /// This is the same reinterpretation as on the editor. The returned pointer does not own
        /// the native settings object and is valid only while this wrapper holds it.
        /// </summary>
        internal unsafe GcEdInplaceTextEditorSettings* GetImpObj()
        {
            return (GcEdInplaceTextEditorSettings*)base.UnmanagedObject.ToPointer();
        }

        protected override void DeleteUnmanagedObject()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public double DefinedHeight
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// The bool properties here use one-byte U1 marshalling to match the native bool size.
        /// </summary>
        public bool SimpleMText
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

        public bool TabSupported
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

        public InplaceTextEditorSettings.EntityType Type
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public InplaceTextEditorSettings.EditFlags Flags
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// The members are distinct powers of two so they can be combined with bitwise OR. For
        /// example, SelectAll | CursorAtEnd gives 2 + 4 = 6. Any new flag needs the next unused
        /// bit, 8, and not a sum of existing ones.
        /// </summary>
        [System.Flags]
        public enum EditFlags : int
        {
            /// <summary>
            /// <para>
            ///  Normally, when the editor is placed on top of the
            ///  editted text, any transparent background will
            ///  be rendered transparent.  If, this flag is
            ///  set, the editor always rendered it background
            ///  in an opaque manner (the color of the paper
            ///  space background color).  This flag is very
            ///  useful for editting over complex background,
            ///  such as raster image.
            /// </para>
            /// </summary>
            ForceOpaqueBackground = 1,

            /// <summary>
            /// <para>
            /// Normally, when the editor is shown the default text cursor, 
            /// the content of text is set at beginning. By this flag, the text
            /// cursor is placed after the text content, and all text content
            /// is focused for editing (that is highlighted). This is useful
            /// for editing an Mtext when an Mtext is selected and initiates
            /// the editor from Properties Docking Panel.
            /// </para>
            /// </summary>
            SelectAll = 2,

            /// <summary>
            /// <para>
            ///  Normally, when the editor is shown the default text cursor, 
            ///  the content of text is set at beginning.  By this flag, the text
            ///  cursor is placed after the text content, but no text content
            ///  is focused for editing. This is useful if text editing is
            ///  invoked by command "ID", to let the user keep exatly where
            ///  the position is undetermined.
            /// </para>
            /// </summary>
            CursorAtEnd = 4,
        }

        /// <summary>
        /// This enum is not marked Flags and its values are consecutive from 0, so a setting holds
        /// exactly one entity type. Default is 0, which is also what an unset field of this type
        /// holds.
        /// </summary>
        public enum EntityType : int
        {
            /// <summary>
            /// <para>The default type</para>
            /// </summary>
            Default = 0,

            /// <summary>
            /// <para>The editting entity is a table cell. Table Cell to
            /// limit some operation in editor.</para>
            /// </summary>
            TableCell = 1,

            /// <summary>
            /// <para>The editting entity is a block reference with atttributes. This is
            /// used to limit some operation in editor</para>
            /// </summary>
            MultiAttribute = 2
        }
    }
}
