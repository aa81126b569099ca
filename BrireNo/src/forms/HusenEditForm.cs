using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrireNo.classes;
using Microsoft.Ink;
using System.Data.SqlTypes;
using System.IO;

namespace BrireNo.forms
{
	public partial class HusenEditForm : Form
	{
		#region 宣言

		private HusenData husenData;
		public HusenData HusenData
		{
			get
			{
				return this.husenData;
			}
		}
		private HusenExData husenExData;
		public HusenExData HusenExData
		{
			get
			{
				return this.husenExData;
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public HusenEditForm(HusenData husenData)
		{
			this.InitializeComponent();

			this.husenData = husenData;
			this.husenExData = new HusenExData(husenData);
			this.husenExData.LoadXML();

			if(BrireNoConfigData.UseInkPictureEdit)
			{
				this.EnableInkPicture();

				// InkEnabled is false when the Ink platform cannot collect ink on this machine, so
				// the control is discarded and the WPF InkCanvas path is used instead.
				if(this.HusenInkPicture.InkEnabled)
				{
					this.HusenInputToolStripContainer.ContentPanel.Controls.Add(this.HusenInkPicture);
					this.HusenInkPictureEditToolStrip.TargetInkPicture = this.HusenInkPicture;
				}
				else
				{
					this.HusenInkPicture.Dispose();
					this.HusenInkPicture = null;
				}
			}
			// Reached either when pen editing is off in config or when the InkPicture was created
			// but ink is unavailable and it was disposed above; exactly one ink surface ends up in
			// the content panel.
#if WPF
			if(this.HusenInkPicture == null)
			{
				this.EnableInkCanvas();

				this.HusenInputToolStripContainer.ContentPanel.Controls.Add(this.HusenEditElementHost);
				this.HusenInkPictureEditToolStrip.TargetInkCanvas = this.HusenEditCustumInkCanvasControl.GetInkCanvas();
			}
#endif
			

			// The tag list must be filled before setHusenData, which looks up each saved tag by
			// index to check it.
			this.TagsCheckedListBox.Items.AddRange(BrireNoConfigData.TagList.ToArray());

			this.HusenInkEditToolStrip.TargetInkEdit = this.HusenInkEdit;
			// setHusenData ends with Show, so the form is already visible when the input mode is
			// chosen below.
			this.setHusenData();

			if(BrireNoConfigData.DefPenMode)
			{
				this.ChangeHusenPenInputMode();
			}
			else
			{
				this.ChangeHusenTextInputMode();
			}
		}

		#endregion

		#region イベントサブルーチン

		private void RegistButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			this.husenExData.UpdateDate = DateTime.Now;
			this.husenExData.ContentText = this.HusenInkEdit.Rtf;
			if(this.HusenInkPicture != null)
			{
				// InkPictureの手書き内容を保存して格納
				this.husenExData.ContentInk = this.HusenInkPicture.Ink.Save();
			}
#if WPF
			else
			if(this.HusenEditCustumInkCanvasControl != null)
			{
				// InkCanvasの手書き内容を取得して格納
				this.husenExData.ContentInk = this.HusenEditCustumInkCanvasControl.GetInk();
			}
#endif
			if (this.IsSameParentCheckBox.Checked)
			{
				this.husenExData.Color = this.PreviewPanel.BackColor.ToArgb();
				this.husenExData.BackImage = null;
			}
			else
			{
				this.husenExData.Color = this.PreviewPanel.BackColor.ToArgb();
				this.husenExData.BackImage = (Bitmap)this.PreviewPanel.BackgroundImage;
				this.husenExData.BackImageLayout = this.PreviewPanel.BackgroundImageLayout;
			}
			// InkConvert runs after ContentInk is set so that ContentConvertedText, used below for
			// the title, reflects the ink just saved.
			this.husenExData.InkConvert();

			// A stored calendar URI with no scheduled date (MinValue) means the event must be
			// removed; otherwise the event is created or updated from the extended data.
			if (this.husenData.GoogleCalenderUri.Length > 0 && this.husenData.FixDate.Equals(DateTime.MinValue))
			{
				// 予定日がなくなった時は、googleCalenderから削除
				if (this.husenData.DeleteGoogleCalendar())			// 削除に成功したら
				{
					// The URI is cleared only after a successful delete, so a failed delete is
					// retried on the next save.
					this.husenData.GoogleCalenderUri = "";	// googleCalenderを削除する
				}
			}
			else
			{
				// 更新
				if (!this.husenExData.updateGoogleCalender())		// 更新に失敗したら
				{
					MessageBox.Show("Googleカレンダーの更新が失敗しました。\nアカウントの設定やネットワーク状態を確認してください。", "Googleカレンダー更新失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			// The extended data is saved after the calendar step, so any change that step makes to
			// it is persisted as well.
			this.husenExData.SaveXML();
			this.husenData.IsSameParentStyle = this.IsSameParentCheckBox.Checked;

			// 付箋タイトルを更新する
			string allText = this.HusenInkEdit.Text.Trim() + '\n' + this.husenExData.ContentConvertedText;
			// Only '\n' is split on; Trim on each line removes a trailing '\r'.
			string[] lines = allText.Split('\n');
			foreach (string line in lines)
			{
				if (line.Trim().Length > 0)
				{
					this.husenData.Title = line.Trim();
					break;
				}
			}

			// 付箋タグを更新する
			this.husenData.Tag.Clear();
			for (int i = 0; i < TagsCheckedListBox.Items.Count; i++)
			{
				if (TagsCheckedListBox.GetItemChecked(i))
				{
					this.husenData.addTag(TagsCheckedListBox.Items[i].ToString());
				}
			}
			
			// The note window may be closed while editing; it is reopened so it can be redrawn and
			// resized.
			if(this.husenData.HusenForm == null)
			{
				this.husenData.OpenHusenForm();
			}
			this.husenData.RewriteHusenFormWithChild();

			// 自動リサイズ
			if (BrireNoConfigData.DefHusenAutosize)
			{
				this.husenData.HusenForm.AutoResize();
			}

			// The note data is saved last, after title, tags and IsSameParentStyle have all been
			// updated.
			this.husenData.SaveXML();
			
			this.Close();
		}

		private void TextInputModeToolStripButton_Click(object sender, EventArgs e)
		{
			this.ChangeHusenTextInputMode();
		}
		private void PenInputToolStripButton_Click(object sender, EventArgs e)
		{
			this.ChangeHusenPenInputMode();
		}

		private void SelectBackGroundColorButton_Click(object sender, EventArgs e)
		{
			if (this.SelectColorDialog.ShowDialog() == DialogResult.OK)
			{
				this.PreviewPanel.BackColor = this.SelectColorDialog.Color;
				this.IsSameParentCheckBox.Checked = false;
				this.SetContentPanelImage();
			}
		}
		private void SelectBackGroundImageButton_Click(object sender, EventArgs e)
		{
			if (this.ImageSelectOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				Stream stream = null;
				try
				{
					stream = this.ImageSelectOpenFileDialog.OpenFile();
					if (stream != null)
					{
						// The image is copied into a new Bitmap so the file stream can be closed;
						// a Bitmap built on a stream needs that stream kept open.
						Image image = new Bitmap(stream);
						Image newImage = new Bitmap(image.Width, image.Height);

						Graphics graphics = Graphics.FromImage(newImage);
						graphics.DrawImage(image, 0, 0);
						this.PreviewPanel.BackgroundImage = newImage;
						stream.Close();
						image.Dispose();
						graphics.Dispose();

						this.IsSameParentCheckBox.Checked = false;
						this.SetContentPanelImage();
					}
				}
				catch (Exception ex) when (ex is OutOfMemoryException || ex is ArgumentException)
				{
					if (stream != null) stream.Close();
					MessageBox.Show("扱えないファイルです。画像ファイルを選択してください。", "扱えないファイルです", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.PreviewPanel.BackgroundImage = null;
				}
			}
		}
		private void ClearBackBroundImageButton_Click(object sender, EventArgs e)
		{
			this.PreviewPanel.BackgroundImage = null;
			this.IsSameParentCheckBox.Checked = false;
			this.SetContentPanelImage();
		}
		private void ImageLayoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (this.ImageLayoutComboBox.SelectedIndex)
			{
				// The cases follow the order of the combo box items, which match ImageLayout
				// values 0 to 4; setHusenData depends on that in casting the layout to an index.
				case 0:
					this.PreviewPanel.BackgroundImageLayout = ImageLayout.None;
					break;
				case 1:
					this.PreviewPanel.BackgroundImageLayout = ImageLayout.Tile;
					break;
				case 2:
					this.PreviewPanel.BackgroundImageLayout = ImageLayout.Center;
					break;
				case 3:
					this.PreviewPanel.BackgroundImageLayout = ImageLayout.Stretch;
					break;
				default:
					this.PreviewPanel.BackgroundImageLayout = ImageLayout.Zoom;
					break;
			}
			
			this.SetContentPanelImage();
		}
		/// <summary>
		/// While inheriting the base note's style the colour, image and layout controls are
		/// disabled, and the preview shows the base style.
		/// </summary>
		private void IsSameParentCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.SelectBackGroundColorButton.Enabled = !this.IsSameParentCheckBox.Checked;
			this.SelectBackGroundImageButton.Enabled = !this.IsSameParentCheckBox.Checked;
			this.ClearBackBroundImageButton.Enabled = !this.IsSameParentCheckBox.Checked;
			this.ImageLayoutComboBox.Enabled = !this.IsSameParentCheckBox.Checked;
			this.SetContentPanelImage();
		}
		private void InputFixDateButton_Click(object sender, EventArgs e)
		{
			FixDateInputForm fixDateInputForm = new FixDateInputForm();
			fixDateInputForm.SetFixDate(this);
			fixDateInputForm.ShowDialog();
			fixDateInputForm.Dispose();
		}

		private void TagInputButton_Click(object sender, EventArgs e)
		{
			this.addTagsList();
		}
		private void TagInputTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.addTagsList();
			}
		}

		private void CancelEditButton_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("保存せずに終了してよろしいですか？", "閉じる", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (result.Equals(DialogResult.Cancel))
			{
				return;
			}
			// Redraws the note from its stored data, dropping any preview applied to it while
			// editing.
			this.husenData.RewriteHusenForm();
			this.Close();
		}

		/// <summary>
		/// Called from FormClosed; this fields are nulled, so no handler that uses husenData may
		/// run after it.
		/// </summary>
		public void free()
		{
			this.husenData.CloseEditForm();
			this.husenData = null;
			this.husenExData = null;
			this.Dispose();
		}

		private void HusenEditForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.free();
		}

