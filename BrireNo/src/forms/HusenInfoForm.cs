/*
 * Fills a read-only dialog for one sticky note: the constructor builds the controls, loads
 * extended data to get the creation and update dates, copies fields from both into the value
 * labels, then disposes the extended data.
 */
using System;
using System.Windows.Forms;
using BrireNo.classes;

namespace BrireNo.forms
{
	/// <summary>
	/// 付箋のデータ情報を表示する。
	/// </summary>
	public partial class HusenInfoForm : Form
	{



		/// <summary>
		/// 直接データを入力することによりコンストラクタを作る場合はこちらを使用する
		/// </summary>
		/// <param name="husenData">付箋のデータ</param>
		public HusenInfoForm(HusenData husenData)
		{

			// VSの初期化メソッドを実行する。
			InitializeComponent();

			// 付箋データから拡張データを復元する
			HusenExData husenExData = new HusenExData(husenData);
			// MakeDate and UpdateDate are read from husenExData below, so this load must come
			// first.
			husenExData.LoadXML();

			StarPictureBox.Visible = husenData.Star;

			// このフォームの項目をセットする。
			IdData.Text = husenData.Key.ToString();
			TitleData.Text = husenData.Title;
			MakeDateData.Text = husenExData.MakeDate.ToString();
			UpdateData.Text = husenExData.UpdateDate.ToString();

			// Key 12, for example, shows "pg12dat.dat" here and "pgex12dat.dat" below.
			FilenameData1.Text = "pg" + husenData.Key + "dat.dat";
			FilenameData2.Text = "pgex" + husenData.Key + "dat.dat";
			// A parent Key of 0 or less is shown as "ルート" instead of a title.
			ParentData.Text = (husenData.ParentHusen.Key > 0) ? husenData.ParentHusen.Title : "ルート";
			VersionData.Text = "Version " + husenData.Version;
			ChildData.Text = husenData.ChildHusen.Count.ToString() + "枚";

			TagData.Text = husenData.TagsListString;

			// 予定日に初期値が入っているならば、「未設定」とする。
			FixDateData.Text = (husenData.FixDate.Equals(DateTime.MinValue))
				? "未設定" : Convert.ToString(husenData.FixDate);

			// アラーム通知の種類によって表記を変える。
			switch (husenData.Alarm)
			{
				case HusenData.AlarmKind.Once:    AlarmData.Text = "一度だけアラーム通知"; break;
				case HusenData.AlarmKind.Daily:   AlarmData.Text = "毎日アラーム通知"; break;
				case HusenData.AlarmKind.Weekly:  AlarmData.Text = "毎週アラーム通知"; break;
				case HusenData.AlarmKind.Monthly: AlarmData.Text = "毎月アラーム通知"; break;
				// Any alarm value other than the four cases above reads as no alarm.
				default: AlarmData.Text = "アラーム通知なし"; break;
			}

			// リソースを破棄する
			husenExData.Dispose();


		}

		/// <summary>
		/// OKボタンによってダイアログを閉じる。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OkButton_Click(object sender, EventArgs e)
		{
			// The designer also makes OkButton the CancelButton, so Esc closes the dialog too.
			Close();
		}




	}
}
