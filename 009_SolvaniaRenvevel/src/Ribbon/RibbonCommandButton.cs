namespace Solvania.Renvevel.Ribbon
{
    /// <summary>
    /// A ribbon button that runs a menu macro of a customization file.
    /// </summary>
    public class RibbonCommandButton : Solvania.Windows.RibbonButton
    {
        private bool _isThreeState;
        private string _groupName;
        private string _menuMacroId;
        private string _macro;

        public bool IsThreeState { get => _isThreeState; set => Set(ref _isThreeState, value); }

        public string GroupName { get => _groupName; set => Set(ref _groupName, value); }

        public string MenuMacroId { get => _menuMacroId; set => Set(ref _menuMacroId, value); }

        /// <summary>The macro's command string; also the key of its command binding.</summary>
        public string Macro { get => _macro; set => Set(ref _macro, value); }
    }

    /// <summary>
    /// A drop-down whose items come from a data binding of the host (layers, styles and the like).
    /// </summary>
    public class RibbonDataBoundDropDown : Solvania.Windows.RibbonSplitButton
    {
        private bool _isSplit = true;

        public bool IsSplit { get => _isSplit; set => Set(ref _isSplit, value); }
    }
}