		#endregion

		#region プライベートメソッド

		// 編集ビューの設定
		private void setHusenData()
		{
			Font font = new Font(
					BrireNoConfigData.DefNoteContentFontFamily,	// フォント
					(float)Convert.ToDouble(BrireNoConfigData.DefNoteContentFontSize)	// フォントサイズ
				  );
			this.HusenInkEdit.Font = font;
			

			this.HusenInkEdit.Rtf = husenExData.ContentText;
			if(this.HusenInkPicture != null)
			{
				// 手書き内容をInkPictureに読み込む
				this.HusenInkPicture.Ink.Load(this.husenExData.ContentInk);
			}

#if WPF
			if (this.HusenEditCustumInkCanvasControl != null)
			{
				// 手書き内容をInkCanvasに読み込む
				this.HusenEditCustumInkCanvasControl.SetInk(this.husenExData.ContentInk);
			}
#endif

			
			this.PreviewPanel.BackColor = Color.FromArgb(this.husenExData.Color);
			this.PreviewPanel.BackgroundImage = this.husenExData.BackImage;
			this.PreviewPanel.BackgroundImageLayout = this.husenExData.BackImageLayout;
			// Setting SelectedIndex raises the layout handler, which calls SetContentPanelImage.
			this.ImageLayoutComboBox.SelectedIndex = (int)this.husenExData.BackImageLayout;
			// If this changes Checked, the CheckedChanged handler replaces the preview with the
			// base note's style.
			this.IsSameParentCheckBox.Checked = this.husenData.IsSameParentStyle;

			//タグの入力デバイスへの登録
			foreach (string tag in husenData.Tag)
			{
				// IndexOf returns -1 for a saved tag missing from the configured list, so every
				// tag on the note must already be in TagList or in the box.
				TagsCheckedListBox.SetItemChecked(TagsCheckedListBox.Items.IndexOf(tag), true);
			}

			this.HusenInputToolStripContainer.ContentPanel.BackColor = Color.FromArgb(this.husenExData.Color);
			this.HusenInputToolStripContainer.ContentPanel.BackgroundImage = this.husenExData.BackImage;
			this.HusenInputToolStripContainer.ContentPanel.BackgroundImageLayout = this.husenExData.BackImageLayout;
			this.SetFixDate();
			this.Show();
		}

