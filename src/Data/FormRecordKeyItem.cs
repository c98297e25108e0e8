/*
 * Edits one recorded key item in a topmost dialog without touching the caller's object until Save.
 * The constructor copies the item's key list into a working list. Load binds the fields and that
 * list to the editors. The toolbar handlers and the double-click handler reorder, add, replace or
 * delete entries in the working list, and then re-evaluate the toolbar buttons. Save validates the
 * fields, writes everything back into the same RecoredKeyItem instance, raises ItemSave with it
 * and closes. Escape closes without writing anything back.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenveDor.Data
{
    public partial class FormRecordKeyItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's instance; it is mutated in place only by a successful save.
        /// </summary>
        private RecoredKeyItem recoredItem { get; set; }
        /// <summary>
        /// Working copy of the key list, bound as the list box DataSource; every edit goes here
        /// first.
        /// </summary>
        private List<InputKeyItem> inputDataKeys { get; set; }
        /// <summary>
        /// Reentrancy guard: while true, checkEditViewLock_EditValueChanging skips its password
        /// prompts, so values assigned in code (for example during Load) are not treated as user
        /// toggles.
        /// </summary>
        private bool isUpdate = false;
        private bool isNew { get; set; }

        public FormRecordKeyItem(bool isNew, RecoredKeyItem recoredItem)
        {
            InitializeComponent();

            this.isNew = isNew;

            if (isNew)
                this.Text = "New Item";
            else
                this.Text = "Edit Item";

            this.imageListBoxControlKeys.Dock = System.Windows.Forms.DockStyle.Fill;

            this.recoredItem = recoredItem;
            // Copying into a new list keeps Escape or close from changing
            // recoredItem.InputDataKeys; the elements themselves are shared references.
            this.inputDataKeys = new List<InputKeyItem>(recoredItem.InputDataKeys);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #region Event

        public delegate void ItemSaveDelegate(RecoredKeyItem item);
        public event ItemSaveDelegate ItemSave;

        private void FormNewKeyInItem_Load(object sender, EventArgs e)
        {
            GlobalRenveDor.SetForegroundWindow(this.Handle);

            // Guard on while the record is pushed into the editors, so setting
            // checkEditViewLock.Checked to a stored true does not ask to confirm locking again.
            this.isUpdate = true;

            this.textEditCaption.EditValue = recoredItem.Caption;
            this.imageListBoxControlKeys.DataSource = this.inputDataKeys;
            this.checkEditStartHangulMode.Checked = recoredItem.IsStartKorean;
            this.checkEditStartCapsLock.Checked = recoredItem.IsStartCapsLock;
            this.checkEditStartNumLock.Checked = recoredItem.IsStartNumLock;
            this.checkEditViewLock.Checked = recoredItem.IsLockView;
            this.keyScanEditShortKey.SelectedKeyData = recoredItem.ShortKey;

            // Buttons are enabled only when the loaded list has entries; the designer starts Up,
            // Down, Modify and Delete disabled.
            setButtonEnable();

            this.isUpdate = false;
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dxErrorProviderItem.ClearErrors();

            var caption = this.textEditCaption.EditValue as string;

            // The checks do not return early, so an empty caption and an empty list both get their
            // error marks in one click before HasErrors stops the save.
            if (string.IsNullOrEmpty(caption))
                this.dxErrorProviderItem.SetError(this.textEditCaption, "필수입력입니다.");

            if (this.inputDataKeys.Count == 0)
                this.dxErrorProviderItem.SetError(this.imageListBoxControlKeys, "필수입력입니다.");

            if (this.dxErrorProviderItem.HasErrors)
                return;

            recoredItem.Caption = caption;
            recoredItem.IsStartKorean = checkEditStartHangulMode.Checked;
            recoredItem.IsStartCapsLock = checkEditStartCapsLock.Checked;
            recoredItem.IsStartNumLock = checkEditStartNumLock.Checked;
            recoredItem.IsLockView = checkEditViewLock.Checked;
            recoredItem.ShortKey = keyScanEditShortKey.SelectedKeyData;

            // The working list is a separate copy, so clearing the record's old list here does not
            // empty the list assigned next.
            recoredItem.InputDataKeys.Clear();
            recoredItem.InputDataKeys = new List<InputKeyItem>(this.inputDataKeys);

            // Subscribers receive the same object the caller passed in, now updated.
            if (ItemSave != null)
                ItemSave(this.recoredItem);

            this.Close();
        }

        private void FormRecordItem_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches the form even while a child editor
            // has focus.
            if (e.KeyData == Keys.Escape)
                this.Close();
        }

        private void checkEditViewLock_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (this.isUpdate)
                return;

            this.isUpdate = true;

            // Only switching the lock on is gated; switching it off passes through with no prompt.
            if ((bool)e.NewValue)
            {
                // Without a stored password, locking is allowed only if the user agrees and
                // FormSetPassword returns OK; declining either step cancels the change and leaves
                // the box unchecked.
                if (string.IsNullOrEmpty(GlobalRenveDor.Password))
                {
                    var result = XtraMessageBox.Show("항목을 잠그려면 비밀번호를 먼저 설정해야 합니다.\n" +
                        "비밀번호를 설정 하시겠습니까?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.Yes)
                    {
                        using (var form = new FormSetPassword())
                        {
                            if (form.ShowDialog(this) != DialogResult.OK)
                                e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
                else
                {
                    var result = XtraMessageBox.Show("항목을 잠그면 항목을 실행 또는 편집시 비밀번호를 물어봅니다.\n" +
                        "항목을 잠그시겠습니까?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (result != DialogResult.Yes)
                        e.Cancel = true;
                }
            }

            // Also runs when the change is cancelled, and when the lock is turned off.
            this.dxErrorProviderItem.ClearErrors();

            this.isUpdate = false;
        }

        private void barButtonItemUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            var data = this.imageListBoxControlKeys.SelectedItem as InputKeyItem;
            var index = this.imageListBoxControlKeys.SelectedIndex;

            // Covers both no selection (-1) and the first row, which cannot move up.
            if (index <= 0)
                return;

            this.imageListBoxControlKeys.BeginUpdate();

            // Remove-then-insert swaps with the previous row: [A,B,C] with index 2 selected
            // becomes [A,B] then [A,C,B], and selection follows C to index 1.
            this.inputDataKeys.RemoveAt(index);
            this.inputDataKeys.Insert(index - 1, data);

            // Selection is moved inside BeginUpdate so the highlight stays on the moved entry
            // rather than on the one now at the old index.
            this.imageListBoxControlKeys.SelectedIndex = index - 1;

            this.imageListBoxControlKeys.EndUpdate();

            this.dxErrorProviderItem.ClearErrors();
        }

        private void barButtonItemDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            var data = this.imageListBoxControlKeys.SelectedItem as InputKeyItem;
            var index = this.imageListBoxControlKeys.SelectedIndex;
            var maxIndex = this.inputDataKeys.Count - 1;

            // index >= Count-1 rejects the last row and also an empty list, where maxIndex is -1.
            if (index < 0 || index >= maxIndex)
                return;

            this.imageListBoxControlKeys.BeginUpdate();

            // Mirror of Up: [A,B,C] with index 0 becomes [B,C] then [B,A,C], with selection on
            // index 1.
            this.inputDataKeys.RemoveAt(index);
            this.inputDataKeys.Insert(index + 1, data);

            this.imageListBoxControlKeys.SelectedIndex = index + 1;

            this.imageListBoxControlKeys.EndUpdate();

            this.dxErrorProviderItem.ClearErrors();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var data = this.imageListBoxControlKeys.SelectedItem as InputKeyItem;
            var index = this.imageListBoxControlKeys.SelectedIndex;

            if (index < 0)
                return;

            // The entry appears in the prompt through its string conversion.
            var message = string.Format("{0}을 삭제하시겠습니까?", data);

            // Cancel is the default button, so pressing Enter does not delete.
            if (XtraMessageBox.Show(this, message, Application.ProductName,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                this.imageListBoxControlKeys.BeginUpdate();
                this.inputDataKeys.RemoveAt(index);
                this.imageListBoxControlKeys.EndUpdate();
            }

            this.dxErrorProviderItem.ClearErrors();

            // After the last entry is deleted the count is 0, which disables Up, Down, Modify and
            // Delete.
            setButtonEnable();
        }

        #endregion Event

        #region Method

        private void textEditCaption_EditValueChanged(object sender, EventArgs e)
        {
            this.dxErrorProviderItem.ClearErrors();
        }

        private void keyScanEditShortKey_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.dxErrorProviderItem.ClearErrors();
        }

        private void barButtonItemAppendKeyText_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new FormInputKeyText())
            {
                // The text dialog can hand back several entries at once; all are appended to the
                // end in the order given.
                form.ApplyEvent += (inputDataKeys) =>
                {
                    this.imageListBoxControlKeys.BeginUpdate();
                    // The lambda parameter shadows the field; this.inputDataKeys is the working
                    // list and the bare name is the dialog's result.
                    this.inputDataKeys.AddRange(inputDataKeys);
                    this.imageListBoxControlKeys.EndUpdate();
                    return;
                };

                form.ShowDialog(this);
            }

            this.dxErrorProviderItem.ClearErrors();

            setButtonEnable();
        }

        private void barButtonItemAppendKeyIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new FormKeyBoardKeyItems())
            {
                // The keyboard dialog hands back one entry per ApplyEvent, appended to the end.
                form.ApplyEvent += (inputDataKey) =>
                {
                    this.imageListBoxControlKeys.BeginUpdate();
                    this.inputDataKeys.Add(inputDataKey);
                    this.imageListBoxControlKeys.EndUpdate();
                    return;
                };

                form.ShowDialog(this);
            }

            this.dxErrorProviderItem.ClearErrors();

            setButtonEnable();
        }

        private void barButtonItemModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.editItem();
        }

        private void imageListBoxControlKeys_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.editItem();
        }

        /// <summary>
        /// Shared by the Modify button and double-click; the dialog chosen depends on the selected
        /// entry's IsText flag.
        /// </summary>
        private void editItem()
        {
            var selectIndex = this.imageListBoxControlKeys.SelectedIndex;

            if (selectIndex < 0)
                return;

            // A null here means the selected row is not an InputKeyItem, so nothing is opened.
            var item = this.imageListBoxControlKeys.SelectedItem as InputKeyItem;

            if (item == null)
                return;

            if (item.IsText)
            {
                using (var form = new FormInputKeyText(item))
                {
                    form.ApplyEvent += (inputDataKeys) =>
                    {
                        this.imageListBoxControlKeys.BeginUpdate();
                        // One text entry can be replaced by several: editing T in [A,T,B] with a
                        // result of [X,Y] gives [A,X,Y,B]. selectIndex is captured before the
                        // dialog opens, so this relies on the list not changing while it is shown.
                        this.inputDataKeys.RemoveAt(selectIndex);
                        this.inputDataKeys.InsertRange(selectIndex, inputDataKeys);
                        this.imageListBoxControlKeys.EndUpdate();
                        return;
                    };

                    form.ShowDialog(this);
                }
            }
            else
            {
                using (var form = new FormKeyBoardKeyItems(item))
                {
                    form.ApplyEvent += (inputDataKey) =>
                    {
                        this.imageListBoxControlKeys.BeginUpdate();
                        // A keyboard entry is swapped one for one at the same position.
                        this.inputDataKeys.RemoveAt(selectIndex);
                        this.inputDataKeys.Insert(selectIndex, inputDataKey);
                        this.imageListBoxControlKeys.EndUpdate();
                        return;
                    };

                    form.ShowDialog(this);
                }
            }

            this.dxErrorProviderItem.ClearErrors();

            setButtonEnable();
        }

        /// <summary>
        /// Depends only on whether the list has entries, not on the selection; Up, Down, Delete and
        /// editItem check the selected index themselves.
        /// </summary>
        private void setButtonEnable()
        {
            var isEnable = this.inputDataKeys.Count > 0;
            this.barButtonItemModify.Enabled = isEnable;
            this.barButtonItemDelete.Enabled = isEnable;
            this.barButtonItemUp.Enabled = isEnable;
            this.barButtonItemDown.Enabled = isEnable;
        }

        #endregion Method
    }
}
