/*
 * A DataGridView that reshapes Mono's editing, current-cell and key handling to what the screens
 * expect. SetCurrentCellAddressCore is the core. It relies on userKey, which is set during key
 * processing, and on addedItem, which is set on entering the placeholder row and cleared by the
 * first changed cell value. With these it adds a real row before moving onto the placeholder, and
 * cancels that row if the user leaves it empty. Leave, mouse, key and row-removal paths call
 * CancelUnchangedEdit and EndRowEdit, which drop untouched edits and commit or cancel the
 * BindingSource's current row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrjStaff2.Ctl
{
    /// <summary>
    /// 画面で使う DataGridView
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        public DataGridViewEx()
        {
            Rows.CollectionChanged += Rows_CollectionChanged;
        }

        /// <summary>
        /// Mono は行を消す前にカレントセルを次の行へ移し、消した後の番号のずれを直さない（編集欄とデータの位置が
        /// 一行ずれる）。番号がずれたら、カレントセルをその行に移し直す。
        /// </summary>
        private void Rows_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // CurrentCell.RowIndex follows the cell object, while CurrentCellAddress.Y is the
            // stored index, so a mismatch means a removal shifted rows under the stored address.
            if (e.Action == CollectionChangeAction.Remove && CurrentCell != null && CurrentCell.RowIndex != CurrentCellAddress.Y)
            {
                int column = CurrentCell.ColumnIndex, row = CurrentCell.RowIndex;
                CancelUnchangedEdit();
                // Resetting to no cell and then back to the same column and row realigns the
                // stored address. Both calls go straight to the base, bypassing this class's
                // placeholder-row handling.
                base.SetCurrentCellAddressCore(-1, -1, true, false, false);
                base.SetCurrentCellAddressCore(column, row, true, false, false);
            }
        }

        /// <summary>
        /// 画面はバインディングソースを先にグリッドに渡し、データは後からソースに入れる。
        /// Mono のグリッドはそのとき列を作らないので、ソースのデータが替わったら結び直す。
        /// また Mono はハンドルを作るときに列を作り直し、画面が設定した見出しなどを消すので、
        /// データソースを受け取った時点で（フォームにハンドルがあれば）ハンドルを作っておく。
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // A handle is created only when the form already has one, so a grid bound before its
            // form is shown is left alone.
            if (!IsHandleCreated && FindForm() != null && FindForm().IsHandleCreated)
            {
                CreateHandle();
            }
            if (DataSource is BindingSource bindingSource)
            {
                // Removing before adding keeps exactly one subscription, even though reassigning
                // DataSource in the handler below re-enters this method.
                bindingSource.DataSourceChanged -= BindingSource_DataSourceChanged;
                bindingSource.DataSourceChanged += BindingSource_DataSourceChanged;
            }
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            object dataSource = DataSource;
            // Setting null and then the same source again makes the grid drop its columns and
            // generate them from the new data.
            DataSource = null;
            DataSource = dataSource;
        }

        /// <summary>
        /// Mono は列を隠しても Fill 列の幅を計算し直さないので、表示されるときに配置し直す。
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                PerformLayout();
            }
        }

        /// <summary>
        /// Mono はフォーカスが離れるとき空のセルの空文字も列の型に変換して確定しようとし、
        /// DataError を出す（.NET は空文字を DBNull として確定する）。その確定はせず、画面には渡さない。
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Only errors whose edited value is exactly the empty string are swallowed; a header
            // index of -1 fails the checks and goes to the base.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && "".Equals(Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue))
            {
                return;
            }
            base.OnDataError(displayErrorDialogIfNoHandler, e);
        }

        /// <summary>
        /// 画面は登録の前に Validate で編集中の行を確定させるが、Mono の Validate は何もしない。
        /// そのためグリッドを離れるときに行の編集を確定する。
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // Untouched edits are dropped first so they are not written back as changes; the row
            // is then committed after the base Leave handling.
            CancelUnchangedEdit();
            base.OnLeave(e);
            EndRowEdit();
        }

        /// <summary>
        /// Mono は IsCurrentCellDirty を立てないので、編集コントロールの値が変わったかで答える。
        /// </summary>
        public new bool IsCurrentCellDirty => base.IsCurrentCellDirty || IsCurrentCellInEditMode && EditingControl is IDataGridViewEditingControl control && control.EditingControlValueChanged;

        /// <summary>
        /// Mono の EndEdit は値を変えていないセルも行に書き戻し、行を Modified にする（.NET は変わったセルだけを
        /// 書き戻す）。セルを離れる前に、変わっていない編集は取り消す。
        /// </summary>
        private void CancelUnchangedEdit()
        {
            // This reads the hiding IsCurrentCellDirty, so an edit counts as changed when either
            // the base flag or the editing control reports it.
            if (IsCurrentCellInEditMode && !IsCurrentCellDirty)
            {
                // Focus is read before CancelEdit, so it is handed back only if the grid held it
                // beforehand.
                bool focused = ContainsFocus;
                CancelEdit();
                if (focused)
                {
                    Focus();
                }
            }
        }

        /// <summary>
        /// Mono はクリックしたセルに移る前に EndEdit するので、その前に変わっていない編集を取り消す。
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            CancelUnchangedEdit();
            base.OnMouseDown(e);
        }

        /// <summary>ユーザーのキーで移動している間 true（Mono はキーとそれ以外の移動を区別しない）。</summary>
        private bool userKey;

        /// <summary>＊の行に入ったときに加えた行。何か入力されるまで保持し、入力されずに離れたら取り消す。</summary>
        private object addedItem;

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // The flag is true only while base key handling runs, so address changes made inside
            // it count as the user's; finally clears it even if handling throws.
            userKey = true;
            try
            {
                return base.ProcessDataGridViewKey(e);
            }
            finally
            {
                userKey = false;
            }
        }

        /// <summary>
        /// Mono はカレントセルが＊の行に来るとその行を消して AddNew し、その間にカレントセルを消えた行に動かして
        /// 落ちる。.NET のように、ユーザーがクリックやキーで＊の行に入ったときは、先に行を加えてそこへ移る。
        /// データの変化でカレントセルが＊の行に来るときは、カレントセルなしにする。
        /// 入力されないまま加えた行を離れるときは、その行を取り消す。
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // userKey is cleared at once, so only the first address change in a key press is
            // treated as a user move.
            bool user = userKey || throughMouseClick;
            userKey = false;
            if (CurrentCell != null && (CurrentCell.RowIndex != rowIndex || CurrentCell.ColumnIndex != columnIndex))
            {
                CancelUnchangedEdit();
                int currentRow = CurrentCell.RowIndex;
                // The bounds checks guard against a row already gone. The test asks whether the
                // row being left is the one added for the placeholder.
                if (currentRow != rowIndex && currentRow >= 0 && currentRow < Rows.Count && addedItem != null && Rows[currentRow].DataBoundItem == addedItem)
                {
                    // If EndEdit fails, for example through refused validation, the move is
                    // aborted and the current cell stays put.
                    if (!EndEdit())
                    {
                        return false;
                    }
                    // addedItem is checked again because EndEdit can fire OnCellValueChanged,
                    // which clears it once a value is committed; only a still-empty row is
                    // cancelled.
                    if (addedItem != null)
                    {
                        EndRowEdit();
                        if (rowIndex > currentRow)
                        {
                            // Cancelling removes the row above the target, so a lower target
                            // shifts up by one. For example, leaving added row 5 for row 7 lands
                            // on row 6.
                            rowIndex--;
                        }
                    }
                }
            }
            if (rowIndex >= 0 && rowIndex == NewRowIndex && DataSource is BindingSource bindingSource)
            {
                if (!user)
                {
                    // A move caused by a data change ends with no current cell; returning false
                    // reports that the requested move did not happen.
                    base.SetCurrentCellAddressCore(-1, -1, setAnchorCellAddress, validateCurrentCell, false);
                    return false;
                }
                if (!EndEdit())
                {
                    return false;
                }
                // Current is read right after AddNew and recorded as the row to cancel if nothing
                // is entered.
                bindingSource.CurrencyManager.AddNew();
                addedItem = bindingSource.Current;
                if (CurrentCell != null && CurrentCell.ColumnIndex != columnIndex)
                {
                    CancelUnchangedEdit();
                }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // The first committed value in the added row clears addedItem, so leaving that row
            // later commits it instead of cancelling it.
            if (e.RowIndex >= 0 && Rows[e.RowIndex].DataBoundItem == addedItem)
            {
                addedItem = null;
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// 行の編集を確定する。入力されないまま加えた行は取り消す。
        /// </summary>
        private void EndRowEdit()
        {
            if (!(DataSource is BindingSource bindingSource))
            {
                return;
            }
            // An untouched added row that is still current is cancelled, which removes it from the
            // list; any other current row is committed.
            if (addedItem != null && bindingSource.Current == addedItem)
            {
                addedItem = null;
                bindingSource.CancelEdit();
                return;
            }
            bindingSource.EndEdit();
        }

        /// <summary>
        /// Mono はセルの編集中、編集コントロールが受け取るキーをフォームの KeyPreview に渡さない（.NET は渡す）。
        /// グリッドが使う F2 のほかの F キーは、編集中のセルと行を確定してから（Validate の代わり）フォームに渡す。
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            EndEditForFormKey(m);
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// セルを編集していないとき、キーはグリッド自身に来る。そのときも同じにする。
        /// </summary>
        protected override bool ProcessKeyMessage(ref Message m)
        {
            EndEditForFormKey(m);
            return base.ProcessKeyMessage(ref m);
        }

        /// <summary>
        /// Mono のグリッドは自分が受けたキーを編集欄にも渡す。フォームが受け取った F キーは、その処理の間に
        /// 始まった編集欄には渡さない（フォームが同じキーを二度受け取らないように）。
        /// </summary>
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            // Form F keys return false without reaching the base, so the editing control never
            // gets a second copy.
            return !IsFormKey(m) && base.ProcessKeyEventArgs(ref m);
        }

        private bool IsFormKey(Message m)
        {
            // For a key message, WParam carries the virtual key; masking with KeyCode keeps only
            // the key code. Message 0x100 is WM_KEYDOWN.
            Keys key = (Keys)m.WParam.ToInt32() & Keys.KeyCode;
            return m.Msg == 0x100 && key >= Keys.F1 && key <= Keys.F24 && key != Keys.F2 && FindForm()?.KeyPreview == true;
        }

        private void EndEditForFormKey(Message m)
        {
            if (IsFormKey(m))
            {
                // The order is drop the untouched edit, commit the cell, then commit or cancel the
                // row, so the form's key handler runs on committed data.
                CancelUnchangedEdit();
                EndEdit();
                EndRowEdit();
            }
        }

        /// <summary>
        /// .NET のグリッドは行の IDataErrorInfo（DataRow の列エラーと RowError）をエラー表示にするが、Mono は読まない。
        /// 行を描く前に、そのエラーをセルと行に写す。
        /// </summary>
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = Rows[e.RowIndex];
            // DataRowView implements IDataErrorInfo; other bound items keep whatever error text
            // they already had.
            if (row.DataBoundItem is IDataErrorInfo errorInfo)
            {
                row.ErrorText = errorInfo.Error;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Each cell is looked up by its column's DataPropertyName, so the error
                    // follows the data column, not the grid column name.
                    cell.ErrorText = errorInfo[cell.OwningColumn.DataPropertyName];
                }
            }
            base.OnRowPrePaint(e);
        }

        /// <summary>
        /// 行番号を描く RowPostPaint には行のフォントと文字色が要る。Mono は InheritedRowStyle に
        /// それらを入れないので、グリッドの既定の値を入れて渡す。
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.InheritedRowStyle.Font == null)
            {
                // Falls back to the grid's own Font when the default cell style sets none.
                e.InheritedRowStyle.Font = DefaultCellStyle.Font ?? Font;
            }
            if (e.InheritedRowStyle.ForeColor.IsEmpty)
            {
                e.InheritedRowStyle.ForeColor = DefaultCellStyle.ForeColor;
            }
            base.OnRowPostPaint(e);
        }
    }
}
