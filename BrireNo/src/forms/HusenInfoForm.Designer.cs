namespace BrireNo.forms
{
	partial class HusenInfoForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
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

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HusenInfoForm));
			this.MakeDateLabel = new System.Windows.Forms.Label();
			this.updateLabel = new System.Windows.Forms.Label();
			this.FixDateLabel = new System.Windows.Forms.Label();
			this.AlarmLabel = new System.Windows.Forms.Label();
			this.FilenameLabel = new System.Windows.Forms.Label();
			this.IdLabel = new System.Windows.Forms.Label();
			this.ParentLabel = new System.Windows.Forms.Label();
			this.ChildLabel = new System.Windows.Forms.Label();
			this.TitleLabel = new System.Windows.Forms.Label();
			this.FixGroupBox = new System.Windows.Forms.GroupBox();
			this.AlarmData = new System.Windows.Forms.Label();
			this.FixDateData = new System.Windows.Forms.Label();
			this.IdData = new System.Windows.Forms.Label();
			this.TitleData = new System.Windows.Forms.Label();
			this.MakeDateData = new System.Windows.Forms.Label();
			this.UpdateData = new System.Windows.Forms.Label();
			this.FilenameData1 = new System.Windows.Forms.Label();
			this.ParentData = new System.Windows.Forms.Label();
			this.ChildData = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.FilenameData2 = new System.Windows.Forms.Label();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.VersionData = new System.Windows.Forms.Label();
			this.StarPictureBox = new System.Windows.Forms.PictureBox();
			this.TagLabel = new System.Windows.Forms.Label();
			this.TagData = new System.Windows.Forms.Label();
			this.FixGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.StarPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// MakeDateLabel
			// 
			this.MakeDateLabel.AutoSize = true;
			this.MakeDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MakeDateLabel.ForeColor = System.Drawing.Color.Blue;
			this.MakeDateLabel.Location = new System.Drawing.Point(12, 50);
			this.MakeDateLabel.Name = "MakeDateLabel";
			this.MakeDateLabel.Size = new System.Drawing.Size(44, 12);
			this.MakeDateLabel.TabIndex = 0;
			this.MakeDateLabel.Text = "作成日";
			// 
			// updateLabel
			// 
			this.updateLabel.AutoSize = true;
			this.updateLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.updateLabel.ForeColor = System.Drawing.Color.Blue;
			this.updateLabel.Location = new System.Drawing.Point(12, 70);
			this.updateLabel.Name = "updateLabel";
			this.updateLabel.Size = new System.Drawing.Size(44, 12);
			this.updateLabel.TabIndex = 1;
			this.updateLabel.Text = "更新日";
			// 
			// FixDateLabel
			// 
			this.FixDateLabel.AutoSize = true;
			this.FixDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FixDateLabel.ForeColor = System.Drawing.Color.Blue;
			this.FixDateLabel.Location = new System.Drawing.Point(19, 20);
			this.FixDateLabel.Name = "FixDateLabel";
			this.FixDateLabel.Size = new System.Drawing.Size(44, 12);
			this.FixDateLabel.TabIndex = 2;
			this.FixDateLabel.Text = "予定日";
			// 
			// AlarmLabel
			// 
			this.AlarmLabel.AutoSize = true;
			this.AlarmLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.AlarmLabel.ForeColor = System.Drawing.Color.Blue;
			this.AlarmLabel.Location = new System.Drawing.Point(19, 40);
			this.AlarmLabel.Name = "AlarmLabel";
			this.AlarmLabel.Size = new System.Drawing.Size(31, 12);
			this.AlarmLabel.TabIndex = 3;
			this.AlarmLabel.Text = "通知";
			// 
			// FilenameLabel
			// 
			this.FilenameLabel.AutoSize = true;
			this.FilenameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FilenameLabel.ForeColor = System.Drawing.Color.Blue;
			this.FilenameLabel.Location = new System.Drawing.Point(12, 90);
			this.FilenameLabel.Name = "FilenameLabel";
			this.FilenameLabel.Size = new System.Drawing.Size(56, 12);
			this.FilenameLabel.TabIndex = 4;
			this.FilenameLabel.Text = "ファイル名";
			// 
			// IdLabel
			// 
			this.IdLabel.AutoSize = true;
			this.IdLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IdLabel.ForeColor = System.Drawing.Color.Blue;
			this.IdLabel.Location = new System.Drawing.Point(12, 10);
			this.IdLabel.Name = "IdLabel";
			this.IdLabel.Size = new System.Drawing.Size(18, 12);
			this.IdLabel.TabIndex = 5;
			this.IdLabel.Text = "ID";
			// 
			// ParentLabel
			// 
			this.ParentLabel.AutoSize = true;
			this.ParentLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ParentLabel.ForeColor = System.Drawing.Color.Blue;
			this.ParentLabel.Location = new System.Drawing.Point(12, 130);
			this.ParentLabel.Name = "ParentLabel";
			this.ParentLabel.Size = new System.Drawing.Size(55, 12);
			this.ParentLabel.TabIndex = 6;
			this.ParentLabel.Text = "親の付箋";
			// 
			// ChildLabel
			// 
			this.ChildLabel.AutoSize = true;
			this.ChildLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ChildLabel.ForeColor = System.Drawing.Color.Blue;
			this.ChildLabel.Location = new System.Drawing.Point(12, 150);
			this.ChildLabel.Name = "ChildLabel";
			this.ChildLabel.Size = new System.Drawing.Size(79, 12);
			this.ChildLabel.TabIndex = 7;
			this.ChildLabel.Text = "子の付箋の数";
			// 
			// TitleLabel
			// 
			this.TitleLabel.AutoSize = true;
			this.TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TitleLabel.ForeColor = System.Drawing.Color.Blue;
			this.TitleLabel.Location = new System.Drawing.Point(12, 30);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(44, 12);
			this.TitleLabel.TabIndex = 8;
			this.TitleLabel.Text = "タイトル";
			// 
			// FixGroupBox
			// 
			this.FixGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.FixGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.FixGroupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.FixGroupBox.Controls.Add(this.AlarmData);
			this.FixGroupBox.Controls.Add(this.FixDateData);
			this.FixGroupBox.Controls.Add(this.FixDateLabel);
			this.FixGroupBox.Controls.Add(this.AlarmLabel);
			this.FixGroupBox.Location = new System.Drawing.Point(14, 220);
			this.FixGroupBox.Name = "FixGroupBox";
			this.FixGroupBox.Size = new System.Drawing.Size(258, 56);
			this.FixGroupBox.TabIndex = 9;
			this.FixGroupBox.TabStop = false;
			this.FixGroupBox.Text = "予定";
			// 
			// AlarmData
			// 
			this.AlarmData.AutoSize = true;
			this.AlarmData.Location = new System.Drawing.Point(97, 40);
			this.AlarmData.Name = "AlarmData";
			this.AlarmData.Size = new System.Drawing.Size(59, 12);
			this.AlarmData.TabIndex = 5;
			this.AlarmData.Text = "AlarmData";
			// 
			// FixDateData
			// 
			this.FixDateData.AutoSize = true;
			this.FixDateData.Location = new System.Drawing.Point(97, 20);
			this.FixDateData.Name = "FixDateData";
			this.FixDateData.Size = new System.Drawing.Size(69, 12);
			this.FixDateData.TabIndex = 4;
			this.FixDateData.Text = "FixDateData";
			// 
			// IdData
			// 
			this.IdData.AutoSize = true;
			this.IdData.Location = new System.Drawing.Point(107, 9);
			this.IdData.Name = "IdData";
			this.IdData.Size = new System.Drawing.Size(38, 12);
			this.IdData.TabIndex = 10;
			this.IdData.Text = "IdData";
			// 
			// TitleData
			// 
			this.TitleData.AutoSize = true;
			this.TitleData.Location = new System.Drawing.Point(107, 30);
			this.TitleData.Name = "TitleData";
			this.TitleData.Size = new System.Drawing.Size(52, 12);
			this.TitleData.TabIndex = 11;
			this.TitleData.Text = "TitleData";
			// 
			// MakeDateData
			// 
			this.MakeDateData.AutoSize = true;
			this.MakeDateData.Location = new System.Drawing.Point(107, 50);
			this.MakeDateData.Name = "MakeDateData";
			this.MakeDateData.Size = new System.Drawing.Size(80, 12);
			this.MakeDateData.TabIndex = 12;
			this.MakeDateData.Text = "MakeDateData";
			// 
			// UpdateData
			// 
			this.UpdateData.AutoSize = true;
			this.UpdateData.Location = new System.Drawing.Point(107, 70);
			this.UpdateData.Name = "UpdateData";
			this.UpdateData.Size = new System.Drawing.Size(65, 12);
			this.UpdateData.TabIndex = 13;
			this.UpdateData.Text = "UpdateData";
			// 
			// FilenameData1
			// 
			this.FilenameData1.AutoSize = true;
			this.FilenameData1.Location = new System.Drawing.Point(107, 90);
			this.FilenameData1.Name = "FilenameData1";
			this.FilenameData1.Size = new System.Drawing.Size(81, 12);
			this.FilenameData1.TabIndex = 14;
			this.FilenameData1.Text = "FilenameData1";
			// 
			// ParentData
			// 
			this.ParentData.AutoSize = true;
			this.ParentData.Location = new System.Drawing.Point(107, 130);
			this.ParentData.Name = "ParentData";
			this.ParentData.Size = new System.Drawing.Size(62, 12);
			this.ParentData.TabIndex = 15;
			this.ParentData.Text = "ParentData";
			// 
			// ChildData
			// 
			this.ChildData.AutoSize = true;
			this.ChildData.Location = new System.Drawing.Point(107, 150);
			this.ChildData.Name = "ChildData";
			this.ChildData.Size = new System.Drawing.Size(55, 12);
			this.ChildData.TabIndex = 16;
			this.ChildData.Text = "ChildData";
			// 
			// OkButton
			// 
			this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.OkButton.Location = new System.Drawing.Point(105, 285);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 17;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// FilenameData2
			// 
			this.FilenameData2.AutoSize = true;
			this.FilenameData2.Location = new System.Drawing.Point(107, 110);
			this.FilenameData2.Name = "FilenameData2";
			this.FilenameData2.Size = new System.Drawing.Size(81, 12);
			this.FilenameData2.TabIndex = 18;
			this.FilenameData2.Text = "FilenameData2";
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.VersionLabel.ForeColor = System.Drawing.Color.Blue;
			this.VersionLabel.Location = new System.Drawing.Point(12, 170);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(57, 12);
			this.VersionLabel.TabIndex = 19;
			this.VersionLabel.Text = "保存形式";
			// 
			// VersionData
			// 
			this.VersionData.AutoSize = true;
			this.VersionData.Location = new System.Drawing.Point(107, 170);
			this.VersionData.Name = "VersionData";
			this.VersionData.Size = new System.Drawing.Size(68, 12);
			this.VersionData.TabIndex = 20;
			this.VersionData.Text = "VersionData";
			// 
			// StarPictureBox
			// 
			this.StarPictureBox.Image = global::BrireNo.Properties.Resources.tool_star;
			this.StarPictureBox.Location = new System.Drawing.Point(264, 5);
			this.StarPictureBox.Name = "StarPictureBox";
			this.StarPictureBox.Size = new System.Drawing.Size(16, 16);
			this.StarPictureBox.TabIndex = 21;
			this.StarPictureBox.TabStop = false;
			// 
			// TagLabel
			// 
			this.TagLabel.AutoSize = true;
			this.TagLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TagLabel.ForeColor = System.Drawing.Color.Blue;
			this.TagLabel.Location = new System.Drawing.Point(12, 190);
			this.TagLabel.Name = "TagLabel";
			this.TagLabel.Size = new System.Drawing.Size(24, 12);
			this.TagLabel.TabIndex = 22;
			this.TagLabel.Text = "タグ";
			// 
			// TagData
			// 
			this.TagData.AutoSize = true;
			this.TagData.Location = new System.Drawing.Point(109, 189);
			this.TagData.Name = "TagData";
			this.TagData.Size = new System.Drawing.Size(48, 12);
			this.TagData.TabIndex = 23;
			this.TagData.Text = "TagData";
			// 
			// HusenInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.BackgroundImage = global::BrireNo.Properties.Resources.graditionBackImage;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.CancelButton = this.OkButton;
			this.ClientSize = new System.Drawing.Size(284, 310);
			this.Controls.Add(this.TagData);
			this.Controls.Add(this.TagLabel);
			this.Controls.Add(this.StarPictureBox);
			this.Controls.Add(this.VersionData);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.FilenameData2);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.ChildData);
			this.Controls.Add(this.ParentData);
			this.Controls.Add(this.FilenameData1);
			this.Controls.Add(this.UpdateData);
			this.Controls.Add(this.MakeDateData);
			this.Controls.Add(this.TitleData);
			this.Controls.Add(this.IdData);
			this.Controls.Add(this.FixGroupBox);
			this.Controls.Add(this.TitleLabel);
			this.Controls.Add(this.ChildLabel);
			this.Controls.Add(this.ParentLabel);
			this.Controls.Add(this.IdLabel);
			this.Controls.Add(this.FilenameLabel);
			this.Controls.Add(this.updateLabel);
			this.Controls.Add(this.MakeDateLabel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "HusenInfoForm";
			this.Opacity = 0.9D;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "付箋情報";
			this.FixGroupBox.ResumeLayout(false);
			this.FixGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.StarPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label MakeDateLabel;
		private System.Windows.Forms.Label updateLabel;
		private System.Windows.Forms.Label FixDateLabel;
		private System.Windows.Forms.Label AlarmLabel;
		private System.Windows.Forms.Label FilenameLabel;
		private System.Windows.Forms.Label IdLabel;
		private System.Windows.Forms.Label ParentLabel;
		private System.Windows.Forms.Label ChildLabel;
		private System.Windows.Forms.Label TitleLabel;
		private System.Windows.Forms.GroupBox FixGroupBox;
		private System.Windows.Forms.Label AlarmData;
		private System.Windows.Forms.Label FixDateData;
		private System.Windows.Forms.Label IdData;
		private System.Windows.Forms.Label TitleData;
		private System.Windows.Forms.Label MakeDateData;
		private System.Windows.Forms.Label UpdateData;
		private System.Windows.Forms.Label FilenameData1;
		private System.Windows.Forms.Label ParentData;
		private System.Windows.Forms.Label ChildData;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Label FilenameData2;
		private System.Windows.Forms.Label VersionLabel;
		private System.Windows.Forms.Label VersionData;
		private System.Windows.Forms.PictureBox StarPictureBox;
		private System.Windows.Forms.Label TagLabel;
		private System.Windows.Forms.Label TagData;
	}
}
