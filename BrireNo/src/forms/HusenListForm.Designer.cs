namespace BrireNo.forms
{
    partial class HusenListForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripButton TagSetToolStripButton;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HusenListForm));
            this.HusenListDataGridView = new System.Windows.Forms.DataGridView();
            this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.HusenOpen = new System.Windows.Forms.DataGridViewImageColumn();
            this.Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fullkey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Star = new System.Windows.Forms.DataGridViewImageColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FixDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoogleSync = new System.Windows.Forms.DataGridViewImageColumn();
            this.ChildCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkFile = new System.Windows.Forms.DataGridViewLinkColumn();
            this.HusenListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HusenListBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TagToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.TagListToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.HusenListToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.TagSelectPanel = new System.Windows.Forms.Panel();
            this.TagCancelButton = new System.Windows.Forms.Button();
            this.TagSetButton = new System.Windows.Forms.Button();
            this.TagCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.TagInputLabel = new System.Windows.Forms.Label();
            this.TagInputTextBox = new System.Windows.Forms.TextBox();
            this.TagInputButton = new System.Windows.Forms.Button();
            TagSetToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.HusenListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HusenListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HusenListBindingNavigator)).BeginInit();
            this.HusenListBindingNavigator.SuspendLayout();
            this.HusenListToolStripContainer.ContentPanel.SuspendLayout();
            this.HusenListToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.HusenListToolStripContainer.SuspendLayout();
            this.TagSelectPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TagSetToolStripButton
            // 
            TagSetToolStripButton.Image = global::BrireNo.Properties.Resources.tool_tag;
            TagSetToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            TagSetToolStripButton.Name = "TagSetToolStripButton";
            TagSetToolStripButton.Size = new System.Drawing.Size(88, 23);
            TagSetToolStripButton.Text = "タグを設定";
            TagSetToolStripButton.Click += new System.EventHandler(this.TagSetToolStripButton_Click);
            // 
            // HusenListDataGridView
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Blue;
            this.HusenListDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.HusenListDataGridView.AutoGenerateColumns = false;
            this.HusenListDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.HusenListDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HusenListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.HusenListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectColumn,
            this.HusenOpen,
            this.Key,
            this.Fullkey,
            this.Color,
            this.Star,
            this.Title,
            this.TagList,
            this.FixDate,
            this.Alarm,
            this.GoogleSync,
            this.ChildCount,
            this.LinkFile});
            this.HusenListDataGridView.DataSource = this.HusenListBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HusenListDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.HusenListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusenListDataGridView.Location = new System.Drawing.Point(0, 0);
            this.HusenListDataGridView.MultiSelect = false;
            this.HusenListDataGridView.Name = "HusenListDataGridView";
            this.HusenListDataGridView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HusenListDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.HusenListDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.HusenListDataGridView.RowTemplate.Height = 21;
            this.HusenListDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.HusenListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HusenListDataGridView.Size = new System.Drawing.Size(834, 537);
            this.HusenListDataGridView.TabIndex = 0;
            this.HusenListDataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.HusenListDataGridView_UserDeletingRow);
            this.HusenListDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.HusenListDataGridView_CellMouseClick);
            this.HusenListDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.HusenListDataGridView_ColumnHeaderMouseClick);
            this.HusenListDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HusenListDataGridView_CellContentDoubleClick);
            this.HusenListDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.HusenListDataGridView_CellFormatting);
            this.HusenListDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.HusenListDataGridView_DataError);
            this.HusenListDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HusenListDataGridView_KeyDown);
            // 
            // SelectColumn
            // 
            this.SelectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SelectColumn.DataPropertyName = "Select";
            this.SelectColumn.HeaderText = "選択";
            this.SelectColumn.Name = "SelectColumn";
            this.SelectColumn.ReadOnly = true;
            this.SelectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectColumn.ToolTipText = "操作する対象の付箋を選択します。";
            this.SelectColumn.Width = 37;
            // 
            // HusenOpen
            // 
            this.HusenOpen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HusenOpen.DataPropertyName = "HusenOpenImage";
            this.HusenOpen.HeaderText = "表示";
            this.HusenOpen.Name = "HusenOpen";
            this.HusenOpen.ReadOnly = true;
            this.HusenOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HusenOpen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HusenOpen.ToolTipText = "付箋の表示/非表示状態です。クリックして状態を変更できます。";
            this.HusenOpen.Width = 56;
            // 
            // Key
            // 
            this.Key.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Key.DataPropertyName = "Key";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Key.DefaultCellStyle = dataGridViewCellStyle5;
            this.Key.HeaderText = "ID";
            this.Key.Name = "Key";
            this.Key.ReadOnly = true;
            this.Key.ToolTipText = "付箋IDです。";
            this.Key.Width = 43;
            // 
            // Fullkey
            // 
            this.Fullkey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Fullkey.DataPropertyName = "FullParentKeyString";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Fullkey.DefaultCellStyle = dataGridViewCellStyle6;
            this.Fullkey.HeaderText = "階層";
            this.Fullkey.Name = "Fullkey";
            this.Fullkey.ReadOnly = true;
            this.Fullkey.ToolTipText = "上位の付箋からの階層を付箋IDであらわします。";
            this.Fullkey.Width = 56;
            // 
            // Color
            // 
            this.Color.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(1);
            this.Color.DefaultCellStyle = dataGridViewCellStyle7;
            this.Color.HeaderText = "色";
            this.Color.Name = "Color";
            this.Color.ReadOnly = true;
            this.Color.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Color.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Color.ToolTipText = "付箋に設定されている背景色です。";
            this.Color.Width = 24;
            // 
            // Star
            // 
            this.Star.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Star.DataPropertyName = "StarImage";
            this.Star.HeaderText = "スター";
            this.Star.Name = "Star";
            this.Star.ReadOnly = true;
            this.Star.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Star.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Star.ToolTipText = "付箋にスターが設定されていることを表します。";
            this.Star.Width = 60;
            // 
            // Title
            // 
            this.Title.DataPropertyName = "Title";
            this.Title.HeaderText = "タイトル";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.ToolTipText = "付箋に入力された一行目の内容です。";
            this.Title.Width = 200;
            // 
            // TagList
            // 
            this.TagList.DataPropertyName = "TagsListString";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TagList.DefaultCellStyle = dataGridViewCellStyle8;
            this.TagList.HeaderText = "タグ";
            this.TagList.Name = "TagList";
            this.TagList.ReadOnly = true;
            this.TagList.ToolTipText = "付箋に設定されているタグです。";
            // 
            // FixDate
            // 
            this.FixDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FixDate.DataPropertyName = "FixDate";
            this.FixDate.HeaderText = "予定";
            this.FixDate.Name = "FixDate";
            this.FixDate.ReadOnly = true;
            this.FixDate.ToolTipText = "付箋に設定されている予定日です。";
            this.FixDate.Width = 56;
            // 
            // Alarm
            // 
            this.Alarm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Alarm.DataPropertyName = "AlarmString";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Alarm.DefaultCellStyle = dataGridViewCellStyle9;
            this.Alarm.HeaderText = "通知";
            this.Alarm.Name = "Alarm";
            this.Alarm.ReadOnly = true;
            this.Alarm.ToolTipText = "アラームの設定がしてある場合は、通知間隔（毎月/毎週/毎日/一回）を表示します。";
            this.Alarm.Width = 56;
            // 
            // GoogleSync
            // 
            this.GoogleSync.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GoogleSync.DataPropertyName = "GoogleSyncImage";
            this.GoogleSync.HeaderText = "Google";
            this.GoogleSync.Name = "GoogleSync";
            this.GoogleSync.ReadOnly = true;
            this.GoogleSync.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoogleSync.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GoogleSync.ToolTipText = "Googleカレンダーにデータを登録している場合はアイコンを表示します。";
            this.GoogleSync.Width = 71;
            // 
            // ChildCount
            // 
            this.ChildCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ChildCount.DataPropertyName = "ChildCount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ChildCount.DefaultCellStyle = dataGridViewCellStyle10;
            this.ChildCount.HeaderText = "子の数";
            this.ChildCount.Name = "ChildCount";
            this.ChildCount.ReadOnly = true;
            this.ChildCount.ToolTipText = "配下に登録されている子付箋の数です。";
            this.ChildCount.Width = 67;
            // 
            // LinkFile
            // 
            this.LinkFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LinkFile.DataPropertyName = "LinkFile";
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Blue;
            this.LinkFile.DefaultCellStyle = dataGridViewCellStyle11;
            this.LinkFile.HeaderText = "関連ファイル";
            this.LinkFile.Name = "LinkFile";
            this.LinkFile.ReadOnly = true;
            this.LinkFile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LinkFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LinkFile.ToolTipText = "付箋に関連付けられているファイルやURLです。クリックするとリンク先を表示します。";
            // 
            // HusenListBindingSource
            // 
            this.HusenListBindingSource.AllowNew = false;
            // 
            // HusenListBindingNavigator
            // 
            this.HusenListBindingNavigator.AddNewItem = null;
            this.HusenListBindingNavigator.BindingSource = this.HusenListBindingSource;
            this.HusenListBindingNavigator.CanOverflow = false;
            this.HusenListBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.HusenListBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.HusenListBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.HusenListBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.TagToolStripLabel,
            this.TagListToolStripComboBox,
            this.toolStripSeparator2,
            this.bindingNavigatorDeleteItem,
            this.RefreshToolStripButton,
            this.toolStripSeparator1,
            this.DeleteToolStripButton,
            this.toolStripSeparator3,
            TagSetToolStripButton});
            this.HusenListBindingNavigator.Location = new System.Drawing.Point(3, 0);
            this.HusenListBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.HusenListBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.HusenListBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.HusenListBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.HusenListBindingNavigator.Name = "HusenListBindingNavigator";
            this.HusenListBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.HusenListBindingNavigator.Size = new System.Drawing.Size(621, 26);
            this.HusenListBindingNavigator.TabIndex = 1;
            this.HusenListBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(38, 23);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorDeleteItem.Text = "削除";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 25);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveNextItem.Text = "次に移動";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveLastItem.Text = "最後に移動";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // TagToolStripLabel
            // 
            this.TagToolStripLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TagToolStripLabel.Image = global::BrireNo.Properties.Resources.tool_search;
            this.TagToolStripLabel.Name = "TagToolStripLabel";
            this.TagToolStripLabel.Size = new System.Drawing.Size(16, 23);
            this.TagToolStripLabel.Text = "タグ";
            // 
            // TagListToolStripComboBox
            // 
            this.TagListToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagListToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TagListToolStripComboBox.Name = "TagListToolStripComboBox";
            this.TagListToolStripComboBox.Size = new System.Drawing.Size(121, 26);
            this.TagListToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.TagListToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // RefreshToolStripButton
            // 
            this.RefreshToolStripButton.Image = global::BrireNo.Properties.Resources.tool_reload;
            this.RefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshToolStripButton.Name = "RefreshToolStripButton";
            this.RefreshToolStripButton.Size = new System.Drawing.Size(88, 23);
            this.RefreshToolStripButton.Text = "最新に更新";
            this.RefreshToolStripButton.Click += new System.EventHandler(this.RefreshToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.Image = global::BrireNo.Properties.Resources.tool_delete;
            this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new System.Drawing.Size(76, 23);
            this.DeleteToolStripButton.Text = "一括削除";
            this.DeleteToolStripButton.ToolTipText = "チェックされた付箋を削除します。";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // HusenListToolStripContainer
            // 
            // 
            // HusenListToolStripContainer.ContentPanel
            // 
            this.HusenListToolStripContainer.ContentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.HusenListToolStripContainer.ContentPanel.Controls.Add(this.HusenListDataGridView);
            this.HusenListToolStripContainer.ContentPanel.Size = new System.Drawing.Size(834, 537);
            this.HusenListToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusenListToolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.HusenListToolStripContainer.Name = "HusenListToolStripContainer";
            this.HusenListToolStripContainer.Size = new System.Drawing.Size(834, 563);
            this.HusenListToolStripContainer.TabIndex = 2;
            this.HusenListToolStripContainer.Text = "toolStripContainer1";
            // 
            // HusenListToolStripContainer.TopToolStripPanel
            // 
            this.HusenListToolStripContainer.TopToolStripPanel.Controls.Add(this.HusenListBindingNavigator);
            // 
            // TagSelectPanel
            // 
            this.TagSelectPanel.AutoScroll = true;
            this.TagSelectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TagSelectPanel.Controls.Add(this.TagInputButton);
            this.TagSelectPanel.Controls.Add(this.TagInputTextBox);
            this.TagSelectPanel.Controls.Add(this.TagInputLabel);
            this.TagSelectPanel.Controls.Add(this.TagCancelButton);
            this.TagSelectPanel.Controls.Add(this.TagSetButton);
            this.TagSelectPanel.Controls.Add(this.TagCheckedListBox);
            this.TagSelectPanel.Location = new System.Drawing.Point(243, 56);
            this.TagSelectPanel.Name = "TagSelectPanel";
            this.TagSelectPanel.Size = new System.Drawing.Size(349, 208);
            this.TagSelectPanel.TabIndex = 1;
            this.TagSelectPanel.Visible = false;
            // 
            // TagCancelButton
            // 
            this.TagCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TagCancelButton.Location = new System.Drawing.Point(269, 181);
            this.TagCancelButton.Name = "TagCancelButton";
            this.TagCancelButton.Size = new System.Drawing.Size(75, 23);
            this.TagCancelButton.TabIndex = 2;
            this.TagCancelButton.Text = "キャンセル";
            this.TagCancelButton.UseVisualStyleBackColor = true;
            this.TagCancelButton.Click += new System.EventHandler(this.TagCancelButton_Click);
            // 
            // TagSetButton
            // 
            this.TagSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TagSetButton.Location = new System.Drawing.Point(188, 181);
            this.TagSetButton.Name = "TagSetButton";
            this.TagSetButton.Size = new System.Drawing.Size(75, 23);
            this.TagSetButton.TabIndex = 1;
            this.TagSetButton.Text = "OK";
            this.TagSetButton.UseVisualStyleBackColor = true;
            this.TagSetButton.Click += new System.EventHandler(this.TagSetButton_Click);
            // 
            // TagCheckedListBox
            // 
            this.TagCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TagCheckedListBox.FormattingEnabled = true;
            this.TagCheckedListBox.Location = new System.Drawing.Point(3, 31);
            this.TagCheckedListBox.Name = "TagCheckedListBox";
            this.TagCheckedListBox.Size = new System.Drawing.Size(341, 144);
            this.TagCheckedListBox.TabIndex = 0;
            // 
            // TagInputLabel
            // 
            this.TagInputLabel.AutoSize = true;
            this.TagInputLabel.Location = new System.Drawing.Point(3, 9);
            this.TagInputLabel.Name = "TagInputLabel";
            this.TagInputLabel.Size = new System.Drawing.Size(55, 12);
            this.TagInputLabel.TabIndex = 3;
            this.TagInputLabel.Text = "タグを入力";
            // 
            // TagInputTextBox
            // 
            this.TagInputTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TagInputTextBox.Location = new System.Drawing.Point(64, 6);
            this.TagInputTextBox.Name = "TagInputTextBox";
            this.TagInputTextBox.Size = new System.Drawing.Size(199, 19);
            this.TagInputTextBox.TabIndex = 4;
            this.TagInputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TagInputTextBox_KeyDown);
            // 
            // TagInputButton
            // 
            this.TagInputButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TagInputButton.Location = new System.Drawing.Point(269, 4);
            this.TagInputButton.Name = "TagInputButton";
            this.TagInputButton.Size = new System.Drawing.Size(75, 23);
            this.TagInputButton.TabIndex = 5;
            this.TagInputButton.Text = "追加";
            this.TagInputButton.UseVisualStyleBackColor = true;
            this.TagInputButton.Click += new System.EventHandler(this.TagInputButton_Click);
            // 
            // HusenListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 563);
            this.Controls.Add(this.TagSelectPanel);
            this.Controls.Add(this.HusenListToolStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HusenListForm";
            this.Text = "太郎君の付箋　-付箋一覧-";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HusenListForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.HusenListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HusenListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HusenListBindingNavigator)).EndInit();
            this.HusenListBindingNavigator.ResumeLayout(false);
            this.HusenListBindingNavigator.PerformLayout();
            this.HusenListToolStripContainer.ContentPanel.ResumeLayout(false);
            this.HusenListToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.HusenListToolStripContainer.TopToolStripPanel.PerformLayout();
            this.HusenListToolStripContainer.ResumeLayout(false);
            this.HusenListToolStripContainer.PerformLayout();
            this.TagSelectPanel.ResumeLayout(false);
            this.TagSelectPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView HusenListDataGridView;
        private System.Windows.Forms.BindingSource HusenListBindingSource;
        private System.Windows.Forms.BindingNavigator HusenListBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripContainer HusenListToolStripContainer;
        private System.Windows.Forms.ToolStripButton RefreshToolStripButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectColumn;
        private System.Windows.Forms.DataGridViewImageColumn HusenOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fullkey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Color;
        private System.Windows.Forms.DataGridViewImageColumn Star;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagList;
        private System.Windows.Forms.DataGridViewTextBoxColumn FixDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alarm;
        private System.Windows.Forms.DataGridViewImageColumn GoogleSync;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChildCount;
        private System.Windows.Forms.DataGridViewLinkColumn LinkFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
        private System.Windows.Forms.ToolStripComboBox TagListToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel TagSelectPanel;
        private System.Windows.Forms.CheckedListBox TagCheckedListBox;
        private System.Windows.Forms.ToolStripLabel TagToolStripLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button TagCancelButton;
        private System.Windows.Forms.Button TagSetButton;
        private System.Windows.Forms.Button TagInputButton;
        private System.Windows.Forms.TextBox TagInputTextBox;
        private System.Windows.Forms.Label TagInputLabel;
    }
}
