using RenveDor.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace RenveDor
{
    /// <summary>
    /// The program's shared state: the item list and the global flags, kept in one data file
    /// under the user's application-data folder. The typing and recording part is in
    /// GlobalRenveDor.Typing.cs.
    /// </summary>
    public static partial class GlobalRenveDor
    {
        private const string DataFileName = "RenveDor.xml";
        private const string LogFileName = "RenveDor.log";

        #region Property

        /// <summary>
        /// The items shown in the list window. Load refills this same object, because the grid
        /// keeps it as its DataSource.
        /// </summary>
        public static BindingList<RecoredKeyItem> Items { get; } = new BindingList<RecoredKeyItem>();

        public static bool ShowHotKey { get; set; } = true;

        public static bool DelayTimeExpand { get; set; } = true;

        public static bool DebugEnable { get; set; }

        public static string Password { get; set; }

        /// <summary>
        /// %APPDATA%\RenveDor (under Mono $XDG_CONFIG_HOME/RenveDor or ~/.config/RenveDor). Read
        /// again on every access.
        /// </summary>
        public static string DataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RenveDor"); }
        }

        private static string DataFile
        {
            get { return Path.Combine(DataFolder, DataFileName); }
        }

        #endregion Property

        #region Data File

        /// <summary>What the data file holds.</summary>
        public class SaveData
        {
            public List<RecoredKeyItem> Items { get; set; } = new List<RecoredKeyItem>();

            public bool ShowHotKey { get; set; } = true;

            public bool DelayTimeExpand { get; set; } = true;

            public bool DebugEnable { get; set; }

            public string Password { get; set; }
        }

        /// <summary>
        /// Reads the data file. A missing file gives an empty list and the default flags.
        /// </summary>
        public static void Load()
        {
            var data = new SaveData();

            if (File.Exists(DataFile))
            {
                using (var stream = File.OpenRead(DataFile))
                {
                    data = (SaveData)new XmlSerializer(typeof(SaveData)).Deserialize(stream);
                }
            }

            ShowHotKey = data.ShowHotKey;
            DelayTimeExpand = data.DelayTimeExpand;
            DebugEnable = data.DebugEnable;
            Password = data.Password;

            // The list is refilled quietly and announced once as a reset.
            Items.RaiseListChangedEvents = false;
            try
            {
                Items.Clear();
                foreach (var item in data.Items)
                {
                    Items.Add(item);
                }
            }
            finally
            {
                Items.RaiseListChangedEvents = true;
                Items.ResetBindings();
            }
        }

        /// <summary>
        /// Writes the items and the flags to the data file, creating the folder if needed.
        /// </summary>
        public static void Save()
        {
            var data = new SaveData
            {
                Items = new List<RecoredKeyItem>(Items),
                ShowHotKey = ShowHotKey,
                DelayTimeExpand = DelayTimeExpand,
                DebugEnable = DebugEnable,
                Password = Password,
            };

            Directory.CreateDirectory(DataFolder);
            using (var stream = File.Create(DataFile))
            {
                new XmlSerializer(typeof(SaveData)).Serialize(stream, data);
            }
        }

        #endregion Data File

        #region Log

        /// <summary>
        /// Appends the time and the exception to RenveDor.log in DataFolder, only while
        /// DebugEnable is on.
        /// </summary>
        public static void writeLog(Exception ex)
        {
            if (!DebugEnable)
            {
                return;
            }

            Directory.CreateDirectory(DataFolder);
            File.AppendAllText(Path.Combine(DataFolder, LogFileName),
                string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", DateTime.Now, ex, Environment.NewLine));
        }

        #endregion Log
    }
}
