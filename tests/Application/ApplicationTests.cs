/*
 * Tests the host layer's application services with xUnit: dialogs shown over the main window, and
 * host commands that raise the option, drafting-settings and customization events. Each
 * constructor calls Layer.Start, and xUnit builds a new instance for every test, so the layer is
 * started before each test. Tests that show windows depend on the assembly-wide switch below,
 * which keeps them from running at the same time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Application = Solvania.Renvevel.ApplicationServices.Application;
using TabbedDialogEventHandler = Solvania.Renvevel.ApplicationServices.TabbedDialogEventHandler;

// Mono's WinForms text drawing (libgdiplus over pango) crashes when windows of two tests lay out text at
// once: the tests that show windows run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests.ApplicationServices
{
    // Dialogs shown for the host's main window, and the application events raised by the host.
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
                // This handler runs while ShowModalDialog is still blocked. Setting DialogResult
                // on a modal form closes it, and that value becomes the call's result.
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
                // A modeless show must return at once. The form is still open here, and the using
                // block disposes it.
                Application.ShowModelessDialog(Application.MainWindow.Handle, form);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void HostCommandsRaiseTheDialogAndCustomizationEventsWhileHandlersHoldThem()
        {
            var heard = new List<string>();
            TabbedDialogEventHandler options = (sender, e) => heard.Add("options");
            TabbedDialogEventHandler drafting = (sender, e) => heard.Add("drafting");
            TabbedDialogEventHandler customize = (sender, e) => heard.Add("customize");
            EventHandler begin = (sender, e) => heard.Add("begin");
            EventHandler end = (sender, e) => heard.Add("end");
            Application.DisplayingOptionDialog += options;
            // With this second subscription, one OPTIONS run adds "options" twice. Removing one
            // copy later leaves a single call.
            Application.DisplayingOptionDialog += options;
            Application.DisplayingDraftingSettingsDialog += drafting;
            Application.DisplayingCustomizeDialog += customize;
            Application.BeginCustomizationMode += begin;
            Application.EndCustomizationMode += end;
            // The lower-case "dsettings" is expected to work like the others. CUI is expected to
            // raise begin, customize and end in that order.
            foreach (string command in new[] { "OPTIONS", "dsettings", "CUI" })
                Assert.True(Module1.HostRunCommand(command));
            Application.DisplayingOptionDialog -= options;
            Module1.HostRunCommand("OPTIONS");
            Application.DisplayingOptionDialog -= options;
            Application.DisplayingDraftingSettingsDialog -= drafting;
            Application.DisplayingCustomizeDialog -= customize;
            Application.BeginCustomizationMode -= begin;
            Application.EndCustomizationMode -= end;
            // Every handler is now removed, so these runs add nothing. The unknown command returns
            // false.
            Module1.HostRunCommand("OPTIONS");
            Module1.HostRunCommand("CUI");
            Assert.False(Module1.HostRunCommand("NOSUCH"));
            Assert.Equal(new[] { "options", "options", "drafting", "begin", "customize", "end", "options" }, heard);
        }
    }
}
