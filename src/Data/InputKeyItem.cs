using System.Collections.Generic;
using System.Windows.Forms;

namespace RenveDor.Data
{
    /// <summary>
    /// One step of an item: a piece of text, or one key with its modifiers.
    /// </summary>
    public class InputKeyItem
    {
        /// <summary>For XmlSerializer.</summary>
        public InputKeyItem()
        {
        }

        public InputKeyItem(string text)
        {
            this.IsText = true;
            this.Text = text;
        }

        public InputKeyItem(Keys key)
        {
            this.IsText = false;
            this.Key = key;
        }

        public bool IsText { get; set; }

        public string Text { get; set; }

        /// <summary>The key code with its modifiers, e.g. Keys.Control | Keys.F5.</summary>
        public Keys Key { get; set; }

        /// <summary>0 for a text step, 1 for a key step (the order of svgImageCollectionInputType).</summary>
        public int ImageIndex
        {
            get { return this.IsText ? 0 : 1; }
        }

        /// <summary>
        /// Modifiers first, then the key: "Ctrl+Shift+F5", "Tab", "Enter"; "None" for Keys.None.
        /// </summary>
        public static string ToKeyString(Keys keyData)
        {
            var parts = new List<string>();

            if ((keyData & Keys.Control) == Keys.Control)
                parts.Add("Ctrl");
            if ((keyData & Keys.Shift) == Keys.Shift)
                parts.Add("Shift");
            if ((keyData & Keys.Alt) == Keys.Alt)
                parts.Add("Alt");

            var keyCode = keyData & Keys.KeyCode;

            // A modifier alone shows only the modifier, e.g. "Ctrl".
            if (keyCode != Keys.None || parts.Count == 0)
                parts.Add(KeyCodeName(keyCode));

            return string.Join("+", parts);
        }

        /// <summary>
        /// Several key codes share a value (Return and Enter, Prior and PageUp ...), so those are
        /// named here instead of by whichever enum name the runtime picks.
        /// </summary>
        private static string KeyCodeName(Keys keyCode)
        {
            if (keyCode >= Keys.D0 && keyCode <= Keys.D9)
                return ((int)(keyCode - Keys.D0)).ToString();

            switch (keyCode)
            {
                case Keys.Enter:
                    return "Enter";
                case Keys.PageUp:
                    return "PageUp";
                case Keys.PageDown:
                    return "PageDown";
                case Keys.CapsLock:
                    return "CapsLock";
                case Keys.HangulMode:
                    return "HangulMode";
                case Keys.HanjaMode:
                    return "HanjaMode";
                case Keys.PrintScreen:
                    return "PrintScreen";
                default:
                    return keyCode.ToString();
            }
        }

        /// <summary>What the step list shows: the text of a text step, else the key.</summary>
        public override string ToString()
        {
            return this.IsText ? this.Text : ToKeyString(this.Key);
        }
    }
}
