/*
 * A WPF command-line TextBox that keeps its text, caret and selection in step with a CmdLineBarVM,
 * which SetCmdLineData must supply first because most handlers use _cmdLineData without a null
 * check. Typed text goes out through RefreshInputBuffer, which replaces the view model's input
 * queue, collapses the selection to the caret and restarts suggestion monitoring. Selection comes
 * back in through AdjustCaretAndSelection, which reads the view model's SelectionRange. Mouse
 * down, move and double click change the selection on the view model rather than on the box, and
 * mouse up applies it. Under a Korean IME, text is pushed from OnTextChanged instead of
 * OnTextInput, and only when the trimmed text differs from the last text seen.
 */
using System;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;

namespace Solvania.Renvevel.ViewModel.CommandLine
{
    /// <summary>实时指令栏文本框</summary>
    internal class CmdLineInputTextBox : System.Windows.Controls.TextBox
    {
        private CmdLineBarVM _cmdLineData;

        /// <summary>
        /// Caret index where the left button went down, or -1 after release; OnMouseMove extends
        /// the selection only while this is not -1.
        /// </summary>
        private int _pressedIndex;

        private const string KrName = "ko-KR";

        // 韩语输入法
        public bool IsKoreanIMEActice
        {
            get
            {
                // Any failure while reading the input language or the IME mode is swallowed and
                // treated as not Korean.
                try
                {
                    // 检查输入语言是否为韩语
                    if (InputLanguage.CurrentInputLanguage == null || InputLanguage.CurrentInputLanguage.Culture.Name != KrName)
                        return false;

                    // 获取当前输入法模式
                    var hwndSource = System.Windows.PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
                    // PresentationSource.FromVisual gives null when the box is not connected to a
                    // window, so the mode cannot be read and the result is false.
                    if (hwndSource != null)
                    {
                        var imeMode = ImeContext.GetImeMode(hwndSource.Handle);
                        // 特别检查KeyHangul和FullHangul模式
                        if (isKoreanImeMode(imeMode))
                            return true;
                    }
                }
                catch
                {
                    // 忽略任何异常，确保代码稳定
                }

                return false;
            }
        }

        /// <summary>
        /// Last trimmed text seen under the Korean IME, used to drop repeated TextChanged
        /// notifications that carry the same content.
        /// </summary>
        private string PrevKoreanText { get; set; }

        /// <summary>检查输入法上下文模式</summary>
        /// <param name="imeMode"></param>
        /// <returns></returns>
        private bool isKoreanImeMode(ImeMode imeMode)
        {
            // AlphaFull counts as a Korean mode here, together with the two Hangul modes.
            if (imeMode == ImeMode.AlphaFull
                || imeMode == ImeMode.Hangul
                || imeMode == ImeMode.HangulFull)
                return true;

            return false;
        }

        internal void SetCmdLineData(ICommandLine commandLine)
        {
            // Only a CmdLineBarVM is stored; any other ICommandLine leaves the previous value in
            // place.
            if (commandLine is CmdLineBarVM data)
            {
                _cmdLineData = data;
            }
        }

        /// <summary>字符串选择状态是否发生变化</summary>
        /// <param name="index"></param>
        /// <param name="dist"></param>
        /// <returns></returns>
        private bool IsNeedAdjustSelection(int index, int dist)
        {
            // If the box already shows the wanted range, for example SelectionStart 3 and
            // SelectionLength 2 for index 3 and dist 2, no Select call or event is raised.
            if (SelectionStart == index && SelectionLength == dist)
                return false;

            // 使用韩语IME，选择长度为0，这个时候会闪烁，需要去掉
            if (IsKoreanIMEActice && dist == 0 && SelectionLength == 1)
                return false;

            return true;
        }

        /// <summary>调整选择状态和光标位置</summary>
        internal void AdjustCaretAndSelection()
        {
            if (_cmdLineData == null)
                return;

            var range = _cmdLineData.SelectionRange;
            // The range may run backwards, so it is normalized; for example Start 7 and End 4 give
            // start 4 and dist 3.
            int start = Math.Min(range.Start, range.End);
            int dist = Math.Abs(range.Start - range.End);

            // 调整选择状态
            if (IsNeedAdjustSelection(start, dist))
            {
                Select(start, dist);
                RaiseEvent(new System.Windows.RoutedEventArgs(System.Windows.Controls.Primitives.TextBoxBase.SelectionChangedEvent, this));
            }

            // 调整caret
            if (CaretIndex != start && dist == 0)
                CaretIndex = start;

            // 光标在起始位置时，发送获得键盘焦点事件; 如果不发送，输入中文，然后删掉，接着backspace无反映。
            if (CaretIndex == 0
                && dist == 0
                && Keyboard.FocusedElement == this)
            {
                var gotKeyboardFocusEventArgs = new KeyboardFocusChangedEventArgs(Keyboard.PrimaryDevice, Environment.TickCount, null, this)
                {
                    RoutedEvent = Keyboard.GotKeyboardFocusEvent,
                    Source = this
                };
                RaiseEvent(gotKeyboardFocusEventArgs);
            }
        }

        #region 事件处理