		// コンテンツ部分背景デザイン設定
		private void SetContentPanelImage()
		{
			if (this.IsSameParentCheckBox.Checked)
			{
				// The base note's extended data is loaded from XML each time, so its current saved
				// style is shown.
				HusenExData baseStyleExData = new HusenExData(this.husenData.getBaseStyleHusen());
				baseStyleExData.LoadXML();
				this.PreviewPanel.BackColor = Color.FromArgb(baseStyleExData.Color);
				this.PreviewPanel.BackgroundImage = baseStyleExData.BackImage;
				this.PreviewPanel.BackgroundImageLayout = baseStyleExData.BackImageLayout;
			}
			// The input area always mirrors the preview panel so the note content is edited over
			// its real background.
			this.HusenInputToolStripContainer.ContentPanel.BackColor = this.PreviewPanel.BackColor;
			this.HusenInputToolStripContainer.ContentPanel.BackgroundImage = this.PreviewPanel.BackgroundImage;
			this.HusenInputToolStripContainer.ContentPanel.BackgroundImageLayout = this.PreviewPanel.BackgroundImageLayout;
		}

		// テキスト入力モードに変更する
		private void ChangeHusenTextInputMode()
		{
			this.HusenInkEdit.Visible = true;
			this.SuspendForm();
			if(this.HusenInkPicture != null)
			{
				this.HusenInkPicture.Visible = false;
			}
#if WPF
			if(this.HusenEditElementHost != null)
			{
				this.HusenEditElementHost.Visible = false;
			}
#endif
			this.TextInputModeToolStripButton.Checked = true;
			this.PenInputToolStripButton.Checked = false;
			this.HusenInkPictureEditToolStrip.Visible = false;
			this.HusenInkEditToolStrip.Visible = true;
			this.ResumeForm();
		}
		// ペン入力モードに変更する
		private void ChangeHusenPenInputMode()
		{
			if(this.HusenInkPicture != null)
			{
				// InkPictureにテキストをGDIラスタ画像形式にして貼り付ける
				this.HusenInkPicture.Visible = true;
				// The typed text is drawn as a background image so handwriting can be placed
				// relative to it; the text is not part of the ink.
				this.HusenInkPicture.Image = CommonFunction.ConvertRichText2Image(this.HusenInkEdit.Rtf,CommonFunction.GetRichTextSize(this.HusenInkEdit.Rtf));
			}
#if WPF
			if(this.HusenEditElementHost != null)
			{
				// カスタムInkCanvasにテキストをGDIラスタ画像形式にして貼り付ける
				this.HusenEditElementHost.Visible = true;
				this.HusenEditElementHost.BackgroundImage = CommonFunction.ConvertRichText2Image(this.HusenInkEdit.Rtf, CommonFunction.GetRichTextSize(this.HusenInkEdit.Rtf));
			}
#endif

			this.SuspendForm();
			this.HusenInkEdit.Visible = false;
			this.HusenInkEditToolStrip.Visible = false;
			this.HusenInkPictureEditToolStrip.Visible = true;
			this.TextInputModeToolStripButton.Checked = false;
			this.PenInputToolStripButton.Checked = true;
			this.ResumeForm();
		}
		
