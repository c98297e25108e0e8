/*
 * Checks hot keys and recording end to end. Key presses are appended as down and up lines to the
 * file that USER32_KEYBOARD names, and the focus changes and characters the program sends out are
 * read back from user32.log in the test's home. Open seeds items, builds the main window and
 * starts InputController on the window thread. Each test then presses keys from the test thread
 * and polls the log or the bars. It ends with Close, which waits for typing to stop before closing
 * the form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using RenveDor.Data;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenveDor.Tests
{
    /// <summary>The keys a person presses, appended to the user32 stand-in's keyboard file.</summary>
    internal static class Keyboard
    {
        /// <summary>
        /// Created on the first Press and reused for the rest of the process, so every later test
        /// appends to the same file. The lock keeps creation and appends from interleaving.
        /// </summary>
        private static string file;

        public static void Press(params string[] lines)
        {
            lock (typeof(Keyboard))
            {
                if (file == null)
                {
                    // The file is written empty before USER32_KEYBOARD is set, so the path exists
                    // by the time the variable names it.
                    file = Path.Combine(Path.GetTempPath(), "renvedor-keys-" + Guid.NewGuid().ToString("N"));
                    File.WriteAllText(file, "");
                    Environment.SetEnvironmentVariable("USER32_KEYBOARD", file);
                }
                // Lines are only appended and never cleared, so earlier tests' presses stay ahead
                // of new ones in the file.
                File.AppendAllLines(file, lines);
            }
        }
    }

    public class HookTests
    {
        private FormChooseShortKey form;
        private string log;

        /// <summary>
        /// Presses the keys in order, then releases them in reverse: K(0x11, 0x74) gives down 0x11,
        /// down 0x74, up 0x74, up 0x11, which is Ctrl held around F5.
        /// </summary>
        private static string[] K(params int[] vks) =>
            vks.Select(v => $"down 0x{v:x}").Concat(Enumerable.Reverse(vks).Select(v => $"up 0x{v:x}")).ToArray();

        private static readonly string[] CtrlF5 = K(0x11, 0x74), CtrlF6 = K(0x11, 0x75);

        /// <summary>
        /// An item that types its caption as one text step. TimeBetweenChars 0 and a 20 ms gap
        /// between items keep runs short, and the unlimited-run test passes a repeat of 0.
        /// </summary>
        private static RecoredKeyItem Item(string text, Keys key, int repeat = 1) => new()
        {
            Caption = text, ShortKey = key, Repeat = repeat, TimeBetweenChars = 0, TimeBetweenItems = 20,
            InputDataKeys = { new InputKeyItem(text) },
        };

        private void Open(params RecoredKeyItem[] items)
        {
            // Each test gets a new home, so the data folder is fresh and user32.log does not exist
            // until something is sent.
            log = Path.Combine(Ui.NewHome(), "user32.log");
            // All form work runs on the window thread through Ui.Run, which blocks the test thread
            // until it finishes.
            Ui.Run(() =>
            {
                GlobalRenveDor.Load();
                items.ToList().ForEach(GlobalRenveDor.Items.Add);
                GlobalRenveDor.CurrentForegroundWindowHandle = (IntPtr)1;
                Properties.Settings.Default.TopMost = false;
                form = Program.CreateMainForm();
                form.Show();
                // InputController starts after the form is shown. Row 0 is focused so that Execute
                // has an item to run.
                InputController.Start();
                View.FocusedRowHandle = 0;
                Ui.Pump();
            });
        }

        private GridView View => Ui.Field<GridView>(form, "gridViewItems");

        private BarItem Bar(string name) => Ui.Field<BarItem>(form, "barButtonItem" + name);

        /// <summary>
        /// A missing log reads as empty, so Contains checks simply keep polling until the first
        /// line is written.
        /// </summary>
        private string Log() => File.Exists(log) ? File.ReadAllText(log) : "";

        private static bool Waiting() => Ui.Run(() => Application.OpenForms.OfType<FormWaitTyping>().Any());

        private void Close()
        {
            // Waits for IsExecTyping to clear so the form is never closed while a run is still
            // typing.
            Ui.WaitUntil(() => !GlobalRenveDor.IsExecTyping);
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void HotKeyRunsItsItemIntoTheWindowInFront()
        {
            Open(Item("ab", Keys.Control | Keys.F5));
            // The window in front becomes 0x4242, so the focus lines the run logs should name it.
            Ui.Run(() => GlobalRenveDor.SetForegroundWindow((IntPtr)0x4242));
            Keyboard.Press(CtrlF5);
            // Waiting for 'b' (U+0062) and for typing to end means the whole item has run before
            // more keys arrive.
            Ui.WaitUntil(() => Log().Contains("U+0062") && !GlobalRenveDor.IsExecTyping);
            // F5 without Ctrl, then Ctrl+F6, which no item uses. Half a second later neither may
            // have started a run.
            Keyboard.Press(K(0x74).Concat(CtrlF6).ToArray());
            Thread.Sleep(500);
            Assert.False(Waiting());
            // Only focus and char lines are compared: two focus lines for 0x4242, then 'a' and 'b'
            // once, so the later presses typed nothing.
            Assert.Equal(new[] { "focus 0x4242", "focus 0x4242", "char U+0061", "char U+0062" },
                Log().Split('\n').Where(l => l.StartsWith("focus") || l.StartsWith("char")));
            Close();
        }

        [Fact]
        public void HotKeyDoesNothingWhileAnEditorIsOpen()
        {
            Open(Item("ab", Keys.Control | Keys.F5));
            // Starts true so that the assertion also fails if the editor handler never runs.
            var shown = true;
            Ui.Run(() =>
            {
                // Armed before the click, because PerformClick opens the editor in a modal loop
                // and the handler has to run inside that loop.
                Ui.WhenShown<FormRecordKeyItem>(f =>
                {
                    // Ctrl+F5 is pressed while the editor is up, and wait forms are checked for
                    // half a second later, before the editor closes.
                    Keyboard.Press(CtrlF5);
                    Ui.Pump(500);
                    shown = Application.OpenForms.OfType<FormWaitTyping>().Any();
                    f.Close();
                });
                Bar("EditItem").PerformClick();
                Ui.Pump(300);
            });
            // Neither a wait form nor any typed char may appear, either under the editor or after
            // it closes.
            Assert.False(shown || Waiting());
            Assert.DoesNotContain("char", Log());
            Close();
        }

        [Fact]
        public void RecordTurnsKeysIntoANewItemUntilEscape()
        {
            Open();
            Ui.Run(() => Bar("Record").PerformClick());
            // H, Ctrl alone, I, Shift+1, Enter. The lone Ctrl must leave no step, so four keys are
            // expected below.
            Keyboard.Press(K(0x48).Concat(K(0x11)).Concat(K(0x49)).Concat(K(0x10, 0x31)).Concat(K(0x0d)).ToArray());
            Thread.Sleep(500);
            Assert.True(GlobalRenveDor.IsRecording);
            // While recording, both Execute and Record are disabled.
            Assert.False(Ui.Run(() => Bar("Execute").Enabled || Bar("Record").Enabled));
            Keyboard.Press(K(0x1b));
            // Escape ends the recording; the single new row and the re-enabled bars show that it
            // finished.
            Ui.WaitUntil(() => Ui.Run(() => View.RowCount == 1 && Bar("Execute").Enabled && Bar("Record").Enabled));
            Ui.Run(() =>
            {
                // Reloading from disk checks that the recorded item was saved and not only shown
                // in the grid.
                GlobalRenveDor.Load();
                Assert.Equal(new[] { Keys.H, Keys.I, Keys.Shift | Keys.D1, Keys.Enter },
                    GlobalRenveDor.Items.Single().InputDataKeys.Select(s => s.Key).ToArray());
                Bar("Record").PerformClick();
            });
            // A second recording stopped at once, with nothing pressed, must not add a row. The
            // short sleep gives a late add time to show up.
            Keyboard.Press(K(0x1b));
            Ui.WaitUntil(() => Ui.Run(() => Bar("Record").Enabled));
            Thread.Sleep(200);
            Assert.Equal(1, Ui.Run(() => View.RowCount));
            Close();
        }

        [Fact]
        public void EscapeStopsAnUnlimitedRunThatIgnoresHotKeys()
        {
            // Row 0 is focused, so Execute runs 'a' with repeat 0, the unlimited case; the second
            // item owns Ctrl+F6.
            Open(Item("a", Keys.Control | Keys.F5, 0), Item("z", Keys.Control | Keys.F6));
            Ui.Run(() => Bar("Execute").PerformClick());
            Ui.WaitUntil(() => Log().Contains("U+0061"));
            // Ctrl+F6 during the run must not start 'z', and Escape then stops the run.
            Keyboard.Press(CtrlF6);
            Keyboard.Press(K(0x1b));
            Ui.WaitUntil(() => !GlobalRenveDor.IsExecTyping);
            // The log is snapshotted once typing stops and must be unchanged 400 ms later, so no
            // step runs after Escape.
            var typed = Log();
            Thread.Sleep(400);
            Assert.Equal(typed, Log());
            Assert.False(Waiting() || typed.Contains("U+007A"));
            Assert.True(Ui.Run(() => Bar("Execute").Enabled));
            Close();
        }

        [Fact]
        public void HotKeyDoesNothingWhileTheRunsPasswordAndWaitFormsAreOpen()
        {
            // The locked item has no hot key and asks for a password before it runs; the other
            // item owns Ctrl+F6.
            var locked = Item("a", Keys.None);
            locked.IsLockView = true;
            Open(locked, Item("z", Keys.Control | Keys.F6));
            var shown = 0;
            Ui.Run(() =>
            {
                Ui.WhenShown<FormInputPassword>(f =>
                {
                    // Nested so the wait-form handler is armed only once the password dialog is
                    // up. Ctrl+F6 is pressed inside each dialog, and the number of open wait forms
                    // is recorded.
                    Ui.WhenShown<FormWaitTyping>(w => { Keyboard.Press(CtrlF6); Ui.Pump(500); shown = Application.OpenForms.OfType<FormWaitTyping>().Count(); });
                    Keyboard.Press(CtrlF6);
                    Ui.Pump(500);
                    Ui.Field<BarItem>(f, "barButtonItemOk").PerformClick();
                });
                Bar("Execute").PerformClick();
            });
            Ui.WaitUntil(() => Log().Contains("U+0061") && !GlobalRenveDor.IsExecTyping, 10);
            // Exactly one wait form was open, so the hot key pressed under either dialog started
            // no second run.
            Assert.Equal(1, shown);
            Assert.DoesNotContain("U+007A", Log());
            Close();
        }
    }
}
