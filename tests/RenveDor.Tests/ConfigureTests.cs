/*
 * Tests for the settings window FormConfigureKey. Each test starts with Ui.NewHome, and
 * GlobalRenveDor.Load runs inside Ui.Run before the test body. The tests pick split sizes in the
 * two combo boxes, then save or close the window and reopen it to check what was kept in
 * SpliteScreen.xml under GlobalRenveDor.DataFolder. A modal dialog would block the test, so Do
 * runs the action while a timer answers each dialog and records its type. The same approach covers
 * the close prompt, the Debug check item, a failed save that is logged, a saved screen that is no
 * longer attached, and the set-password flow.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using RenveDor.WindowResize;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace RenveDor.Tests
{
    /// <summary>The settings window as `RenveDor.exe config` opens it.</summary>
    public class ConfigureTests
    {
        static FormConfigureKey Open() { var f = new FormConfigureKey(); f.Show(); Ui.Pump(); return f; }
        static ComboBoxEdit Cb(Form f, string n) => Ui.Field<ComboBoxEdit>(f, "comboBoxEditSplitWindow" + n);
        /// <summary>
        /// Combo indices are the size minus one, so Pick(f, 3, 2) selects indices 2 and 1, and
        /// Split then reads "3x2".
        /// </summary>
        static void Pick(Form f, int w, int h) { Cb(f, "Width").SelectedIndex = w - 1; Cb(f, "Height").SelectedIndex = h - 1; }
        static string Split(Form f) => Cb(f, "Width").Text + "x" + Cb(f, "Height").Text;
        static Action Click(Form f, string n) => Ui.Field<BarItem>(f, n).PerformClick;
        static Action Save(Form f) => Click(f, "barButtonItemSave");
        /// <summary>
        /// Clicks the button with caption a on an XtraMessageBoxForm; any other dialog is ignored
        /// here, and Do then closes it.
        /// </summary>
        static Action<Form> Box(string a) => d => (d as XtraMessageBoxForm)?.ClickButton(a);
        static string Xml => Path.Combine(GlobalRenveDor.DataFolder, "SpliteScreen.xml");
        static string Log => Path.Combine(GlobalRenveDor.DataFolder, "RenveDor.log");
        static void Run(Action a) { Ui.NewHome(); Ui.Run(() => { GlobalRenveDor.Load(); a(); }); }

        // Runs act, answering each dialog it opens; returns the dialogs' types.
        static List<string> Do(Action act, Action<Form> answer)
        {
            // The timer ticks every 50 ms while a dialog stays open, so seen makes sure each
            // dialog is answered once and reported once.
            var seen = new List<Form>();
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The list is copied with ToList because answering or closing a dialog can change
                // Application.OpenForms during the loop.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && !seen.Contains(x)).ToList())
                {
                    seen.Add(d);
                    answer(d);
                    // A dialog that the answer left open without a DialogResult is closed, so the
                    // modal call inside act returns and the test cannot hang.
                    if (d.Visible && d.DialogResult == DialogResult.None) d.Close();
                }
            };
            t.Start();
            // This is a WinForms timer, so it ticks on the UI thread while the modal loop of a
            // dialog opened by act is pumping messages. It is disposed even if act throws.
            try { act(); } finally { t.Dispose(); }
            return seen.Select(d => d.GetType().Name).ToList();
        }

        static string Ok(Form d, params string[] t)
        {
            // The first t.Length of the two boxes are filled. For example, Ok(d, "bad") fills only
            // the password box, while Ok(d, "a", "b") fills both.
            var b = new[] { "textEditPassword", "textEditConfirm" }.Take(t.Length).Select(n => Ui.Field<TextEdit>(d, n)).ToList();
            for (int i = 0; i < t.Length; i++) b[i].MaskBox.Text = t[i];
            Ui.Field<BarItem>(d, "barButtonItemOk").PerformClick();
            // Joins the error texts of the boxes that were filled, so no error gives an empty
            // string; the password test counts the non-empty ones.
            return string.Concat(b.Select(Ui.Field<DXErrorProvider>(d, "dxErrorProviderPassword").GetError));
        }

        [Fact]
        public void SplitSizesAreSavedAndShownAgain()
        {
            Run(() =>
            {
                var f = Open();
                var items = Ui.Field<ImageComboBoxEdit>(f, "imageComboBoxEditScreen").Properties.Items;
                // Each screen is expected in Screen.AllScreens order, with image index 0 for the
                // primary screen and -1 for the others.
                Assert.Equal(Screen.AllScreens.Select(s => s.DeviceName + (s.Primary ? 0 : -1)), items.Select(i => ((SelectScreen)i.Value).DeviceName + i.ImageIndex));
                Pick(f, 3, 2);
                // Saving raises no dialog at all and closes the window, which the IsDisposed check
                // confirms.
                Assert.Empty(Do(Save(f), Box("No")));
                Assert.True(f.IsDisposed);
                f = Open();
                Assert.Equal("3x2", Split(f));
                f.Close();
            });
        }

        [Fact]
        public void ClosingAsksOnlyAfterAChange()
        {
            Run(() =>
            {
                var f = Open();
                Pick(f, 4, 1);
                // After a change, closing asks exactly once, and "Yes" saves, so the reopened
                // window shows 4x1.
                Assert.Single(Do(f.Close, Box("Yes")));
                f = Open();
                Assert.Equal("4x1", Split(f));
                Pick(f, 4, 6);
                // "No" drops the 4x6 change, so 4x1 is still shown. The next close, with nothing
                // changed, asks nothing.
                Assert.Single(Do(f.Close, Box("No")));
                f = Open();
                Assert.Equal("4x1", Split(f));
                Assert.Empty(Do(f.Close, Box("No")));
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void DebugIsSavedAndLogsAnErrorOfSave()
        {
            Run(() =>
            {
                var f = Open();
                Click(f, "barCheckItemDebug")();
                Do(Save(f), Box("No"));
                GlobalRenveDor.Load();
                f = Open();
                Assert.True(Ui.Field<BarCheckItem>(f, "barCheckItemDebug").Checked);
                // Putting a directory where the file was makes the next save fail, and the test
                // expects the failure logged under "SpliteScreen.Save".
                File.Delete(Xml);
                Directory.CreateDirectory(Xml);
                Pick(f, 2, 1);
                Do(Save(f), Box("No"));
                Assert.Contains("SpliteScreen.Save", File.ReadAllText(Log));
                Do(f.Close, Box("No"));
            });
        }

        [Fact]
        public void ASavedScreenNotAttachedIsKeptButNotListed()
        {
            Run(() =>
            {
                Directory.CreateDirectory(GlobalRenveDor.DataFolder);
                // Stores one screen name that no attached screen has, plus the primary screen at
                // 2x2.
                using (var s = File.Create(Xml))
                    new XmlSerializer(typeof(List<SelectScreen>)).Serialize(s, new List<SelectScreen>
                    {
                        new SelectScreen { DeviceName = "GONE", Enable = true, SpliteWindowWidth = 4, SpliteWindowHeight = 5 },
                        new SelectScreen(Screen.PrimaryScreen) { SpliteWindowWidth = 2, SpliteWindowHeight = 2 },
                    });
                var f = Open();
                // Only attached screens are listed, yet the primary screen's saved 2x2 is still
                // read.
                Assert.Equal(Screen.AllScreens.Length, Ui.Field<ImageComboBoxEdit>(f, "imageComboBoxEditScreen").Properties.Items.Count);
                Assert.Equal("2x2", Split(f));
                Pick(f, 3, 2);
                Assert.Empty(Do(Save(f), Box("No")));
                SpliteScreen.Load();
                var all = SpliteScreen.ScreenListDictionary.ToDictionary(x => x.DeviceName);
                // After a save from the window, the unlisted screen is still in the file with its
                // width 4, but with Enable false.
                Assert.False(all["GONE"].Enable);
                Assert.Equal(4, all["GONE"].SpliteWindowWidth);
                var c = all[Screen.PrimaryScreen.DeviceName].Clone();
                Assert.Equal(3, c.SpliteWindowWidth);
                // A fresh clone matches what is stored, so IsModify is false; changing its height
                // to 7 makes it true.
                Assert.False(SpliteScreen.IsModify(c));
                c.SpliteWindowHeight = 7;
                Assert.True(SpliteScreen.IsModify(c));
            });
        }

        [Fact]
        public void SetPasswordAsksForTheCurrentOneFirst()
        {
            Run(() =>
            {
                var f = Open();
                var errs = new List<string>();
                var sp = Click(f, "barButtonItemSetPassword");
                string pw = "pw", cur = null;
                // In FormSetPassword, an empty pair and then a mismatched pair each add errors
                // before pw is entered twice. In FormInputPassword, "bad" adds an error before the
                // current password is entered, but only once cur is set.
                Action<Form> ans = d =>
                {
                    if (d is FormSetPassword) { errs.Add(Ok(d, "", "")); errs.Add(Ok(d, "a", "b")); Ok(d, pw, pw); }
                    else if (cur != null) { errs.Add(Ok(d, "bad")); Ok(d, cur); }
                };
                Assert.Equal(new[] { "FormSetPassword" }, Do(sp, ans));
                GlobalRenveDor.Load();
                Assert.Equal("pw", GlobalRenveDor.Password);
                // With a password set, the button asks for the current one first; with cur still
                // null, the answer does nothing and Do closes the dialog, so FormSetPassword never
                // opens.
                Assert.Equal(new[] { "FormInputPassword" }, Do(sp, ans));
                (pw, cur) = ("new", "pw");
                Assert.Equal(new[] { "FormInputPassword", "FormSetPassword" }, Do(sp, ans));
                Assert.Equal("new", GlobalRenveDor.Password);
                // Two entries come from each of the two FormSetPassword rounds and one from the
                // wrong "bad" password, so five in all, each expected to be an error.
                Assert.Equal(5, errs.Count(e => e != ""));
                Assert.Empty(Do(f.Close, Box("No")));
            });
        }
    }
}
