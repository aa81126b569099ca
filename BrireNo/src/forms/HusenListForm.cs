/*
 * Shows every note from BrireNoConfigData.HusenList except RootHusen in a read-only grid, where
 * the user can filter by tag, sort by column, toggle a note's window or star, open its linked
 * file, delete notes one at a time or in bulk, and set tags on checked notes. RefreshList binds a
 * fresh copy of the shared list, and the tag filter, sorting and row removal act on that copy,
 * while Select, tags and deletion change the shared HusenData objects themselves. The Select flag
 * on each note is the state the handlers share: the constructor clears it, clicks, Space and the
 * header set it, and bulk delete and tag setting read it. Tag setting runs in a fixed order:
 * TagSetToolStripButton_Click computes the check states, disables the container and shows the
 * panel, and TagSetButton_Click or TagCancelButton_Click re-enables it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.Properties;

namespace BrireNo.forms
{
    /// <summary>
    /// すべての付箋のリストを一覧表示するフォームクラスです。
    /// </summary>
    public partial class HusenListForm : Form
    {
        /// <summary>
        /// ソート対象項目が変更されていない際に、最後にソートを行った際のソートを行った項目を保持します。
        /// </summary>
        private DataGridViewColumn lastSortedColumn;

        /// <summary>
        /// タグ絞込みの初期状態を表す全表示のラベルの文字列です。
        /// </summary>
        private string ALL_STRING = "全て表示";

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public HusenListForm()
        {
            // InitializeComponent has to run first, because every call below uses the grid, combo
            // box or binding source it creates.
            InitializeComponent();

            // Select is cleared on every note in the shared list, so checks left from an earlier
            // list window cannot reach bulk delete or tag setting.
            ClearCheck();
            // Setting the combo box index to 0 in here raises SelectedIndexChanged, whose handler
            // runs RefreshList(false) and returns at the ALL_STRING check, before the full refresh
            // on the next line.
            TagListRefresh();
            RefreshList();

            // The tag panel's list is filled only here, from the same tag list as the combo box,
            // and TagListRefresh never refills it, so tags typed into the panel stay in this box
            // for the life of the form.
            TagCheckedListBox.Items.AddRange(BrireNoConfigData.TagList.ToArray());
        }

        /// <summary>
        /// イベント発生時のフォームを閉じた後の処理で、切り替えアイコン内のリスト画面を閉じた旨の処理をして閉じる時に使用したリソースを解放します。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">フォームが閉じた際のイベント</param>
        private void HusenListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The tray form's reference to this window is dropped so that it no longer points at a
            // closed form.
            BrireNoConfigData.husenTrayForm.listForm = null;
            HusenListBindingSource.Dispose();
        }

        /// <summary>
        /// タグリストに表示された項目が選択フォーム上の付箋の内いくつに設定されているかを確認し、未設定、設定済み、一部に使用されているを表すチェック状況を設定します。
        /// </summary>
        /// <returns>選択フォーム上の付箋が1つ以上あるかどうか。</returns>
        private bool SetTagListCheckStatus()
        {
            // A note counts only when its Select flag is set, and the counts start again for each
            // tag. For example, with 3 checked notes, a tag found on none is Unchecked, a tag on 2
            // is Indeterminate, and a tag on all 3 is Checked.
            int selectedCount = 0;

            for (int i = 0; i < TagCheckedListBox.Items.Count; i++)
            {
                int rowCount = HusenListDataGridView.Rows.Count;
                int checkedCount = 0;
                selectedCount = 0;

                // Only rows still in the grid are visited, so while a tag filter is active,
                // checked notes hidden by the filter are not counted.
                for (int rowNumber = rowCount - 1; rowNumber >= 0; rowNumber--)
                {
                    HusenData husen = (HusenData)HusenListDataGridView.Rows[rowNumber].DataBoundItem;

                    if(husen.Select)
                    {
                        selectedCount++;
                        // Tags are matched as whole entries of the note's Tag collection, not as
                        // substrings.
                        if(husen.Tag.Contains(TagCheckedListBox.Items[i].ToString()))
                        {
                            checkedCount++;
                        }
                    }
                }

                if(checkedCount == 0)
                {
                    TagCheckedListBox.SetItemCheckState(i, CheckState.Unchecked);
                }
                else if(checkedCount != selectedCount)
                {
                    TagCheckedListBox.SetItemCheckState(i, CheckState.Indeterminate);
                }
                else
                {
                    TagCheckedListBox.SetItemCheckState(i, CheckState.Checked);
                }
            }

            // Whether any row still in the grid is checked, also when the tag box is empty and
            // the loop above never runs.
            return HusenListDataGridView.Rows.Cast<DataGridViewRow>().Any(row => ((HusenData)row.DataBoundItem).Select);
        }

        /// <summary>
        /// 選択算出に使用する選択フォームフラグをクリアします。
        /// </summary>
        private void ClearCheck()
        {
            // This walks the shared list, RootHusen included, and not the grid's copy.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.Select = false;
            }
        }

        /// <summary>
        /// タグリストを設定データからリフレッシュします。
        /// </summary>
        private void TagListRefresh()
        {
            TagListToolStripComboBox.Items.Clear();

            // ALL_STRING is always item 0, so index 0 means no filter, and SelectedIndexChanged
            // tests for this exact string.
            TagListToolStripComboBox.Items.Add(ALL_STRING);
            TagListToolStripComboBox.Items.AddRange(BrireNoConfigData.TagList.ToArray());

            // Selecting index 0 raises SelectedIndexChanged, which rebinds the unfiltered list, so
            // any tag filter is cleared whenever the tags are refreshed.
            TagListToolStripComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 一覧画面に表示するデータをデータセットからリフレッシュします。
        /// </summary>
        public void RefreshList()
        {
            RefreshList(true);
        }

        /// <summary>
        /// 一覧画面に表示するデータをデータセットからリフレッシュします。
        /// </summary>
        /// <param name="doRefreshDisplay">実際に画面を表示するリフレッシュかどうか。</param>
        private void RefreshList(bool doRefreshDisplay)
        {
            // Every column is made visible on each refresh except Color, which is shown only in
            // high performance mode.
            for (int columnNumber = 0; columnNumber < HusenListDataGridView.Columns.Count; columnNumber++)
            {
                if(! BrireNoConfigData.IsHighPaformanceMode && HusenListDataGridView.Columns[columnNumber].Name.Equals("Color"))
                {
                    HusenListDataGridView.Columns[columnNumber].Visible = false;
                }
                else
                {
                    HusenListDataGridView.Columns[columnNumber].Visible = true;
                }
            }

            // ToList gives the grid its own list, so sorting and row removal in this form change
            // only that copy and never the HashSet in BrireNoConfigData.
            HusenListBindingSource.DataSource = BrireNoConfigData.HusenList.ToList();
            // The root note is taken out of the copy so it never appears as a row.
            HusenListBindingSource.Remove(BrireNoConfigData.RootHusen);
        
            // Passing true tells the grid that the item shape may have changed as well as the
            // items, so columns are rebound along with the rows.
            HusenListBindingSource.ResetBindings(true);

            // The tag filter passes false, because it removes rows first and then refreshes the
            // display itself.
            if(doRefreshDisplay)
            {
                HusenListDataGridView.Refresh();
            }
        }

        /// <summary>
        /// イベント発生時の背景色の表示反映イベントで、背景色欄の背景色にフォームの背景色を設定します。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">背景色の表示反映イベント</param>
        private void HusenListDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dataGridView = (DataGridView) sender;
            // The cast gives null when the source is not a List<HusenData>. Grid rows follow the
            // bound list's order, so a row index is also an index into this list.
            List<HusenData> husenList = ((BindingSource) dataGridView.DataSource).List as List<HusenData>;

            // The count check guards rows past the end of the bound list. Notes without an open
            // window keep the default cell color. The selection color is set as well, so a
            // selected row still shows the note's color.
            // Mono already formats cells inside InitializeComponent, before RefreshList binds the List.
            if (dataGridView.Columns[e.ColumnIndex].Name == "Color" && husenList != null
                && husenList.Count > e.RowIndex && husenList[e.RowIndex].HusenForm != null)
            {
                // The Color column has no DataPropertyName, so this event is the only thing that
                // gives its cells a color.
                e.CellStyle.BackColor = husenList[e.RowIndex].HusenForm.BackColor;
                e.CellStyle.SelectionBackColor = husenList[e.RowIndex].HusenForm.BackColor;

            }
        }

        /// <summary>
        /// イベント発生時の再表示処理で、一覧の表示をリフレッシュします。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">再表示処理のイベント</param>
        private void RefreshToolStripButton_Click(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// イベント発生時のコンボボックス内変更処理で、選択されたタグを持たない付箋を一覧から除きます。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">選択肢の選択を変更したイベント</param>
        private void TagListToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
             // The unfiltered copy is rebuilt first, so switching from one tag to another starts
             // from all notes and not from the previous tag's rows.
             RefreshList(false);

             if (TagListToolStripComboBox.SelectedItem.ToString().Equals(ALL_STRING)) return;

             int rowCount = HusenListDataGridView.Rows.Count;

             // Rows are walked from the end, so RemoveAt never shifts a row that has not been
             // visited yet. For example, removing row 2 of 5 leaves rows 0 and 1 where they were.
             for (int rowNumber = rowCount - 1; rowNumber >= 0; rowNumber--)
             {
                 HusenData husen = (HusenData)HusenListDataGridView.Rows[rowNumber].DataBoundItem;

                 if (!husen.Tag.Contains( TagListToolStripComboBox.SelectedItem.ToString() ))
                 {
                     // Removing a bound row also removes its item from the bound copy.
                     HusenListDataGridView.Rows.RemoveAt(rowNumber);
                 }
             }

             // RefreshList(false) skipped the redraw, so it is done here, after the filtering.
             HusenListDataGridView.Refresh();
        }

        /// <summary>
        /// イベント発生時の行削除イベント。選択された付箋を削除するかの確認をします。関連付けられたGoogleカレンダーのデータ削除が続行されない場合は削除を中止し、それ以外は対象の付箋を削除します。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">行削除のイベント</param>
        private void HusenListDataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row whose bound item is already gone is reported, and the deletion is not
            // cancelled.
            HusenData husen = (HusenData) e.Row.DataBoundItem;

            if(husen == null)
            {
                MessageBox.Show("選択された付箋は既に削除されています。\n"
                    , "付箋の削除", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            DialogResult result = MessageBox.Show("選択された付箋を削除してよろしいですか？\n"
                    + "[" + husen.Title + "("+husen.Key+")]"
                    , "付箋の削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only No cancels; the dialog offers nothing but Yes and No.
            if(result.Equals(DialogResult.No))
            {
                e.Cancel = true;
                return;
            }

            // When the Google Calendar deletion does not go ahead, the row removal is cancelled,
            // so the grid row and the note both stay.
            if(! husen.DeleteGoogleCalendarAndDialog())
            {
                e.Cancel = true;
                return;
            }
         
            // The note's window is read before Delete and faded out only after the note has been
            // deleted and, when unlicensed, disposed. When e.Cancel stays false, the grid then
            // removes the row itself.
            HusenForm associatedForm = husen.HusenForm;
            husen.Delete();

            if(! BrireNoConfigData.IsLicenced)
            {
                husen.Dispose();
            }

            if(associatedForm != null)
            {
                associatedForm.FadeOutClose();
            }

        }

        /// <summary>
        /// イベント発生時の一括削除イベント。チェックされた付箋を削除し、リストをリフレッシュします。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">一括削除の発生させたイベント</param>
        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            // The check covers the whole shared list, but the deletion loop below visits only rows
            // in the grid, so while a tag filter is active, a note checked earlier and now hidden
            // passes this check but is not deleted.
            bool selectFlg = false;
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                if (husen.Select == true)
                {
                    selectFlg = true;
                    break;
                }
            }

            if (!selectFlg)
            {
                MessageBox.Show("削除したい付箋をチェックしてください。\n"
                    , "付箋の一括削除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = MessageBox.Show("チェックされた付箋を全て削除してよろしいですか？\n"
                , "付箋の一括削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result.Equals(DialogResult.No))
            {
                return;
            }

            int rowCount = HusenListDataGridView.Rows.Count;

            // Rows are walked from the end so that RemoveAt below does not shift rows that have
            // not been visited yet.
            for (int rowNumber = rowCount - 1; rowNumber >= 0;rowNumber--)
            {
                HusenData husen = (HusenData)HusenListDataGridView.Rows[rowNumber].DataBoundItem;

                if (husen.Select)
                {
                    if(! husen.DeleteGoogleCalendarAndDialog())
                    {
                        // A checked note whose calendar deletion does not go ahead is skipped, and
                        // its row stays in the grid.
                        continue;
                    }

                    HusenForm associatedForm = husen.HusenForm;
                    husen.Delete();

                    if(! BrireNoConfigData.IsLicenced)
                    {
                        husen.Dispose();
                    }

                    if (associatedForm != null)
                    {
                        associatedForm.FadeOutClose();
                    }

                    // The row, and its item in the bound copy, are removed only after the note
                    // itself has been deleted.
                    HusenListDataGridView.Rows.RemoveAt(rowNumber);
                }
            }
             HusenListDataGridView.Refresh();

            // 残った付箋の表示をリフレッシュする
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                // This runs over the shared list and not the grid copy, so notes hidden by a tag
                // filter are rewritten as well.
                husen.RewriteHusenForm();
            }

        }

        /// <summary>
        /// イベント発生時のデータエラーイベント。エラーは無視します。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">データエラーのイベント</param>
        private void HusenListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// イベント発生時のスペースキー入力な付随した指定された項目の選択を反転するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">キーが押下されたイベント</param>
        private void HusenListDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // MultiSelect is off, so SelectedRows[0] is the one selected row. The Select column is
            // read-only, so the flag is flipped on the data object, and Refresh redraws the check
            // box.
            if(e.KeyCode == Keys.Space && HusenListDataGridView.SelectedRows.Count > 0)
            {
                HusenData husen = (HusenData) HusenListDataGridView.SelectedRows[0].DataBoundItem;

                husen.Select = ! husen.Select;

                HusenListDataGridView.Refresh();
            }
        }
        
        /// <summary>
        /// イベント発生時のダブルクリックの付随した指定された項目を表す付箋を開く。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">セルが倍クリックされたイベント</param>
        private void HusenListDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The wait cursor is set before the try, so the finally block restores it even after
            // the early return.
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            try
            {
                // A double-click on the header row gives a RowIndex of -1.
                if (e.RowIndex < 0)
                {
                    return;
                }

                DataGridView dataGridView = (DataGridView)sender;
                List<HusenData> husenList = ((BindingSource)dataGridView.DataSource).List as List<HusenData>;
                // The row index is used directly as a list index, which holds because grid rows
                // follow the order of the bound copy after sorting or filtering.
                HusenData husen = husenList[e.RowIndex];

                husen.EditHusen();
            }
            finally
            {
                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// イベント発生時にクリックするとそれぞれ選択状態を反転、関連ファイルを起動、付箋の表示状態を反転、スター状態を反転する。
        /// 選択欄のヘッダでは、先頭の付箋のチェックを反転した状態をすべての付箋に設定する。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">セルクリックイベント</param>
        private void HusenListDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            try
            {
                // Clicks on the row header column have a ColumnIndex of -1 and are ignored.
                if (e.ColumnIndex < 0)
                {
                    return;
                }

                // Header clicks are ignored on every column except the first, and on the first as
                // well when the grid is empty, so Rows[0] below always exists.
                if (e.RowIndex < 0 && (e.ColumnIndex > 0 || HusenListDataGridView.Rows.Count == 0))
                {
                    return;
                }

                if (e.RowIndex < 0 && e.ColumnIndex == 0)
                {
                    // The first row's new state is applied to every row. For example, if row 0 is
                    // checked, a header click unchecks all rows. Notes removed by a tag filter
                    // keep their state.
                    bool select = ! ((HusenData) HusenListDataGridView.Rows[0].DataBoundItem).Select;
                    ((HusenData) HusenListDataGridView.Rows[0].DataBoundItem).Select = select;

                    for(int rowNo=1;rowNo<HusenListDataGridView.Rows.Count;rowNo++)
                    {
                        HusenData rowHusen = (HusenData) HusenListDataGridView.Rows[rowNo].DataBoundItem;
                        rowHusen.Select = select;
                    }

                    HusenListDataGridView.Refresh();
                    return;
                }

                DataGridView dataGridView = (DataGridView)sender;
                List<HusenData> husenList = ((BindingSource)dataGridView.DataSource).List as List<HusenData>;
                HusenData husen = husenList[e.RowIndex];

                // Each check compares the column name, and only one name can match per click.
                if (dataGridView.Columns[e.ColumnIndex].Name == "SelectColumn")
                {
                    husen.Select = ! husen.Select;
                }

                // A link is opened only when LinkFile is neither null nor empty.
                if (dataGridView.Columns[e.ColumnIndex].Name == "LinkFile"
                    && husen.LinkFile != null && husen.LinkFile.Length > 0)
                {
                    CommonFunction.OpenFile(husen.LinkFile);
                }

                // The window is closed when the note is shown and opened when it is not.
                if (dataGridView.Columns[e.ColumnIndex].Name == "HusenOpen")
                {
                    if(husen.HusenOpen)
                    {
                        husen.CloseHusenForm();
                    }
                    else
                    {
                        husen.OpenHusenForm();
                    }
                }

                if(dataGridView.Columns[e.ColumnIndex].Name == "Star")
                {
                    husen.ChangeStar();
                }
            }
            finally
            {
                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// イベント発生時に指定された項目で付箋一覧を昇順降順切り替えで並び替える。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">クリックされた位置を含むイベント</param>
        private void HusenListDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGridView = (DataGridView) sender;
            List<HusenData> husenList = ((BindingSource) dataGridView.DataSource).List as List<HusenData>;

            if (husenList == null)
            {
                return;
            }

            DataGridViewColumn newColumn = dataGridView.Columns[e.ColumnIndex];

            // Columns with NotSortable, such as Color, are left unsorted.
            if (newColumn.SortMode == DataGridViewColumnSortMode.NotSortable)
            {
                return;
            }

            bool sortOrderAscending = true;

            if (lastSortedColumn != null)
            {
                if (lastSortedColumn == newColumn)
                {
                    // Clicking the same column again flips the order. For example, Title clicked
                    // three times sorts ascending, then descending, then ascending again. A click
                    // on a different column always starts ascending.
                    sortOrderAscending = (lastSortedColumn.HeaderCell.SortGlyphDirection == SortOrder.Ascending) ? false : true;
                }
 
                // The glyph on the previously sorted column is cleared, so only one header shows a
                // sort direction.
                lastSortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;

            }

            HusenDataComparer comparer = new HusenDataComparer();
            // The comparer is keyed by the column's DataPropertyName, so it must recognize each
            // sortable column's property name.
            comparer.Target = newColumn.DataPropertyName;
            comparer.SortOrder = sortOrderAscending;

            // Any pending edit is committed before the list is reordered beneath the grid.
            dataGridView.EndEdit();
            // The bound copy is sorted in place. A later RefreshList makes a new copy in the
            // shared list's order, so the sort does not last past a refresh.
            husenList.Sort(comparer);

            lastSortedColumn = newColumn;
            lastSortedColumn.HeaderCell.SortGlyphDirection = (sortOrderAscending ? SortOrder.Ascending : SortOrder.Descending);

            dataGridView.Refresh();

        }

        /// <summary>
        /// イベント発生時のタグタグ設定の展開イベント。未選択の場合は警告を表示して、選択されている場合はタグの入力状態を表示する。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">ツールストリップの選択を変更するイベント</param>
        private void TagSetToolStripButton_Click(object sender, EventArgs e)
        {
            // This returns false when no row now in the grid is checked, and it also sets every
            // check state that the panel shows.
            if(!SetTagListCheckStatus())
            {
                MessageBox.Show("タグの設定をしたい付箋をチェックしてください。\n"
                , "付箋のタグ設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The container holding the grid and toolbar is disabled, so the selection cannot
            // change while the panel is open. The panel sits directly on the form and stays
            // usable.
            HusenListToolStripContainer.Enabled = false;
            TagSelectPanel.Visible = true;
        }

        /// <summary>
        /// イベント発生時のキャンセルで、付箋の選択を中止してタグ操作のパネルを閉じる。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">キャンセルボタンがクリックされたイベント</param>
        private void TagCancelButton_Click(object sender, EventArgs e)
        {
            // Nothing has been applied yet, so cancelling only restores the controls. The check
            // states are recomputed the next time the panel opens.
            HusenListToolStripContainer.Enabled = true;
            TagSelectPanel.Visible = false;
        }

        /// <summary>
        /// イベント発生時の設定で、チェックされた各タグを付箋に設定し再保存する。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">設定ボタンがクリックされたイベント</param>
        private void TagSetButton_Click(object sender, EventArgs e)
        {
            // The panel is hidden first, and the container is re-enabled only after every note has
            // been updated.
            TagSelectPanel.Visible = false;

            this.Cursor = Cursors.WaitCursor;

            int rowCount = HusenListDataGridView.Rows.Count;

            for (int rowNumber = rowCount - 1; rowNumber >= 0; rowNumber--)
            {
                HusenData husen = (HusenData)HusenListDataGridView.Rows[rowNumber].DataBoundItem;

                if (husen.Select)
                {
                    // Checked adds the tag, Unchecked removes it, and Indeterminate leaves each
                    // note as it is. For example, a tag on 2 of 3 notes that stays Indeterminate
                    // remains on exactly those 2.
                    for (int taglistNumber = 0; taglistNumber < TagCheckedListBox.Items.Count; taglistNumber++)
                    {
                        if (TagCheckedListBox.GetItemCheckState(taglistNumber) == CheckState.Checked)
                        {
                            husen.addTag(TagCheckedListBox.Items[taglistNumber].ToString());
                        }
                        else if (TagCheckedListBox.GetItemCheckState(taglistNumber) == CheckState.Unchecked)
                        {
                            husen.Tag.Remove(TagCheckedListBox.Items[taglistNumber].ToString());
                        }
                    }
                    // Each changed note is saved on its own, right after its tags are updated.
                    husen.SaveAndRewrite();
                }
            }

            // The combo box is rebuilt from the configured tag list and reset to ALL_STRING, which
            // also clears any tag filter through SelectedIndexChanged.
            TagListRefresh();
            HusenListDataGridView.Refresh();

            HusenListToolStripContainer.Enabled = true;
            this.Cursor = Cursors.Arrow;

        }

        /// <summary>
        /// リストタグ入力ボタンからのリスト追加処理で、入力と同時に選択もチェックに追加する。
        /// </summary>
        private void addTagsList()
        {
            // The match is exact, so typing a tag already in the list checks that entry instead of
            // adding a duplicate.
            if (!TagCheckedListBox.Items.Contains(TagInputTextBox.Text))
            {
                TagCheckedListBox.Items.Add(TagInputTextBox.Text, true);
            }
            else
            {
                TagCheckedListBox.SetItemChecked(TagCheckedListBox.Items.IndexOf(TagInputTextBox.Text), true);

            }

            // The box is cleared after every add, so the next tag can be typed at once.
            TagInputTextBox.Text = "";
        }

        /// <summary>
        /// イベント発生時のタグ入力イベント。入力されているタグを選択に追加する。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">タグ入力ボタンからのイベント</param>
        private void TagInputButton_Click(object sender, EventArgs e)
        {
            addTagsList();
        }

        /// <summary>
        /// イベント発生時のタグ入力ボックスでの追加イベント。入力されているタグを選択に追加する。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">キーダウンのイベント</param>
        private void TagInputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return adds the tag in the same way as the 追加 button.
            if (e.KeyCode == Keys.Return)
            {
                addTagsList();

            }
        }
    }
}
