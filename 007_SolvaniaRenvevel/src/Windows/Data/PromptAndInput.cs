/*
 * Declares a managed, bindable view over a native GcApPromptAndInput pointer. It exposes the
 * prompt text and default, a keyword list with a start and length pair, the current text and caret
 * and selection positions, and the InputBuffer holding typed input. Besides PropertyChanged, it
 * declares Canceled and Accepted events with the plain EventHandler signature, so subscribers
 * receive no data beyond sender.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows.Data {
    [Wrapper("AcApPromptAndInput")]
    public sealed class PromptAndInput : INotifyPropertyChanged {
        /// <summary>
        /// Internal and unsafe, so only this assembly can construct the object, passing a raw
        /// pointer from an unsafe context.
        /// </summary>
        internal unsafe PromptAndInput(GcApPromptAndInput* pInput) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public int SelectPosition { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int Position { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string PromptDefault { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// As an ObservableCollection, the keyword list raises CollectionChanged when items are
        /// added or removed, so a bound list updates without the property itself being replaced.
        /// </summary>
        public ObservableCollection<string> PromptKeywords { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Read with KeywordsStringStart as a start and length pair, a start of 10 and a length of
        /// 5 cover indexes 10 through 14.
        /// </summary>
        public int KeywordsStringLength { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public int KeywordsStringStart { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string Prompt { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public string Text { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// Returns the InputBuffer type declared alongside this class, giving callers access to its
        /// queue and keyword methods.
        /// </summary>
        public InputBuffer InputBuffer { get { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public event PropertyChangedEventHandler PropertyChanged { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        /// <summary>
        /// The method is protected in a sealed class, so it is reachable only from within
        /// PromptAndInput.
        /// </summary>
        protected void raise_PropertyChanged(Object sender, PropertyChangedEventArgs e) { throw new Exception(ErrorStatus.NotImplementedYet); }
        public event EventHandler Canceled { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
        public event EventHandler Accepted { add { throw new Exception(ErrorStatus.NotImplementedYet); } remove { throw new Exception(ErrorStatus.NotImplementedYet); } }
    }
}
