namespace BrireNo.forms
{
	partial class HusenEditForm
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HusenEditForm));
			this.EditTabControl = new System.Windows.Forms.TabControl();
			this.HusenInputTabPage = new System.Windows.Forms.TabPage();
			this.HusenInputToolStripContainer = new System.Windows.Forms.ToolStripContainer();
			this.HusenInkEdit = new Microsoft.Ink.InkEdit();
			this.HusenInkPictureEditToolStrip = new WellaTro.controls.InkPictureEditToolStrip();
			this.HusenInkEditToolStrip = new WellaTro.controls.InkEditToolStrip();
			this.HusenEditToolStrip = new System.Windows.Forms.ToolStrip();
			this.TextInputModeToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PenInputToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ExDataTabPage = new System.Windows.Forms.TabPage();
			this.AlermGroupBox = new System.Windows.Forms.GroupBox();
			this.InputAlermLabel = new System.Windows.Forms.Label();
			this.AlermLabel = new System.Windows.Forms.Label();
			this.FixDateLabel = new System.Windows.Forms.Label();
			this.InputFixDateLabel = new System.Windows.Forms.Label();
			this.InputFixDateButton = new System.Windows.Forms.Button();
			this.DesignGroupBox = new System.Windows.Forms.GroupBox();
			this.ImageLayoutComboBox = new System.Windows.Forms.ComboBox();
			this.ClearBackBroundImageButton = new System.Windows.Forms.Button();
			this.PreviewPanel = new System.Windows.Forms.Panel();
			this.SelectBackGroundColorButton = new System.Windows.Forms.Button();
			this.SelectBackGroundImageButton = new System.Windows.Forms.Button();
			this.IsSameParentCheckBox = new System.Windows.Forms.CheckBox();
			this.TagsTabPage = new System.Windows.Forms.TabPage();
			this.TagInputButton = new System.Windows.Forms.Button();
			this.TagInputTextBox = new System.Windows.Forms.TextBox();
			this.TagInputLabel = new System.Windows.Forms.Label();
			this.TagsCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.RegistButton = new System.Windows.Forms.Button();
			this.SelectColorDialog = new System.Windows.Forms.ColorDialog();
			this.ImageSelectOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.CancelEditButton = new System.Windows.Forms.Button();
			this.EditTabControl.SuspendLayout();
			this.HusenInputTabPage.SuspendLayout();
			this.HusenInputToolStripContainer.ContentPanel.SuspendLayout();
			this.HusenInputToolStripContainer.TopToolStripPanel.SuspendLayout();
			this.HusenInputToolStripContainer.SuspendLayout();
			this.HusenEditToolStrip.SuspendLayout();
			this.ExDataTabPage.SuspendLayout();
			this.AlermGroupBox.SuspendLayout();
			this.DesignGroupBox.SuspendLayout();
			this.TagsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// EditTabControl
			// 
			this.EditTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EditTabControl.Controls.Add(this.HusenInputTabPage);
			this.EditTabControl.Controls.Add(this.ExDataTabPage);
			this.EditTabControl.Controls.Add(this.TagsTabPage);
			this.EditTabControl.Location = new System.Drawing.Point(0, 0);
			this.EditTabControl.Name = "EditTabControl";
			this.EditTabControl.SelectedIndex = 0;
			this.EditTabControl.Size = new System.Drawing.Size(483, 292);
			this.EditTabControl.TabIndex = 0;
			// 
			// HusenInputTabPage
			// 
			this.HusenInputTabPage.Controls.Add(this.HusenInputToolStripContainer);
			this.HusenInputTabPage.Location = new System.Drawing.Point(4, 22);
			this.HusenInputTabPage.Name = "HusenInputTabPage";
			this.HusenInputTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.HusenInputTabPage.Size = new System.Drawing.Size(475, 266);
			this.HusenInputTabPage.TabIndex = 0;
			this.HusenInputTabPage.Text = "付箋編集";
			this.HusenInputTabPage.UseVisualStyleBackColor = true;
			// 
			// HusenInputToolStripContainer
			// 
			// 
			// HusenInputToolStripContainer.ContentPanel
			// 
			this.HusenInputToolStripContainer.ContentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.HusenInputToolStripContainer.ContentPanel.Controls.Add(this.HusenInkEdit);
			this.HusenInputToolStripContainer.ContentPanel.Size = new System.Drawing.Size(469, 185);
			this.HusenInputToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HusenInputToolStripContainer.Location = new System.Drawing.Point(3, 3);
			this.HusenInputToolStripContainer.Name = "HusenInputToolStripContainer";
			this.HusenInputToolStripContainer.Size = new System.Drawing.Size(469, 260);
			this.HusenInputToolStripContainer.TabIndex = 2;
			this.HusenInputToolStripContainer.Text = "toolStripContainer1";
			// 
			// HusenInputToolStripContainer.TopToolStripPanel
			// 
			this.HusenInputToolStripContainer.TopToolStripPanel.Controls.Add(this.HusenInkPictureEditToolStrip);
			this.HusenInputToolStripContainer.TopToolStripPanel.Controls.Add(this.HusenInkEditToolStrip);
			this.HusenInputToolStripContainer.TopToolStripPanel.Controls.Add(this.HusenEditToolStrip);
			// 
			// HusenInkEdit
			// 
			this.HusenInkEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HusenInkEdit.HideSelection = false;
			this.HusenInkEdit.Location = new System.Drawing.Point(0, 0);
			this.HusenInkEdit.Name = "HusenInkEdit";
			this.HusenInkEdit.Size = new System.Drawing.Size(469, 185);
			this.HusenInkEdit.TabIndex = 0;
			this.HusenInkEdit.Text = "";
			this.HusenInkEdit.WordWrap = false;
			this.HusenInkEdit.TextChanged += new System.EventHandler(this.HusenInkEdit_TextChanged);
			// 
			// HusenInkPictureEditToolStrip
			// 
			this.HusenInkPictureEditToolStrip.AllowDrop = true;
			this.HusenInkPictureEditToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.HusenInkPictureEditToolStrip.Location = new System.Drawing.Point(3, 0);
			this.HusenInkPictureEditToolStrip.Name = "HusenInkPictureEditToolStrip";
			this.HusenInkPictureEditToolStrip.Size = new System.Drawing.Size(206, 25);
			this.HusenInkPictureEditToolStrip.TabIndex = 1;
			this.HusenInkPictureEditToolStrip.Text = "InkPictureEditToolStrip";
			// 
			// HusenInkEditToolStrip
			// 
			this.HusenInkEditToolStrip.AllowDrop = true;
			this.HusenInkEditToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.HusenInkEditToolStrip.Location = new System.Drawing.Point(3, 25);
			this.HusenInkEditToolStrip.Name = "HusenInkEditToolStrip";
			this.HusenInkEditToolStrip.Size = new System.Drawing.Size(389, 25);
			this.HusenInkEditToolStrip.TabIndex = 2;
			this.HusenInkEditToolStrip.Text = "InkPictureEditToolStrip";
			// 
			// HusenEditToolStrip
			// 
			this.HusenEditToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.HusenEditToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TextInputModeToolStripButton,
			this.PenInputToolStripButton});
			this.HusenEditToolStrip.Location = new System.Drawing.Point(3, 50);
			this.HusenEditToolStrip.Name = "HusenEditToolStrip";
			this.HusenEditToolStrip.Size = new System.Drawing.Size(188, 25);
			this.HusenEditToolStrip.TabIndex = 0;
			// 
			// TextInputModeToolStripButton
			// 
			this.TextInputModeToolStripButton.Checked = true;
			this.TextInputModeToolStripButton.CheckOnClick = true;
			this.TextInputModeToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.TextInputModeToolStripButton.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
			this.TextInputModeToolStripButton.Image = global::BrireNo.Properties.Resources.tool_keybord;
			this.TextInputModeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TextInputModeToolStripButton.Name = "TextInputModeToolStripButton";
			this.TextInputModeToolStripButton.Size = new System.Drawing.Size(100, 22);
			this.TextInputModeToolStripButton.Text = "テキスト入力";
			this.TextInputModeToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextInputModeToolStripButton.Click += new System.EventHandler(this.TextInputModeToolStripButton_Click);
			// 
			// PenInputToolStripButton
			// 
			this.PenInputToolStripButton.Checked = true;
			this.PenInputToolStripButton.CheckOnClick = true;
			this.PenInputToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PenInputToolStripButton.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
			this.PenInputToolStripButton.Image = global::BrireNo.Properties.Resources.tool_pen;
			this.PenInputToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PenInputToolStripButton.Name = "PenInputToolStripButton";
			this.PenInputToolStripButton.Size = new System.Drawing.Size(76, 22);
			this.PenInputToolStripButton.Text = "ペン入力";
			this.PenInputToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PenInputToolStripButton.Click += new System.EventHandler(this.PenInputToolStripButton_Click);
			// 
			// ExDataTabPage
			// 
			this.ExDataTabPage.Controls.Add(this.AlermGroupBox);
			this.ExDataTabPage.Controls.Add(this.DesignGroupBox);
			this.ExDataTabPage.Location = new System.Drawing.Point(4, 22);
			this.ExDataTabPage.Name = "ExDataTabPage";
			this.ExDataTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ExDataTabPage.Size = new System.Drawing.Size(475, 266);
			this.ExDataTabPage.TabIndex = 3;
			this.ExDataTabPage.Text = "拡張設定";
			this.ExDataTabPage.UseVisualStyleBackColor = true;
			// 
			// AlermGroupBox
			// 
			this.AlermGroupBox.Controls.Add(this.InputAlermLabel);
			this.AlermGroupBox.Controls.Add(this.AlermLabel);
			this.AlermGroupBox.Controls.Add(this.FixDateLabel);
			this.AlermGroupBox.Controls.Add(this.InputFixDateLabel);
			this.AlermGroupBox.Controls.Add(this.InputFixDateButton);
			this.AlermGroupBox.Location = new System.Drawing.Point(8, 183);
			this.AlermGroupBox.Name = "AlermGroupBox";
			this.AlermGroupBox.Size = new System.Drawing.Size(458, 77);
			this.AlermGroupBox.TabIndex = 1;
			this.AlermGroupBox.TabStop = false;
			this.AlermGroupBox.Text = "予定日時";
			// 
			// InputAlermLabel
			// 
			this.InputAlermLabel.AutoSize = true;
			this.InputAlermLabel.Location = new System.Drawing.Point(116, 50);
			this.InputAlermLabel.Name = "InputAlermLabel";
			this.InputAlermLabel.Size = new System.Drawing.Size(42, 12);
			this.InputAlermLabel.TabIndex = 4;
			this.InputAlermLabel.Text = "アラーム";
			// 
			// AlermLabel
			// 
			this.AlermLabel.AutoSize = true;
			this.AlermLabel.Location = new System.Drawing.Point(17, 50);
			this.AlermLabel.Name = "AlermLabel";
			this.AlermLabel.Size = new System.Drawing.Size(66, 12);
			this.AlermLabel.TabIndex = 3;
			this.AlermLabel.Text = "アラーム設定";
			// 
			// FixDateLabel
			// 
			this.FixDateLabel.AutoSize = true;
			this.FixDateLabel.Location = new System.Drawing.Point(17, 25);
			this.FixDateLabel.Name = "FixDateLabel";
			this.FixDateLabel.Size = new System.Drawing.Size(77, 12);
			this.FixDateLabel.TabIndex = 0;
			this.FixDateLabel.Text = "次回予定日時";
			// 
			// InputFixDateLabel
			// 
			this.InputFixDateLabel.AutoSize = true;
			this.InputFixDateLabel.Location = new System.Drawing.Point(116, 25);
			this.InputFixDateLabel.Name = "InputFixDateLabel";
			this.InputFixDateLabel.Size = new System.Drawing.Size(71, 12);
			this.InputFixDateLabel.TabIndex = 1;
			this.InputFixDateLabel.Text = "yyyy/mm/dd";
			// 
			// InputFixDateButton
			// 
			this.InputFixDateButton.Location = new System.Drawing.Point(240, 20);
			this.InputFixDateButton.Name = "InputFixDateButton";
			this.InputFixDateButton.Size = new System.Drawing.Size(75, 23);
			this.InputFixDateButton.TabIndex = 2;
			this.InputFixDateButton.Text = "予定日入力";
			this.InputFixDateButton.UseVisualStyleBackColor = true;
			this.InputFixDateButton.Click += new System.EventHandler(this.InputFixDateButton_Click);
			// 
			// DesignGroupBox
			// 
			this.DesignGroupBox.Controls.Add(this.ImageLayoutComboBox);
			this.DesignGroupBox.Controls.Add(this.ClearBackBroundImageButton);
			this.DesignGroupBox.Controls.Add(this.PreviewPanel);
			this.DesignGroupBox.Controls.Add(this.SelectBackGroundColorButton);
			this.DesignGroupBox.Controls.Add(this.SelectBackGroundImageButton);
			this.DesignGroupBox.Controls.Add(this.IsSameParentCheckBox);
			this.DesignGroupBox.Location = new System.Drawing.Point(8, 11);
			this.DesignGroupBox.Name = "DesignGroupBox";
			this.DesignGroupBox.Size = new System.Drawing.Size(458, 166);
			this.DesignGroupBox.TabIndex = 0;
			this.DesignGroupBox.TabStop = false;
			this.DesignGroupBox.Text = "付箋背景";
			// 
			// ImageLayoutComboBox
			// 
			this.ImageLayoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ImageLayoutComboBox.FormattingEnabled = true;
			this.ImageLayoutComboBox.Items.AddRange(new object[] {
			"ノーマル表示",
			"タイル表示",
			"センター表示",
			"ストレッチ表示",
			"ズーム表示"});
			this.ImageLayoutComboBox.Location = new System.Drawing.Point(337, 114);
			this.ImageLayoutComboBox.Name = "ImageLayoutComboBox";
			this.ImageLayoutComboBox.Size = new System.Drawing.Size(107, 20);
			this.ImageLayoutComboBox.TabIndex = 5;
			this.ImageLayoutComboBox.SelectedIndexChanged += new System.EventHandler(this.ImageLayoutComboBox_SelectedIndexChanged);
			// 
			// ClearBackBroundImageButton
			// 
			this.ClearBackBroundImageButton.Location = new System.Drawing.Point(230, 112);
			this.ClearBackBroundImageButton.Name = "ClearBackBroundImageButton";
			this.ClearBackBroundImageButton.Size = new System.Drawing.Size(101, 23);
			this.ClearBackBroundImageButton.TabIndex = 4;
			this.ClearBackBroundImageButton.Text = "背景画像を削除";
			this.ClearBackBroundImageButton.UseVisualStyleBackColor = true;
			this.ClearBackBroundImageButton.Click += new System.EventHandler(this.ClearBackBroundImageButton_Click);
			// 
			// PreviewPanel
			// 
			this.PreviewPanel.Location = new System.Drawing.Point(18, 18);
			this.PreviewPanel.Name = "PreviewPanel";
			this.PreviewPanel.Size = new System.Drawing.Size(426, 59);
			this.PreviewPanel.TabIndex = 0;
			// 
			// SelectBackGroundColorButton
			// 
			this.SelectBackGroundColorButton.Location = new System.Drawing.Point(18, 83);
			this.SelectBackGroundColorButton.Name = "SelectBackGroundColorButton";
			this.SelectBackGroundColorButton.Size = new System.Drawing.Size(426, 23);
			this.SelectBackGroundColorButton.TabIndex = 1;
			this.SelectBackGroundColorButton.Text = "背景色選択";
			this.SelectBackGroundColorButton.UseVisualStyleBackColor = true;
			this.SelectBackGroundColorButton.Click += new System.EventHandler(this.SelectBackGroundColorButton_Click);
			// 
			// SelectBackGroundImageButton
			// 
			this.SelectBackGroundImageButton.Location = new System.Drawing.Point(18, 112);
			this.SelectBackGroundImageButton.Name = "SelectBackGroundImageButton";
			this.SelectBackGroundImageButton.Size = new System.Drawing.Size(206, 23);
			this.SelectBackGroundImageButton.TabIndex = 2;
			this.SelectBackGroundImageButton.Text = "背景画像選択";
			this.SelectBackGroundImageButton.UseVisualStyleBackColor = true;
			this.SelectBackGroundImageButton.Click += new System.EventHandler(this.SelectBackGroundImageButton_Click);
			// 
			// IsSameParentCheckBox
			// 
			this.IsSameParentCheckBox.AutoSize = true;
			this.IsSameParentCheckBox.Location = new System.Drawing.Point(19, 141);
			this.IsSameParentCheckBox.Name = "IsSameParentCheckBox";
			this.IsSameParentCheckBox.Size = new System.Drawing.Size(144, 16);
			this.IsSameParentCheckBox.TabIndex = 6;
			this.IsSameParentCheckBox.Text = "親付箋の設定を引き継ぐ";
			this.IsSameParentCheckBox.UseVisualStyleBackColor = true;
			this.IsSameParentCheckBox.CheckedChanged += new System.EventHandler(this.IsSameParentCheckBox_CheckedChanged);
			// 
			// TagsTabPage
			// 
			this.TagsTabPage.Controls.Add(this.TagInputButton);
			this.TagsTabPage.Controls.Add(this.TagInputTextBox);
			this.TagsTabPage.Controls.Add(this.TagInputLabel);
			this.TagsTabPage.Controls.Add(this.TagsCheckedListBox);
			this.TagsTabPage.Location = new System.Drawing.Point(4, 22);
			this.TagsTabPage.Name = "TagsTabPage";
			this.TagsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TagsTabPage.Size = new System.Drawing.Size(475, 266);
			this.TagsTabPage.TabIndex = 4;
			this.TagsTabPage.Text = "タグ設定";
			this.TagsTabPage.UseVisualStyleBackColor = true;
			this.TagsTabPage.Click += new System.EventHandler(this.TagsTabPage_Click);
			// 
			// TagInputButton
			// 
			this.TagInputButton.Location = new System.Drawing.Point(394, 7);
			this.TagInputButton.Name = "TagInputButton";
			this.TagInputButton.Size = new System.Drawing.Size(75, 23);
			this.TagInputButton.TabIndex = 3;
			this.TagInputButton.Text = "追加";
			this.TagInputButton.UseVisualStyleBackColor = true;
			this.TagInputButton.Click += new System.EventHandler(this.TagInputButton_Click);
			// 
			// TagInputTextBox
			// 
			this.TagInputTextBox.Location = new System.Drawing.Point(64, 9);
			this.TagInputTextBox.MaxLength = 20;
			this.TagInputTextBox.Name = "TagInputTextBox";
			this.TagInputTextBox.Size = new System.Drawing.Size(324, 19);
			this.TagInputTextBox.TabIndex = 2;
			this.TagInputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TagInputTextBox_KeyDown);
			// 
			// TagInputLabel
			// 
			this.TagInputLabel.AutoSize = true;
			this.TagInputLabel.Location = new System.Drawing.Point(3, 12);
			this.TagInputLabel.Name = "TagInputLabel";
			this.TagInputLabel.Size = new System.Drawing.Size(55, 12);
			this.TagInputLabel.TabIndex = 1;
			this.TagInputLabel.Text = "タグを入力";
			// 
			// TagsCheckedListBox
			// 
			this.TagsCheckedListBox.CheckOnClick = true;
			this.TagsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TagsCheckedListBox.FormattingEnabled = true;
			this.TagsCheckedListBox.Location = new System.Drawing.Point(3, 35);
			this.TagsCheckedListBox.MultiColumn = true;
			this.TagsCheckedListBox.Name = "TagsCheckedListBox";
			this.TagsCheckedListBox.Size = new System.Drawing.Size(469, 228);
			this.TagsCheckedListBox.TabIndex = 0;
			// 
			// RegistButton
			// 
			this.RegistButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.RegistButton.Location = new System.Drawing.Point(315, 298);
			this.RegistButton.Name = "RegistButton";
			this.RegistButton.Size = new System.Drawing.Size(75, 23);
			this.RegistButton.TabIndex = 1;
			this.RegistButton.Text = "OK";
			this.RegistButton.UseVisualStyleBackColor = true;
			this.RegistButton.Click += new System.EventHandler(this.RegistButton_Click);
			// 
			// ImageSelectOpenFileDialog
			// 
			this.ImageSelectOpenFileDialog.FileName = "openFileDialog1";
			this.ImageSelectOpenFileDialog.Filter = "画像ファイル|*.bmp;*.gif;*.png;*.jpg;*.jpeg";
			this.ImageSelectOpenFileDialog.Title = "画像ファイル選択";
			// 
			// CancelEditButton
			// 
			this.CancelEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelEditButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelEditButton.Location = new System.Drawing.Point(396, 298);
			this.CancelEditButton.Name = "CancelEditButton";
			this.CancelEditButton.Size = new System.Drawing.Size(75, 23);
			this.CancelEditButton.TabIndex = 2;
			this.CancelEditButton.Text = "閉じる";
			this.CancelEditButton.UseVisualStyleBackColor = true;
			this.CancelEditButton.Click += new System.EventHandler(this.CancelEditButton_Click);
			// 
			// HusenEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelEditButton;
			this.ClientSize = new System.Drawing.Size(483, 333);
			this.Controls.Add(this.CancelEditButton);
			this.Controls.Add(this.RegistButton);
			this.Controls.Add(this.EditTabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "HusenEditForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "編集";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HusenEditForm_FormClosed);
			this.EditTabControl.ResumeLayout(false);
			this.HusenInputTabPage.ResumeLayout(false);
			this.HusenInputToolStripContainer.ContentPanel.ResumeLayout(false);
			this.HusenInputToolStripContainer.TopToolStripPanel.ResumeLayout(false);
			this.HusenInputToolStripContainer.TopToolStripPanel.PerformLayout();
			this.HusenInputToolStripContainer.ResumeLayout(false);
			this.HusenInputToolStripContainer.PerformLayout();
			this.HusenEditToolStrip.ResumeLayout(false);
			this.HusenEditToolStrip.PerformLayout();
			this.ExDataTabPage.ResumeLayout(false);
			this.AlermGroupBox.ResumeLayout(false);
			this.AlermGroupBox.PerformLayout();
			this.DesignGroupBox.ResumeLayout(false);
			this.DesignGroupBox.PerformLayout();
			this.TagsTabPage.ResumeLayout(false);
			this.TagsTabPage.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl EditTabControl;
		private System.Windows.Forms.TabPage HusenInputTabPage;
		private Microsoft.Ink.InkEdit HusenInkEdit;
		private System.Windows.Forms.Button RegistButton;
		private System.Windows.Forms.TabPage ExDataTabPage;
		private System.Windows.Forms.CheckBox IsSameParentCheckBox;
		private System.Windows.Forms.Button SelectBackGroundImageButton;
		private System.Windows.Forms.Button SelectBackGroundColorButton;
		private System.Windows.Forms.Panel PreviewPanel;
		private System.Windows.Forms.ColorDialog SelectColorDialog;
		private System.Windows.Forms.OpenFileDialog ImageSelectOpenFileDialog;
		private System.Windows.Forms.ToolStripContainer HusenInputToolStripContainer;
		private WellaTro.controls.InkPictureEditToolStrip HusenInkPictureEditToolStrip;
		private WellaTro.controls.InkEditToolStrip HusenInkEditToolStrip;
		private System.Windows.Forms.ToolStrip HusenEditToolStrip;
		private System.Windows.Forms.ToolStripButton TextInputModeToolStripButton;
		private System.Windows.Forms.ToolStripButton PenInputToolStripButton;
		private System.Windows.Forms.Button CancelEditButton;
		private System.Windows.Forms.Label InputFixDateLabel;
		private System.Windows.Forms.Button InputFixDateButton;
		private System.Windows.Forms.GroupBox AlermGroupBox;
		private System.Windows.Forms.GroupBox DesignGroupBox;
		private System.Windows.Forms.Label FixDateLabel;
		private System.Windows.Forms.Label AlermLabel;
		private System.Windows.Forms.Label InputAlermLabel;
		private System.Windows.Forms.Button ClearBackBroundImageButton;
		private System.Windows.Forms.ComboBox ImageLayoutComboBox;
		private System.Windows.Forms.TabPage TagsTabPage;
		private System.Windows.Forms.CheckedListBox TagsCheckedListBox;
		private System.Windows.Forms.Label TagInputLabel;
		private System.Windows.Forms.Button TagInputButton;
		private System.Windows.Forms.TextBox TagInputTextBox;
#if WPF
		private System.Windows.Forms.Integration.ElementHost HusenEditElementHost;
		private WellaTro.controls.CustumInkCanvasControl HusenEditCustumInkCanvasControl;
#endif
		private Microsoft.Ink.InkPicture HusenInkPicture;
	}
}
