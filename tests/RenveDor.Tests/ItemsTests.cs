/*
 * Drives the list window the way a person would, through bar buttons and through mouse and key
 * events sent by reflection. It checks both the grid rows and the items saved in RenveDor.xml. Run
 * gives each test a new home, seeds one item per character of its items string, saves them and
 * opens the main form. When a show function is given, the state it reports must read the same in a
 * second window loaded from disk. Captions are single characters, so Rows and Saved turn an order
 * into a short string such as "acbd" that steps compare directly.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RenveDor.Data;
using RenveDor.Properties;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using static RenveDor.GlobalRenveDor;
using static System.Windows.Forms.MouseButtons;

namespace RenveDor.Tests;

public class ItemsTests
{
    /// <summary>
    /// Title and caption of the last item editor that Answer saw, as "title|caption".
    /// </summary>
    string seen;

    static T F<T>(object o, string n) => Ui.Field<T>(o, n);
    /// <summary>
    /// Names that already start with "bar", such as barSubItemNew or barCheckItemTopMost, are used
    /// as they are; all others get the barButtonItem prefix.
    /// </summary>
    static void Click(object o, string n) => F<BarItem>(o, n.StartsWith("bar") ? n : "barButtonItem" + n).PerformClick();
    static void Key(Control c, Keys k, string s = null)
    {
        // For a text editor, the text goes into its MaskBox, which then receives the key. With no
        // s, the box keeps its current text.
        if (c is TextEdit t)
            (c = t.MaskBox).Text = s ?? c.Text;
        Ui.Call(c, "OnKeyDown", new KeyEventArgs(k));
    }

    static GridView V(Form f) => F<GridView>(f, "gridViewItems");
    static RecoredKeyItem Row(Form f, int r) => (RecoredKeyItem)V(f).GetRow(r);
    static string Rows(Form f) => string.Concat(Enumerable.Range(0, V(f).RowCount).Select(r => Row(f, r).Caption));
    /// <summary>
    /// Reads the saved file rather than the in-memory list, projecting each item through v, which
    /// defaults to the caption.
    /// </summary>
    static string Saved(Func<RecoredKeyItem, object> v = null) => string.Concat(((SaveData)new XmlSerializer(typeof(SaveData))
        .Deserialize(new StringReader(File.ReadAllText(Path.Combine(DataFolder, "RenveDor.xml"))))).Items.Select(v ?? (i => i.Caption)));

    static void Run(Action<FormChooseShortKey> body, string items = "", Func<Form, string> show = null)
    {
        Ui.NewHome();
        Ui.Run(() =>
        {
            static FormChooseShortKey Open() { Load(); var f = Program.CreateMainForm(); f.Show(); Ui.Pump(); return f; }
            Load();
            // Each character becomes an item captioned with it that holds one text step "t".
            items.ToList().ForEach(c => Items.Add(new() { Caption = c + "", InputDataKeys = { new("t") } }));
            // Saved before the form opens, because Open loads the items from disk.
            Save();
            var d = Settings.Default;
            (d.WindowPosition, d.WindowSize, d.TopMost) = (new(0, 0, 500, 600), new(500, 600), false);
            using var f = Open();
            body(f);
            if (show != null)
            {
                // The state is read, Escape is sent to the first window, and then a second window
                // loaded from disk must report the same string.
                var w = show(f);
                Key(f, Keys.Escape);
                using var g = Open();
                Assert.Equal(w, show(g));
                g.Close();
            }

            f.Close();
        });
    }

    static void Mouse(Form f, int row, MouseButtons b, int c = 1, string n = null)
    {
        var g = F<Control>(f, "gridControlItems");
        // x is fixed at 5, and y is the first pixel whose hit test falls on the wanted row.
        var e = new MouseEventArgs(b, c, 5, Enumerable.Range(0, g.Height).First(y => V(f).CalcHitInfo(new(5, y)).RowHandle == row), 0);
        // c is the click count: 1 sends Down and Up, and 2 also sends DoubleClick.
        foreach (var m in new[] { "Down", "Up", "DoubleClick" }.Take(c + 1))
            Ui.Call(g, "OnMouse" + m, e);
        if (n == null)
            return;
        // After a right click the context menu must be open. The ToolStrip item of bar item n that
        // belongs to this menu is clicked, then the menu is closed.
        var p = F<PopupMenu>(f, "popupMenuItem").ContextMenuStrip;
        Assert.True(p.Visible);
        F<BarItem>(f, "barButtonItem" + n).ToolStripItems.First(l => l.Owner == p).PerformClick();
        p.Close();
    }

    static void Moves(Form f, bool menu, string steps)
    {
        // Each step is "Action order", for example "Down acbd".
        foreach (var s in steps.Split(',').Select(x => x.Split(' ')))
        {
            var c = Row(f, V(f).FocusedRowHandle).Caption;
            if (menu) Mouse(f, V(f).FocusedRowHandle, Right, n: "Item" + s[0]); else Click(f, "Item" + s[0]);
            // Focus follows the moved item. From abcd with b focused, Down gives acbd and focus 2,
            // which is "acbd".IndexOf("b"). The file must hold the same order.
            Assert.Equal((s[1], s[1].IndexOf(c), s[1]), (Rows(f), V(f).FocusedRowHandle, Saved()));
        }
    }

    /// <summary>
    /// Answers the next item editor: it sets the caption and hot key, adds the text a, tab, b
    /// through the append-text dialog, and saves. The text-dialog handler is armed before its menu
    /// entry is clicked.
    /// </summary>
    void Answer(string caption, Keys key) => Ui.WhenShown<FormRecordKeyItem>(e =>
    {
        var c = F<TextEdit>(e, "textEditCaption");
        seen = e.Text + "|" + c.Text;
        Key(c, Keys.End, caption);
        Key(F<TextEdit>(e, "keyScanEditShortKey"), key);
        Ui.WhenShown<FormInputKeyText>(t => { F<TextEdit>(t, "memoEditText").MaskBox.Text = "a\tb"; Click(t, "Ok"); });
        Click(e, "barSubItemNew");
        // The AppendKeyText entry that lives in a drop-down is the one the New sub-menu shows.
        F<BarItem>(e, "barButtonItemAppendKeyText").ToolStripItems.First(l => l.Owner is ToolStripDropDown).PerformClick();
        Click(e, "Save");
    });

    [Fact]
    public void New() => Run(f =>
    {
        Answer("Mail", Keys.F2);
        Click(f, "NewItem");
        var i = Row(f, 0);
        // A new item opens titled New Item with an empty caption, repeat 1 and 50 ms between
        // chars. The text a, tab, b becomes three steps: a, Tab, b.
        Assert.Equal(("New Item|", "Mail", 1, 50, "a Tab b"), (seen, i.Caption, i.Repeat, i.TimeBetweenChars, string.Join(" ", i.InputDataKeys)));
        Assert.Equal("Mail F2 3", Saved(s => $"{s.Caption} {s.ShortKey} {s.InputDataKeys.Count}"));
    });

    [Fact]
    public void Edit() => Run(f =>
    {
        // Three ways to open the editor, indexed by row: select then Edit, double click, and the
        // context menu.
        var ways = new Action<int>[] { r => { Mouse(f, r, Left); Click(f, "EditItem"); }, r => Mouse(f, r, Left, 2), r => Mouse(f, r, Right, n: "EditItem") };
        for (var r = 2; r >= 0; r--)
        {
            // Keys.F5 + r binds before the |, so rows 2, 1 and 0 get Ctrl+F7, Ctrl+F6 and Ctrl+F5.
            var k = Keys.Control | Keys.F5 + r;
            Answer("E" + r, k);
            ways[r](r);
            var s = Saved(i => $"{i.Caption}:{i.ShortKey};").Contains($"E{r}:{k};");
            // The editor shows the old caption, for example "Edit Item|c" for row 2, and the row
            // preview shows the new hot key's name.
            Assert.Equal(("Edit Item|" + "abc"[r], "E" + r, k.ToString(), true), (seen, Row(f, r).Caption, V(f).GetRowPreviewDisplayText(r), s));
        }
    }, "abc");

    [Fact]
    public void Delete() => Run(f =>
    {
        // Cancel must leave both the grid and the file as "ab"; OK then removes the selected first
        // row, leaving "b".
        foreach (var (answer, left) in new[] { ("Cancel", "ab"), ("OK", "b") })
        {
            Mouse(f, 0, Left);
            Ui.WhenShown<XtraMessageBoxForm>(m => m.ClickButton(answer));
            Click(f, "DeleteItem");
            Assert.Equal((left, left), (Rows(f), Saved()));
        }
    }, "ab");

    [Fact]
    public void Reorder() => Run(f =>
    {
        // Starts with b focused. Each list of moves ends at "bacd", and the menu list starts from
        // there, with b on top.
        Mouse(f, 1, Left);
        Moves(f, false, "Down acbd,Last acdb,Up acbd,First bacd");
        Moves(f, true, "Down abcd,Last acdb,Up acbd,First bacd");
    }, "abcd");

    [Fact]
    public void FirstUpLastDownChangeNothing() => Run(f => { Moves(f, false, "Up abc,First abc"); Mouse(f, 2, Left); Moves(f, true, "Down abc,Last abc"); }, "abc");

    /// <summary>
    /// Order matters: E[0] and E[1] are check boxes, E[2] is the repeat spin, and E[3] to E[6] are
    /// the four delays.
    /// </summary>
    static readonly string[] E = "checkEditUnlimited checkEditHoldWindow spinEditRepeat timeSpanEditBetweenItems timeSpanEditBetweenChars timeSpanEditAfterTabKey timeSpanEditAfterEnterKey".Split(' ');

    /// <summary>
    /// Delays are shown in milliseconds, so a 2 s span prints as 2000.
    /// </summary>
    static string Options(Form x) => string.Join(" ", E.Select(n => F<BaseEdit>(x, n).EditValue is TimeSpan t ? t.TotalMilliseconds : F<BaseEdit>(x, n).EditValue));

    [Fact]
    public void RunOptions() => Run(f =>
    {
        var i = Row(f, 0);
        // Enter commits the repeat to the focused item; hold-window is already on before any
        // toggle.
        Key(F<TextEdit>(f, E[2]), Keys.Enter, "3");
        Assert.Equal((3, true), (i.Repeat, i.HoldWindow));
        F<CheckEdit>(f, E[0]).Toggle();
        F<CheckEdit>(f, E[1]).Toggle();
        // k from 3 to 6 writes 0:0:3.25 through 0:0:6.25 into the delay edits, which is 3250 to
        // 6250 ms.
        for (var k = 3; k < 7; k++)
            Key(F<TextEdit>(f, E[k]), Keys.Enter, $"0:0:{k}.25");
        Mouse(f, 1, Left);
        // Row b shows its own untouched values, so the edits belong to item a alone.
        Assert.Equal("False False 1 500 50 100 100", Options(f));
        Mouse(f, 0, Left);
        // Back on row a the changes remain, and repeat reads 0 once unlimited is on. The same
        // string must come back after reopening.
        Assert.Equal("True False 0 3250 4250 5250 6250", Options(f));
    }, "ab", Options);

    [Fact]
    public void RunOptionsAndExecuteWithNoItem() => Run(f =>
    {
        F<CheckEdit>(f, E[0]).Toggle();
        Key(F<TextEdit>(f, E[4]), Keys.Enter, "0:0:2");
        Click(f, "Execute");
        // With no item, the editors keep what was set: unlimited is on and the typed 2 s delay
        // reads 2000.
        Assert.Equal("True True 0 500 2000 0 0", Options(f));
    });

    /// <summary>
    /// TopMost, whether hot-key previews show, whether the delay group is expanded, and the window
    /// bounds.
    /// </summary>
    static string Window(Form x) => $"{x.TopMost} {V(x).OptionsView.ShowPreview} {F<LayoutControlGroup>(x, "layoutControlGroupDelayTime").Expanded} {x.DesktopBounds}";

    [Fact]
    public void WindowState() => Run(f =>
    {
        Click(f, "barCheckItemTopMost");
        Click(f, "ShowHotKey");
        F<LayoutControlGroup>(f, "layoutControlGroupDelayTime").ExpandButton.PerformClick();
        f.Bounds = new(40, 50, 450, 520);
        // Each change is checked here and again, through Run, in the reopened window.
        Assert.Equal("True False False {X=40,Y=50,Width=450,Height=520}", Window(f));
    }, "", Window);

    [Fact]
    public void DataFileKeepsEveryField() => Run(f =>
    {
        // A hot key with two modifiers, Korean text with a space, and an Alt key step, so that
        // text, keys and modifiers all round-trip.
        var i = new RecoredKeyItem { ShortKey = Keys.Control | Keys.Shift | Keys.F5, InputDataKeys = { new("가 b"), new(Keys.Alt | Keys.Enter) } };
        var ps = typeof(RecoredKeyItem).GetProperties().Where(p => p.Name != "InputDataKeys");
        // Every other property gets the length of its own name converted to its type, so values
        // are non-default and mostly distinct.
        foreach (var p in ps.Where(p => p.Name != "ShortKey"))
            p.SetValue(i, Convert.ChangeType(p.Name.Length, p.PropertyType));
        // Describes an item by all property values plus each step's IsText, Text and Key, so any
        // field lost through Save and Load changes the string.
        string D(RecoredKeyItem x) => string.Join(",", ps.Select(p => p.GetValue(x)).Concat(x.InputDataKeys.Select(k => $"{k.IsText}{k.Text}{k.Key}")));
        var want = D(i);
        Items.Add(i);
        Save();
        Load();
        Assert.Equal(want, D(Items.Single()));
    });
}
