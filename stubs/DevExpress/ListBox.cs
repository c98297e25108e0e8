// Stand-in for DevExpress WinForms (not the real library), written on System.Windows.Forms:
// ImageListBoxControl as a ListBox that shows the items of its DataSource by ToString.
// The item images stay blank.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>The list is copied into Items when DataSource is set and again on EndUpdate, so
    /// changes made to the list between BeginUpdate and EndUpdate show afterwards.</summary>
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        private object dataSource;
        private int updateCount;
        private int pendingIndex;
        private bool hasPendingIndex;

        public ImageListBoxControl()
        {
            IntegralHeight = false;
            BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>Setting it selects the first item, if any.</summary>
        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                ReadItems();
                base.SelectedIndex = Items.Count > 0 ? 0 : -1;
            }
        }

        public string ImageIndexMember { get; set; }

        public object ImageList { get; set; }

        public bool ItemAutoHeight { get; set; }

        /// <summary>Set during an update, it is kept until EndUpdate has re-read the list.</summary>
        public new int SelectedIndex
        {
            get => updateCount > 0 && hasPendingIndex ? pendingIndex : base.SelectedIndex;
            set
            {
                if (updateCount > 0)
                {
                    pendingIndex = value;
                    hasPendingIndex = true;
                }
                else
                {
                    base.SelectedIndex = value;
                }
            }
        }

        public new void BeginUpdate()
        {
            if (updateCount++ == 0)
            {
                hasPendingIndex = false;
                base.BeginUpdate();
            }
        }

        /// <summary>Re-reads the list and selects the index set during the update (or the one
        /// selected before), kept within the items.</summary>
        public new void EndUpdate()
        {
            if (updateCount == 0 || --updateCount > 0)
                return;
            var index = hasPendingIndex ? pendingIndex : base.SelectedIndex;
            hasPendingIndex = false;
            ReadItems();
            base.SelectedIndex = Items.Count == 0 ? -1 : Math.Max(0, Math.Min(index, Items.Count - 1));
            base.EndUpdate();
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void ReadItems()
        {
            Items.Clear();
            if (dataSource is IEnumerable list)
            {
                foreach (var item in list)
                    Items.Add(item);
            }
        }
    }
}
