/*
 * Opens the main list window and the settings window on the window thread, each with a fresh home
 * and loaded data. It checks that bar captions, the delay group title, the repeat editor and the
 * split-width choices are in place once the form has been shown and pumped.
 */
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Xunit;

namespace RenveDor.Tests
{
    /// <summary>The windows open as Program opens them, with their captions from the resources.</summary>
    public class StartTests
    {
        [Fact]
        public void ListWindowOpensWithItsBarsAndEditors()
        {
            Ui.NewHome();
            Ui.Run(() =>
            {
                GlobalRenveDor.Load();
                using var form = Program.CreateMainForm();
                form.Show();
                Ui.Pump();
                Assert.Equal("New", Ui.Field<BarButtonItem>(form, "barButtonItemNewItem").Caption);
                Assert.Equal("Execute", Ui.Field<BarButtonItem>(form, "barButtonItemExecute").Caption);
                Assert.Equal("Delay Time", Ui.Field<LayoutControlGroup>(form, "layoutControlGroupDelayTime").Text);
                Assert.True(Ui.Field<Control>(form, "spinEditRepeat").Visible);
                form.Close();
            });
        }

        [Fact]
        public void SettingsWindowOpensWithTheSplitSizes()
        {
            Ui.NewHome();
            Ui.Run(() =>
            {
                GlobalRenveDor.Load();
                using var form = new FormConfigureKey();
                form.Show();
                Ui.Pump();
                Assert.Equal("Save", Ui.Field<BarButtonItem>(form, "barButtonItemSave").Caption);
                // The split-width combo box must already hold all 19 entries after the form is
                // shown and pumped.
                Assert.Equal(19, Ui.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEditSplitWindowWidth").Properties.Items.Count);
                form.Close();
            });
        }
    }
}
