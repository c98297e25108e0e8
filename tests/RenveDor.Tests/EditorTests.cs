/*
 * Tests for the item editor FormRecordKeyItem (alias R), which opens from the main form's NewItem
 * and EditItem buttons. Main builds a fresh home holding one item "c" with steps a, b and Tab,
 * plus an optional password, and then shows the main form. Dialogs open modally from a click, so
 * On<T> registers a handler before the click that opens them. Controls are reached through private
 * fields and protected event methods by reflection. The tests check the caption and short key,
 * splitting text into steps, single-key steps, in-place edits, moving and deleting steps, start
 * modes, the view lock, escape and password prompts.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using RenveDor.Data;
using RenveDor.Module;
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using MB = DevExpress.XtraEditors.XtraMessageBoxForm;
using R = RenveDor.Data.FormRecordKeyItem;

namespace RenveDor.Tests;

public class EditorTests
{
    /// <summary>
    /// Holds the first failure raised inside a dialog handler; Main throws it after Ui.Run has
    /// returned.
    /// </summary>
    static Exception err;
    /// <summary>
    /// The item Main adds, read back after Save to see what the editor wrote into it.
    /// </summary>
    static RecoredKeyItem it;
    const Keys K = Keys.Control | Keys.Shift | Keys.F5;
    const BindingFlags NP = BindingFlags.Instance | BindingFlags.NonPublic;

    static T F<T>(object o, string n) => Ui.Field<T>(o, n);
    static void Click(object o, string n) => F<BarItem>(o, "barButtonItem" + n).PerformClick();
    /// <summary>
    /// Uses the first DXErrorProvider found among the form's private instance fields and returns
    /// the error set on the named control.
    /// </summary>
    static string Err(Form f, string c) => f.GetType().GetFields(NP).Select(x => x.GetValue(f))
        .OfType<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>().First().GetError(F<Control>(f, c));
    static void Type(Form f, string n, string s) => F<TextEdit>(f, n).MaskBox.Text = s;
    /// <summary>
    /// Calls the protected On… method by reflection so key and mouse events arrive without real
    /// input.
    /// </summary>
    static void Raise(Control c, string m, EventArgs e) => typeof(Control).GetMethod(m, NP).Invoke(c, new object[] { e });
    static void Key(Control c, Keys k)
    {
        // A TextEdit gets its keys through its MaskBox; other controls get them directly.
        // PreviewKeyDown is raised before KeyDown, in the same order as WinForms.
        c = (c as TextEdit)?.MaskBox ?? c;
        Raise(c, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(k));
        Raise(c, "OnKeyDown", new KeyEventArgs(k));
    }
    static void Scan(Form d, Keys k) => Key(F<Control>(d, "keyScanEditKey"), k);
    /// <summary>
    /// Text steps appear as they are and other steps as their ToString in brackets, so Main's item
    /// reads "a,b,[Tab]".
    /// </summary>
    static string Steps(IEnumerable l) => string.Join(",", l.Cast<InputKeyItem>().Select(i => i.IsText ? i.Text : $"[{i}]"));
    static string Steps(Form f) => Steps(L(f).Items);
    static ListBox L(Form f) => F<ListBox>(f, "imageListBoxControlKeys");

    // Answers the next T; a failure is kept for the test.
    static void On<T>(Action<T> a) where T : Form => Ui.WhenShown<T>(f =>
    {
        // A failed assert here would be lost inside the modal loop, so it is kept in err and the
        // dialog is still closed.
        try { a(f); } catch (Exception e) { err ??= e; }
        if (f.Visible) f.Close();
    });

    // A fresh home with an item (a, b, Tab) and the list window.
    static void Main(Action<Form> a, string pw = null)
    {
        Ui.NewHome();
        err = null;
        Ui.Run(() =>
        {
            GlobalRenveDor.Load();
            GlobalRenveDor.Password = pw;
            // The item is view-locked only when a password is given.
            it = new() { Caption = "c", IsLockView = pw != null, InputDataKeys = new() { new("a"), new("b"), new(Keys.Tab) } };
            GlobalRenveDor.Items.Add(it);
            using var m = Program.CreateMainForm();
            m.Show();
            a(m);
            m.Close();
        });
        if (err != null) throw err;
    }

    static void Edit(string bar, Action<R> a) => Main(m => { On(a); Click(m, bar); });

    static void AddKey(Form f, Keys k)
    {
        On<FormKeyBoardKeyItems>(d => { Scan(d, k); Click(d, "Ok"); });
        Click(f, "AppendKeboardIn");
    }

    [Fact]
    public void CaptionAndShortKeyAreSaved() => Edit("NewItem", f =>
    {
        Type(f, "textEditCaption", "Find");
        var k = F<InputKeyScanEdit>(f, "keyScanEditShortKey");
        Key(k, K);
        // The first button of the short-key editor clears it.
        Assert.Equal("Ctrl+Shift+F5", k.Text);
        k.PerformClick(k.Properties.Buttons[0]);
        Assert.Equal("", k.Text);
        Key(k, K);
        AddKey(f, Keys.A);
        Click(f, "Save");
        GlobalRenveDor.Load();
        var i = GlobalRenveDor.Items.Last();
        Assert.Equal(("Find", K), (i.Caption, i.ShortKey));
    });

    [Fact]
    public void AddTextSplitsItAndRefusesEmpty() => Edit("NewItem", f =>
    {
        string e = null;
        On<FormInputKeyText>(t =>
        {
            Click(t, "Ok");
            // Ok with no text must leave the dialog open with an error; if the dialog closed, e is
            // "" and the NotEmpty check fails.
            e = t.Visible ? Err(t, "memoEditText") : "";
            Type(t, "memoEditText", "Hello\tworld\r\nsecond line");
            Click(t, "Ok");
        });
        Click(f, "AppendKeyText");
        Assert.NotEmpty(e);
        // A tab becomes [Tab] and the CR LF pair becomes a single [Enter].
        Assert.Equal("Hello,[Tab],world,[Enter],second line", Steps(f));
    });

    [Fact]
    public void AddKeyTakesOneKeyAndRefusesNone() => Edit("NewItem", f =>
    {
        string e = null;
        On<FormKeyBoardKeyItems>(d =>
        {
            // A modifier key alone is refused; Ctrl+C is then accepted as one key step.
            Scan(d, Keys.ControlKey | Keys.Control);
            Click(d, "Ok");
            e = d.Visible ? Err(d, "keyScanEditKey") : "";
            Scan(d, Keys.Control | Keys.C);
            Click(d, "Ok");
        });
        Click(f, "AppendKeboardIn");
        AddKey(f, Keys.Tab);
        AddKey(f, Keys.F5);
        Assert.NotEmpty(e);
        Assert.Equal("[Ctrl+C],[Tab],[F5]", Steps(f));
    });

    [Fact]
    public void ModifyReplacesTextAndKeyStepsInPlace() => Edit("EditItem", f =>
    {
        string s = null;
        // Index 1 is "b", which the dialog shows and which is replaced in place by x, [Enter], y.
        L(f).SelectedIndex = 1;
        On<FormInputKeyText>(t => { s = F<Control>(t, "memoEditText").Text; Type(t, "memoEditText", "x\ny"); Click(t, "Ok"); });
        Click(f, "Modify");
        Assert.Equal(("b", "a,x,[Enter],y,[Tab]"), (s, Steps(f)));
        // Index 2 is now the [Enter] step. The double click opens the key dialog showing "Enter",
        // and Save writes the result into the item.
        L(f).SelectedIndex = 2;
        On<FormKeyBoardKeyItems>(d => { s = F<Control>(d, "keyScanEditKey").Text; Scan(d, K); Click(d, "Ok"); });
        Raise(L(f), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
        Click(f, "Save");
        Assert.Equal(("Enter", "a,x,[Ctrl+Shift+F5],y,[Tab]"), (s, Steps(it.InputDataKeys)));
    });

    [Fact]
    public void DeleteAsksFirstAndStepsMove() => Edit("EditItem", f =>
    {
        L(f).SelectedIndex = 0;
        foreach (var b in new[] { "Down", "Down", "Down", "Up" })
            Click(f, b);
        // Tracing from a,b,Tab with a selected: Down gives b,a,Tab, then b,Tab,a; the third Down
        // leaves a at the end, and Up gives b,a,Tab with index 1.
        Assert.Equal(("b,a,[Tab]", 1), (Steps(f), L(f).SelectedIndex));
        On<MB>(b => b.ClickButton("Cancel"));
        Click(f, "Delete");
        // Cancel keeps the steps; OK removes the selected "a".
        On<MB>(b => b.ClickButton("OK"));
        Click(f, "Delete");
        Assert.Equal("b,[Tab]", Steps(f));
    });

    [Fact]
    public void StartModesAndLockAskFirst() => Edit("EditItem", f =>
    {
        foreach (var n in new[] { "CapsLock", "NumLock", "HangulMode" })
            F<CheckEdit>(f, "checkEditStart" + n).Toggle();
        var k = F<CheckEdit>(f, "checkEditViewLock");
        // With no password set, answering Yes opens FormSetPassword; closing it without a password
        // leaves the lock off.
        On<MB>(b => { On<FormSetPassword>(p => p.Close()); b.ClickButton("Yes"); });
        k.Toggle();
        Assert.False(k.Checked);
        GlobalRenveDor.Password = "pw";
        // Once a password exists, No leaves the lock off and Yes turns it on.
        On<MB>(b => b.ClickButton("No"));
        k.Toggle();
        Assert.False(k.Checked);
        On<MB>(b => b.ClickButton("Yes"));
        k.Toggle();
        Click(f, "Save");
        Assert.True(it.IsStartCapsLock && it.IsStartNumLock && it.IsStartKorean && it.IsLockView);
    });

    [Fact]
    public void SaveRefusesEmptyCaptionAndStepsEscapeKeepsItem() => Main(m =>
    {
        On<R>(f =>
        {
            Click(f, "Save");
            // A new item with no caption and no steps gets both errors, and the window stays open.
            Assert.True(f.Visible && Err(f, "textEditCaption") != "" && Err(f, "imageListBoxControlKeys") != "");
        });
        Click(m, "NewItem");
        On<R>(f =>
        {
            Type(f, "textEditCaption", "zz");
            On<MB>(b => b.ClickButton("OK"));
            Click(f, "Delete");
            // Escape closes the window without saving. The edit below shows the item unchanged,
            // and the refused new item was never added.
            Key(f, Keys.Escape);
            Assert.False(f.Visible);
        });
        Click(m, "EditItem");
        Assert.Equal("c:a,b,[Tab]:1", $"{it.Caption}:{Steps(it.InputDataKeys)}:{GlobalRenveDor.Items.Count}");
    });

    [Fact]
    public void LockedItemAsksPasswordBeforeEditing() => Main(m =>
    {
        var (opened, e) = (false, "");
        On<R>(f => opened = true);
        On<FormInputPassword>(p =>
        {
            Type(p, "textEditPassword", "bad");
            Click(p, "Ok");
            // A wrong password keeps the dialog open with an error, and the editor does not open.
            e = p.Visible ? Err(p, "textEditPassword") : "";
        });
        Click(m, "EditItem");
        Assert.True(e != "" && !opened);
        On<FormInputPassword>(p => { Type(p, "textEditPassword", "pw"); Click(p, "Ok"); });
        Click(m, "EditItem");
        Assert.True(opened);
    }, "pw");

    [Fact]
    public void TextSplitsAtTabsAndEveryLineBreak() => Ui.Run(() =>
    {
        using var t = new FormInputKeyText();
        var l = (IEnumerable)Ui.Call(t, "splitText", "\ta\r\n\r\nb\rc\nd e\t");
        // Each CR LF, lone CR and lone LF gives one [Enter], so "\r\n\r\n" gives two. The leading
        // and trailing tabs give [Tab], and the space stays inside the text.
        Assert.Equal("[Tab],a,[Enter],[Enter],b,[Enter],c,[Enter],d e,[Tab]", Steps(l));
    });
}
