/*
 * Runs the hidden tray form that owns the notification-area menu and the background timers for
 * every note. The constructor paints a splash with the version, then InitHusenTrayForm loads the
 * configuration and notes, picks the button images, starts the alarm and Google timers and hides
 * the form. The three timers pause one another: the alarm and Google timers are stopped during a
 * Google run, a batch effect run or a display relocation. They restart afterwards, and after batch
 * or relocation work only once the batch queue is empty. Notes that need animation are queued
 * through addBatchList into batchWaitHusen, and BatchTimer_Tick drains that queue. Menu handlers
 * open, hide, search, import, export and trash notes through the shared lists in
 * BrireNoConfigData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrireNo.classes;
using WellaTro;

using System.Text;
using Microsoft.Win32;
using System.Linq;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Diagnostics;


namespace BrireNo.forms
{
    public partial class HusenTrayForm : Form
    {
        /// <summary>
        /// Set while Google_Tick runs. A second call, from GoogleTimer or from the sync menu item,
        /// returns at once instead of starting another sync over the same notes.
        /// </summary>
        private bool isRunningGoogleTransaction = false ;
        /// <summary>
        /// The same guard for AlarmTimer_Tick, so an alarm pass that is still alerting notes is not
        /// entered a second time.
        /// </summary>
        private bool isRunningAlermTransaction = false  ;
        /// <summary>
        /// Child windows are kept for reuse. Each of the handlers that shows them creates a new
        /// form only while its field is null.
        /// </summary>
        public ConfigForm configForm;
        public HusenListForm listForm;
        public CalenderForm calendarForm;
        /// <summary>
        /// When true, Load disables the menu except config and exit, and a tray double-click does
        /// nothing but open config.
        /// </summary>
        public bool appError;


        /// <summary>
        /// The number of notes still waiting for BatchTimer_Tick to finish their effect step.
        /// </summary>
        public int BatchWaitCount
        {
            get { return batchWaitHusen.Count; }
        }

        /// <summary>
        /// Lets callers see whether a note is already queued, because addBatchList rejects
        /// duplicates.
        /// </summary>
        public bool isBatchWaitingHusen(HusenData husen)
        {
            return batchWaitHusen.Contains(husen);
        }


        /// <summary>
        /// Notes whose forms still need TimerLogic calls. It is a set, so a note is queued at most
        /// once.
        /// </summary>
        private HashSet<HusenData> batchWaitHusen = new HashSet<HusenData>();

        /// <summary>
        /// Limits how many new notes one Google_Tick run creates from calendar events.
        /// </summary>
        private int maxGoogleImportCount = 3;


        /// <summary>
        /// Show and Refresh paint the splash (background logo, version, loading label) before the
        /// long initialisation runs. InitHusenTrayForm hides the form again at its end.
        /// </summary>
        public HusenTrayForm()
        {
            InitializeComponent();
            VersionLabel.Text = System.Windows.Forms.Application.ProductVersion;
            Show();
            Refresh();
            InitHusenTrayForm();

        }

        public void InitHusenTrayForm()
        {
            // The static back-reference is assigned before the data is initialised and loaded.
            BrireNoConfigData.husenTrayForm = this;
            BrireNoConfigData.initBibourokuData();
            BrireNoConfigData.loadData();


            // Without a licence, the import, export and sync items are disabled or hidden and no
            // custom button images are loaded.
            if (BrireNoConfigData.IsLicenced)
            {
                ImportToolStripMenuItem.Enabled = true;
                CsvImportToolStripMenuItem.Visible = true;
                CsvExportToolStripMenuItem.Visible = true;
                DatImportToolStripMenuItem.Visible = true;

                ExportToolStripMenuItem.Enabled = true;

                // Sync is offered only when both Google flags are set.
                // BrireNoContextMenuStrip_Opened evaluates this again each time the menu opens.
                SyncGoogleToolStripMenuItem.Enabled = (BrireNoConfigData.SyncGoogleCalender && BrireNoConfigData.UseGoogleCalender);


                //メニュー用設定
                var dir = BrireNoConfigData.DataDir + @"\button_icon_images\";
                // Each custom button image is looked up under DataDir\button_icon_images\. A file
                // that does not exist leaves the matching BrireNoConfigData image as it was.
                var hiddenImageFilePath = dir + @"husen_close.png";
                var hiddenImageFilePathDisable = dir + @"husen_close_disable.png";
                var showChildImageFilePath = dir + @"husen_open_child.png";
                var showChildImageFilePathDisable = dir + @"husen_open_child_disable.png";
                var showGrandChildImageFilePath = dir + @"husen_open_child_child.png";
                var showGrandChildImageFilePathDisable = dir + @"husen_open_child_child_disable.png";
                var hideGrandChildImageFilePath = dir + @"husen_close_child_child.png";
                var hideGrandChildImageFilePathDisable = dir + @"husen_close_child_child_disable.png";
                var showInfoImageFilePath = dir + @"husen_info.png";
                var clipImageFilePath = dir + @"husen_link_file.png";
                var calendarImageFilePath = dir + @"husen_calendar.png";
                var googleCalendarImageFilePath = dir + @"husen_google_calendar.png";
                var childrenImageFilePath = dir + @"husen_mark_child.png";
                var parentImageFilePath = dir + @"husen_mark_parent.png";
                var alermImageFilePath = dir + @"husen_mark_alarm.png";
                var starImageFilePath = dir + @"husen_star.png";
                var grayStarImageFilePath = dir + @"husen_notstar.png";
                
                // If any image fails to load, the catch resets all seventeen images to the
                // embedded resources, including ones already loaded from files. After a failure
                // the set is therefore never a mix of custom and default images.
                try
                {
                    if (File.Exists(hiddenImageFilePath))
                    {
                        BrireNoConfigData.HideHusenIconImage = new Bitmap(hiddenImageFilePath);
                    }
                    if (File.Exists(hiddenImageFilePathDisable))
                    {
                        BrireNoConfigData.HideHusenDisableIconImage = new Bitmap(hiddenImageFilePathDisable);
                    }
                    if (File.Exists(showChildImageFilePath))
                    {
                        BrireNoConfigData.ShowChildIconImage = new Bitmap(showChildImageFilePath);
                    }
                    if (File.Exists(showChildImageFilePathDisable))
                    {
                        BrireNoConfigData.ShowChildDisableIconImage = new Bitmap(showChildImageFilePathDisable);
                    }
                    if (File.Exists(showGrandChildImageFilePath))
                    {
                        BrireNoConfigData.ShowGrandChildIconImage = new Bitmap(showGrandChildImageFilePath);
                    }
                    if (File.Exists(showGrandChildImageFilePathDisable))
                    {
                        BrireNoConfigData.ShowGrandChildDisableIconImage = new Bitmap(showGrandChildImageFilePathDisable);
                    }
                    if (File.Exists(hideGrandChildImageFilePath))
                    {
                        BrireNoConfigData.HideGrandChildIconImage = new Bitmap(hideGrandChildImageFilePath);
                    }
                    if (File.Exists(hideGrandChildImageFilePathDisable))
                    {
                        BrireNoConfigData.HideGrandChildDisableIconImage = new Bitmap(hideGrandChildImageFilePathDisable);
                    }
                    if (File.Exists(showInfoImageFilePath))
                    {
                        BrireNoConfigData.ShowInfoIconImage = new Bitmap(showInfoImageFilePath);
                    }
                    if (File.Exists(clipImageFilePath))
                    {
                        BrireNoConfigData.ClipIconImage = new Bitmap(clipImageFilePath);
                    }
                    if (File.Exists(calendarImageFilePath))
                    {
                        BrireNoConfigData.CalendarIconImage = new Bitmap(calendarImageFilePath);
                    }
                    if (File.Exists(googleCalendarImageFilePath))
                    {
                        BrireNoConfigData.GoogleCalendarIconImage = new Bitmap(googleCalendarImageFilePath);
                    }
                    if (File.Exists(childrenImageFilePath))
                    {
                        BrireNoConfigData.ChildrenIconImage = new Bitmap(childrenImageFilePath);
                    }
                    if (File.Exists(parentImageFilePath))
                    {
                        BrireNoConfigData.ParentIconImage = new Bitmap(parentImageFilePath);
                    }
                    if (File.Exists(alermImageFilePath))
                    {
                        BrireNoConfigData.AlermIconImage = new Bitmap(alermImageFilePath);
                    }
                    if (File.Exists(starImageFilePath))
                    {
                        BrireNoConfigData.StarIconImage = new Bitmap(starImageFilePath);
                    }
                    if (File.Exists(grayStarImageFilePath))
                    {
                        BrireNoConfigData.GrayStarIconImage = new Bitmap(grayStarImageFilePath);
                    }

                }
                catch
                {
                    // The message names the folder so the user can find the bad file, and start-up
                    // then continues with the defaults.
                    MessageBox.Show("下記フォルダのボタン用の画像ファイルが不正です。\n初期設定で起動します。" + "\n(" + dir + ")", "扱えないファイルです", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BrireNoConfigData.HideHusenIconImage = Properties.Resources.tool_hide;
                    BrireNoConfigData.HideHusenDisableIconImage = Properties.Resources.tool_hide_disable;
                    BrireNoConfigData.ShowChildIconImage = Properties.Resources.tool_child_open;
                    BrireNoConfigData.ShowChildDisableIconImage = Properties.Resources.tool_child_open_disable;
                    BrireNoConfigData.ShowGrandChildIconImage = Properties.Resources.tool_gc_open;
                    BrireNoConfigData.ShowGrandChildDisableIconImage = Properties.Resources.tool_gc_open_disable;
                    BrireNoConfigData.HideGrandChildIconImage = Properties.Resources.tool_gc_hide;
                    BrireNoConfigData.HideGrandChildDisableIconImage = Properties.Resources.tool_gc_hide_disable;
                    BrireNoConfigData.ShowInfoIconImage = Properties.Resources.tool_info;
                    BrireNoConfigData.ClipIconImage = Properties.Resources.tool_clip;
                    BrireNoConfigData.CalendarIconImage = Properties.Resources.tool_calendar;
                    BrireNoConfigData.GoogleCalendarIconImage = Properties.Resources.tool_google_calendar;
                    BrireNoConfigData.ChildrenIconImage = Properties.Resources.childrenMark;
                    BrireNoConfigData.ParentIconImage = Properties.Resources.parentMark;
                    BrireNoConfigData.AlermIconImage = Properties.Resources.alermMark;
                    BrireNoConfigData.StarIconImage = Properties.Resources.tool_star;
                    BrireNoConfigData.GrayStarIconImage = Properties.Resources.tool_gray_star;
                }
            }
            else
            {
                ImportToolStripMenuItem.Enabled = false;
                CsvImportToolStripMenuItem.Visible = false;
                CsvExportToolStripMenuItem.Visible = false;
                DatImportToolStripMenuItem.Visible = false;

                ExportToolStripMenuItem.Enabled = false;

                SyncGoogleToolStripMenuItem.Enabled = false;
            }
            
            // Each note's form is built or redrawn only after the data and the icon images are in
            // place.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.RewriteHusenForm();
            }


            // AlarmTimer ticks every 60000 ms. GoogleTimer starts at 1000 ms, so the first sync
            // runs about a second after start-up, and Google_Tick then sets its real interval.
            AlarmTimer.Start();
            GoogleTimer.Start();
            
            // SystemEvents events are static, so these handlers stay attached after this method
            // returns.
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(powerModeChanged);
            // ディスプレイ設定無理やりリセット
            SystemEvents.DisplaySettingsChanged += new System.EventHandler(displaySettingsChanged);
            
            //非表示
            Visible = false;
            // Hiding, minimising and zero opacity together keep the form out of sight, leaving
            // only the tray icon and its menu.
            WindowState = FormWindowState.Minimized;
            Opacity = 0;
        }


        private void HusenTrayForm_Load(object sender, System.EventArgs e)
        {
            // After a start-up error, the menu is cut down and the config window opens so the
            // settings can be corrected.
            if(appError)
            {

                // Every item is disabled, separators and submenus included. Config and exit are
                // then re-enabled so the user can still change settings or quit.
                for (int i = 0; i < BrireNoContextMenuStrip.Items.Count; i++)
                {
                    BrireNoContextMenuStrip.Items[i].Enabled = false;
                }
                ConfigToolStripMenuItem.Enabled = true;
                ExitToolStripMenuItem.Enabled = true;
                ShowConfigForm();

            }
        }





        //Googleチェック
        private void Google_Tick(object sender, System.EventArgs e)
        {
            // Re-entry guard: returns without doing anything if a run is already in progress.
            if (isRunningGoogleTransaction)
            {
                return;
            }
            isRunningGoogleTransaction = true;
            // Both periodic timers are paused for the whole run, so neither an alarm check nor
            // another sync ticks while notes are being changed. They restart at the end.
            AlarmTimer.Stop();
            GoogleTimer.Stop();

         


            //インポートを始める前に同期
            List<HusenData> importedHusenList = new List<HusenData>();

            // First pass: every note linked to an event (non-empty GoogleCalenderUri) is
            // collected, and its extra data is loaded and checked against the calendar. A true
            // result means the note changed, so its form is redrawn.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {

                if (husen.GoogleCalenderUri.Length > 0)
                {
                    importedHusenList.Add(husen);

                    HusenExData husenEx = new HusenExData(husen);
                    husenEx.LoadXML();
                    if (husenEx.checkGoogleCalender())
                    {

                        husen.RewriteHusenForm();
                    }
                    husenEx.Dispose();

                }
            }//for

            //Google カレンダーのインポート
            int importCount = 0;
            // Importing runs only when it is switched on and a keyword is set; an empty keyword
            // skips the whole block.
            if (BrireNoConfigData.ImportGoogleCalendar
                && BrireNoConfigData.ImportGoogleCalendarKeyword.Length > 0)
            {
                GoogleLib gl = new GoogleLib(BrireNoConfigData.GoogleAccount, BrireNoConfigData.GooglePassword);
                // Searches events matching the keyword from now, or from DateTime.MinValue when
                // past events are wanted, up to DateTime.MaxValue.
                List<GoogleLib> googleList
                    = gl.SearchEventListByKeyword(
                    BrireNoConfigData.ImportGoogleCalendarKeyword
                    , BrireNoConfigData.DoImportGooglePastEvent ? DateTime.MinValue : DateTime.Now
                    , DateTime.MaxValue);

                

                // The RichTextBox serves only as a converter: plain text goes in, and RTF comes
                // out with the default note font on all the text. One box and one font are reused
                // for every new note and disposed after the loop.
                System.Windows.Forms.RichTextBox richTextBox = new System.Windows.Forms.RichTextBox();
                Font font = new Font(BrireNoConfigData.DefNoteContentFontFamily, (float)Convert.ToDouble(BrireNoConfigData.DefNoteContentFontSize));

                //importedHusenListを検索して登録されていなければ、付箋を作る。
                foreach (GoogleLib googleData in googleList)
                {
                    // An event is skipped when any note collected in the first pass already holds
                    // its Uri.
                    bool doAdd = true;
                    foreach (HusenData husen in importedHusenList)
                    {
                        if (husen.GoogleCalenderUri.Length > 0 && husen.GoogleCalenderUri.Equals(googleData.Uri))
                        {
                            doAdd = false;
                        }
                    }

                    if (doAdd)
                    {
                        // Each new note is a child of the root note and takes the next note key.
                        HusenData newHusen = BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
                        newHusen.FixDate = googleData.FixDate;
                        newHusen.Title = googleData.Title;
                        newHusen.GoogleCalenderUri = googleData.Uri;
                        newHusen.GoogleCalenderLink = googleData.AlternateUrl;
                        HusenExData newHusenEx = new HusenExData(newHusen);
                        // The note body is the event title, a newline, then the event content.
                        richTextBox.Text = googleData.Title + '\n' + googleData.Content;
                        richTextBox.SelectAll();
                        richTextBox.SelectionFont = font;
                        newHusenEx.ContentText = richTextBox.Rtf;

                        newHusenEx.SaveXML();
                        newHusenEx.Dispose();


                        // Stacks the new notes at x = 10, with y = Height + Height * importCount.
                        // With a note height of 100, the three notes land at y = 100, 200 and 300.
                        newHusen.HusenRelativePoint.AddPoint(new Point(10, newHusen.HusenSize.Height + (newHusen.HusenSize.Height * importCount)));
                        newHusen.SaveXML();

                        newHusen.RewriteHusenForm();


                        importCount++;
                        // Stops after maxGoogleImportCount new notes. The message below then tells
                        // the user about the cap.
                        if (importCount == maxGoogleImportCount)
                        {
                            break;
                        }
                    }

                }

                richTextBox.Dispose();
                font.Dispose();
                importedHusenList.Clear();

                // A message appears only when something was imported, and it gives the cap when
                // the cap was reached.
                if (importCount == maxGoogleImportCount)
                {
                    MessageBox.Show("Googleカレンダーの予定から付箋が" + importCount + "枚作成されました。\n一度にインポートできるのは" + maxGoogleImportCount + "枚までです。", "Googleカレンダーインポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (importCount > 0)
                {
                    MessageBox.Show("Googleカレンダーの予定から付箋が" + importCount + "枚作成されました。", "Googleカレンダーインポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            

            // The configured value is in minutes. For example, 15 gives 15 * 60 * 1000 = 900000 ms
            // between syncs.
            GoogleTimer.Interval = BrireNoConfigData.SyncGoogleCalenderInterval * 60 * 1000;
            GoogleTimer.Start();
            AlarmTimer.Start();

            // The guard is cleared only after both timers have been restarted.
            isRunningGoogleTransaction = false;
        }


        //アラームチェック
        private void AlarmTimer_Tick(object sender, System.EventArgs e)
        {
            // Re-entry guard, as in Google_Tick.
            if (isRunningAlermTransaction)
            {
                return;
            }
            isRunningAlermTransaction = true;
            // The timer is stopped while notes are alerted and started again at the end, so the
            // next check comes one interval after this pass finishes.
            AlarmTimer.Stop();

            foreach(HusenData husen in BrireNoConfigData.HusenList)
            {

                //　現在時刻でアラームをチェック
                if(husen.Alarm != HusenData.AlarmKind.None && husen.FixDate < DateTime.Now){
                   
                    // A note with an alarm kind other than None and a FixDate in the past gets its
                    // form opened first if it has none, because Alerm is called on the form. The
                    // test runs again on every tick, so such a note is alerted each minute unless
                    // Alerm changes its state.
                    if (husen.HusenForm == null)
                    {
                        husen.OpenHusenForm();
                    }
                    husen.HusenForm.Alerm();
                }

            }//for

            AlarmTimer.Start();
            isRunningAlermTransaction = false;
        }


       


        //	PC動作の状態が変化したときに発生する
        private void powerModeChanged(object sender, PowerModeChangedEventArgs e)
        {

            // Suspend stops both periodic timers and Resume starts them again. Battery status
            // changes and other modes are ignored.
            switch (e.Mode)
            {
                // 操作再開
                case PowerModes.Resume:
                    AlarmTimer.Start();
                    GoogleTimer.Start();
                    break;
                //　操作中断
                case PowerModes.Suspend:
                    AlarmTimer.Stop();
                    GoogleTimer.Stop();
                    break;
                // バッテリー状態が変化
                case PowerModes.StatusChange:
                    break;
                default:
                    break;
            }
        }


        //タスクトレイ
        private void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Detaches the power handler and hides the form before asking the application to exit.
            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(powerModeChanged);
            Visible = false;
            Application.Exit();
        }

        private void OpenAllHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the form of every note in HusenList.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.OpenHusenForm();
            }
        }

        private void CloseAllHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Closes the form of every note.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.CloseHusenForm();
            }
        }

        private void HiddenAllHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Calls HideHusenForm on every note.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.HideHusenForm();
            }
        }

        private void FallInAllHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                // Only notes whose form is open are adjusted. HusenForm is used without a null
                // check, so this relies on HusenOpen implying that a form exists.
                if (husen.HusenOpen)
                {
                    husen.HusenForm.FallInHusen(true, true);
                }
            }
        }

        /// <summary>
        /// All forms are made transparent first, and then every note is redrawn.
        /// </summary>
        private void RewriteAllHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                if(husen.HusenForm != null){
                    husen.HusenForm.Opacity = 0.0;
                }
            }
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                husen.RewriteHusenForm();
            }
        }
        private void ImportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The import dialog is modal and is disposed once it closes.
            HusenImportForm f = new HusenImportForm();
            f.ShowDialog();
            f.Dispose();
        }


        
        /// <summary>
        /// CSV import works in two passes over the file: count the rows and ask for confirmation,
        /// then create the notes. The font is shared by every imported note and by the summary.
        /// </summary>
        private void CsvImportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Font font = new Font(BrireNoConfigData.DefNoteContentFontFamily, (float)Convert.ToDouble(BrireNoConfigData.DefNoteContentFontSize));
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
            ofd.Title = "CSVファイルを指定してください";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The first parser only counts. It skips the header line, then reads and counts
                // each remaining record, so a header plus 3 rows gives cntLine = 3. Any parse
                // error shows a message and returns before any note is made.
                Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(ofd.FileName, Encoding.GetEncoding("Shift_JIS"));

                //CSV 内容カウント
                int cntLine = 0;
                try
                {
                    // フィールドが区切り文字で区切られていることを
                    // 設定する（デフォルトでDelimited）
                    tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    tfp.SetDelimiters(",");
                    // 現在行が末尾かどうか
                    if (!tfp.EndOfData)
                    {
                        //一行読み飛ばし
                        tfp.ReadFields();
                    }
                    // 現在行が末尾の場合はTrue、そうでない場合はFalse
                    while (!tfp.EndOfData)
                    {
                        tfp.ReadFields();
                        cntLine++;
                    }
                }
                catch
                {
                    MessageBox.Show("選択されたファイルをインポートできません。\nファイルの内容を確認してください。", "インポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    tfp.Dispose();
                }



                // A file that is empty or holds only a header stops here. Otherwise the user must
                // confirm the count, and Cancel returns.
                if (cntLine < 1)
                {
                    MessageBox.Show("指定されたファイルにはデータがありません。\n処理を中断します。", "CSVファイルのインポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    DialogResult result = MessageBox.Show(cntLine + "件のデータをインポートします。\n件数が多いと処理に時間がかかる場合があります。\nよろしいですか？", "CSVファイルのインポート", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (result.Equals(DialogResult.Cancel))
                    {
                        return;
                    }
                }

                //ファイルを先頭から読み込みます
                Microsoft.VisualBasic.FileIO.TextFieldParser csvParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(ofd.FileName, Encoding.GetEncoding("Shift_JIS"));
                // The second parser reads the file again from the start and skips the header the
                // same way.
                try
                {
                    using (csvParser)
                    {
                        csvParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        csvParser.SetDelimiters(",");
                        //1行目の読み込み
                        if (!csvParser.EndOfData)
                        {
                            csvParser.ReadFields();
                        }
                        int cntSuccess = 0;
                        int cntError = 0;


                        // All imported rows go under a new folder note, a child of the root. Its
                        // content later holds the import summary.
                        HusenData importfolder = BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);

                        System.Windows.Forms.RichTextBox richTextBox = new System.Windows.Forms.RichTextBox();

                        while (!csvParser.EndOfData)
                        {
                            //全部の行を読み込む
                            try
                            {
                                // Column 0 is the note text. Column 1, when present and non-empty,
                                // is parsed with DateTime.Parse. A bad date throws before
                                // makeChildHusen, so no note is made for that row and it is
                                // counted in cntError.
                                string[] values = csvParser.ReadFields();
                                string content = values[0];

                                DateTime date = DateTime.MinValue;
                                if (values.Length > 1 && values[1].Length > 0)
                                {
                                    date = DateTime.Parse(values[1]);
                                }

                                HusenData newHusen = importfolder.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);

                                // DateTime.MinValue means no date column, so FixDate keeps its
                                // default.
                                if (date != DateTime.MinValue)
                                {
                                    newHusen.FixDate = date;
                                }



                                HusenExData newHusenEx = new HusenExData(newHusen);


                                // Converts the plain text to RTF with the default font, as
                                // Google_Tick does.
                                richTextBox.Text = content;
                                richTextBox.SelectAll();
                                richTextBox.SelectionFont = font;


                                newHusenEx.ContentText = richTextBox.Rtf;



                                newHusenEx.SaveXML();
                                newHusenEx.Dispose();



                                // The title is the first non-blank line of the trimmed content.
                                // For example, "\n  Buy milk\nat 5" trims to "Buy milk\nat 5" and
                                // gives the title "Buy milk". Content that is entirely blank
                                // leaves Title unset.
                                string[] lineList = content.Trim().Split('\n');
                                foreach (string line in lineList)
                                {
                                    if (line.Trim().Length > 0)
                                    {
                                        newHusen.Title = line.Trim();
                                        break;
                                    }
                                }
                                // Stacks the notes using the folder's height and cntSuccess, so
                                // failed rows leave no gaps. With height 100, the first three
                                // successes sit at y = 100, 200 and 300.
                                newHusen.HusenRelativePoint.AddPoint(new Point(10, importfolder.HusenSize.Height + (importfolder.HusenSize.Height * cntSuccess)));
                                newHusen.SaveXML();


                                cntSuccess++;
                            }
                            catch
                            {

                                cntError++;
                            }


                        }

                        HusenExData exFolder = new HusenExData(importfolder);

                        // The folder's body records the import time and the success and error
                        // counts.
                        richTextBox.Text = DateTime.Now + "にインポートされました\n　" + cntSuccess + "件インポートされました\n　" + cntError + "件はエラーとなりました";
                        richTextBox.SelectAll();
                        richTextBox.SelectionFont = font;

                        exFolder.ContentText = richTextBox.Rtf;
                        exFolder.SaveXML();
                        exFolder.Dispose();
                        richTextBox.Dispose();
                        font.Dispose();

                        importfolder.Title = DateTime.Now + "にインポートされました";
                        // The folder is redrawn together with its children, then saved.
                        importfolder.RewriteHusenFormWithChild();
                        importfolder.SaveXML();
                    }//using
                }
                finally
                {
                    if (csvParser != null)
                    {
                        csvParser.Dispose();
                    }
                }
            }
        }
        
        private void CsvExportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            List<string> csvStrList = new List<string>();
            // Only the root note's direct children are passed in, and each one appends its lines
            // to csvStrList.
            foreach (HusenData husen in BrireNoConfigData.RootHusen.ChildHusen)
            {
                husen.GetCsvString(csvStrList);
            }
            

            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.FileName = "付箋データ.csv";
            sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
            sfd.Title = "保存ファイルを指定してください";
           
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               
                //付箋ファイルの置き場を決めて保存
                try
                {
                    // Overwrites the chosen file in Shift_JIS. A header naming five columns comes
                    // first: text, date, ink data, note ID and parent note.
                    StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding("Shift_JIS"));

                    
                    

                    sw.WriteLine("テキスト,予定日,手書きデータ,付箋ID,親付箋");
                    foreach (string s in csvStrList)
                    {
                        sw.WriteLine(s);
                    }

                    
                    
                    

                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                }
                catch
                {
                    // Any failure to open or write the file ends in this one error message, and
                    // nothing is retried.
                    MessageBox.Show("保存に失敗しました。\n指定したファイルが使用中でないか確認してください。", "保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            csvStrList.Clear();
        }


        //付箋フォームの表示（付箋フォームありなしで切り替え）
        private void ShowHusenListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // The first call creates the list window and shows it modally, so this call blocks
            // until the window closes. While listForm is set, a later call only refreshes the
            // list.
            if (listForm == null)
            {
                listForm = new HusenListForm();
                listForm.Owner = this;
                listForm.ShowDialog();
            }
            else
            {
                listForm.RefreshList();
            }
            
        }

        private void ShowCalendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // The calendar is shown without blocking. While calendarForm is set, a later call only
            // reloads its data.
            if (calendarForm == null)
            {
                calendarForm = new CalenderForm();
                calendarForm.Owner = this;
                calendarForm.Show();
            }
            else
            {
                calendarForm.SetData();
            }
            


        }

        //設定
        private void ShowConfigForm()
        {
            // The config form is created once and reused. Setting WindowState to Normal restores
            // it if it had been minimised.
            if (configForm == null)
            {
                configForm = new ConfigForm();
                configForm.Owner = this;
            }
            configForm.Show();
            configForm.WindowState = FormWindowState.Normal;
        }
        private void ConfigToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShowConfigForm();
        }




        private void GcToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // This item is hidden by the designer and only starts CommonFunction.gcStart.
            CommonFunction.gcStart();
        }

        /// <summary>
        /// The dynamic parts of the menu are rebuilt from the current data each time the menu
        /// opens.
        /// </summary>
        private void BrireNoContextMenuStrip_Opened(object sender, EventArgs e)
        {
            //Googleカレンダー同期
            SyncGoogleToolStripMenuItem.Enabled = (BrireNoConfigData.SyncGoogleCalender && BrireNoConfigData.UseGoogleCalender);


            //ごみ箱
            TrashToolStripMenuItem.Enabled = BrireNoConfigData.IsLicenced && BrireNoConfigData.Trash.ChildHusen.Count > 0;


            //付箋選択
           
            HusenListToolStripMenuItem.DropDownItems.Clear();
            // One OpenHusenMenuItem is added per top-level note, after the old items are cleared,
            // so repeated openings do not duplicate entries. The new-note entry is appended last.
            foreach (HusenData husen in BrireNoConfigData.RootHusen.ChildHusen)
            {

                HusenListToolStripMenuItem.DropDownItems.Add(new OpenHusenMenuItem(husen, BrireNoContextMenuStrip));

            }
            
            //最後に新規付箋を表示
            NewHusenMenuItemMaker.addNewHusenMenu(HusenListToolStripMenuItem, BrireNoConfigData.RootHusen);


            //削除した付箋はごみ箱
            RecycleToolStripMenuItem.DropDownItems.Clear();
            // The restore submenu lists each note currently in the trash, rebuilt on every
            // opening.
            foreach (HusenData husen in BrireNoConfigData.Trash.ChildHusen)
            {
                RecycleToolStripMenuItem.DropDownItems.Add(new RecycleHusenMenuItem(husen, BrireNoContextMenuStrip));
            }



        }


        private void BrireNoContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Clearing on close means the note menu items are not kept between openings.
            HusenListToolStripMenuItem.DropDownItems.Clear();
        }



        
        /// <summary>
        /// After a start-up error, a double-click only opens config. Otherwise the configured
        /// action runs.
        /// </summary>
        private void BrireNoNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // After a start-up error, a double-click does nothing but open config.
            if (appError)
            {
                ShowConfigForm();
                return;
            }

            // The ClipboardHusen and NewHusen actions differ only in the second makeChildHusen
            // argument. Any value not matched here falls to default and opens config.
            switch (BrireNoConfigData.TrayDoubleClickAction)
            {
                case DefaultConfig.TrayDoubleClickAction.ClipboardHusen:
                    BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), true, true);
                    break;
                case DefaultConfig.TrayDoubleClickAction.NewHusen:
                    BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, true);
                    break;
                case DefaultConfig.TrayDoubleClickAction.None:
                    break;
                default:
                    ShowConfigForm();
                    break;
            }
        }

        private void BrireNoNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Activates the form, then shows the menu at the cursor, converted into this form's
            // client coordinates.
            Activate();
            BrireNoContextMenuStrip.Show(this, this.PointToClient(System.Windows.Forms.Cursor.Position));
        }
        

        



        private void ClearTrashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            

            // Nothing is deleted unless the user confirms; Cancel returns at once.
            DialogResult result = MessageBox.Show("ごみ箱を空にします。\nよろしいですか？", "ごみ箱を空にする", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result.Equals(DialogResult.Cancel))
            {
                return;
            }


            // Each trashed note has its XML deleted and is disposed. The list is cleared only
            // after the loop, and the now-empty trash is then saved.
            foreach (HusenData husen in BrireNoConfigData.Trash.ChildHusen)
            {
                husen.DeleteXML();
                husen.Dispose();
            }
            BrireNoConfigData.Trash.ChildHusen.Clear();
            
            
            BrireNoConfigData.Trash.SaveXML();

        }


        /// <summary>
        /// Queues a note for effect processing. The interval is re-read from EffectSpeed on every
        /// call, a duplicate returns false without changes, and the timer starts only if it is not
        /// already running.
        /// </summary>
        public bool addBatchList(HusenData husen)
        {
            BatchTimer.Interval = BrireNoConfigData.EffectSpeed;
            if (batchWaitHusen.Contains(husen))
            {
                return false;
            }

            batchWaitHusen.Add(husen);

            
            if (!BatchTimer.Enabled)
            {
                BatchTimer.Start();
            }
            return true;
        }



        private void BatchTimer_Tick(object sender, System.EventArgs e)
        {
            // All three timers stop while a batch pass runs. DoEvents lets pending window messages
            // run before the effect step.
            AlarmTimer.Stop();
            GoogleTimer.Stop();
            BatchTimer.Stop();

            System.Windows.Forms.Application.DoEvents();

            

            //別プログラムで書き換えられるためバッチリスト外してから実行
            HusenData[] husenArr = new HusenData[batchWaitHusen.Count];
            batchWaitHusen.CopyTo(husenArr);
            foreach (HusenData husen in husenArr)
            {
                
                // Effects are allowed only when ImageEffectOn is set and fewer notes are queued
                // than EffectMaxRunning. For example, with a limit of 5 and 7 queued, this is
                // false. The count is re-read for each note, so notes later in the same pass can
                // get effects once earlier ones finish and leave the set.
                bool callbackComplete = husen.HusenForm.TimerLogic(BrireNoConfigData.ImageEffectOn && batchWaitHusen.Count < BrireNoConfigData.EffectMaxRunning);
                
                
                // TimerLogic returns true when the note's step is done, and only then does the
                // note leave the queue.
                if (callbackComplete)
                {
                    batchWaitHusen.Remove(husen);
                    
                }
                
            }



            // An empty queue resumes the alarm and Google timers. Otherwise another batch pass is
            // scheduled.
            if (batchWaitHusen.Count == 0)
            {
                AlarmTimer.Start();
                GoogleTimer.Start();
            }else{
                BatchTimer.Start();
            }
        }


        private void displaySettingsChanged(object sender, System.EventArgs e)
        {
            
            // Stopping and restarting RelocateTimer on every event restarts its 500 ms wait. A
            // burst of display changes therefore leads to a single relocation, 500 ms after the
            // last one.
            AlarmTimer.Stop();
            GoogleTimer.Stop();
            RelocateTimer.Stop();
            RelocateTimer.Start();
        }

        private void RelocateTimer_Tick(object sender, System.EventArgs e)
        {
            RelocateTimer.Stop();
            // EffectLevel is a shared setting, so it is saved here and restored after the loop.
            // Once more than 5 notes are queued it drops to 1, and it stays at 1 for the remaining
            // notes in this loop.
            int backupEffectLevel = BrireNoConfigData.EffectLevel;
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {

                if (husen.HusenForm != null && husen.HusenOpen)
                {  
                    if (batchWaitHusen.Count > 5)
                    {
                        BrireNoConfigData.EffectLevel = 1;
                    }
                    // Only open notes that have a form are faded in again.
                    husen.HusenForm.FadeInAction();
                }
            }
            BrireNoConfigData.EffectLevel = backupEffectLevel;
            // If notes are still queued, the timers stay stopped, and BatchTimer_Tick restarts
            // them once the queue empties.
            if (batchWaitHusen.Count == 0)
            {
                AlarmTimer.Start();
                GoogleTimer.Start();
            }
        }


        /// <summary>
        /// Disables the menu, shows the information message, then tries to open a web page with
        /// Process.Start, ignoring any failure, and exits the application.
        /// </summary>
        public void ShowBelbevikInfo()
        {
            BrireNoContextMenuStrip.Enabled = false;
            
            MessageBox.Show("ご利用ありがとうございます。\n『太郎君の付箋』はシェアウェアです。\nお気に入りいただけましたら、ライセンスを取得してください。\nライセンスをお持ちの方は設定画面でライセンスキーを入力してください。\n(設定画面はタスクトレイ内の『太郎君の付箋』アイコンから開けます)\nOKボタンを押すと『太郎君の付箋』を終了して案内ページが表示します。", "太郎君の付箋", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/bibouroku/");
            }
            catch (Exception)
            {

            }
            

            System.Windows.Forms.Application.Exit();
        }


        /// <summary>
        /// A note matches if any test passes: tag, star, keyword in the body text, or keyword in
        /// the ink text. An empty tag or keyword turns its test off.
        /// </summary>
        private void searchHusen(bool star, string tag, string keyword){


            System.Windows.Forms.RichTextBox rtb = new System.Windows.Forms.RichTextBox();
            int foundCount = 0;
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                // Loading the note's RTF into the box gives its plain text through rtb.Text for
                // the keyword test.
                rtb.Rtf = husen.ContentTextEx;
                if ((tag.Length > 0 &&  husen.Tag.Contains(tag))
                    || (star && husen.Star)
                    || (keyword.Length > 0 && CommonFunction.strContains(rtb.Text, keyword))
                    || (keyword.Length > 0 && CommonFunction.strContains(husen.InkTextEx, keyword)))
                {
                    // Each match is opened at full opacity. Open notes that do not match are
                    // dimmed to 0.15 so the matches stand out.
                    foundCount++;
                    husen.OpenHusenForm();
                    husen.HusenForm.Opacity = 1d;
                }else if(husen.HusenForm != null && husen.HusenOpen){
                    husen.HusenForm.Opacity = 0.15;
                }

                
            }
            rtb.Dispose();
            // DoEvents lets the opacity changes paint before the modal result box blocks.
            Application.DoEvents();
            string message;
            // The message gives the match count, or, with no matches, a separate wording for a
            // star search.
            if (foundCount > 0)
            {
                message = foundCount + "枚の付箋が見つかりました。";
            }
            else if (star)
            {
                message = "スターの設定された付箋はありませんでした。";
            }
            else
            {
                message = "条件に一致する付箋はありませんでした。";
            }
            MessageBox.Show(message, "付箋検索結果", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // After the box is dismissed, each open note gets back its own opacity. Notes opened
            // by the search stay open.
            foreach (HusenData husen in BrireNoConfigData.HusenList)
            {
                if (husen.HusenForm != null && husen.HusenOpen)
                {
                    husen.HusenForm.Opacity = husen.Opacity;
                }
            }
        }

        private void SearchStarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A star-only search: the empty tag and keyword turn those tests off.
            searchHusen(true, "", "");

        }

        private void SearchToolStripComboBox_KeyDown(object sender, KeyEventArgs e)
        {

            // Only Enter starts a search. The menu is closed first, and the typed text is used
            // both as a tag and as a keyword.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            BrireNoContextMenuStrip.Close();

            string keyword =  ((ToolStripComboBox)sender).Text;
            searchHusen(false, keyword, keyword);
            ((ToolStripComboBox)sender).AutoCompleteCustomSource.Add(keyword);



        }
        /// <summary>
        /// Clicking clears the placeholder text so the user can type.
        /// </summary>
        private void SearchToolStripComboBox_Click(object sender, EventArgs e)
        {
            ((ToolStripComboBox)sender).Text = "";
            
        }

        private void SearchToolStripComboBox_DropDownClosed(object sender, EventArgs e)
        {

            // SelectedItem is null when the list closes without a choice, and then nothing is
            // searched.
            if (((ToolStripComboBox)sender).SelectedItem == null)
            {
                return;
            }
            // A chosen tag runs a tag-only search.
            string tag = ((ToolStripComboBox)sender).SelectedItem.ToString();

            BrireNoContextMenuStrip.Close();
            searchHusen(false, tag, "");

        }


        private void BrireNoContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The tag list is refilled from TagList and the placeholder text reset each time the
            // menu starts to open.
            SearchToolStripComboBox.Items.Clear();
            SearchToolStripComboBox.Text = "-付箋を検索-";
            SearchToolStripComboBox.Items.AddRange(BrireNoConfigData.TagList.ToArray());


        }
    }



}
