namespace BrireNo.forms
{
    partial class ConfigForm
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ConfigTabControl = new System.Windows.Forms.TabControl();
            this.BasicTabPage = new System.Windows.Forms.TabPage();
            this.HusenTabPage = new System.Windows.Forms.TabPage();
            this.DisplayTabPage = new System.Windows.Forms.TabPage();
            this.EffectTabPage = new System.Windows.Forms.TabPage();
            this.GoogleTabPage = new System.Windows.Forms.TabPage();
            this.LicenceTabPage = new System.Windows.Forms.TabPage();
            this.DefPenModeCheckBox = new System.Windows.Forms.CheckBox();
            this.SoundOnCheckBox = new System.Windows.Forms.CheckBox();
            this.UseInkPictureEditCheckBox = new System.Windows.Forms.CheckBox();
            this.IsHighPaformanceModeCheckBox = new System.Windows.Forms.CheckBox();
            this.DoBackupLabel = new System.Windows.Forms.Label();
            this.DoBackupNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TrayDoubleClickActionLabel = new System.Windows.Forms.Label();
            this.TrayDoubleClickActionComboBox = new System.Windows.Forms.ComboBox();
            this.HusenDoubleClickActionLabel = new System.Windows.Forms.Label();
            this.HusenDoubleClickActionComboBox = new System.Windows.Forms.ComboBox();
            this.HusenOpacityLabel = new System.Windows.Forms.Label();
            this.HusenOpacityComboBox = new System.Windows.Forms.ComboBox();
            this.FontFamilyLabel = new System.Windows.Forms.Label();
            this.FontFamilyComboBox = new System.Windows.Forms.ComboBox();
            this.FontSizeLabel = new System.Windows.Forms.Label();
            this.FontSizeComboBox = new System.Windows.Forms.ComboBox();
            this.HusenColorLabel = new System.Windows.Forms.Label();
            this.HusenColorPanel = new System.Windows.Forms.Panel();
            this.HusenColorButton = new System.Windows.Forms.Button();
            this.HusenStyleLabel = new System.Windows.Forms.Label();
            this.HusenStyleComboBox = new System.Windows.Forms.ComboBox();
            this.HusenGridSizeLabel = new System.Windows.Forms.Label();
            this.HusenGridSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.DefHusenAutosizeCheckBox = new System.Windows.Forms.CheckBox();
            this.IsHusenPointModeRelativeCheckBox = new System.Windows.Forms.CheckBox();
            this.IsAutoFallInCheckBox = new System.Windows.Forms.CheckBox();
            this.UseGraditionHusenCheckBox = new System.Windows.Forms.CheckBox();
            this.ToolBarLabel = new System.Windows.Forms.Label();
            this.ToolBarCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.ImageEffectOnCheckBox = new System.Windows.Forms.CheckBox();
            this.EffectSpeedLabel = new System.Windows.Forms.Label();
            this.EffectSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.EffectLevelLabel = new System.Windows.Forms.Label();
            this.EffectLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.EffectMaxRunningLabel = new System.Windows.Forms.Label();
            this.EffectMaxRunningNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GoogleAccountLabel = new System.Windows.Forms.Label();
            this.GoogleAccountTextBox = new System.Windows.Forms.TextBox();
            this.GooglePasswordLabel = new System.Windows.Forms.Label();
            this.GooglePasswordTextBox = new System.Windows.Forms.TextBox();
            this.CheckGoogleAccountButton = new System.Windows.Forms.Button();
            this.UseGoogleCalenderCheckBox = new System.Windows.Forms.CheckBox();
            this.SyncGoogleCalenderCheckBox = new System.Windows.Forms.CheckBox();
            this.SyncGoogleCalenderIntervalLabel = new System.Windows.Forms.Label();
            this.SyncGoogleCalenderIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ImportGoogleCalendarCheckBox = new System.Windows.Forms.CheckBox();
            this.ImportGoogleCalendarKeywordLabel = new System.Windows.Forms.Label();
            this.ImportGoogleCalendarKeywordTextBox = new System.Windows.Forms.TextBox();
            this.DoImportGooglePastEventCheckBox = new System.Windows.Forms.CheckBox();
            this.LicenceKeyLabel = new System.Windows.Forms.Label();
            this.LicenceKeyTextBox = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelConfigButton = new System.Windows.Forms.Button();
            this.SelectColorDialog = new System.Windows.Forms.ColorDialog();
            this.ConfigTabControl.SuspendLayout();
            this.BasicTabPage.SuspendLayout();
            this.HusenTabPage.SuspendLayout();
            this.DisplayTabPage.SuspendLayout();
            this.EffectTabPage.SuspendLayout();
            this.GoogleTabPage.SuspendLayout();
            this.LicenceTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoBackupNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HusenGridSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectSpeedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectMaxRunningNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGoogleCalenderIntervalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ConfigTabControl
            // 
            this.ConfigTabControl.Controls.Add(this.BasicTabPage);
            this.ConfigTabControl.Controls.Add(this.HusenTabPage);
            this.ConfigTabControl.Controls.Add(this.DisplayTabPage);
            this.ConfigTabControl.Controls.Add(this.EffectTabPage);
            this.ConfigTabControl.Controls.Add(this.GoogleTabPage);
            this.ConfigTabControl.Controls.Add(this.LicenceTabPage);
            this.ConfigTabControl.Location = new System.Drawing.Point(12, 12);
            this.ConfigTabControl.Name = "ConfigTabControl";
            this.ConfigTabControl.SelectedIndex = 0;
            this.ConfigTabControl.Size = new System.Drawing.Size(360, 288);
            this.ConfigTabControl.TabIndex = 0;
            // 
            // BasicTabPage
            // 
            this.BasicTabPage.Controls.Add(this.DefPenModeCheckBox);
            this.BasicTabPage.Controls.Add(this.SoundOnCheckBox);
            this.BasicTabPage.Controls.Add(this.UseInkPictureEditCheckBox);
            this.BasicTabPage.Controls.Add(this.IsHighPaformanceModeCheckBox);
            this.BasicTabPage.Controls.Add(this.DoBackupLabel);
            this.BasicTabPage.Controls.Add(this.DoBackupNumericUpDown);
            this.BasicTabPage.Controls.Add(this.TrayDoubleClickActionLabel);
            this.BasicTabPage.Controls.Add(this.TrayDoubleClickActionComboBox);
            this.BasicTabPage.Controls.Add(this.HusenDoubleClickActionLabel);
            this.BasicTabPage.Controls.Add(this.HusenDoubleClickActionComboBox);
            this.BasicTabPage.Location = new System.Drawing.Point(4, 22);
            this.BasicTabPage.Name = "BasicTabPage";
            this.BasicTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BasicTabPage.Size = new System.Drawing.Size(352, 262);
            this.BasicTabPage.TabIndex = 0;
            this.BasicTabPage.Text = "基本";
            this.BasicTabPage.UseVisualStyleBackColor = true;
            // 
            // DefPenModeCheckBox
            // 
            this.DefPenModeCheckBox.AutoSize = true;
            this.DefPenModeCheckBox.Location = new System.Drawing.Point(12, 12);
            this.DefPenModeCheckBox.Name = "DefPenModeCheckBox";
            this.DefPenModeCheckBox.TabIndex = 0;
            this.DefPenModeCheckBox.Text = "ペン入力モードで編集を始める";
            this.DefPenModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // SoundOnCheckBox
            // 
            this.SoundOnCheckBox.AutoSize = true;
            this.SoundOnCheckBox.Location = new System.Drawing.Point(12, 34);
            this.SoundOnCheckBox.Name = "SoundOnCheckBox";
            this.SoundOnCheckBox.TabIndex = 1;
            this.SoundOnCheckBox.Text = "サウンドを鳴らす";
            this.SoundOnCheckBox.UseVisualStyleBackColor = true;
            // 
            // UseInkPictureEditCheckBox
            // 
            this.UseInkPictureEditCheckBox.AutoSize = true;
            this.UseInkPictureEditCheckBox.Location = new System.Drawing.Point(12, 56);
            this.UseInkPictureEditCheckBox.Name = "UseInkPictureEditCheckBox";
            this.UseInkPictureEditCheckBox.TabIndex = 2;
            this.UseInkPictureEditCheckBox.Text = "手書きにInkPictureを使う";
            this.UseInkPictureEditCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsHighPaformanceModeCheckBox
            // 
            this.IsHighPaformanceModeCheckBox.AutoSize = true;
            this.IsHighPaformanceModeCheckBox.Location = new System.Drawing.Point(12, 78);
            this.IsHighPaformanceModeCheckBox.Name = "IsHighPaformanceModeCheckBox";
            this.IsHighPaformanceModeCheckBox.TabIndex = 3;
            this.IsHighPaformanceModeCheckBox.Text = "高性能モード (閉じた付箋も用意しておく)";
            this.IsHighPaformanceModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // DoBackupLabel
            // 
            this.DoBackupLabel.AutoSize = true;
            this.DoBackupLabel.Location = new System.Drawing.Point(12, 108);
            this.DoBackupLabel.Name = "DoBackupLabel";
            this.DoBackupLabel.TabIndex = 4;
            this.DoBackupLabel.Text = "バックアップ世代数";
            // 
            // DoBackupNumericUpDown
            // 
            this.DoBackupNumericUpDown.Location = new System.Drawing.Point(170, 106);
            this.DoBackupNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DoBackupNumericUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoBackupNumericUpDown.Name = "DoBackupNumericUpDown";
            this.DoBackupNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.DoBackupNumericUpDown.TabIndex = 5;
            // 
            // TrayDoubleClickActionLabel
            // 
            this.TrayDoubleClickActionLabel.AutoSize = true;
            this.TrayDoubleClickActionLabel.Location = new System.Drawing.Point(12, 136);
            this.TrayDoubleClickActionLabel.Name = "TrayDoubleClickActionLabel";
            this.TrayDoubleClickActionLabel.TabIndex = 6;
            this.TrayDoubleClickActionLabel.Text = "トレイアイコンのダブルクリック";
            // 
            // TrayDoubleClickActionComboBox
            // 
            this.TrayDoubleClickActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayDoubleClickActionComboBox.FormattingEnabled = true;
            this.TrayDoubleClickActionComboBox.Items.AddRange(new object[] {
            "なにもしない",
            "設定",
            "新規付箋",
            "クリップボード付箋"});
            this.TrayDoubleClickActionComboBox.Location = new System.Drawing.Point(170, 133);
            this.TrayDoubleClickActionComboBox.Name = "TrayDoubleClickActionComboBox";
            this.TrayDoubleClickActionComboBox.Size = new System.Drawing.Size(170, 20);
            this.TrayDoubleClickActionComboBox.TabIndex = 7;
            // 
            // HusenDoubleClickActionLabel
            // 
            this.HusenDoubleClickActionLabel.AutoSize = true;
            this.HusenDoubleClickActionLabel.Location = new System.Drawing.Point(12, 164);
            this.HusenDoubleClickActionLabel.Name = "HusenDoubleClickActionLabel";
            this.HusenDoubleClickActionLabel.TabIndex = 8;
            this.HusenDoubleClickActionLabel.Text = "付箋のダブルクリック";
            // 
            // HusenDoubleClickActionComboBox
            // 
            this.HusenDoubleClickActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HusenDoubleClickActionComboBox.FormattingEnabled = true;
            this.HusenDoubleClickActionComboBox.Items.AddRange(new object[] {
            "なにもしない",
            "編集画面を表示",
            "子付箋表示",
            "孫付箋表示",
            "終了",
            "表示モード変更",
            "自動サイズ調整"});
            this.HusenDoubleClickActionComboBox.Location = new System.Drawing.Point(170, 161);
            this.HusenDoubleClickActionComboBox.Name = "HusenDoubleClickActionComboBox";
            this.HusenDoubleClickActionComboBox.Size = new System.Drawing.Size(170, 20);
            this.HusenDoubleClickActionComboBox.TabIndex = 9;
            // 
            // HusenTabPage
            // 
            this.HusenTabPage.Controls.Add(this.HusenOpacityLabel);
            this.HusenTabPage.Controls.Add(this.HusenOpacityComboBox);
            this.HusenTabPage.Controls.Add(this.FontFamilyLabel);
            this.HusenTabPage.Controls.Add(this.FontFamilyComboBox);
            this.HusenTabPage.Controls.Add(this.FontSizeLabel);
            this.HusenTabPage.Controls.Add(this.FontSizeComboBox);
            this.HusenTabPage.Controls.Add(this.HusenColorLabel);
            this.HusenTabPage.Controls.Add(this.HusenColorPanel);
            this.HusenTabPage.Controls.Add(this.HusenColorButton);
            this.HusenTabPage.Controls.Add(this.HusenStyleLabel);
            this.HusenTabPage.Controls.Add(this.HusenStyleComboBox);
            this.HusenTabPage.Controls.Add(this.HusenGridSizeLabel);
            this.HusenTabPage.Controls.Add(this.HusenGridSizeNumericUpDown);
            this.HusenTabPage.Controls.Add(this.DefHusenAutosizeCheckBox);
            this.HusenTabPage.Controls.Add(this.IsHusenPointModeRelativeCheckBox);
            this.HusenTabPage.Controls.Add(this.IsAutoFallInCheckBox);
            this.HusenTabPage.Location = new System.Drawing.Point(4, 22);
            this.HusenTabPage.Name = "HusenTabPage";
            this.HusenTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HusenTabPage.Size = new System.Drawing.Size(352, 262);
            this.HusenTabPage.TabIndex = 1;
            this.HusenTabPage.Text = "付箋";
            this.HusenTabPage.UseVisualStyleBackColor = true;
            // 
            // HusenOpacityLabel
            // 
            this.HusenOpacityLabel.AutoSize = true;
            this.HusenOpacityLabel.Location = new System.Drawing.Point(12, 14);
            this.HusenOpacityLabel.Name = "HusenOpacityLabel";
            this.HusenOpacityLabel.TabIndex = 0;
            this.HusenOpacityLabel.Text = "透明度";
            // 
            // HusenOpacityComboBox
            // 
            this.HusenOpacityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HusenOpacityComboBox.FormattingEnabled = true;
            this.HusenOpacityComboBox.Location = new System.Drawing.Point(170, 11);
            this.HusenOpacityComboBox.Name = "HusenOpacityComboBox";
            this.HusenOpacityComboBox.Size = new System.Drawing.Size(80, 20);
            this.HusenOpacityComboBox.TabIndex = 1;
            // 
            // FontFamilyLabel
            // 
            this.FontFamilyLabel.AutoSize = true;
            this.FontFamilyLabel.Location = new System.Drawing.Point(12, 42);
            this.FontFamilyLabel.Name = "FontFamilyLabel";
            this.FontFamilyLabel.TabIndex = 2;
            this.FontFamilyLabel.Text = "文字のフォント";
            // 
            // FontFamilyComboBox
            // 
            this.FontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FontFamilyComboBox.FormattingEnabled = true;
            this.FontFamilyComboBox.Location = new System.Drawing.Point(170, 39);
            this.FontFamilyComboBox.Name = "FontFamilyComboBox";
            this.FontFamilyComboBox.Size = new System.Drawing.Size(170, 20);
            this.FontFamilyComboBox.TabIndex = 3;
            // 
            // FontSizeLabel
            // 
            this.FontSizeLabel.AutoSize = true;
            this.FontSizeLabel.Location = new System.Drawing.Point(12, 70);
            this.FontSizeLabel.Name = "FontSizeLabel";
            this.FontSizeLabel.TabIndex = 4;
            this.FontSizeLabel.Text = "文字のサイズ";
            // 
            // FontSizeComboBox
            // 
            this.FontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FontSizeComboBox.FormattingEnabled = true;
            this.FontSizeComboBox.Location = new System.Drawing.Point(170, 67);
            this.FontSizeComboBox.Name = "FontSizeComboBox";
            this.FontSizeComboBox.Size = new System.Drawing.Size(80, 20);
            this.FontSizeComboBox.TabIndex = 5;
            // 
            // HusenColorLabel
            // 
            this.HusenColorLabel.AutoSize = true;
            this.HusenColorLabel.Location = new System.Drawing.Point(12, 98);
            this.HusenColorLabel.Name = "HusenColorLabel";
            this.HusenColorLabel.TabIndex = 6;
            this.HusenColorLabel.Text = "付箋の色";
            // 
            // HusenColorPanel
            // 
            this.HusenColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HusenColorPanel.Location = new System.Drawing.Point(170, 94);
            this.HusenColorPanel.Name = "HusenColorPanel";
            this.HusenColorPanel.Size = new System.Drawing.Size(40, 21);
            this.HusenColorPanel.TabIndex = 7;
            // 
            // HusenColorButton
            // 
            this.HusenColorButton.Location = new System.Drawing.Point(216, 93);
            this.HusenColorButton.Name = "HusenColorButton";
            this.HusenColorButton.Size = new System.Drawing.Size(75, 23);
            this.HusenColorButton.TabIndex = 8;
            this.HusenColorButton.Text = "選択...";
            this.HusenColorButton.UseVisualStyleBackColor = true;
            this.HusenColorButton.Click += new System.EventHandler(this.HusenColorButton_Click);
            // 
            // HusenStyleLabel
            // 
            this.HusenStyleLabel.AutoSize = true;
            this.HusenStyleLabel.Location = new System.Drawing.Point(12, 126);
            this.HusenStyleLabel.Name = "HusenStyleLabel";
            this.HusenStyleLabel.TabIndex = 9;
            this.HusenStyleLabel.Text = "付箋スタイル";
            // 
            // HusenStyleComboBox
            // 
            this.HusenStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HusenStyleComboBox.FormattingEnabled = true;
            this.HusenStyleComboBox.Items.AddRange(new object[] {
            "シンプル",
            "ノーマル",
            "枠線付き",
            "３Ｄ",
            "ダイアログ"});
            this.HusenStyleComboBox.Location = new System.Drawing.Point(170, 123);
            this.HusenStyleComboBox.Name = "HusenStyleComboBox";
            this.HusenStyleComboBox.Size = new System.Drawing.Size(120, 20);
            this.HusenStyleComboBox.TabIndex = 10;
            // 
            // HusenGridSizeLabel
            // 
            this.HusenGridSizeLabel.AutoSize = true;
            this.HusenGridSizeLabel.Location = new System.Drawing.Point(12, 154);
            this.HusenGridSizeLabel.Name = "HusenGridSizeLabel";
            this.HusenGridSizeLabel.TabIndex = 11;
            this.HusenGridSizeLabel.Text = "グリッドサイズ";
            // 
            // HusenGridSizeNumericUpDown
            // 
            this.HusenGridSizeNumericUpDown.Location = new System.Drawing.Point(170, 152);
            this.HusenGridSizeNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HusenGridSizeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HusenGridSizeNumericUpDown.Name = "HusenGridSizeNumericUpDown";
            this.HusenGridSizeNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.HusenGridSizeNumericUpDown.TabIndex = 12;
            // 
            // DefHusenAutosizeCheckBox
            // 
            this.DefHusenAutosizeCheckBox.AutoSize = true;
            this.DefHusenAutosizeCheckBox.Location = new System.Drawing.Point(12, 182);
            this.DefHusenAutosizeCheckBox.Name = "DefHusenAutosizeCheckBox";
            this.DefHusenAutosizeCheckBox.TabIndex = 13;
            this.DefHusenAutosizeCheckBox.Text = "保存時にサイズを自動調整する";
            this.DefHusenAutosizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsHusenPointModeRelativeCheckBox
            // 
            this.IsHusenPointModeRelativeCheckBox.AutoSize = true;
            this.IsHusenPointModeRelativeCheckBox.Location = new System.Drawing.Point(12, 204);
            this.IsHusenPointModeRelativeCheckBox.Name = "IsHusenPointModeRelativeCheckBox";
            this.IsHusenPointModeRelativeCheckBox.TabIndex = 14;
            this.IsHusenPointModeRelativeCheckBox.Text = "子付箋を親付箋と一緒に動かす (相対座標)";
            this.IsHusenPointModeRelativeCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsAutoFallInCheckBox
            // 
            this.IsAutoFallInCheckBox.AutoSize = true;
            this.IsAutoFallInCheckBox.Location = new System.Drawing.Point(12, 226);
            this.IsAutoFallInCheckBox.Name = "IsAutoFallInCheckBox";
            this.IsAutoFallInCheckBox.TabIndex = 15;
            this.IsAutoFallInCheckBox.Text = "移動した付箋をピタッと調整する";
            this.IsAutoFallInCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayTabPage
            // 
            this.DisplayTabPage.Controls.Add(this.UseGraditionHusenCheckBox);
            this.DisplayTabPage.Controls.Add(this.ToolBarLabel);
            this.DisplayTabPage.Controls.Add(this.ToolBarCheckedListBox);
            this.DisplayTabPage.Location = new System.Drawing.Point(4, 22);
            this.DisplayTabPage.Name = "DisplayTabPage";
            this.DisplayTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DisplayTabPage.Size = new System.Drawing.Size(352, 262);
            this.DisplayTabPage.TabIndex = 2;
            this.DisplayTabPage.Text = "表示";
            this.DisplayTabPage.UseVisualStyleBackColor = true;
            // 
            // UseGraditionHusenCheckBox
            // 
            this.UseGraditionHusenCheckBox.AutoSize = true;
            this.UseGraditionHusenCheckBox.Location = new System.Drawing.Point(12, 12);
            this.UseGraditionHusenCheckBox.Name = "UseGraditionHusenCheckBox";
            this.UseGraditionHusenCheckBox.TabIndex = 0;
            this.UseGraditionHusenCheckBox.Text = "付箋にグラデーションをかける";
            this.UseGraditionHusenCheckBox.UseVisualStyleBackColor = true;
            // 
            // ToolBarLabel
            // 
            this.ToolBarLabel.AutoSize = true;
            this.ToolBarLabel.Location = new System.Drawing.Point(12, 42);
            this.ToolBarLabel.Name = "ToolBarLabel";
            this.ToolBarLabel.TabIndex = 1;
            this.ToolBarLabel.Text = "ツールバーに表示するボタン";
            // 
            // ToolBarCheckedListBox
            // 
            this.ToolBarCheckedListBox.CheckOnClick = true;
            this.ToolBarCheckedListBox.FormattingEnabled = true;
            this.ToolBarCheckedListBox.Items.AddRange(new object[] {
            "スター",
            "情報表示",
            "孫付箋を隠す",
            "子付箋表示",
            "孫付箋表示",
            "付箋を隠す"});
            this.ToolBarCheckedListBox.Location = new System.Drawing.Point(12, 60);
            this.ToolBarCheckedListBox.Name = "ToolBarCheckedListBox";
            this.ToolBarCheckedListBox.Size = new System.Drawing.Size(170, 102);
            this.ToolBarCheckedListBox.TabIndex = 2;
            // 
            // EffectTabPage
            // 
            this.EffectTabPage.Controls.Add(this.ImageEffectOnCheckBox);
            this.EffectTabPage.Controls.Add(this.EffectSpeedLabel);
            this.EffectTabPage.Controls.Add(this.EffectSpeedNumericUpDown);
            this.EffectTabPage.Controls.Add(this.EffectLevelLabel);
            this.EffectTabPage.Controls.Add(this.EffectLevelNumericUpDown);
            this.EffectTabPage.Controls.Add(this.EffectMaxRunningLabel);
            this.EffectTabPage.Controls.Add(this.EffectMaxRunningNumericUpDown);
            this.EffectTabPage.Location = new System.Drawing.Point(4, 22);
            this.EffectTabPage.Name = "EffectTabPage";
            this.EffectTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EffectTabPage.Size = new System.Drawing.Size(352, 262);
            this.EffectTabPage.TabIndex = 3;
            this.EffectTabPage.Text = "効果";
            this.EffectTabPage.UseVisualStyleBackColor = true;
            // 
            // ImageEffectOnCheckBox
            // 
            this.ImageEffectOnCheckBox.AutoSize = true;
            this.ImageEffectOnCheckBox.Location = new System.Drawing.Point(12, 12);
            this.ImageEffectOnCheckBox.Name = "ImageEffectOnCheckBox";
            this.ImageEffectOnCheckBox.TabIndex = 0;
            this.ImageEffectOnCheckBox.Text = "効果を使う";
            this.ImageEffectOnCheckBox.UseVisualStyleBackColor = true;
            // 
            // EffectSpeedLabel
            // 
            this.EffectSpeedLabel.AutoSize = true;
            this.EffectSpeedLabel.Location = new System.Drawing.Point(12, 42);
            this.EffectSpeedLabel.Name = "EffectSpeedLabel";
            this.EffectSpeedLabel.TabIndex = 1;
            this.EffectSpeedLabel.Text = "効果の間隔 (ミリ秒)";
            // 
            // EffectSpeedNumericUpDown
            // 
            this.EffectSpeedNumericUpDown.Location = new System.Drawing.Point(170, 40);
            this.EffectSpeedNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.EffectSpeedNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EffectSpeedNumericUpDown.Name = "EffectSpeedNumericUpDown";
            this.EffectSpeedNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.EffectSpeedNumericUpDown.TabIndex = 2;
            // 
            // EffectLevelLabel
            // 
            this.EffectLevelLabel.AutoSize = true;
            this.EffectLevelLabel.Location = new System.Drawing.Point(12, 70);
            this.EffectLevelLabel.Name = "EffectLevelLabel";
            this.EffectLevelLabel.TabIndex = 3;
            this.EffectLevelLabel.Text = "効果の段階数";
            // 
            // EffectLevelNumericUpDown
            // 
            this.EffectLevelNumericUpDown.Location = new System.Drawing.Point(170, 68);
            this.EffectLevelNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.EffectLevelNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EffectLevelNumericUpDown.Name = "EffectLevelNumericUpDown";
            this.EffectLevelNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.EffectLevelNumericUpDown.TabIndex = 4;
            // 
            // EffectMaxRunningLabel
            // 
            this.EffectMaxRunningLabel.AutoSize = true;
            this.EffectMaxRunningLabel.Location = new System.Drawing.Point(12, 98);
            this.EffectMaxRunningLabel.Name = "EffectMaxRunningLabel";
            this.EffectMaxRunningLabel.TabIndex = 5;
            this.EffectMaxRunningLabel.Text = "効果の最大同時実行数";
            // 
            // EffectMaxRunningNumericUpDown
            // 
            this.EffectMaxRunningNumericUpDown.Location = new System.Drawing.Point(170, 96);
            this.EffectMaxRunningNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.EffectMaxRunningNumericUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EffectMaxRunningNumericUpDown.Name = "EffectMaxRunningNumericUpDown";
            this.EffectMaxRunningNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.EffectMaxRunningNumericUpDown.TabIndex = 6;
            // 
            // GoogleTabPage
            // 
            this.GoogleTabPage.Controls.Add(this.GoogleAccountLabel);
            this.GoogleTabPage.Controls.Add(this.GoogleAccountTextBox);
            this.GoogleTabPage.Controls.Add(this.GooglePasswordLabel);
            this.GoogleTabPage.Controls.Add(this.GooglePasswordTextBox);
            this.GoogleTabPage.Controls.Add(this.CheckGoogleAccountButton);
            this.GoogleTabPage.Controls.Add(this.UseGoogleCalenderCheckBox);
            this.GoogleTabPage.Controls.Add(this.SyncGoogleCalenderCheckBox);
            this.GoogleTabPage.Controls.Add(this.SyncGoogleCalenderIntervalLabel);
            this.GoogleTabPage.Controls.Add(this.SyncGoogleCalenderIntervalNumericUpDown);
            this.GoogleTabPage.Controls.Add(this.ImportGoogleCalendarCheckBox);
            this.GoogleTabPage.Controls.Add(this.ImportGoogleCalendarKeywordLabel);
            this.GoogleTabPage.Controls.Add(this.ImportGoogleCalendarKeywordTextBox);
            this.GoogleTabPage.Controls.Add(this.DoImportGooglePastEventCheckBox);
            this.GoogleTabPage.Location = new System.Drawing.Point(4, 22);
            this.GoogleTabPage.Name = "GoogleTabPage";
            this.GoogleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GoogleTabPage.Size = new System.Drawing.Size(352, 262);
            this.GoogleTabPage.TabIndex = 4;
            this.GoogleTabPage.Text = "Google";
            this.GoogleTabPage.UseVisualStyleBackColor = true;
            // 
            // GoogleAccountLabel
            // 
            this.GoogleAccountLabel.AutoSize = true;
            this.GoogleAccountLabel.Location = new System.Drawing.Point(12, 14);
            this.GoogleAccountLabel.Name = "GoogleAccountLabel";
            this.GoogleAccountLabel.TabIndex = 0;
            this.GoogleAccountLabel.Text = "アカウント";
            // 
            // GoogleAccountTextBox
            // 
            this.GoogleAccountTextBox.Location = new System.Drawing.Point(110, 11);
            this.GoogleAccountTextBox.Name = "GoogleAccountTextBox";
            this.GoogleAccountTextBox.Size = new System.Drawing.Size(230, 19);
            this.GoogleAccountTextBox.TabIndex = 1;
            // 
            // GooglePasswordLabel
            // 
            this.GooglePasswordLabel.AutoSize = true;
            this.GooglePasswordLabel.Location = new System.Drawing.Point(12, 42);
            this.GooglePasswordLabel.Name = "GooglePasswordLabel";
            this.GooglePasswordLabel.TabIndex = 2;
            this.GooglePasswordLabel.Text = "パスワード";
            // 
            // GooglePasswordTextBox
            // 
            this.GooglePasswordTextBox.Location = new System.Drawing.Point(110, 39);
            this.GooglePasswordTextBox.Name = "GooglePasswordTextBox";
            this.GooglePasswordTextBox.PasswordChar = '*';
            this.GooglePasswordTextBox.Size = new System.Drawing.Size(230, 19);
            this.GooglePasswordTextBox.TabIndex = 3;
            // 
            // CheckGoogleAccountButton
            // 
            this.CheckGoogleAccountButton.Location = new System.Drawing.Point(240, 64);
            this.CheckGoogleAccountButton.Name = "CheckGoogleAccountButton";
            this.CheckGoogleAccountButton.Size = new System.Drawing.Size(100, 23);
            this.CheckGoogleAccountButton.TabIndex = 4;
            this.CheckGoogleAccountButton.Text = "アカウント確認";
            this.CheckGoogleAccountButton.UseVisualStyleBackColor = true;
            this.CheckGoogleAccountButton.Click += new System.EventHandler(this.CheckGoogleAccountButton_Click);
            // 
            // UseGoogleCalenderCheckBox
            // 
            this.UseGoogleCalenderCheckBox.AutoSize = true;
            this.UseGoogleCalenderCheckBox.Location = new System.Drawing.Point(12, 96);
            this.UseGoogleCalenderCheckBox.Name = "UseGoogleCalenderCheckBox";
            this.UseGoogleCalenderCheckBox.TabIndex = 5;
            this.UseGoogleCalenderCheckBox.Text = "Googleカレンダーを使う";
            this.UseGoogleCalenderCheckBox.UseVisualStyleBackColor = true;
            // 
            // SyncGoogleCalenderCheckBox
            // 
            this.SyncGoogleCalenderCheckBox.AutoSize = true;
            this.SyncGoogleCalenderCheckBox.Location = new System.Drawing.Point(12, 118);
            this.SyncGoogleCalenderCheckBox.Name = "SyncGoogleCalenderCheckBox";
            this.SyncGoogleCalenderCheckBox.TabIndex = 6;
            this.SyncGoogleCalenderCheckBox.Text = "Googleカレンダーと同期する";
            this.SyncGoogleCalenderCheckBox.UseVisualStyleBackColor = true;
            // 
            // SyncGoogleCalenderIntervalLabel
            // 
            this.SyncGoogleCalenderIntervalLabel.AutoSize = true;
            this.SyncGoogleCalenderIntervalLabel.Location = new System.Drawing.Point(12, 146);
            this.SyncGoogleCalenderIntervalLabel.Name = "SyncGoogleCalenderIntervalLabel";
            this.SyncGoogleCalenderIntervalLabel.TabIndex = 7;
            this.SyncGoogleCalenderIntervalLabel.Text = "同期間隔 (分)";
            // 
            // SyncGoogleCalenderIntervalNumericUpDown
            // 
            this.SyncGoogleCalenderIntervalNumericUpDown.Location = new System.Drawing.Point(170, 144);
            this.SyncGoogleCalenderIntervalNumericUpDown.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.SyncGoogleCalenderIntervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SyncGoogleCalenderIntervalNumericUpDown.Name = "SyncGoogleCalenderIntervalNumericUpDown";
            this.SyncGoogleCalenderIntervalNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.SyncGoogleCalenderIntervalNumericUpDown.TabIndex = 8;
            // 
            // ImportGoogleCalendarCheckBox
            // 
            this.ImportGoogleCalendarCheckBox.AutoSize = true;
            this.ImportGoogleCalendarCheckBox.Location = new System.Drawing.Point(12, 172);
            this.ImportGoogleCalendarCheckBox.Name = "ImportGoogleCalendarCheckBox";
            this.ImportGoogleCalendarCheckBox.TabIndex = 9;
            this.ImportGoogleCalendarCheckBox.Text = "Googleカレンダーから付箋を取り込む";
            this.ImportGoogleCalendarCheckBox.UseVisualStyleBackColor = true;
            // 
            // ImportGoogleCalendarKeywordLabel
            // 
            this.ImportGoogleCalendarKeywordLabel.AutoSize = true;
            this.ImportGoogleCalendarKeywordLabel.Location = new System.Drawing.Point(12, 200);
            this.ImportGoogleCalendarKeywordLabel.Name = "ImportGoogleCalendarKeywordLabel";
            this.ImportGoogleCalendarKeywordLabel.TabIndex = 10;
            this.ImportGoogleCalendarKeywordLabel.Text = "取り込むキーワード";
            // 
            // ImportGoogleCalendarKeywordTextBox
            // 
            this.ImportGoogleCalendarKeywordTextBox.Location = new System.Drawing.Point(170, 197);
            this.ImportGoogleCalendarKeywordTextBox.Name = "ImportGoogleCalendarKeywordTextBox";
            this.ImportGoogleCalendarKeywordTextBox.Size = new System.Drawing.Size(170, 19);
            this.ImportGoogleCalendarKeywordTextBox.TabIndex = 11;
            // 
            // DoImportGooglePastEventCheckBox
            // 
            this.DoImportGooglePastEventCheckBox.AutoSize = true;
            this.DoImportGooglePastEventCheckBox.Location = new System.Drawing.Point(12, 224);
            this.DoImportGooglePastEventCheckBox.Name = "DoImportGooglePastEventCheckBox";
            this.DoImportGooglePastEventCheckBox.TabIndex = 12;
            this.DoImportGooglePastEventCheckBox.Text = "過去の予定も取り込む";
            this.DoImportGooglePastEventCheckBox.UseVisualStyleBackColor = true;
            // 
            // LicenceTabPage
            // 
            this.LicenceTabPage.Controls.Add(this.LicenceKeyLabel);
            this.LicenceTabPage.Controls.Add(this.LicenceKeyTextBox);
            this.LicenceTabPage.Location = new System.Drawing.Point(4, 22);
            this.LicenceTabPage.Name = "LicenceTabPage";
            this.LicenceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LicenceTabPage.Size = new System.Drawing.Size(352, 262);
            this.LicenceTabPage.TabIndex = 5;
            this.LicenceTabPage.Text = "ライセンス";
            this.LicenceTabPage.UseVisualStyleBackColor = true;
            // 
            // LicenceKeyLabel
            // 
            this.LicenceKeyLabel.AutoSize = true;
            this.LicenceKeyLabel.Location = new System.Drawing.Point(12, 14);
            this.LicenceKeyLabel.Name = "LicenceKeyLabel";
            this.LicenceKeyLabel.TabIndex = 0;
            this.LicenceKeyLabel.Text = "ライセンスキー";
            // 
            // LicenceKeyTextBox
            // 
            this.LicenceKeyTextBox.Location = new System.Drawing.Point(12, 32);
            this.LicenceKeyTextBox.Name = "LicenceKeyTextBox";
            this.LicenceKeyTextBox.Size = new System.Drawing.Size(328, 19);
            this.LicenceKeyTextBox.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(216, 306);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelConfigButton
            // 
            this.CancelConfigButton.Location = new System.Drawing.Point(297, 306);
            this.CancelConfigButton.Name = "CancelConfigButton";
            this.CancelConfigButton.Size = new System.Drawing.Size(75, 23);
            this.CancelConfigButton.TabIndex = 2;
            this.CancelConfigButton.Text = "キャンセル";
            this.CancelConfigButton.UseVisualStyleBackColor = true;
            this.CancelConfigButton.Click += new System.EventHandler(this.CancelConfigButton_Click);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 341);
            this.Controls.Add(this.CancelConfigButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ConfigTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::BrireNo.Properties.Resources.husen32;
            this.MaximizeBox = false;
            this.Name = "ConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.VisibleChanged += new System.EventHandler(this.ConfigForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.ConfigTabControl.ResumeLayout(false);
            this.BasicTabPage.ResumeLayout(false);
            this.BasicTabPage.PerformLayout();
            this.HusenTabPage.ResumeLayout(false);
            this.HusenTabPage.PerformLayout();
            this.DisplayTabPage.ResumeLayout(false);
            this.DisplayTabPage.PerformLayout();
            this.EffectTabPage.ResumeLayout(false);
            this.EffectTabPage.PerformLayout();
            this.GoogleTabPage.ResumeLayout(false);
            this.GoogleTabPage.PerformLayout();
            this.LicenceTabPage.ResumeLayout(false);
            this.LicenceTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoBackupNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HusenGridSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectSpeedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectMaxRunningNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGoogleCalenderIntervalNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl ConfigTabControl;
        private System.Windows.Forms.TabPage BasicTabPage;
        private System.Windows.Forms.TabPage HusenTabPage;
        private System.Windows.Forms.TabPage DisplayTabPage;
        private System.Windows.Forms.TabPage EffectTabPage;
        private System.Windows.Forms.TabPage GoogleTabPage;
        private System.Windows.Forms.TabPage LicenceTabPage;
        private System.Windows.Forms.CheckBox DefPenModeCheckBox;
        private System.Windows.Forms.CheckBox SoundOnCheckBox;
        private System.Windows.Forms.CheckBox UseInkPictureEditCheckBox;
        private System.Windows.Forms.CheckBox IsHighPaformanceModeCheckBox;
        private System.Windows.Forms.Label DoBackupLabel;
        private System.Windows.Forms.NumericUpDown DoBackupNumericUpDown;
        private System.Windows.Forms.Label TrayDoubleClickActionLabel;
        private System.Windows.Forms.ComboBox TrayDoubleClickActionComboBox;
        private System.Windows.Forms.Label HusenDoubleClickActionLabel;
        private System.Windows.Forms.ComboBox HusenDoubleClickActionComboBox;
        private System.Windows.Forms.Label HusenOpacityLabel;
        private System.Windows.Forms.ComboBox HusenOpacityComboBox;
        private System.Windows.Forms.Label FontFamilyLabel;
        private System.Windows.Forms.ComboBox FontFamilyComboBox;
        private System.Windows.Forms.Label FontSizeLabel;
        private System.Windows.Forms.ComboBox FontSizeComboBox;
        private System.Windows.Forms.Label HusenColorLabel;
        private System.Windows.Forms.Panel HusenColorPanel;
        private System.Windows.Forms.Button HusenColorButton;
        private System.Windows.Forms.Label HusenStyleLabel;
        private System.Windows.Forms.ComboBox HusenStyleComboBox;
        private System.Windows.Forms.Label HusenGridSizeLabel;
        private System.Windows.Forms.NumericUpDown HusenGridSizeNumericUpDown;
        private System.Windows.Forms.CheckBox DefHusenAutosizeCheckBox;
        private System.Windows.Forms.CheckBox IsHusenPointModeRelativeCheckBox;
        private System.Windows.Forms.CheckBox IsAutoFallInCheckBox;
        private System.Windows.Forms.CheckBox UseGraditionHusenCheckBox;
        private System.Windows.Forms.Label ToolBarLabel;
        private System.Windows.Forms.CheckedListBox ToolBarCheckedListBox;
        private System.Windows.Forms.CheckBox ImageEffectOnCheckBox;
        private System.Windows.Forms.Label EffectSpeedLabel;
        private System.Windows.Forms.NumericUpDown EffectSpeedNumericUpDown;
        private System.Windows.Forms.Label EffectLevelLabel;
        private System.Windows.Forms.NumericUpDown EffectLevelNumericUpDown;
        private System.Windows.Forms.Label EffectMaxRunningLabel;
        private System.Windows.Forms.NumericUpDown EffectMaxRunningNumericUpDown;
        private System.Windows.Forms.Label GoogleAccountLabel;
        private System.Windows.Forms.TextBox GoogleAccountTextBox;
        private System.Windows.Forms.Label GooglePasswordLabel;
        private System.Windows.Forms.TextBox GooglePasswordTextBox;
        private System.Windows.Forms.Button CheckGoogleAccountButton;
        private System.Windows.Forms.CheckBox UseGoogleCalenderCheckBox;
        private System.Windows.Forms.CheckBox SyncGoogleCalenderCheckBox;
        private System.Windows.Forms.Label SyncGoogleCalenderIntervalLabel;
        private System.Windows.Forms.NumericUpDown SyncGoogleCalenderIntervalNumericUpDown;
        private System.Windows.Forms.CheckBox ImportGoogleCalendarCheckBox;
        private System.Windows.Forms.Label ImportGoogleCalendarKeywordLabel;
        private System.Windows.Forms.TextBox ImportGoogleCalendarKeywordTextBox;
        private System.Windows.Forms.CheckBox DoImportGooglePastEventCheckBox;
        private System.Windows.Forms.Label LicenceKeyLabel;
        private System.Windows.Forms.TextBox LicenceKeyTextBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelConfigButton;
        private System.Windows.Forms.ColorDialog SelectColorDialog;
    }
}