        /// <summary>文本数据更新，被替换</summary>
        /// <param name="e"></param>
        protected override void OnTextInput(System.Windows.Input.TextCompositionEventArgs e)
        {
            try
            {
                // The base call inserts the text first, so Text and CaretIndex already include the
                // new input when they are pushed; under the Korean IME the push is left to
                // OnTextChanged.
                base.OnTextInput(e);

                if (!IsKoreanIMEActice)
                {
                    RefreshInputBuffer(Text, CaretIndex);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>文本数据更新</summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                base.OnTextChanged(e);

                //韩语输入法特殊处理
                if (IsKoreanIMEActice && !_cmdLineData.DisableKoreanImeUpdate)
                {
                    // Trailing spaces are removed before comparing and pushing, so text that
                    // differs only in trailing spaces counts as unchanged.
                    var txtVal = Text.TrimEnd(' ');
                    //增加标志，判断KO输入法是否在输入，记录上一次的文本，WINDOWS会生发一次，非常奇葩
                    var valChanged = true;//判断文本是否发送变化了，如果没变化，则不需要进行BUFFER处理，侧重点是控制CAD相关的逻辑是否需要被重新触发

                    // On the first pass PrevKoreanText is null, which compares unequal to any
                    // string, so the first text is always pushed.
                    if (string.Compare(PrevKoreanText, txtVal) == 0)
                    {
                        valChanged = false;
                    }

                    PrevKoreanText = txtVal;
                    //KOR文本有变化，才进行处理
                    if (valChanged)
                        RefreshInputBuffer(txtVal, CaretIndex);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a single left-button press goes on; double clicks are handled in
            // OnMouseDoubleClick.
            if (e.ChangedButton != System.Windows.Input.MouseButton.Left
                || e.ButtonState != System.Windows.Input.MouseButtonState.Pressed
                || e.ClickCount >= 2)
                return;

            var pt = e.GetPosition(this);
            //记录鼠标点击点
            int index = GetCaretIndexByPoint(pt);
            //按住Shift，使用End，不按Shift，选择结束位置也设置为鼠标点击点
            int endIndex = index;
            // With Shift held, the current SelectionRange.End is passed as the first argument, so
            // a click at 8 with End 2 gives Select(2, 8); without Shift both arguments are the
            // click index.
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0)
            {
                endIndex = _cmdLineData.SelectionRange.End;
            }

            //文本未发送变化，只是设置了光标位置，不会引发文本改变事件，所以这里需要手动设置
            //但是会引发获取/失去键盘事件，导致调用gscad_cancel
            _cmdLineData.Select(endIndex, index);

            // Storing the press index arms drag selection in OnMouseMove.
            _pressedIndex = index;
        }

        protected override void OnMouseUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            AdjustCaretAndSelection();
            // Setting -1 disarms drag selection until the next press.
            _pressedIndex = -1;
        }

        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_pressedIndex != -1 && System.Windows.Input.Mouse.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                var pt = e.GetPosition(this);
                int index = GetCaretIndexByPoint(pt);

                if (_pressedIndex != index)
                {
                    // Reuses the current SelectionRange.End as the first argument, the same way a
                    // Shift-click does in OnMouseDown, while the pointer index changes.
                    int end = _cmdLineData.SelectionRange.End;
                    _cmdLineData.Select(end, index);
                }
            }
        }

        protected override void OnMouseDoubleClick(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            // Selects the whole text, from 0 to Text.Length, on the view model; the box takes it
            // up in AdjustCaretAndSelection.
            _cmdLineData.Select(0, Text.Length);
        }

        /// <summary>通知输入管理器刷新文本</summary>
        /// <param name="text"></param>
        /// <param name="caretIndex"></param>
        private void RefreshInputBuffer(string text, int caretIndex)
        {
            var inputBuffer = _cmdLineData._inputBuffer;
            // Order: mark the hints as stale, replace the whole queue with the text, collapse the
            // selection to the caret by passing the same start and end, then restart the
            // suggestion monitor with false.
            _cmdLineData.NeedRefreshHints = true;
            inputBuffer.ReplaceInputQueue(text);
            inputBuffer.OnSetSelectedTextQueue(caretIndex, caretIndex);
            _cmdLineData.RestartSuggestHintMonitor(false);

        }

        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // 每次获取焦点需要重新刷新hints
            if (_cmdLineData != null)
                _cmdLineData.NeedRefreshHints = true;
            base.OnGotKeyboardFocus(e);
        }

        private int GetCaretIndexByPoint(System.Windows.Point point)
        {
            // Nearest character to the point, using snapping; a negative result falls back to 0,
            // and Text.Length means the point is past the last character.
            int index = GetCharacterIndexFromPoint(point, true);
            if (index < 0)
            {
                return 0;
            }

            if (index == Text.Length)
            {
                return index;
            }

            // 计算字符的区域矩形
            System.Windows.Rect rect = GetRectFromCharacterIndex(index);
            System.Windows.Rect rect2 = GetRectFromCharacterIndex(index, true);

            // 通过点击的位置和字符大小计算光标位置
            if (point.X > (rect.Left + rect2.Left) / 2.0)
            {
                index++;
            }

            return index;
        }
        #endregion
    }
}
