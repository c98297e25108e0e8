using System.Collections.Generic;
using System.Windows.Forms;

namespace RenveDor.Data
{
    /// <summary>
    /// One macro: a caption, a hot key and the steps typed when it runs, with its run options.
    /// Saved by GlobalRenveDor.Save with XmlSerializer, so every value is a public property.
    /// </summary>
    public class RecoredKeyItem
    {
        /// <summary>
        /// The sample a new item starts from: no caption, no steps, one run and delays slow
        /// enough to watch the typing.
        /// </summary>
        public RecoredKeyItem()
        {
            this.Caption = string.Empty;
            this.ShortKey = Keys.None;
            this.InputDataKeys = new List<InputKeyItem>();
            this.Repeat = 1;
            this.TimeBetweenItems = 500;
            this.TimeBetweenChars = 50;
            this.TimeAfterTabKey = 100;
            this.TimeAfterEnterKey = 100;
        }

        public string Caption { get; set; }

        /// <summary>The hot key with its modifiers; Keys.None means no hot key.</summary>
        public Keys ShortKey { get; set; }

        public List<InputKeyItem> InputDataKeys { get; set; }

        public bool IsStartKorean { get; set; }

        public bool IsStartCapsLock { get; set; }

        public bool IsStartNumLock { get; set; }

        /// <summary>Running or editing a locked item asks for the password.</summary>
        public bool IsLockView { get; set; }

        public bool HoldWindow { get; set; }

        /// <summary>How many times the steps are typed; 0 means until Escape is pressed.</summary>
        public int Repeat { get; set; }

        /// <summary>Milliseconds between two runs.</summary>
        public int TimeBetweenItems { get; set; }

        /// <summary>Milliseconds between two typed characters.</summary>
        public int TimeBetweenChars { get; set; }

        /// <summary>Milliseconds after a Tab key step.</summary>
        public int TimeAfterTabKey { get; set; }

        /// <summary>Milliseconds after an Enter key step.</summary>
        public int TimeAfterEnterKey { get; set; }
    }
}
