namespace BrireNo.forms
{
    partial class CalenderForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalenderForm));
            this.HusenMonthCalendar = new System.Windows.Forms.MonthCalendar();
            this.CalendarSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SchejuleListTextBox = new System.Windows.Forms.TextBox();
            this.CalendarSplitContainer.Panel1.SuspendLayout();
            this.CalendarSplitContainer.Panel2.SuspendLayout();
            this.CalendarSplitContainer.SuspendLayout();
            this.SuspendLayout();

            // HusenMonthCalendar
            this.HusenMonthCalendar.BackColor = System.Drawing.Color.White;
            this.HusenMonthCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusenMonthCalendar.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HusenMonthCalendar.Location = new System.Drawing.Point(0, 0);
            this.HusenMonthCalendar.MaxSelectionCount = 1;
            this.HusenMonthCalendar.Name = "HusenMonthCalendar";
            this.HusenMonthCalendar.TabIndex = 0;
            this.HusenMonthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.HusenMonthCalendar_DateSelected);

            // CalendarSplitContainer
            this.CalendarSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalendarSplitContainer.IsSplitterFixed = true;
            this.CalendarSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.CalendarSplitContainer.Name = "CalendarSplitContainer";
            this.CalendarSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.CalendarSplitContainer.Panel1.Controls.Add(this.HusenMonthCalendar);
            this.CalendarSplitContainer.Panel2.Controls.Add(this.SchejuleListTextBox);
            this.CalendarSplitContainer.Size = new System.Drawing.Size(264, 267);
            this.CalendarSplitContainer.SplitterDistance = 195;
            this.CalendarSplitContainer.SplitterWidth = 1;
            this.CalendarSplitContainer.TabIndex = 1;

            // SchejuleListTextBox
            this.SchejuleListTextBox.BackColor = System.Drawing.Color.LightYellow;
            this.SchejuleListTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.SchejuleListTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchejuleListTextBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SchejuleListTextBox.Location = new System.Drawing.Point(0, 0);
            this.SchejuleListTextBox.Multiline = true;
            this.SchejuleListTextBox.Name = "SchejuleListTextBox";
            this.SchejuleListTextBox.ReadOnly = true;
            this.SchejuleListTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.SchejuleListTextBox.Size = new System.Drawing.Size(264, 71);
            this.SchejuleListTextBox.TabIndex = 0;
            this.SchejuleListTextBox.WordWrap = false;

            // CalenderForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 267);
            this.Controls.Add(this.CalendarSplitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalenderForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "太郎君の付箋 -カレンダー-";
            this.Load += new System.EventHandler(this.Calender_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CalenderForm_FormClosed);
            this.ResizeEnd += new System.EventHandler(this.CalenderForm_ResizeEnd);
            this.CalendarSplitContainer.Panel1.ResumeLayout(false);
            this.CalendarSplitContainer.Panel2.ResumeLayout(false);
            this.CalendarSplitContainer.Panel2.PerformLayout();
            this.CalendarSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MonthCalendar HusenMonthCalendar;
        private System.Windows.Forms.SplitContainer CalendarSplitContainer;
        private System.Windows.Forms.TextBox SchejuleListTextBox;
    }
}
