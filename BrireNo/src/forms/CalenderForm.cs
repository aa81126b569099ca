/*
 * Shows a month calendar whose bolded days are the fix dates of the notes in
 * BrireNoConfigData.HusenList, and lists the notes for a chosen day beneath it. SetData rebuilds
 * both the bolded dates and a schedule list from the shared note list. Selecting a date filters
 * that schedule list down to the chosen day. Closing the form clears the tray form's reference to
 * it.
 */
namespace BrireNo.forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BrireNo.classes;

    /// <summary>
    /// カレンダーフォーム
    /// </summary>
    public partial class CalenderForm : Form
    {
        // スケジュールリスト スケジュールの日付時刻  -> 付箋データ
        private readonly SortedList<string, HusenData> schjuleList = new SortedList<string, HusenData>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalenderForm()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// ロード時のイベント
        /// </summary>
        private void Calender_Load(object sender, EventArgs e)
        {
            this.Opacity = BrireNoConfigData.HusenOpacity;
            this.SetData();
            this.ResizeForm();
        }

        /// <summary>
        /// リストからcalendarデータを取得
        /// </summary>
        public void SetData()
        {
            // The array is sized for every note, so when some notes have no fix date, the unfilled
            // slots keep the default DateTime value.
            var boldedDates = new DateTime[BrireNoConfigData.HusenList.Count];

            this.schjuleList.Clear();

            var i = 0;
            foreach (HusenData husenData in BrireNoConfigData.HusenList)
            {
                // A note whose FixDate is DateTime.MinValue counts as undated and is neither
                // bolded nor listed.
                if (husenData.FixDate > DateTime.MinValue)
                {
                    boldedDates[i++] = husenData.FixDate;
                    // The running counter is appended so two notes at the same time of day still
                    // get distinct keys; the list is ordered by that string, the time of day in
                    // 24-hour digits, not by full date.
                    this.schjuleList.Add(husenData.FixDate.ToString("HH:mm:ss") + i, husenData);
                }
            }

            this.HusenMonthCalendar.BoldedDates = boldedDates;
        }

        /// <summary>
        /// フォームのサイズ調整
        /// </summary>
        private void ResizeForm()
        {
            // The form follows the calendar's size and adds 70 pixels of client height for the
            // schedule text box below it.
            this.ClientSize = new System.Drawing.Size(this.HusenMonthCalendar.Size.Width, this.HusenMonthCalendar.Size.Height + 70);
            this.CalendarSplitContainer.SplitterDistance = this.HusenMonthCalendar.Height;
        }

        /// <summary>
        /// サイズ変更イベント
        /// </summary>
        private void CalenderForm_ResizeEnd(object sender, EventArgs e)
        {
            this.ResizeForm();
        }

        /// <summary>
        /// 日にちを変更した時のイベント
        /// </summary>
        private void HusenMonthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            var log = "";
            for (var j = 0; j < this.schjuleList.Count; j++)
            {
                var husenData = this.schjuleList.Values[j];
                // A note removed from the shared list since SetData last ran is skipped.
                if (!BrireNoConfigData.HusenList.Contains(husenData))
                {
                    continue;
                }

                if (husenData.FixDate.Year != e.Start.Year || husenData.FixDate.Month != e.Start.Month ||
                    husenData.FixDate.Day != e.Start.Day)
                {
                    continue;
                }

                // Each line holds the zero-padded hour and minute followed by the title, so 9:05
                // becomes "09:05". Trim removes the final line break.
                log = string.Format("{0}{1:00}:{2:00} {3}\r\n", log, husenData.FixDate.Hour, husenData.FixDate.Minute,
                                     husenData.Title);
            }

            this.SchejuleListTextBox.Text = log.Trim();
        }

        /// <summary>
        /// フォームを閉じた時の処理
        /// </summary>
        private void CalenderForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After this the tray form's field is null, so it no longer refers to a closed window.
            BrireNoConfigData.husenTrayForm.calendarForm = null;
            this.schjuleList.Clear();
        }
    }
}
