/*
 * Shows the shared list GlobalRenveDor.Items in a grid, lets the user reorder, add, edit and
 * delete entries, and edits the repeat count and delay settings of the focused entry before
 * starting typing through SelectDone. SelectedItem follows the focused row: SetScreen loads it
 * into the editors, and the editor handlers and applyData write changes back. The isUpdate flag is
 * raised whenever code changes editors itself, so the guarded change handlers return early instead
 * of writing back or cascading. Other threads report typing and recording state through the public
 * event methods, which marshal onto the UI thread with Invoke. Window bounds and view flags are
 * restored in the constructor and saved in OnClosed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using RenveDor.Data;
using RenveDor.Properties;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RenveDor
{
    public partial class FormChooseShortKey : XtraForm
    {
        /// <summary>
        /// SelectDone raises this with two arguments, so isOnce keeps its default of false there.
        /// </summary>
        public delegate void SelectedItemDelegate(object sender, RecoredKeyItem item, bool isOnce = false);

        /// <summary>
        /// Raised in SelectDone after the entry is saved and before typing starts. The
        /// null-conditional call lets the form run with no subscribers.
        /// </summary>
        public event SelectedItemDelegate SelectedItemEvent;

        #region Construct

        public FormChooseShortKey()
        {
            // Must run first, because everything below reads or sets the controls it creates.
            InitializeComponent();

            #region Form Position

            // The saved bounds are reused only when they are non-empty and overlap the working
            // area of at least one screen. This keeps a window from reopening off-screen after a
            // monitor is removed.
            if (!Settings.Default.WindowPosition.Equals(Rectangle.Empty) && IsVisibleOnAnyScreen(Settings.Default.WindowPosition))
            {
                StartPosition = FormStartPosition.Manual;
                DesktopBounds = Settings.Default.WindowPosition;
                // Size is applied after DesktopBounds, so WindowSize wins over the size stored in
                // WindowPosition. OnClosed saves both from the same form, so they normally agree.
                Size = Settings.Default.WindowSize;
            }
            else
            {
                //기본위치 우측하단에 설정
                this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
                // Integer division places the form in the lower third of the primary working area.
                // For a height of 1040, Top is 1040 / 3 * 2 = 692 and Height is 346. Left is
                // computed before the height changes and uses the designer width.
                this.Top = Screen.PrimaryScreen.WorkingArea.Height / 3 * 2;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height / 3;
            }

            #endregion Form Position

            #region Global Data

            // The hot-key preview state and the delay group's expansion come from GlobalRenveDor,
            // while TopMost comes from Settings. OnClosed writes each back to the same store.
            gridViewItems.OptionsView.ShowPreview = barButtonItemShowHotKey.Down = GlobalRenveDor.ShowHotKey;
            layoutControlGroupDelayTime.Expanded = GlobalRenveDor.DelayTimeExpand;
            barCheckItemTopMost.Checked = this.TopMost = Settings.Default.TopMost;
            // The grid binds to the shared list itself, so the reorder, add and delete handlers
            // change GlobalRenveDor.Items and the grid shows the result.
            gridControlItems.DataSource = GlobalRenveDor.Items;

            #endregion Global Data
        }

        /// <summary>
        /// Partial overlap is enough. The method returns false only when no screen's working area
        /// touches rect at all.
        /// </summary>
        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(rect))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Saves the window position and view options after the form is closed, so they come back
        /// next session. GlobalRenveDor.Save persists the global flags together with the items.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The base call runs first, and the state is saved afterwards.
            base.OnClosed(e);

            //폼위치 저장
            Settings.Default.WindowSize = this.Size;
            // DesktopBounds holds location and size together, and this is the value the
            // constructor checks with IsVisibleOnAnyScreen.
            Settings.Default.WindowPosition = this.DesktopBounds;
            Settings.Default.TopMost = barCheckItemTopMost.Checked;
            GlobalRenveDor.ShowHotKey = barButtonItemShowHotKey.Down;
            GlobalRenveDor.DelayTimeExpand = layoutControlGroupDelayTime.Expanded;
            GlobalRenveDor.Save();
        }

        #endregion Construct

        #region Property

        /// <summary>
        /// Assigned only in gridViewItems_FocusedRowObjectChanged, and null while no row is
        /// focused. Every method that writes to it checks for null first.
        /// </summary>
        private RecoredKeyItem SelectedItem { get; set; }

        #endregion Property

        #region Method

        /// <summary>
        /// Copies every editor value into SelectedItem. Each DoValidate runs first so that text
        /// typed but not yet committed is parsed before it is read. Nothing is copied while no
        /// row is focused, because SelectedItem is then null.
        /// </summary>
        private void applyData()
        {
            spinEditRepeat.DoValidate();
            timeSpanEditBetweenItems.DoValidate();
            timeSpanEditBetweenChars.DoValidate();
            timeSpanEditAfterTabKey.DoValidate();
            timeSpanEditAfterEnterKey.DoValidate();
            if (SelectedItem is null)
            {
                return;
            }

            // The decimal and double values are truncated to int. A between-items value of
            // 00:00:01.25 gives TotalMilliseconds 1250.
            SelectedItem.Repeat = (int)spinEditRepeat.Value;
            SelectedItem.TimeBetweenItems = (int)timeSpanEditBetweenItems.TimeSpan.TotalMilliseconds;
            SelectedItem.TimeBetweenChars = (int)timeSpanEditBetweenChars.TimeSpan.TotalMilliseconds;
            SelectedItem.TimeAfterTabKey = (int)timeSpanEditAfterTabKey.TimeSpan.TotalMilliseconds;
            SelectedItem.TimeAfterEnterKey = (int)timeSpanEditAfterEnterKey.TimeSpan.TotalMilliseconds;
            SelectedItem.HoldWindow = checkEditHoldWindow.Checked;
        }

        #endregion Method

        /// <summary>
        /// Reentrancy guard for the editor handlers. Code sets it before changing editors itself,
        /// so the guarded handlers ignore the resulting events. checkEditHoldWindow_CheckedChanged
        /// does not check it.
        /// </summary>
        private bool isUpdate = false;

        #region Input Area Event

        /// <summary>
        /// Runs before the new value is committed, so it reads e.NewValue rather than
        /// spinEditRepeat.Value. A repeat of 1 disables the between-items delay and turns
        /// hold-window off. Any other value, including 0 for unlimited, enables both and checks
        /// hold-window.
        /// </summary>
        private void spinEditRepeat_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (this.isUpdate)
            {
                return;
            }

            this.isUpdate = true;
            // A NewValue of 0 checks the unlimited box. Its CheckedChanged handler then returns at
            // once because isUpdate is already true, so the repeat value is not reset.
            checkEditUnlimited.Checked = (decimal)e.NewValue == 0;
            if ((decimal)e.NewValue == 1)
            {
                timeSpanEditBetweenItems.Enabled = false;
                // checkEditHoldWindow_CheckedChanged has no isUpdate check, so this assignment
                // itself runs applyData.
                checkEditHoldWindow.Checked = false;
                checkEditHoldWindow.Enabled = false;
            }
            else
            {
                checkEditHoldWindow.Checked = true;
                timeSpanEditBetweenItems.Enabled = true;
                checkEditHoldWindow.Enabled = true;
            }

            this.applyData();
            this.isUpdate = false;
        }

        /// <summary>
        /// Checking sets repeat to 0, resets the between-items delay to 500 ms and turns
        /// hold-window on. Unchecking sets repeat to 1 and disables both. The three changed fields
        /// are written directly, and then applyData copies every editor.
        /// </summary>
        private void checkEditUnlimited_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isUpdate)
            {
                return;
            }

            this.isUpdate = true;
            if (checkEditUnlimited.Checked)
            {
                // The spin edit's Changing and ValueChanged handlers return early here because
                // isUpdate is true. That is why this handler sets the dependent editors itself.
                spinEditRepeat.Value = 0;
                // Any earlier between-items value is replaced by 500 ms whenever unlimited is
                // switched on.
                timeSpanEditBetweenItems.TimeSpan = TimeSpan.FromMilliseconds(500);
                timeSpanEditBetweenItems.Enabled = true;
                checkEditHoldWindow.Checked = true;
                checkEditHoldWindow.Enabled = true;
            }
            else
            {
                spinEditRepeat.Value = 1;
                timeSpanEditBetweenItems.Enabled = false;
                checkEditHoldWindow.Checked = false;
                checkEditHoldWindow.Enabled = false;
            }

            if (SelectedItem is not null)
            {
                SelectedItem.Repeat = (int)spinEditRepeat.Value;
                SelectedItem.TimeBetweenItems = (int)timeSpanEditBetweenItems.TimeSpan.TotalMilliseconds;
                SelectedItem.HoldWindow = checkEditHoldWindow.Checked;
            }

            this.applyData();
            this.isUpdate = false;
        }

        private void spinEditRepeat_ValueChanged(object sender, EventArgs e)
        {
            if (this.isUpdate)
            {
                return;
            }

            this.isUpdate = true;
            // Keeps the unlimited box in step with a committed value. For example, typing 0 checks
            // it and typing 5 unchecks it, without checkEditUnlimited_CheckedChanged forcing the
            // repeat to 0 or 1.
            checkEditUnlimited.Checked = spinEditRepeat.Value == 0;
            this.applyData();
            this.isUpdate = false;
        }

        /// <summary>
        /// With no isUpdate check, every toggle, including ones made by code, copies all editors
        /// into SelectedItem.
        /// </summary>
        private void checkEditHoldWindow_CheckedChanged(object sender, EventArgs e)
        {
            this.applyData();
        }

        #endregion Input Area Event

        #region Result

        /// <summary>
        /// Validates, saves the focused entry, notifies subscribers and then starts typing. Setting
        /// DialogResult ends the form only if it was shown modally.
        /// </summary>
        private void SelectDone()
        {
            //검증체크
            dxErrorProviderItem.ClearErrors();
            // Typing and recording exclude each other. While either runs, a message is shown and
            // nothing is saved.
            if (GlobalRenveDor.IsExecTyping)
            {
                XtraMessageBox.Show("It is already running.", Application.ProductName);
                return;
            }

            if (GlobalRenveDor.IsRecording)
            {
                XtraMessageBox.Show("Recording is in progress.", Application.ProductName);
                return;
            }

            spinEditRepeat.DoValidate();
            // Errors were cleared at the start, so only an error from this run can stop the method
            // at HasErrors.
            if (spinEditRepeat.Value < 0)
            {
                dxErrorProviderItem.SetError(spinEditRepeat, "0보다 커야합니다.");
            }

            if (dxErrorProviderItem.HasErrors)
            {
                return;
            }

            this.applyData();
            GlobalRenveDor.Save();
            gridControlItems.RefreshDataSource();
            this.DialogResult = DialogResult.OK;
            this.SelectedItemEvent?.Invoke(this, SelectedItem);

            //실행
            if (!GlobalRenveDor.ShowWaitForm())
            {
                return;
            }

            // This pause blocks the calling UI thread for 500 ms before RunkeyTyping is called.
            Thread.Sleep(500);
            GlobalRenveDor.RunkeyTyping();
        }

        #endregion Result

        #region Item CUD

        private void barButtonItemItemFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is not RecoredKeyItem item)
            {
                return;
            }

            // Reordering works on GlobalRenveDor.Items itself, not on grid row handles. Row
            // handles are then set from list indexes, which assumes the grid is neither sorted nor
            // filtered.
            var src_idx = GlobalRenveDor.Items.IndexOf(item);
            // A result of 0 (already first) or -1 (not in the list) leaves the list unchanged.
            // Example: in [A,B,C] with C focused, C is removed and inserted at 0, giving [C,A,B],
            // and row 0 is focused.
            if (src_idx <= 0)
            {
                return;
            }

            // Data가 0번째 인덱스로 이동
            gridViewItems.BeginUpdate();
            GlobalRenveDor.Items.RemoveAt(src_idx);
            GlobalRenveDor.Items.Insert(0, item);
            gridViewItems.FocusedRowHandle = 0;
            // BeginUpdate and EndUpdate make the grid redraw once, after the removal, insertion
            // and focus change are all done.
            gridViewItems.EndUpdate();
            GlobalRenveDor.Save();
        }

        private void barButtonItemItemLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is not RecoredKeyItem item)
            {
                return;
            }

            var src_idx = GlobalRenveDor.Items.IndexOf(item);
            // last_idx is taken before the removal. After RemoveAt and Add, the item sits at
            // exactly that index. Example: in [A,B,C] with A focused, the result is [B,C,A] and
            // row 2 is focused.
            var last_idx = GlobalRenveDor.Items.Count - 1;
            if (src_idx >= last_idx)
            {
                return;
            }

            // Data가 끝으로 옮겨짐
            gridViewItems.BeginUpdate();
            GlobalRenveDor.Items.RemoveAt(src_idx);
            GlobalRenveDor.Items.Add(item);
            gridViewItems.FocusedRowHandle = last_idx;
            gridViewItems.EndUpdate();
            GlobalRenveDor.Save();
        }

        private void barButtonItemItemUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is not RecoredKeyItem item)
            {
                return;
            }

            var src_idx = GlobalRenveDor.Items.IndexOf(item);
            // Example: in [A,B,C] with B at index 1, B is removed to give [A,C] and inserted at 0
            // to give [B,A,C]. Focus follows B to row 0.
            if (src_idx <= 0)
            {
                return;
            }

            // Data가 한단계 위로 이동
            gridViewItems.BeginUpdate();
            GlobalRenveDor.Items.RemoveAt(src_idx);
            GlobalRenveDor.Items.Insert(src_idx - 1, item);
            gridViewItems.FocusedRowHandle = src_idx - 1;
            gridViewItems.EndUpdate();
            GlobalRenveDor.Save();
        }

        private void barButtonItemItemDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is not RecoredKeyItem item)
            {
                return;
            }

            var src_idx = GlobalRenveDor.Items.IndexOf(item);
            var last_idx = GlobalRenveDor.Items.Count - 1;
            if (src_idx >= last_idx)
            {
                return;
            }

            // Data가 한단계 아래로 이동
            gridViewItems.BeginUpdate();
            GlobalRenveDor.Items.RemoveAt(src_idx);
            // Insertion happens after the removal, so src_idx + 1 is the slot just past the former
            // next item. Example: in [A,B,C] with A focused, the removal gives [B,C] and the
            // insertion gives [B,A,C].
            GlobalRenveDor.Items.Insert(src_idx + 1, item);
            gridViewItems.FocusedRowHandle = src_idx + 1;
            gridViewItems.EndUpdate();
            GlobalRenveDor.Save();
        }

        private void barButtonItemEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.editItem();
        }

        /// <summary>
        /// Pauses InputController while the dialogs are open. The finally block restores the window
        /// stored in CurrentForegroundWindowHandle and unpauses on every path, including the early
        /// returns.
        /// </summary>
        private void editItem()
        {
            InputController.Pause = true;
            try
            {
                if (gridViewItems.GetFocusedRow() is not RecoredKeyItem item)
                {
                    return;
                }

                // An entry with IsLockView set opens the editor only after the password dialog
                // returns OK.
                if (item.IsLockView)
                {
                    using var formInputPassword = new FormInputPassword();
                    if (formInputPassword.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                }

                using FormRecordKeyItem formRecordKeyItem = new(false, item);
                // The handler saves without touching Items, so the list changes only through the
                // item object passed to the editor.
                formRecordKeyItem.ItemSave += (savedItem) =>
                {
                    gridViewItems.BeginUpdate();
                    GlobalRenveDor.Save();
                    gridViewItems.EndUpdate();
                };
                formRecordKeyItem.ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console and swallowed. The finally block still
                // runs.
                Console.WriteLine(ex);
            }
            finally
            {
                GlobalRenveDor.SetForegroundWindow(GlobalRenveDor.CurrentForegroundWindowHandle);
                InputController.Pause = false;
            }
        }

        private void barButtonItemNewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            InputController.Pause = true;
            try
            {
                //샘플 데이터를 만들어서 편집하도록 한다.
                RecoredKeyItem sampleData = new();
                using FormRecordKeyItem formRecordKeyItem = new(true, sampleData);
                // The new entry is appended to Items only when ItemSave is raised. Closing the
                // editor any other way leaves the list unchanged.
                formRecordKeyItem.ItemSave += (item) =>
                {
                    gridViewItems.BeginUpdate();
                    GlobalRenveDor.Items.Add(item);
                    GlobalRenveDor.Save();
                    gridViewItems.EndUpdate();
                };
                formRecordKeyItem.ShowDialog();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                GlobalRenveDor.SetForegroundWindow(GlobalRenveDor.CurrentForegroundWindowHandle);
                InputController.Pause = false;
            }
        }

        private void barButtonItemDeleteItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // There is no catch here, so an exception propagates, but only after the finally block
            // has unpaused input.
            InputController.Pause = true;
            try
            {
                if (gridViewItems.GetFocusedRow() is not RecoredKeyItem item)
                {
                    return;
                }

                var src_idx = GlobalRenveDor.Items.IndexOf(item);
                if (src_idx < 0)
                {
                    return;
                }

                var msgbox = $"{item.Caption}을 삭제하시겠습니까?";
                // MessageBoxDefaultButton.Button2 makes Cancel the default, so pressing Enter does
                // not delete.
                if (XtraMessageBox.Show(this, msgbox, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // 삭제
                    gridViewItems.BeginUpdate();
                    GlobalRenveDor.Items.RemoveAt(src_idx);
                    gridViewItems.EndUpdate();
                    GlobalRenveDor.Save();
                }
            }
            finally
            {
                GlobalRenveDor.SetForegroundWindow(GlobalRenveDor.CurrentForegroundWindowHandle);
                InputController.Pause = false;
            }
        }

        #endregion Item CUD

        #region GridView MouseEvent

        private void gridControlItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The click that starts a double-click has already focused the row, so editItem
                // acts on the row that was clicked.
                this.editItem();
            }
        }

        private void gridControlItems_MouseDown(object sender, MouseEventArgs e)
        {
            //우클릭시 포커스 이동 시키기
            if (e.Button == MouseButtons.Right)
            {
                // A right click moves focus to the row under the cursor, so the popup commands act
                // on that row and not on the previously focused one.
                var hitInfo = gridViewItems.CalcHitInfo(e.Location);
                gridViewItems.FocusedRowHandle = hitInfo.RowHandle;
            }
        }

        private void gridViewItems_MouseUp(object sender, MouseEventArgs e)
        {
            //우클릭 시 메뉴 보여주기
            if (e.Button == MouseButtons.Right && (sender as GridView).CalcHitInfo(e.Location).InRow)
            {
                this.popupMenuItem.ShowPopup(Control.MousePosition);
            }
        }

        #endregion GridView MouseEvent

        #region Focus Data Grid Event

        private void gridViewItems_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            this.SelectedItem = gridViewItems.GetFocusedRow() as RecoredKeyItem;
            // Every focus change reloads the editors from the newly focused entry, or from
            // defaults when no row is focused.
            this.SetScreen();
        }

        #region Enable Disable

        /// <summary>
        /// Only the Execute and Record buttons are toggled. Re-enabling also reloads the editors
        /// through SetScreen.
        /// </summary>
        private void SetEnable(bool enable)
        {
            SuspendLayout();

            // 모드설정
            barButtonItemExecute.Enabled = enable;
            barButtonItemRecord.Enabled = enable;

            if (enable)
            {
                this.SetScreen();
            }

            ResumeLayout(false);
        }

        #endregion Enable Disable

        private void SetScreen()
        {
            // The guarded handlers stay silent while the editors load, so loading does not write
            // partial values back.
            this.isUpdate = true;
            try
            {
                if (this.SelectedItem is not null)
                {
                    spinEditRepeat.Value = this.SelectedItem.Repeat;
                    // Set explicitly, because checkEditUnlimited_CheckedChanged returns early
                    // while isUpdate is true.
                    checkEditUnlimited.Checked = this.SelectedItem.Repeat == 0;
                    timeSpanEditBetweenItems.TimeSpan = TimeSpan.FromMilliseconds(this.SelectedItem.TimeBetweenItems);
                    timeSpanEditBetweenChars.TimeSpan = TimeSpan.FromMilliseconds(this.SelectedItem.TimeBetweenChars);
                    timeSpanEditAfterTabKey.TimeSpan = TimeSpan.FromMilliseconds(this.SelectedItem.TimeAfterTabKey);
                    timeSpanEditAfterEnterKey.TimeSpan = TimeSpan.FromMilliseconds(this.SelectedItem.TimeAfterEnterKey);
                    // Hold-window is set last. The applyData call it triggers then copies back
                    // values already loaded from the same item. With Repeat 1 the box is forced
                    // off, so HoldWindow is saved as false. With Repeat 0 or 3, the stored
                    // HoldWindow is kept.
                    if (spinEditRepeat.Value != 1)
                    {
                        checkEditHoldWindow.Checked = this.SelectedItem.HoldWindow;
                        checkEditHoldWindow.Enabled = true;
                        timeSpanEditBetweenItems.Enabled = true;
                    }
                    else
                    {
                        checkEditHoldWindow.Checked = false;
                        checkEditHoldWindow.Enabled = false;
                        timeSpanEditBetweenItems.Enabled = false;
                    }
                }
                else
                {
                    // Defaults with no focused row: repeat 1, 500 ms between items, both disabled.
                    // Here applyData returns at once because SelectedItem is null.
                    this.spinEditRepeat.Value = 1;
                    this.checkEditUnlimited.Checked = false;
                    this.timeSpanEditBetweenItems.TimeSpan = TimeSpan.FromMilliseconds(500);
                    this.timeSpanEditBetweenItems.Enabled = false;
                    this.checkEditHoldWindow.Checked = false;
                    this.checkEditHoldWindow.Enabled = false;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                // Reset in finally, so an exception while loading cannot leave every guarded
                // handler switched off.
                this.isUpdate = false;
            }
        }

        #endregion Focus Data Grid Event

        private void barButtonItemExecute_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectDone();
        }

        #region Input Control KeyUp Event

        /// <summary>
        /// Wired to timeSpanEditBetweenItems. Like the three handlers below, it copies one delay
        /// into SelectedItem in milliseconds, and skips the copy during SetScreen loads or when no
        /// row is focused.
        /// </summary>
        private void spinEditTimeBetween_EditValueChanged(object sender, EventArgs e)
        {
            if (this.isUpdate || SelectedItem is null)
            {
                return;
            }

            this.isUpdate = true;
            SelectedItem.TimeBetweenItems = (int)timeSpanEditBetweenItems.TimeSpan.TotalMilliseconds;
            this.isUpdate = false;
        }

        private void timeBetweenEditChars_EditValueChanged(object sender, EventArgs e)
        {
            if (this.isUpdate || SelectedItem is null)
            {
                return;
            }

            this.isUpdate = true;
            SelectedItem.TimeBetweenChars = (int)timeSpanEditBetweenChars.TimeSpan.TotalMilliseconds;
            this.isUpdate = false;
        }

        private void timeBetweenEditTabKey_EditValueChanged(object sender, EventArgs e)
        {
            if (this.isUpdate || SelectedItem is null)
            {
                return;
            }

            this.isUpdate = true;
            SelectedItem.TimeAfterTabKey = (int)timeSpanEditAfterTabKey.TimeSpan.TotalMilliseconds;
            this.isUpdate = false;
        }

        private void timeBetweenEditEnterKey_EditValueChanged(object sender, EventArgs e)
        {
            if (this.isUpdate || SelectedItem is null)
            {
                return;
            }

            this.isUpdate = true;
            SelectedItem.TimeAfterEnterKey = (int)timeSpanEditAfterEnterKey.TimeSpan.TotalMilliseconds;
            this.isUpdate = false;
        }

        #endregion Input Control KeyUp Event

        private void barButtonItemShowHotKey_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid's preview row shows the ShortKey field, so this toggles whether each
            // entry's hot key appears under its caption.
            gridViewItems.OptionsView.ShowPreview = barButtonItemShowHotKey.Down;
        }

        #region Keyboard Event

        public void TypingStartEvent()
        {
            // Meant to be called from another thread. Invoke runs the body on the UI thread and
            // blocks the caller until it finishes.
            Invoke(new Action(() =>
            {
                SetEnable(false); // 비활성화
            }));
        }

        public void TypingEndEvent()
        {
            Invoke(new Action(() =>
            {
                SetEnable(true); // 활성화
            }));
        }

        public void RecordKeyPressEvent()
        {
            Invoke(new Action(() =>
            {
                // The current recording flag, not the event itself, decides whether the buttons
                // are enabled.
                if (GlobalRenveDor.IsRecording)
                {
                    SetEnable(false); // 녹화중에는 비활성화
                }
                else
                {
                    SetEnable(true); // 활성화
                }
            }));
        }

        public void ItemUpdateEvent()
        {
            // Makes the grid re-read GlobalRenveDor.Items after changes made outside this form,
            // again marshalled to the UI thread.
            gridControlItems.Invoke(new Action(() =>
            {
                gridControlItems.RefreshDataSource();
            }));
        }
        #endregion Keyboard Event

        private void barCheckItemTopMost_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Takes effect immediately. OnClosed saves it to Settings.
            this.TopMost = barCheckItemTopMost.Checked;
        }

        private void FormChooseShortKey_KeyDown(object sender, KeyEventArgs e)
        {
            // if pressed escape
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void barButtonItemRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form learns that recording has started or stopped only through
            // RecordKeyPressEvent.
            GlobalRenveDor.StartRecord();
        }
    }
}
