namespace BrireNo.forms
{
    partial class FixDateInputForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixDateInputForm));
            this.FixDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FixDateTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OkButton = new System.Windows.Forms.Button();
            this.TimeInputCheckBox = new System.Windows.Forms.CheckBox();
            this.ResetButton = new System.Windows.Forms.Button();
            this.AlarmNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.AlarmOnceRadioButton = new System.Windows.Forms.RadioButton();
            this.AlarmDailyRadioButton = new System.Windows.Forms.RadioButton();
            this.AlarmWeeklyRadioButton = new System.Windows.Forms.RadioButton();
            this.AlarmMonthlyRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FixDateDateTimePicker
            // 
            this.FixDateDateTimePicker.AllowDrop = true;
            this.FixDateDateTimePicker.Location = new System.Drawing.Point(12, 12);
            this.FixDateDateTimePicker.Name = "FixDateDateTimePicker";
            this.FixDateDateTimePicker.Size = new System.Drawing.Size(126, 19);
            this.FixDateDateTimePicker.TabIndex = 0;
            // 
            // FixDateTimeDateTimePicker
            // 
            this.FixDateTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.FixDateTimeDateTimePicker.Location = new System.Drawing.Point(144, 12);
            this.FixDateTimeDateTimePicker.Name = "FixDateTimeDateTimePicker";
            this.FixDateTimeDateTimePicker.ShowUpDown = true;
            this.FixDateTimeDateTimePicker.Size = new System.Drawing.Size(64, 19);
            this.FixDateTimeDateTimePicker.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(124, 130);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // TimeInputCheckBox
            // 
            this.TimeInputCheckBox.AutoSize = true;
            this.TimeInputCheckBox.Location = new System.Drawing.Point(12, 37);
            this.TimeInputCheckBox.Name = "TimeInputCheckBox";
            this.TimeInputCheckBox.Size = new System.Drawing.Size(100, 16);
            this.TimeInputCheckBox.TabIndex = 2;
            this.TimeInputCheckBox.Text = "時刻を指定する";
            this.TimeInputCheckBox.UseVisualStyleBackColor = true;
            this.TimeInputCheckBox.CheckStateChanged += new System.EventHandler(this.TimeInputCheckBox_CheckStateChanged);
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(24, 130);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(75, 23);
            this.ResetButton.TabIndex = 5;
            this.ResetButton.Text = "リセット";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // AlarmNoneRadioButton
            // 
            this.AlarmNoneRadioButton.AutoSize = true;
            this.AlarmNoneRadioButton.Location = new System.Drawing.Point(11, 18);
            this.AlarmNoneRadioButton.Name = "AlarmNoneRadioButton";
            this.AlarmNoneRadioButton.Size = new System.Drawing.Size(76, 16);
            this.AlarmNoneRadioButton.TabIndex = 0;
            this.AlarmNoneRadioButton.TabStop = true;
            this.AlarmNoneRadioButton.Text = "通知しない";
            this.AlarmNoneRadioButton.UseVisualStyleBackColor = true;
            // 
            // AlarmOnceRadioButton
            // 
            this.AlarmOnceRadioButton.AutoSize = true;
            this.AlarmOnceRadioButton.Location = new System.Drawing.Point(93, 18);
            this.AlarmOnceRadioButton.Name = "AlarmOnceRadioButton";
            this.AlarmOnceRadioButton.Size = new System.Drawing.Size(66, 16);
            this.AlarmOnceRadioButton.TabIndex = 1;
            this.AlarmOnceRadioButton.TabStop = true;
            this.AlarmOnceRadioButton.Text = "一度だけ";
            this.AlarmOnceRadioButton.UseVisualStyleBackColor = true;
            // 
            // AlarmDailyRadioButton
            // 
            this.AlarmDailyRadioButton.AutoSize = true;
            this.AlarmDailyRadioButton.Location = new System.Drawing.Point(11, 40);
            this.AlarmDailyRadioButton.Name = "AlarmDailyRadioButton";
            this.AlarmDailyRadioButton.Size = new System.Drawing.Size(47, 16);
            this.AlarmDailyRadioButton.TabIndex = 2;
            this.AlarmDailyRadioButton.TabStop = true;
            this.AlarmDailyRadioButton.Text = "毎日";
            this.AlarmDailyRadioButton.UseVisualStyleBackColor = true;
            // 
            // AlarmWeeklyRadioButton
            // 
            this.AlarmWeeklyRadioButton.AutoSize = true;
            this.AlarmWeeklyRadioButton.Location = new System.Drawing.Point(79, 40);
            this.AlarmWeeklyRadioButton.Name = "AlarmWeeklyRadioButton";
            this.AlarmWeeklyRadioButton.Size = new System.Drawing.Size(47, 16);
            this.AlarmWeeklyRadioButton.TabIndex = 3;
            this.AlarmWeeklyRadioButton.TabStop = true;
            this.AlarmWeeklyRadioButton.Text = "毎週";
            this.AlarmWeeklyRadioButton.UseVisualStyleBackColor = true;
            // 
            // AlarmMonthlyRadioButton
            // 
            this.AlarmMonthlyRadioButton.AutoSize = true;
            this.AlarmMonthlyRadioButton.Location = new System.Drawing.Point(140, 40);
            this.AlarmMonthlyRadioButton.Name = "AlarmMonthlyRadioButton";
            this.AlarmMonthlyRadioButton.Size = new System.Drawing.Size(47, 16);
            this.AlarmMonthlyRadioButton.TabIndex = 4;
            this.AlarmMonthlyRadioButton.TabStop = true;
            this.AlarmMonthlyRadioButton.Text = "毎月";
            this.AlarmMonthlyRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AlarmNoneRadioButton);
            this.groupBox1.Controls.Add(this.AlarmMonthlyRadioButton);
            this.groupBox1.Controls.Add(this.AlarmOnceRadioButton);
            this.groupBox1.Controls.Add(this.AlarmWeeklyRadioButton);
            this.groupBox1.Controls.Add(this.AlarmDailyRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 65);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "アラーム通知";
            // 
            // FixDateInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(235, 161);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.TimeInputCheckBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.FixDateTimeDateTimePicker);
            this.Controls.Add(this.FixDateDateTimePicker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FixDateInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "予定日入力";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker FixDateDateTimePicker;
        private System.Windows.Forms.DateTimePicker FixDateTimeDateTimePicker;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.CheckBox TimeInputCheckBox;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.RadioButton AlarmNoneRadioButton;
        private System.Windows.Forms.RadioButton AlarmOnceRadioButton;
        private System.Windows.Forms.RadioButton AlarmDailyRadioButton;
        private System.Windows.Forms.RadioButton AlarmWeeklyRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton AlarmMonthlyRadioButton;
    }
}
