/*
 * Declares a managed surface over a native GcApInputBuffer pointer that UI bindings can observe.
 * Input goes in through methods that take a character code, a repeat count and flag bits,
 * selection bounds, or keyword and paste strings, and most of these return a one-byte boolean.
 * Callers read the resulting state back through getter-only properties, and PropertyChanged
 * reports changes to them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows.Data {
    [Wrapper("AcApInputBuffer")]
    public sealed class InputBuffer : INotifyPropertyChanged {
        /// <summary>
        /// Internal and unsafe, so only this assembly can create an instance, and it must do so
        /// from an unsafe context by passing a raw pointer.
        /// </summary>
        internal unsafe InputBuffer(GcApInputBuffer* pInputBuffer) { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// MarshalAs(UnmanagedType.U1) sends this bool across the native boundary as one byte, with
        /// 0 for false and any nonzero value for true, instead of the default four-byte form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OnCharQueue(uint inputChar, uint repCnt, uint flags) { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// Takes the same character, repeat count and flags triple as OnCharQueue, so callers can
        /// forward a key event's values unchanged to whichever of the three queue methods fits.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OnKeyDownQueue(uint inputChar, uint repCnt, uint flags) { throw new Exception(ErrorStatus.NotImplementedYet); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OnSysKeyDownQueue(uint inputChar, uint repCnt, uint flags) { throw new Exception(ErrorStatus.NotImplementedYet); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool OnSetSelectedTextQueue(int start, int end) { throw new Exception(ErrorStatus.NotImplementedYet); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPromptingForCommandName() { throw new Exception(ErrorStatus.NotImplementedYet); }
        public void ReplaceInputQueue(string newInput) { throw new Exception(ErrorStatus.NotImplementedYet); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExecuteKeyword(string keyword) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public string ParseKeywordForExecute(string keyword) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public void PasteString(string originalString, string stringToPaste) { throw new Exception(ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// Getter-only, like SelectPosition, Position and Text below, so callers can read the state
        /// but cannot set it through this class.
        /// </summary>
        public bool HasSelection { [return: MarshalAs(UnmanagedType.U1)] get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int SelectPosition { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int Position { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string Text { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public event PropertyChangedEventHandler PropertyChanged { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// The method is protected in a sealed class, so only InputBuffer's own members can call
        /// it.
        /// </summary>
        protected void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e) { throw new Exception(ErrorStatus.NotImplementedYet); }
    }
}