		// InkPikctureコントロールを手書き入力に設定
		private void EnableInkPicture()
		{
			this.HusenInkPicture = new Microsoft.Ink.InkPicture();
			((System.ComponentModel.ISupportInitialize)(this.HusenInkPicture)).BeginInit();
			this.HusenInkPicture.BackColor = System.Drawing.Color.Transparent;
			this.HusenInkPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HusenInkPicture.Location = new System.Drawing.Point(0, 0);
			// int.MinValue is passed as the margin value for both axes.
			this.HusenInkPicture.MarginX = int.MinValue;
			this.HusenInkPicture.MarginY = int.MinValue;
			((System.ComponentModel.ISupportInitialize)(this.HusenInkPicture)).EndInit();
		}

#if WPF
		// InkCanvasコントロールを手書き入力に設定
		private void EnableInkCanvas()
		{
			this.HusenEditElementHost = new System.Windows.Forms.Integration.ElementHost();
			this.HusenEditCustumInkCanvasControl = new WellaTro.controls.CustumInkCanvasControl();
			this.HusenEditElementHost.BackColor = System.Drawing.Color.Transparent;
			this.HusenEditElementHost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.HusenEditElementHost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HusenEditElementHost.Location = new System.Drawing.Point(0, 0);
			this.HusenEditElementHost.Child = this.HusenEditCustumInkCanvasControl;
		}
#endif
		

