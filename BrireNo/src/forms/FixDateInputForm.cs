/*
 * Edits the scheduled date and alarm kind of the note data held by a HusenEditForm. SetFixDate
 * must run before the dialog is used: it stores the owner's HusenData in the husenData field and
 * loads that data into the controls. OK and Reset write directly into that same object, ask the
 * owner to refresh through its SetFixDate, drop the reference and close the dialog.
 */
using System;
using System.Windows.Forms;

using BrireNo.classes;

namespace BrireNo.forms
{
    /// <summary>
    /// 予定日を指定するForm
    /// </summary>
    public partial class FixDateInputForm : Form
    {
        /// <summary>
        /// 編集対象の付箋データ
        /// </summary>
        private HusenData husenData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FixDateInputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 編集フォームから予定日を決定
        /// </summary>
        public void SetFixDate(HusenEditForm owner)
        {
            //  編集フォームを登録
            Owner = owner;

            //  管理記事IDを取得
            husenData = owner.HusenData;

            //  予定日を取得
            DateTime fixDate = husenData.FixDate;

            // DateTime.MinValue means that no date is set. Reset writes this same value to clear
            // the date.
            if (!fixDate.Equals(DateTime.MinValue))  //  予定日が設定されているなら
            {
                FixDateDateTimePicker.Value = husenData.FixDate.Date;
                FixDateTimeDateTimePicker.Value = husenData.FixDate;
                // A time counts as entered only if it is after midnight, so a stored value of
                // exactly 00:00:00 reopens as a date-only entry.
                TimeInputCheckBox.Checked = husenData.FixDate.TimeOfDay.TotalSeconds > 0;
            }
            else  //  予定日が設定されていないなら
            {
                FixDateDateTimePicker.Value = DateTime.Today;
                FixDateTimeDateTimePicker.Value = DateTime.Today;
                TimeInputCheckBox.Checked = false;
            }


            // The picker's enabled state is set here directly, because CheckStateChanged does not
            // fire when assigning Checked leaves its value unchanged.
            FixDateTimeDateTimePicker.Enabled = TimeInputCheckBox.Checked;

            //  アラーム設定
            switch (husenData.Alarm) {
                case HusenData.AlarmKind.None:
                    AlarmNoneRadioButton.Checked = true;
                    break;

                case HusenData.AlarmKind.Once:
                    AlarmOnceRadioButton.Checked = true;
                    break;

                case HusenData.AlarmKind.Daily:
                    AlarmDailyRadioButton.Checked = true;
                    break;

                case HusenData.AlarmKind.Weekly:
                    AlarmWeeklyRadioButton.Checked = true;
                    break;

                case HusenData.AlarmKind.Monthly:
                    AlarmMonthlyRadioButton.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 時刻入力指定CheckBoxのチェック状態変更時イベント
        /// </summary>
        private void TimeInputCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            FixDateTimeDateTimePicker.Enabled = TimeInputCheckBox.Checked;
        }

        /// <summary>
        /// [OK]ボタンクリックイベント
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // The time picker supplies only its time of day. For example, a date picked at
            // midnight plus 14:30 gives that date at 14:30. If the box is unchecked, the date
            // picker's value is stored as it is.
            DateTime fixDate = TimeInputCheckBox.Checked ? FixDateDateTimePicker.Value + FixDateTimeDateTimePicker.Value.TimeOfDay
                                                         : FixDateDateTimePicker.Value;

            husenData.FixDate =  fixDate;

            //  アラーム設定取得
            if (AlarmNoneRadioButton.Checked) husenData.Alarm = HusenData.AlarmKind.None;
            // Radio buttons in the same group are mutually exclusive, so at most one of these
            // assignments applies.
            if (AlarmOnceRadioButton.Checked) husenData.Alarm = HusenData.AlarmKind.Once;
            if (AlarmDailyRadioButton.Checked) husenData.Alarm = HusenData.AlarmKind.Daily;
            if (AlarmWeeklyRadioButton.Checked) husenData.Alarm = HusenData.AlarmKind.Weekly;
            if (AlarmMonthlyRadioButton.Checked) husenData.Alarm = HusenData.AlarmKind.Monthly;

            // The owner is notified only when its exact runtime type is HusenEditForm.
            if (Owner.GetType().Equals(typeof(HusenEditForm)))
            {
                ((HusenEditForm)Owner).SetFixDate();
            }

            // After this, OK or Reset would need another SetFixDate call before husenData is
            // usable again.
            husenData = null;

            Close();
        }

        /// <summary>
        /// [リセット]ボタンクリックイベント
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // The calendar entry is removed before the local date is cleared. Answering No leaves
            // the data untouched and keeps the dialog open.
            if (!husenData.DeleteGoogleCalendar())
            {
                DialogResult res = MessageBox.Show("Googleカレンダーのデータの削除が失敗しました。\n無視して続行しますか？\n", "Googleカレンダーの削除失敗",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);

                if (res.Equals(DialogResult.No))
                    return;
            }

            // These are the same values SetFixDate treats as no date and no alarm.
            husenData.FixDate = DateTime.MinValue;
            husenData.Alarm = HusenData.AlarmKind.None;
            
            if (Owner.GetType().Equals(typeof(HusenEditForm)))
            {
                ((HusenEditForm)Owner).SetFixDate();
            }

            husenData = null;

            Close();

        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
