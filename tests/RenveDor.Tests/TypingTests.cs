/*
 * Runs one item through Execute and checks what reaches user32.log: focus lines, characters as
 * Unicode code points, and key down and up lines. Open seeds a single item with HoldWindow on and
 * a foreground handle of 0x4242, builds the main form and focuses that item. Tests then click
 * Execute on the window thread and poll IsExecTyping from the test thread until the run ends.
 * Lines returns every line logged since the home was made, so tests that run more than once
 * compare slices of it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using RenveDor.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenveDor.Tests
{
    /// <summary>Execute types an item into the user32 stand-in.</summary>
    public class TypingTests
    {
        /// <summary>
        /// Log lines for typing 'a' and for focusing the held window 0x4242.
        /// </summary>
        const string A = "char U+0061", F = "focus 0x4242";
        string log;

        FormChooseShortKey Open(int repeat, Action<RecoredKeyItem> set, params object[] s)
        {
            log = Path.Combine(Ui.NewHome(), "user32.log");
            // Keys arguments become key steps and strings become text steps, in the order given.
            var it = new RecoredKeyItem { Repeat = repeat, HoldWindow = true, InputDataKeys = s.Select(o => o is Keys k ? new InputKeyItem(k) : new InputKeyItem((string)o)).ToList() };
            set?.Invoke(it);
            return Ui.Run(() =>
            {
                GlobalRenveDor.Load();
                GlobalRenveDor.Items.Add(it);
                // Every run is expected to log a focus on this handle before it types.
                GlobalRenveDor.CurrentForegroundWindowHandle = (IntPtr)0x4242;
                var f = Program.CreateMainForm();
                f.Show();
                Ui.Field<GridView>(f, "gridViewItems").FocusedRowHandle = 0;
                return f;
            });
        }

        static BarButtonItem Bar(Form f, string n) => Ui.Field<BarButtonItem>(f, "barButtonItem" + n);

        /// <summary>
        /// Counts how many of Execute and Record are enabled; 0 while a run is in progress and 2
        /// once it has ended.
        /// </summary>
        static int On(Form f) => Ui.Run(() => new[] { "Execute", "Record" }.Count(n => Bar(f, n).Enabled));

        static void Exec(Form f) => Bar(f, "Execute").PerformClick();

        /// <summary>
        /// The repeat is typed into the spin edit and Execute clicked in one window-thread call, so
        /// the run uses the typed value.
        /// </summary>
        static void Rep(Form f, string n) => Ui.Run(() => { Ui.Field<SpinEdit>(f, "spinEditRepeat").MaskBox.Text = n; Exec(f); });

        string[] Lines() => File.Exists(log) ? File.ReadAllLines(log) : new string[0];

        /// <summary>
        /// Drops key lines for 0x14, 0x90 and 0x15, the Caps Lock, Num Lock and Hangul keys, which
        /// depend on the machine's toggle state.
        /// </summary>
        IEnumerable<string> Typed() => Lines().Where(l => !Regex.IsMatch(l, "^key.*(14|90|15)$"));

        string[] Run(Form f)
        {
            Ui.Run(() => Exec(f));
            Done();
            return Lines();
        }

        [DllImport("user32.dll")]
        static extern short GetKeyState(int k);

        /// <summary>
        /// Bit 0 of GetKeyState is the toggled state, so this counts how many of Caps Lock, Num
        /// Lock and Hangul are on, from 0 to 3.
        /// </summary>
        static int Lit() => new[] { 0x14, 0x90, 0x15 }.Sum(v => GetKeyState(v) & 1);

        static void Done() => Ui.WaitUntil(() => !GlobalRenveDor.IsExecTyping);

        [Fact]
        public void ExecuteTypesTheStepsTheTypedTimesIntoTheHeldWindow()
        {
            var f = Open(1, i => i.TimeBetweenItems = 1000, "가나 abc", Keys.Enter, "x");
            var c = "";
            // The counter label is read when the wait form appears and again 1.1 s later, and the
            // two texts are joined.
            Ui.Run(() => Ui.WhenShown<FormWaitTyping>(w => { var l = w.Controls["labelCount"]; c = l.Text; Ui.Pump(1100); c += l.Text; }));
            // Overrides the item's repeat of 1 with 2.
            Rep(f, "2");
            Ui.WaitUntil(() => Lines().Contains("keyup 0x0d"));
            // Checked mid-run, right after the Enter key-up, when both bars must be disabled.
            Assert.Equal(0, On(f));
            Done();
            Ui.WaitUntil(() => On(f) == 2);
            Ui.Run(f.Close);
            // One pass is: focus, each character of the Korean and ASCII text including the space,
            // Enter as a down and up pair, then x. Two repeats log it twice, each with its own
            // focus.
            var one = new[] { F, "char U+AC00", "char U+B098", "char U+0020", A, "char U+0062", "char U+0063", "keydown 0x0d", "keyup 0x0d", "char U+0078" };
            Assert.Equal(one.Concat(one), Typed());
            Assert.Equal("32", c);
        }

        [Fact]
        public void StartModesPressAToggleKeyOnlyWhenItDiffers()
        {
            var f = Open(1, null, "a");
            // A first run with every start flag off sets the baseline length and leaves no toggle
            // on.
            var n = Run(f).Length;
            Assert.Equal(0, Lit());
            var i = GlobalRenveDor.Items[0];
            i.IsStartCapsLock = i.IsStartNumLock = i.IsStartKorean = true;
            var on = Run(f);
            // Lines is cumulative, so the third run's lines start after the second run's length.
            var again = Run(f).Skip(on.Length);
            Ui.Run(f.Close);
            Assert.Equal(3, Lit());
            // Each flagged key whose toggle differs is pressed as down then up before typing; the
            // run right after presses none.
            Assert.Equal(new[] { F, "keydown 0x14", "keyup 0x14", "keydown 0x90", "keyup 0x90", "keydown 0x15", "keyup 0x15", A }, on.Skip(n));
            Assert.Equal(new[] { F, A }, again);
        }

        [Fact]
        public void ExecuteIsRefusedOnANegativeRepeatEscapeOrWhileBusy()
        {
            var f = Open(2, i => i.TimeBetweenItems = 1500, "a");
            // A repeat of -1 is refused with an error on the spin edit, and nothing is typed.
            Rep(f, "-1");
            Done();
            Assert.NotEmpty(Ui.Run(() => Ui.Field<DXErrorProvider>(f, "dxErrorProviderItem").GetError(Ui.Field<Control>(f, "spinEditRepeat"))));
            // Escape reaches the wait form's KeyDown handler as soon as the form shows, so this
            // repeat-2 run is cancelled before it types.
            Ui.Run(() => Ui.WhenShown<FormWaitTyping>(w => Ui.Call(w, "FormWaitTyping_KeyDown", w, new KeyEventArgs(Keys.Escape))));
            Rep(f, "2");
            Done();
            Assert.Empty(Lines());
            // This run goes through, and its 1.5 s gap keeps it busy while Execute is tried again.
            Ui.Run(() => Exec(f));
            Ui.WaitUntil(() => Lines().Length > 0);
            Assert.Equal("It is already running.", Refused(f));
            Done();
            Ui.Run(() => Bar(f, "Record").PerformClick());
            try { Assert.Equal("Recording is in progress.", Refused(f)); }
            finally { GlobalRenveDor.IsRecording = false; Ui.Run(f.Close); }
            // Only the uncancelled run typed: its two repeats.
            Assert.Equal(2, Lines().Count(l => l == A));
        }

        /// <summary>
        /// The Execute button must be disabled, so its click handler is invoked directly and the
        /// message box it shows is read and answered.
        /// </summary>
        static string Refused(Form f) => Ui.Run(() =>
        {
            var m = "";
            Assert.False(Bar(f, "Execute").Enabled);
            Ui.WhenShown<XtraMessageBoxForm>(b => { m = b.MessageLabel.Text; b.ClickButton("OK"); });
            Ui.Call(f, "barButtonItemExecute_ItemClick", null, null);
            return m;
        });

        [Fact]
        public void LockedItemAsksForThePasswordFirst()
        {
            var f = Open(1, i => i.IsLockView = true, "a");
            GlobalRenveDor.Password = "pw";
            // Closing the password dialog without answering types nothing.
            Ui.Run(() => { Ui.WhenShown<FormInputPassword>(p => p.Close()); Exec(f); });
            Done();
            Assert.Empty(Lines());
            // With the right password, the run focuses the window and types 'a'.
            Ui.Run(() => { Ui.WhenShown<FormInputPassword>(p => { Ui.Field<TextEdit>(p, "textEditPassword").EditValue = "pw"; Bar(p, "Ok").PerformClick(); }); Exec(f); });
            Done();
            Ui.Run(f.Close);
            Assert.Equal(new[] { F, A }, Typed());
        }

        [Fact]
        public void UnlimitedRepeatTypesUntilEscape()
        {
            var f = Open(1, null, "a");
            Ui.Run(() => { Ui.Field<CheckEdit>(f, "checkEditUnlimited").Toggle(); Exec(f); });
            try
            {
                Ui.WaitUntil(() => Lines().Count(l => l == A) > 2);
                // Escape goes straight to InputController's private keyDown once 'a' has been
                // typed at least three times.
                Call(typeof(InputController), "keyDown", Keys.Escape);
                Ui.WaitUntil(() => !GlobalRenveDor.IsExecTyping, 3);
            }
            finally { Call(typeof(GlobalRenveDor), "StopTyping"); }

            var n = Lines().Length;
            Thread.Sleep(700);
            Ui.Run(f.Close);
            // No lines may be added in the 700 ms after the run stops.
            Assert.Equal(n, Lines().Length);
        }

        /// <summary>
        /// 40 is BindingFlags.Static | BindingFlags.NonPublic, and the null target means only
        /// static methods can be called.
        /// </summary>
        static void Call(Type t, string m, params object[] a) => t.GetMethod(m, (BindingFlags)40).Invoke(null, a);

        [Fact]
        public void DelaysComeAfterTheirSteps()
        {
            var f = Open(2, i => { i.TimeBetweenChars = 50; i.TimeAfterTabKey = 250; i.TimeAfterEnterKey = 500; i.TimeBetweenItems = 900; }, "ab", Keys.Tab, "c", Keys.Enter);
            Ui.Run(() => Exec(f));
            var t = new List<int>();
            // Each newly seen log line is stamped with the tick count of the poll that found it,
            // polling every 5 ms, until typing ends and every line has a stamp.
            while (GlobalRenveDor.IsExecTyping || t.Count < Lines().Length)
            {
                for (var c = Lines().Length; t.Count < c;) t.Add(Environment.TickCount);
                Thread.Sleep(5);
            }

            Ui.Run(f.Close);
            var l = Lines();
            // T finds the first matching line at or after from; T(F, 1) skips the first focus line
            // and so gives the second repeat's start.
            int T(string s, int from = 0) => t[Array.IndexOf(l, s, from)];
            var g = new[] { T("char U+0062") - T(A), T("keydown 0x09") - T("char U+0062"), T("char U+0063") - T("keyup 0x09"), T(F, 1) - T("keyup 0x0d") };
            // Expected gaps: a to b is 50 ms between chars, b to Tab is 50 ms, Tab release to c is
            // 250 ms, and Enter release to the next focus is 500 + 900 = 1400 ms. Each may come 15
            // ms early or up to 199 ms late.
            Assert.All(g.Zip(new[] { 50, 50, 250, 1400 }, (a, x) => a - x), d => Assert.InRange(d, -15, 199));
        }
    }
}
