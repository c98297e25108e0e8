using System.Drawing;
using System.Windows.Forms;

namespace RenveDor.WindowResize
{
    /// <summary>
    /// One screen with its split sizes: how many columns (width) and rows (height) a window is
    /// split into on it. Saved by SpliteScreen with XmlSerializer.
    /// </summary>
    public class SelectScreen
    {
        /// <summary>For XmlSerializer.</summary>
        public SelectScreen()
        {
            this.SpliteWindowWidth = 1;
            this.SpliteWindowHeight = 1;
        }

        public SelectScreen(Screen screen) : this()
        {
            this.DeviceName = screen.DeviceName;
            this.Bounds = screen.Bounds;
            this.Primary = screen.Primary;
            this.Enable = true;
        }

        /// <summary>The screen's name (Screen.DeviceName), the key the sizes are saved under.</summary>
        public string DeviceName { get; set; }

        public Rectangle Bounds { get; set; }

        public bool Primary { get; set; }

        /// <summary>True while the screen is attached.</summary>
        public bool Enable { get; set; }

        public int SpliteWindowWidth { get; set; }

        public int SpliteWindowHeight { get; set; }

        public SelectScreen Clone()
        {
            return (SelectScreen)this.MemberwiseClone();
        }

        /// <summary>What the screen combo shows, e.g. "\\.\DISPLAY1 (1920x1080)".</summary>
        public override string ToString()
        {
            return string.Format("{0} ({1}x{2})", this.DeviceName, this.Bounds.Width, this.Bounds.Height);
        }
    }
}
