using Solvania.Renvevel.ViewModel.CommandLine;
using Solvania.Renvevel.Windows.Data;
using Xunit;

namespace Security.Tests.UI
{
    // When the command line offers no hints for the typed text. (The hints themselves are
    // CmdSysvarHintItems, whose icon is a WPF image: Mono cannot load that type, so they are not made here.)
    public class HintFinderTests
    {
        public HintFinderTests()
        {
            Layer.Start();
            if (!Module1.HostCommands.Contains("LINE"))
                Module1.HostCommands.Add("LINE");
        }

        private static int HintCount(string input) =>
            new CmdLineHintFinder().Filter(new HintFinderContext(input)).Items.Count;

        [Fact]
        public void LispInputAndEmptyInputGiveNoHints()
        {
            Assert.Equal(0, HintCount("(li"));
            Assert.Equal(0, HintCount("li "));
            Assert.Equal(0, HintCount("!li"));
            Assert.Equal(0, HintCount(""));
        }

        [Fact]
        public void NoHintsWhileSuggestionsAreOff()
        {
            CmdLineSettingsHelp.Instance.DisplaySuggestHint = false;
            try
            {
                Assert.Equal(0, HintCount("li"));
            }
            finally
            {
                CmdLineSettingsHelp.Instance.DisplaySuggestHint = true;
            }
        }
    }
}
