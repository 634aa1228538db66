/*
 * Supplies command-line suggestions by adding a system-variable finder to the base composite
 * finder, and it returns no suggestions while the DisplaySuggestHint setting is off or the input
 * looks like a LISP expression.
 */
using System;
using System.CodeDom;
using Solvania.Renvevel.Windows.Data;

namespace Solvania.Renvevel.ViewModel.CommandLine
{
    //继承基类 CompositeHintFinder，在命令AC联想的基础上，扩展其他的联想功能
    //暂时处理系统变量
    internal class CmdLineHintFinder : CompositeHintFinder
    {
        /// <summary>Initializes a new instance of the CmdLineHintFinder class.</summary>
        public CmdLineHintFinder()
        {
            //添加系统变量联想功能
            this.FinderList.Add(new CmdSysvarHintFinder());
        }

        /// <summary>Check range.</summary>
        protected override bool CheckValid()
        {
            // Validity mirrors the DisplaySuggestHint setting and nothing else.
            if (CmdLineSettingsHelp.Instance.DisplaySuggestHint)
                return true;
            return false;
        }

        //用户输入的内容为LISP表达式的话，直接显示为空
        public override HintFinderResult DoFilter()
        {
            if (IsLispCommandString(FinderCtx.InputText))
                return HintFinderResult.EmptyResult(this);
            return base.DoFilter();

        }

        private bool IsLispCommandString(string userInput)
        {
            if (userInput.IndexOfAny(new char[] { '(', ')', ' ', '\"', '!' }) != -1)
            {
                return true;
            }
            return false;
        }

    }
}