		#region レイアウト制御

		/// <summary>
		/// Must be paired with ResumeForm; showing and hiding controls between them causes a single
		/// layout pass.
		/// </summary>
		private void SuspendForm()
		{
			this.EditTabControl.SuspendLayout();
			this.HusenInputTabPage.SuspendLayout();
			this.HusenInputToolStripContainer.ContentPanel.SuspendLayout();
			this.HusenInputToolStripContainer.LeftToolStripPanel.SuspendLayout();
			this.HusenInputToolStripContainer.TopToolStripPanel.SuspendLayout();
			this.HusenInputToolStripContainer.SuspendLayout();
			this.HusenEditToolStrip.SuspendLayout();
			this.ExDataTabPage.SuspendLayout();
			this.SuspendLayout();
		}
		private void ResumeForm()
		{
			this.EditTabControl.ResumeLayout(false);
			this.HusenInputTabPage.ResumeLayout(false);
			this.HusenInputToolStripContainer.ContentPanel.ResumeLayout(false);
			this.HusenInputToolStripContainer.LeftToolStripPanel.ResumeLayout(false);
			this.HusenInputToolStripContainer.LeftToolStripPanel.PerformLayout();
			this.HusenInputToolStripContainer.TopToolStripPanel.ResumeLayout(false);
			this.HusenInputToolStripContainer.TopToolStripPanel.PerformLayout();
			this.HusenInputToolStripContainer.ResumeLayout(false);
			this.HusenInputToolStripContainer.PerformLayout();
			this.HusenEditToolStrip.ResumeLayout(false);
			this.HusenEditToolStrip.PerformLayout();
			this.ExDataTabPage.ResumeLayout(false);
			this.ExDataTabPage.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 予定日と、予約設定を更新する
		/// </summary>
		public void SetFixDate()
		{
			// DateTime.MinValue means no scheduled date.
			this.InputFixDateLabel.Text = (this.husenData.FixDate.Equals(DateTime.MinValue)) ? "未設定" : Convert.ToString(this.husenData.FixDate);
			switch(husenData.Alarm)
			{
				case HusenData.AlarmKind.Once:
					this.InputAlermLabel.Text = "一度だけアラーム通知";
					break;
				case HusenData.AlarmKind.Daily:
					this.InputAlermLabel.Text = "毎日アラーム通知";
					break;
				case HusenData.AlarmKind.Weekly:
					this.InputAlermLabel.Text = "毎週アラーム通知";
					break;
				case HusenData.AlarmKind.Monthly:
					this.InputAlermLabel.Text = "毎月アラーム通知";
					break;
				default:
					this.InputAlermLabel.Text = "アラーム通知なし";
					break;
			}
		}

		/// <summary>
		/// 新規タグを登録する（登録しておいてチェックを入れ、入力欄をクリア）。
		/// </summary>
		private void addTagsList()
		{
			// Existing tags are matched exactly; a new text, including an empty one, is added
			// checked.
			if (!this.TagsCheckedListBox.Items.Contains(TagInputTextBox.Text))
			{
				this.TagsCheckedListBox.Items.Add(TagInputTextBox.Text, true);
			}
			else
			{
				this.TagsCheckedListBox.SetItemChecked(TagsCheckedListBox.Items.IndexOf(TagInputTextBox.Text), true);
			}

			this.TagInputTextBox.Text = "";
		}
		/// <summary>
		/// TextChanged follows every edit, so undo and redo icons track the current history.
		/// </summary>
		private void HusenInkEdit_TextChanged(object sender, EventArgs e)
		{
			// Undo,Redoの状態を更新
			this.HusenInkEditToolStrip.SetUndoRedoIcon();
		}

		private void TagsTabPage_Click(object sender, EventArgs e)
		{

		}
		#endregion
	}
}
