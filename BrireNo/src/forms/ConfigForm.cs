/*
 * Edits the program's settings held in BrireNoConfigData through one form. The constructor fills
 * the opacity, font family and font size lists before LoadConfigData runs, because the selections
 * it makes can only find items already present. LoadConfigData copies the static settings into the
 * controls, and SaveConfigData copies them back, writes them with SaveXML and redraws each note.
 * Every showing reloads the values, and both buttons and the close box only hide the form. Edits
 * that were not saved are therefore dropped the next time the form appears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BrireNo.classes;
using WellaTro;

namespace BrireNo.forms
{
    /// <summary>
    /// 設定画面。タスクトレイから一度だけ生成され、閉じても隠すだけで再表示される。
    /// </summary>
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// 付箋スタイルComboBoxの並び順 (シンプル, ノーマル, 枠線付き, ３Ｄ, ダイアログ)
        /// </summary>
        private static readonly FormBorderStyle[] HUSEN_STYLE_LIST =
            {
                FormBorderStyle.None, FormBorderStyle.Sizable, FormBorderStyle.FixedSingle,
                FormBorderStyle.Fixed3D, FormBorderStyle.FixedDialog
            };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigForm()
        {
            // The designer controls must exist before their item lists are filled below.
            InitializeComponent();

            // The opacity list is shown as transparency, as in the note's own opacity menu.
            foreach (double opacity in DefaultConfig.OPACITY_LIST)
            {
                // Each opacity is shown as its complement in percent, so 0.8 becomes (1.0 - 0.8) *
                // 100 = 20 and the item reads "20%". Item positions match OPACITY_LIST positions,
                // which the load and save steps rely on.
                HusenOpacityComboBox.Items.Add(Math.Round((1.0 - opacity) * 100.0) + "%");
            }
            foreach (FontFamily family in FontFamily.Families)
            {
                // The items are plain family names, so LoadConfigData selects the stored font by
                // its Name string.
                FontFamilyComboBox.Items.Add(family.Name);
            }
            FontSizeComboBox.Items.AddRange(DefaultConfig.FONT_SIZE_LIST);

            // This runs only after the lists are filled, so the index and item selections can
            // match.
            LoadConfigData();
        }

        /// <summary>
        /// 現在の設定値を画面に読み込む
        /// </summary>
        public void LoadConfigData()
        {
            //  基本
            DefPenModeCheckBox.Checked = BrireNoConfigData.DefPenMode;
            SoundOnCheckBox.Checked = BrireNoConfigData.SoundOn;
            UseInkPictureEditCheckBox.Checked = BrireNoConfigData.UseInkPictureEdit;
            IsHighPaformanceModeCheckBox.Checked = BrireNoConfigData.IsHighPaformanceMode;
            // NumericUpDown.Value throws if the stored number lies outside the control's Minimum
            // and Maximum, so stored values must fit the designer ranges.
            DoBackupNumericUpDown.Value = BrireNoConfigData.DoBackup;
            // The combo items follow the enum order, so the index is the enum value.
            TrayDoubleClickActionComboBox.SelectedIndex = (int)BrireNoConfigData.TrayDoubleClickAction;
            HusenDoubleClickActionComboBox.SelectedIndex = (int)BrireNoConfigData.HusenDoubleClickAction;

            //  付箋
            HusenOpacityComboBox.SelectedIndex = Array.IndexOf(DefaultConfig.OPACITY_LIST, BrireNoConfigData.HusenOpacity);
            // The item is matched by name against the family-name strings added in the
            // constructor.
            FontFamilyComboBox.SelectedItem = BrireNoConfigData.DefNoteContentFontFamily.Name;
            FontSizeComboBox.SelectedItem = BrireNoConfigData.DefNoteContentFontSize;
            // The color is stored as a packed ARGB int; for example 0xFFFFFF80 gives alpha 255,
            // red 255, green 255 and blue 128.
            HusenColorPanel.BackColor = Color.FromArgb(BrireNoConfigData.DefHusenColor);
            // The style maps to its position in HUSEN_STYLE_LIST, so FixedSingle selects index 2.
            // A style not in the list gives -1, which clears the selection.
            HusenStyleComboBox.SelectedIndex = Array.IndexOf(HUSEN_STYLE_LIST, BrireNoConfigData.DefHusenStyle);
            HusenGridSizeNumericUpDown.Value = BrireNoConfigData.HusenGridSize;
            DefHusenAutosizeCheckBox.Checked = BrireNoConfigData.DefHusenAutosize;
            IsHusenPointModeRelativeCheckBox.Checked = BrireNoConfigData.IsHusenPointModeRelative;
            IsAutoFallInCheckBox.Checked = BrireNoConfigData.IsAutoFallIn;

            //  表示
            UseGraditionHusenCheckBox.Checked = BrireNoConfigData.UseGraditionHusen;
            // The list items follow DEFAULT_HUSEN_TOOL_BAR; an item is checked when its button is
            // in the configured tool bar.
            for (int i = 0; i < DefaultConfig.DEFAULT_HUSEN_TOOL_BAR.Length; i++)
            {
                // For example, if the configured tool bar holds only the first and third default
                // buttons, only items 0 and 2 are checked.
                ToolBarCheckedListBox.SetItemChecked(i,
                    Array.IndexOf(BrireNoConfigData.HusenToolBar, DefaultConfig.DEFAULT_HUSEN_TOOL_BAR[i]) >= 0);
            }

            //  効果
            ImageEffectOnCheckBox.Checked = BrireNoConfigData.ImageEffectOn;
            EffectSpeedNumericUpDown.Value = BrireNoConfigData.EffectSpeed;
            EffectLevelNumericUpDown.Value = BrireNoConfigData.EffectLevel;
            EffectMaxRunningNumericUpDown.Value = BrireNoConfigData.EffectMaxRunning;

            //  Google
            GoogleAccountTextBox.Text = BrireNoConfigData.GoogleAccount;
            GooglePasswordTextBox.Text = BrireNoConfigData.GooglePassword;
            UseGoogleCalenderCheckBox.Checked = BrireNoConfigData.UseGoogleCalender;
            SyncGoogleCalenderCheckBox.Checked = BrireNoConfigData.SyncGoogleCalender;
            SyncGoogleCalenderIntervalNumericUpDown.Value = BrireNoConfigData.SyncGoogleCalenderInterval;
            ImportGoogleCalendarCheckBox.Checked = BrireNoConfigData.ImportGoogleCalendar;
            ImportGoogleCalendarKeywordTextBox.Text = BrireNoConfigData.ImportGoogleCalendarKeyword;
            DoImportGooglePastEventCheckBox.Checked = BrireNoConfigData.DoImportGooglePastEvent;

            //  ライセンス
            LicenceKeyTextBox.Text = BrireNoConfigData.LicenceKey;
        }

        /// <summary>
        /// 画面の値を設定に書き込み、保存して全ての付箋を再描画する
        /// </summary>
        public void SaveConfigData()
        {
            //  基本
            BrireNoConfigData.DefPenMode = DefPenModeCheckBox.Checked;
            BrireNoConfigData.SoundOn = SoundOnCheckBox.Checked;
            BrireNoConfigData.UseInkPictureEdit = UseInkPictureEditCheckBox.Checked;
            BrireNoConfigData.IsHighPaformanceMode = IsHighPaformanceModeCheckBox.Checked;
            // Value is a decimal, and the cast keeps its whole part.
            BrireNoConfigData.DoBackup = (int)DoBackupNumericUpDown.Value;
            BrireNoConfigData.TrayDoubleClickAction = (DefaultConfig.TrayDoubleClickAction)TrayDoubleClickActionComboBox.SelectedIndex;
            BrireNoConfigData.HusenDoubleClickAction = (DefaultConfig.HusenDoubleClickAction)HusenDoubleClickActionComboBox.SelectedIndex;

            //  付箋
            BrireNoConfigData.HusenOpacity = DefaultConfig.OPACITY_LIST[HusenOpacityComboBox.SelectedIndex];
            // The font is replaced only when another family was picked.
            string fontName = (string)FontFamilyComboBox.SelectedItem;
            // SelectedItem is null when no family is selected, and the current font is then kept.
            if (fontName != null && !fontName.Equals(BrireNoConfigData.DefNoteContentFontFamily.Name))
            {
                BrireNoConfigData.DefNoteContentFontFamily = new FontFamily(fontName);
            }
            BrireNoConfigData.DefNoteContentFontSize = (string)FontSizeComboBox.SelectedItem;
            // ToArgb reverses the FromArgb used when loading, so an unchanged panel stores the
            // same int.
            BrireNoConfigData.DefHusenColor = HusenColorPanel.BackColor.ToArgb();
            // This is the reverse of the load step, so index 3 stores Fixed3D.
            BrireNoConfigData.DefHusenStyle = HUSEN_STYLE_LIST[HusenStyleComboBox.SelectedIndex];
            BrireNoConfigData.HusenGridSize = (int)HusenGridSizeNumericUpDown.Value;
            BrireNoConfigData.DefHusenAutosize = DefHusenAutosizeCheckBox.Checked;
            BrireNoConfigData.IsHusenPointModeRelative = IsHusenPointModeRelativeCheckBox.Checked;
            BrireNoConfigData.IsAutoFallIn = IsAutoFallInCheckBox.Checked;

            //  表示
            BrireNoConfigData.UseGraditionHusen = UseGraditionHusenCheckBox.Checked;
            // The array is rebuilt in DEFAULT_HUSEN_TOOL_BAR order, not in the stored order. If
            // the stored bar was C then A and both stay checked, it is saved as A then C when A
            // comes first in the defaults.
            List<DefaultConfig.HusenToolBar> toolBar = new List<DefaultConfig.HusenToolBar>();
            for (int i = 0; i < DefaultConfig.DEFAULT_HUSEN_TOOL_BAR.Length; i++)
            {
                if (ToolBarCheckedListBox.GetItemChecked(i))
                {
                    toolBar.Add(DefaultConfig.DEFAULT_HUSEN_TOOL_BAR[i]);
                }
            }
            BrireNoConfigData.HusenToolBar = toolBar.ToArray();

            //  効果
            BrireNoConfigData.ImageEffectOn = ImageEffectOnCheckBox.Checked;
            BrireNoConfigData.EffectSpeed = (int)EffectSpeedNumericUpDown.Value;
            BrireNoConfigData.EffectLevel = (int)EffectLevelNumericUpDown.Value;
            BrireNoConfigData.EffectMaxRunning = (int)EffectMaxRunningNumericUpDown.Value;

            //  Google
            BrireNoConfigData.GoogleAccount = GoogleAccountTextBox.Text;
            BrireNoConfigData.GooglePassword = GooglePasswordTextBox.Text;
            // These three getters read false while unlicensed, so they are written only when the
            // box was changed; an untouched box keeps the stored flag.
            if (UseGoogleCalenderCheckBox.Checked != BrireNoConfigData.UseGoogleCalender)
            {
                BrireNoConfigData.UseGoogleCalender = UseGoogleCalenderCheckBox.Checked;
            }
            if (SyncGoogleCalenderCheckBox.Checked != BrireNoConfigData.SyncGoogleCalender)
            {
                BrireNoConfigData.SyncGoogleCalender = SyncGoogleCalenderCheckBox.Checked;
            }
            BrireNoConfigData.SyncGoogleCalenderInterval = (int)SyncGoogleCalenderIntervalNumericUpDown.Value;
            if (ImportGoogleCalendarCheckBox.Checked != BrireNoConfigData.ImportGoogleCalendar)
            {
                BrireNoConfigData.ImportGoogleCalendar = ImportGoogleCalendarCheckBox.Checked;
            }
            BrireNoConfigData.ImportGoogleCalendarKeyword = ImportGoogleCalendarKeywordTextBox.Text;
            BrireNoConfigData.DoImportGooglePastEvent = DoImportGooglePastEventCheckBox.Checked;

            //  ライセンス (the key is only stored; IsLicenced alone judges it)
            BrireNoConfigData.LicenceKey = LicenceKeyTextBox.Text;

            // Saving comes after every assignment, so the file holds the new values.
            BrireNoConfigData.SaveXML();

            // Each note is redrawn after the save, matching the method's summary.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.RewriteHusenForm();
            }
        }

        /// <summary>
        /// 表示されるたびに現在の設定値を読み込む
        /// </summary>
        private void ConfigForm_VisibleChanged(object sender, EventArgs e)
        {
            // Reloading on each showing drops edits left by Cancel or by the close box, because
            // those only hide the form.
            if (Visible)
            {
                LoadConfigData();
            }
        }

        /// <summary>
        /// ×ボタンでは閉じずに隠す (HusenTrayFormが同じインスタンスを再表示するため)
        /// </summary>
        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into a hide. Other close reasons, such as application
            // exit, still let the form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// [OK]ボタンクリックイベント
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // The form is saved first and then hidden. Hiding raises VisibleChanged with Visible
            // false, so it does not reload.
            SaveConfigData();
            Hide();
        }

        /// <summary>
        /// [キャンセル]ボタンクリックイベント
        /// </summary>
        private void CancelConfigButton_Click(object sender, EventArgs e)
        {
            // Nothing is written here; the next showing reloads the stored values over any edits.
            Hide();
        }

        /// <summary>
        /// 付箋の色を選択
        /// </summary>
        private void HusenColorButton_Click(object sender, EventArgs e)
        {
            // The panel holds the pending color until SaveConfigData stores it, so the dialog
            // opens on that pending color.
            SelectColorDialog.Color = HusenColorPanel.BackColor;
            if (SelectColorDialog.ShowDialog() == DialogResult.OK)
            {
                HusenColorPanel.BackColor = SelectColorDialog.Color;
            }
        }

        /// <summary>
        /// Googleアカウントの確認
        /// </summary>
        private void CheckGoogleAccountButton_Click(object sender, EventArgs e)
        {
            // The check uses the text in the boxes rather than the stored values, so unsaved
            // entries can be tested. Its result is only reported and never saved.
            if (GoogleLib.checkGoogleAccount(GoogleAccountTextBox.Text, GooglePasswordTextBox.Text))
            {
                MessageBox.Show("Googleアカウントの確認に成功しました。", "Googleアカウント確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Googleアカウントの確認に失敗しました。\nアカウントとパスワードを確認してください。", "Googleアカウント確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
