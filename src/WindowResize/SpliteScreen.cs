using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RenveDor.WindowResize
{
    /// <summary>
    /// The split sizes of every screen, saved in SpliteScreen.xml beside the data file. Screens
    /// saved once stay in the file while they are not attached, with Enable false.
    /// </summary>
    public static class SpliteScreen
    {
        private const string FileName = "SpliteScreen.xml";

        // Keyed by SelectScreen.DeviceName, in the order the screens were found.
        private static readonly Dictionary<string, SelectScreen> screens = new Dictionary<string, SelectScreen>();

        private static string FilePath
        {
            get { return Path.Combine(GlobalRenveDor.DataFolder, FileName); }
        }

        /// <summary>Every known screen (attached or not).</summary>
        public static IEnumerable<SelectScreen> ScreenListDictionary
        {
            get { return screens.Values; }
        }

        /// <summary>
        /// Reads the saved screens and merges them with Screen.AllScreens: attached screens get
        /// their current bounds and Enable true, saved ones that are not attached get Enable false,
        /// new ones start with 1 x 1.
        /// </summary>
        public static void Load()
        {
            screens.Clear();

            if (File.Exists(FilePath))
            {
                List<SelectScreen> saved;
                using (var stream = File.OpenRead(FilePath))
                {
                    saved = (List<SelectScreen>)new XmlSerializer(typeof(List<SelectScreen>)).Deserialize(stream);
                }

                foreach (var screen in saved)
                {
                    screen.Enable = false;
                    screens[screen.DeviceName] = screen;
                }
            }

            foreach (var attached in Screen.AllScreens)
            {
                if (screens.TryGetValue(attached.DeviceName, out var screen))
                {
                    screen.Bounds = attached.Bounds;
                    screen.Primary = attached.Primary;
                    screen.Enable = true;
                }
                else
                {
                    screens[attached.DeviceName] = new SelectScreen(attached);
                }
            }
        }

        /// <summary>True when the copy's split sizes differ from the stored screen of that name.</summary>
        public static bool IsModify(SelectScreen copy)
        {
            if (!screens.TryGetValue(copy.DeviceName, out var screen))
            {
                return true;
            }

            return screen.SpliteWindowWidth != copy.SpliteWindowWidth
                || screen.SpliteWindowHeight != copy.SpliteWindowHeight;
        }

        /// <summary>Stores the copy's split sizes in the stored screen of that name.</summary>
        public static void Apply(SelectScreen copy)
        {
            if (!screens.TryGetValue(copy.DeviceName, out var screen))
            {
                screens[copy.DeviceName] = copy.Clone();
                return;
            }

            screen.SpliteWindowWidth = copy.SpliteWindowWidth;
            screen.SpliteWindowHeight = copy.SpliteWindowHeight;
        }

        /// <summary>Writes every screen, attached or not, to SpliteScreen.xml.</summary>
        public static void Save()
        {
            Directory.CreateDirectory(GlobalRenveDor.DataFolder);
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(List<SelectScreen>)).Serialize(stream, screens.Values.ToList());
            }
        }
    }
}
