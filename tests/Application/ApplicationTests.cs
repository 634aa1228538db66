using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Application = Solvania.Renvevel.ApplicationServices.Application;
using TabbedDialogEventHandler = Solvania.Renvevel.ApplicationServices.TabbedDialogEventHandler;
using Reactor = CdArxMgdSupport.CMgdDbReactors;

// Mono's WinForms text drawing (libgdiplus over pango) crashes when windows of two tests lay out text at
// once: the tests that show windows run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests.ApplicationServices
{
    // Job 23: dialogs shown for the host's main window, and the application events raised by the host.
    public class ApplicationTests
    {
        public ApplicationTests()
        {
            Layer.Start();
        }

        [Fact]
        public void ModalDialogIsOwnedByTheMainWindowAndReturnsItsResult()
        {
            bool shown = false;
            using (var form = new Form())
            {
                form.Shown += (sender, e) =>
                {
                    shown = form.Visible && form.Owner == Layer.MainWindow;
                    form.DialogResult = DialogResult.Retry;
                };
                DialogResult result = Application.ShowModalDialog(Application.MainWindow.Handle, form, false);
                Assert.True(shown);
                Assert.Equal(DialogResult.Retry, result);
            }
        }

        [Fact]
        public void ModelessDialogIsShownAndTheCallReturns()
        {
            using (var form = new Form())
            {
                Application.ShowModelessDialog(Application.MainWindow.Handle, form);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public unsafe void DialogEventsReachHandlersAndTheReactorGoesWithTheLastHandler()
        {
            var heard = new List<string>();
            TabbedDialogEventHandler first = (sender, e) => heard.Add("options 1");
            TabbedDialogEventHandler second = (sender, e) => heard.Add("options 2");
            TabbedDialogEventHandler drafting = (sender, e) => heard.Add("drafting");
            TabbedDialogEventHandler customize = (sender, e) => heard.Add("customize");
            Application.DisplayingOptionDialog += first;
            Application.DisplayingOptionDialog += second;
            Application.DisplayingDraftingSettingsDialog += drafting;
            Application.DisplayingCustomizeDialog += customize;
            var pTabMgr = (CGdUiTabExtensionManager*)Module1.@new(8);
            Application.addOptionsDlgTab(pTabMgr);
            Application.addDrawingSettingsDlgTab(pTabMgr);
            Application.addCustomizeDlgTab(pTabMgr);
            Application.DisplayingOptionDialog -= first;
            Assert.True(Module1.CMgdDbReactorsIsAttached(Reactor.etApplicationReactorDisplayingOptionsDialog));
            Application.addOptionsDlgTab(pTabMgr);
            Application.DisplayingOptionDialog -= second;
            Application.DisplayingDraftingSettingsDialog -= drafting;
            Application.DisplayingCustomizeDialog -= customize;
            Application.addOptionsDlgTab(pTabMgr);
            Assert.False(Module1.CMgdDbReactorsIsAttached(Reactor.etApplicationReactorDisplayingOptionsDialog));
            Assert.False(Module1.CMgdDbReactorsIsAttached(Reactor.etApplicationReactorDisplayingCustomizeDialog));
            Assert.Equal(new[] { "options 1", "options 2", "drafting", "customize", "options 2" }, heard);
        }

        [Fact]
        public void CustomizationModeChangeRaisesBeginOrEnd()
        {
            var heard = new List<string>();
            EventHandler begin = (sender, e) => heard.Add("begin");
            EventHandler end = (sender, e) => heard.Add("end");
            Application.BeginCustomizationMode += begin;
            Application.EndCustomizationMode += end;
            Application.OnCustomizationModeChange(true);
            Application.OnCustomizationModeChange(false);
            Application.BeginCustomizationMode -= begin;
            Application.EndCustomizationMode -= end;
            Application.OnCustomizationModeChange(true);
            Assert.Equal(new[] { "begin", "end" }, heard);
            Assert.False(Module1.CMgdDbReactorsIsAttached(Reactor.etApplicationReactorBeginCustomizationMode));
        }
    }
}
