namespace BrireNo.forms
{
    partial class HusenTrayForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer AlarmTimer;
        
        private System.Windows.Forms.ContextMenuStrip BrireNoContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem HusenListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenAllHusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseAllHusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HiddenAllHusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RewriteAllHusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem GcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon BrireNoNotifyIcon;
        private System.Windows.Forms.Timer BatchTimer;
        private System.Windows.Forms.Timer RelocateTimer;
        private System.Windows.Forms.ToolStripMenuItem ImportToolStripMenuItem;
        private System.Windows.Forms.Timer GoogleTimer;
        private System.Windows.Forms.ToolStripMenuItem SyncGoogleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CsvImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CsvExportToolStripMenuItem;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.ToolStripMenuItem SearchStarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox SearchToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem ShowHusenListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowCalendarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FallInAllHusenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem TrashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RecycleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearTrashToolStripMenuItem;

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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HusenTrayForm));
            this.ShowHusenListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmTimer = new System.Windows.Forms.Timer(this.components);
            this.BrireNoContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HusenListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenAllHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseAllHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HiddenAllHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FallInAllHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RewriteAllHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SearchStarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowCalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SyncGoogleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CsvImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DatImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CsvExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TrashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecycleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearTrashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BrireNoNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.BatchTimer = new System.Windows.Forms.Timer(this.components);
            this.RelocateTimer = new System.Windows.Forms.Timer(this.components);
            this.GoogleTimer = new System.Windows.Forms.Timer(this.components);
            this.VersionLabel = new System.Windows.Forms.Label();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.BrireNoContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowHusenListToolStripMenuItem
            // 
            this.ShowHusenListToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_table;
            this.ShowHusenListToolStripMenuItem.Name = "ShowHusenListToolStripMenuItem";
            this.ShowHusenListToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ShowHusenListToolStripMenuItem.Text = "付箋一覧表示";
            this.ShowHusenListToolStripMenuItem.Click += new System.EventHandler(this.ShowHusenListToolStripMenuItem_Click);
            // 
            // AlarmTimer
            // 
            this.AlarmTimer.Interval = 60000;
            this.AlarmTimer.Tick += new System.EventHandler(this.AlarmTimer_Tick);
            // 
            // BrireNoContextMenuStrip
            // 
            this.BrireNoContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HusenListToolStripMenuItem,
            this.OpenAllHusenToolStripMenuItem,
            this.CloseAllHusenToolStripMenuItem,
            this.HiddenAllHusenToolStripMenuItem,
            this.FallInAllHusenToolStripMenuItem,
            this.RewriteAllHusenToolStripMenuItem,
            this.toolStripSeparator1,
            this.SearchStarToolStripMenuItem,
            this.SearchToolStripComboBox,
            this.toolStripSeparator2,
            this.ShowHusenListToolStripMenuItem,
            this.ShowCalendarToolStripMenuItem,
            this.SyncGoogleToolStripMenuItem,
            this.GcToolStripMenuItem,
            this.toolStripSeparator3,
            this.ImportToolStripMenuItem,
            this.ExportToolStripMenuItem,
            this.toolStripSeparator4,
            this.TrashToolStripMenuItem,
            this.ConfigToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.BrireNoContextMenuStrip.Name = "BrireNoContextMenuStrip";
            this.BrireNoContextMenuStrip.Size = new System.Drawing.Size(219, 429);
            this.BrireNoContextMenuStrip.Opened += new System.EventHandler(this.BrireNoContextMenuStrip_Opened);
            this.BrireNoContextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.BrireNoContextMenuStrip_Closed);
            this.BrireNoContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.BrireNoContextMenuStrip_Opening);
            // 
            // HusenListToolStripMenuItem
            // 
            this.HusenListToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_husens;
            this.HusenListToolStripMenuItem.Name = "HusenListToolStripMenuItem";
            this.HusenListToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.HusenListToolStripMenuItem.Text = "付箋一覧";
            // 
            // OpenAllHusenToolStripMenuItem
            // 
            this.OpenAllHusenToolStripMenuItem.Name = "OpenAllHusenToolStripMenuItem";
            this.OpenAllHusenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.OpenAllHusenToolStripMenuItem.Text = "全ての付箋を表示";
            this.OpenAllHusenToolStripMenuItem.Click += new System.EventHandler(this.OpenAllHusenToolStripMenuItem_Click);
            // 
            // CloseAllHusenToolStripMenuItem
            // 
            this.CloseAllHusenToolStripMenuItem.Name = "CloseAllHusenToolStripMenuItem";
            this.CloseAllHusenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.CloseAllHusenToolStripMenuItem.Text = "全ての付箋を非表示";
            this.CloseAllHusenToolStripMenuItem.Click += new System.EventHandler(this.CloseAllHusenToolStripMenuItem_Click);
            // 
            // HiddenAllHusenToolStripMenuItem
            // 
            this.HiddenAllHusenToolStripMenuItem.Name = "HiddenAllHusenToolStripMenuItem";
            this.HiddenAllHusenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.HiddenAllHusenToolStripMenuItem.Text = "全ての付箋を一時非表示";
            this.HiddenAllHusenToolStripMenuItem.Click += new System.EventHandler(this.HiddenAllHusenToolStripMenuItem_Click);
            // 
            // FallInAllHusenToolStripMenuItem
            // 
            this.FallInAllHusenToolStripMenuItem.Name = "FallInAllHusenToolStripMenuItem";
            this.FallInAllHusenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.FallInAllHusenToolStripMenuItem.Text = "全ての付箋をピタッと調整";
            this.FallInAllHusenToolStripMenuItem.Click += new System.EventHandler(this.FallInAllHusenToolStripMenuItem_Click);
            // 
            // RewriteAllHusenToolStripMenuItem
            // 
            this.RewriteAllHusenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_reload;
            this.RewriteAllHusenToolStripMenuItem.Name = "RewriteAllHusenToolStripMenuItem";
            this.RewriteAllHusenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.RewriteAllHusenToolStripMenuItem.Text = "全ての付箋を再描画";
            this.RewriteAllHusenToolStripMenuItem.Click += new System.EventHandler(this.RewriteAllHusenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // SearchStarToolStripMenuItem
            // 
            this.SearchStarToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_star_search;
            this.SearchStarToolStripMenuItem.Name = "SearchStarToolStripMenuItem";
            this.SearchStarToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.SearchStarToolStripMenuItem.Text = "スターを検索";
            this.SearchStarToolStripMenuItem.ToolTipText = "スターの付いている付箋を検索します";
            this.SearchStarToolStripMenuItem.Click += new System.EventHandler(this.SearchStarToolStripMenuItem_Click);
            // 
            // SearchToolStripComboBox
            // 
            this.SearchToolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.SearchToolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.SearchToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SearchToolStripComboBox.Name = "SearchToolStripComboBox";
            this.SearchToolStripComboBox.Size = new System.Drawing.Size(121, 23);
            this.SearchToolStripComboBox.ToolTipText = "検索するタグかキーワードを入力して付箋を検索します";
            this.SearchToolStripComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchToolStripComboBox_KeyDown);
            this.SearchToolStripComboBox.DropDownClosed += new System.EventHandler(this.SearchToolStripComboBox_DropDownClosed);
            this.SearchToolStripComboBox.Click += new System.EventHandler(this.SearchToolStripComboBox_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(215, 6);
            // 
            // ShowCalendarToolStripMenuItem
            // 
            this.ShowCalendarToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_calendar;
            this.ShowCalendarToolStripMenuItem.Name = "ShowCalendarToolStripMenuItem";
            this.ShowCalendarToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ShowCalendarToolStripMenuItem.Text = "カレンダーを表示";
            this.ShowCalendarToolStripMenuItem.Click += new System.EventHandler(this.ShowCalendarToolStripMenuItem_Click);
            // 
            // SyncGoogleToolStripMenuItem
            // 
            this.SyncGoogleToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_google_calendar;
            this.SyncGoogleToolStripMenuItem.Name = "SyncGoogleToolStripMenuItem";
            this.SyncGoogleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.SyncGoogleToolStripMenuItem.Text = "すぐにGoogleと同期";
            this.SyncGoogleToolStripMenuItem.Click += new System.EventHandler(this.Google_Tick);
            // 
            // GcToolStripMenuItem
            // 
            this.GcToolStripMenuItem.Name = "GcToolStripMenuItem";
            this.GcToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.GcToolStripMenuItem.Text = "GC";
            this.GcToolStripMenuItem.Visible = false;
            this.GcToolStripMenuItem.Click += new System.EventHandler(this.GcToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(215, 6);
            // 
            // ImportToolStripMenuItem
            // 
            this.ImportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CsvImportToolStripMenuItem,
            this.DatImportToolStripMenuItem});
            this.ImportToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_import;
            this.ImportToolStripMenuItem.Name = "ImportToolStripMenuItem";
            this.ImportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ImportToolStripMenuItem.Text = "インポート";
            // 
            // CsvImportToolStripMenuItem
            // 
            this.CsvImportToolStripMenuItem.Name = "CsvImportToolStripMenuItem";
            this.CsvImportToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.CsvImportToolStripMenuItem.Text = "CSVファイルからインポート";
            this.CsvImportToolStripMenuItem.Click += new System.EventHandler(this.CsvImportToolStripMenuItem_Click);
            // 
            // DatImportToolStripMenuItem
            // 
            this.DatImportToolStripMenuItem.Name = "DatImportToolStripMenuItem";
            this.DatImportToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.DatImportToolStripMenuItem.Text = "付箋ファイルをインポート";
            this.DatImportToolStripMenuItem.Click += new System.EventHandler(this.ImportToolStripMenuItem_Click);
            // 
            // ExportToolStripMenuItem
            // 
            this.ExportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CsvExportToolStripMenuItem});
            this.ExportToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_export;
            this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
            this.ExportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ExportToolStripMenuItem.Text = "エクスポート";
            // 
            // CsvExportToolStripMenuItem
            // 
            this.CsvExportToolStripMenuItem.Name = "CsvExportToolStripMenuItem";
            this.CsvExportToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.CsvExportToolStripMenuItem.Text = "CSV形式で出力";
            this.CsvExportToolStripMenuItem.Click += new System.EventHandler(this.CsvExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(215, 6);
            // 
            // TrashToolStripMenuItem
            // 
            this.TrashToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RecycleToolStripMenuItem,
            this.ClearTrashToolStripMenuItem});
            this.TrashToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_trash;
            this.TrashToolStripMenuItem.Name = "TrashToolStripMenuItem";
            this.TrashToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.TrashToolStripMenuItem.Text = "ごみ箱";
            // 
            // RecycleToolStripMenuItem
            // 
            this.RecycleToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_reload;
            this.RecycleToolStripMenuItem.Name = "RecycleToolStripMenuItem";
            this.RecycleToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.RecycleToolStripMenuItem.Text = "元に戻す";
            // 
            // ClearTrashToolStripMenuItem
            // 
            this.ClearTrashToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_delete;
            this.ClearTrashToolStripMenuItem.Name = "ClearTrashToolStripMenuItem";
            this.ClearTrashToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.ClearTrashToolStripMenuItem.Text = "ごみ箱を空にする";
            this.ClearTrashToolStripMenuItem.Click += new System.EventHandler(this.ClearTrashToolStripMenuItem_Click);
            // 
            // ConfigToolStripMenuItem
            // 
            this.ConfigToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_setting;
            this.ConfigToolStripMenuItem.Name = "ConfigToolStripMenuItem";
            this.ConfigToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ConfigToolStripMenuItem.Text = "設定";
            this.ConfigToolStripMenuItem.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_exit;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ExitToolStripMenuItem.Text = "終了";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // BrireNoNotifyIcon
            // 
            this.BrireNoNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("BrireNoNotifyIcon.Icon")));
            this.BrireNoNotifyIcon.Text = "太郎君の付箋";
            this.BrireNoNotifyIcon.Visible = true;
            this.BrireNoNotifyIcon.DoubleClick += new System.EventHandler(this.BrireNoNotifyIcon_DoubleClick);
            this.BrireNoNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BrireNoNotifyIcon_MouseClick);
            // 
            // BatchTimer
            // 
            this.BatchTimer.Interval = 1;
            this.BatchTimer.Tick += new System.EventHandler(this.BatchTimer_Tick);
            // 
            // RelocateTimer
            // 
            this.RelocateTimer.Interval = 500;
            this.RelocateTimer.Tick += new System.EventHandler(this.RelocateTimer_Tick);
            // 
            // GoogleTimer
            // 
            this.GoogleTimer.Interval = 1000;
            this.GoogleTimer.Tick += new System.EventHandler(this.Google_Tick);
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.BackColor = System.Drawing.Color.Transparent;
            this.VersionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionLabel.Location = new System.Drawing.Point(220, 132);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(44, 14);
            this.VersionLabel.TabIndex = 1;
            this.VersionLabel.Text = "X.X.X.X";
            this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.BackColor = System.Drawing.Color.Transparent;
            this.MessageLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Location = new System.Drawing.Point(105, 261);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(90, 14);
            this.MessageLabel.TabIndex = 2;
            this.MessageLabel.Text = "Now Loading ...";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HusenTrayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BrireNo.Properties.Resources.bigLogo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(298, 298);
            this.ControlBox = false;
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.VersionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HusenTrayForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.HusenTrayForm_Load);
            this.BrireNoContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
