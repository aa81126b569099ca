/*
 * Holds the program's shared state in one static class: the note tree and its key counter, user
 * settings with their defaults, toolbar icons, and the data directory. At startup
 * initBibourokuData must run before loadData, because loadData and its loaders build every path
 * from the dataDir field it sets. loadData reads the per-user data file, which can move dataDir
 * and sets the licence key, then Config.dat, then the root and trash notes. SaveXML writes both
 * files back. Each file goes through XML in memory, is encrypted to a temporary file, and is then
 * swapped in with a .bak rotation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using WellaTro;
using System.Drawing;

namespace BrireNo.classes
{
    public static class BrireNoConfigData
    {
        /// <summary>
        /// The live set of loaded notes. getHusenDataByKey scans it one by one, so a key lookup
        /// costs time in proportion to the number of notes.
        /// </summary>
        private static HashSet<HusenData> husenList = new HashSet<HusenData>();
        private static HashSet<string> tagList = new HashSet<string>();
        /// <summary>
        /// The highest note key handed out so far. loadData seeds it from what the root and trash
        /// loads return, and getNextHusenKey raises it by one on each call, so keys are only unique
        /// once loadData has run.
        /// </summary>
        private static int maxHusenKey;
        /// <summary>
        /// Null until loadData creates it and loads the note tree into it.
        /// </summary>
        private static HusenData rootHusen;
        /// <summary>
        /// Loaded after the root under its own fixed key, and kept out of husenList.
        /// </summary>
        private static HusenData trash;

        /// <summary>
        /// A public field that other code assigns and reads directly; nothing in this class sets
        /// it.
        /// </summary>
        public static BrireNo.forms.HusenTrayForm husenTrayForm;
        /// <summary>
        /// The default key applies while no data file exists. LoadBibourokuXML overwrites it with
        /// the stored value, IsLicenced compares it, and SaveBibourokuXML writes it back.
        /// </summary>
        private static string licenceKey = "BIBOUROKU-BETA-0.5.0.0";

        public static bool ignoreGoogleSyncError = false;

        /***** 環境設定項目 ****/
        private static bool defPenMode = false; //ペ ン入力の初期設定モード
        /// <summary>
        /// The settings fields below start from DefaultConfig values or literals. LoadConfigXML
        /// replaces only those whose element appears in Config.dat, so an older file that lacks an
        /// element leaves that default in place.
        /// </summary>
        private static int doBackup = DefaultConfig.DEFAULT_DO_BACKUP;
        private static double husenOpacity = DefaultConfig.DEFAULT_OPACITY;
        private static bool soundOn = true;
        private static bool imageEffectOn = true;
        private static int effectSpeed = DefaultConfig.DEFFAULT_EFFECT_SPEED;
        private static int effectMaxRunning = DefaultConfig.DEFFAULT_MAX_EFFECT_RUNNING;
        private static int effectLevel = DefaultConfig.DEFFAULT_EFFECT_LEVEL;
        private static bool isHusenPointModeRelative = true;
        /// <summary>
        /// Only the family name is saved. LoadConfigXML rebuilds the family from that name, so it
        /// must match a font installed on the machine.
        /// </summary>
        private static FontFamily defNoteContentFontFamily = SystemFonts.DefaultFont.FontFamily;
        /// <summary>
        /// Kept as text and written and read back verbatim, with no numeric check here.
        /// </summary>
        private static string defNoteContentFontSize = "9";
        private static DefaultConfig.TrayDoubleClickAction trayDoubleClickAction = DefaultConfig.TrayDoubleClickAction.NewHusen;
        private static DefaultConfig.HusenDoubleClickAction husenDoubleClickAction = DefaultConfig.HusenDoubleClickAction.Edit;
        private static int husenGridSize = DefaultConfig.DEFAULT_HUSEN_GRID_SIZE;
        private static bool defHusenAutosize = false;
        private static int defHusenWidth = DefaultConfig.DEFAULT_HUSEN_WIDTH;
        private static int defHusenHeight = DefaultConfig.DEFAULT_HUSEN_HEIGHT;
        private static int defHusenColor = DefaultConfig.DEFAULT_HUSEN_COLOR;
        private static FormBorderStyle defHusenStyle = FormBorderStyle.FixedSingle;

        /// <summary>
        /// LoadConfigXML replaces the whole array. It allocates a new one from the saved size and
        /// fills it by index.
        /// </summary>
        private static DefaultConfig.HusenToolBar[] husenToolBar = DefaultConfig.DEFAULT_HUSEN_TOOL_BAR;

        private static bool useInkPictureEdit = true;//付箋内の書き込みにInkPictureEditを利用
        private static bool useGraditionHusen = true;//付箋にグラデーションをかける。
        private static bool isAutoFallIn = false;

        private static bool isHighPaformanceMode = true;

        /// <summary>
        /// Written to Config.dat and read back verbatim, like googlePassword below.
        /// </summary>
        private static string googleAccount = "";
        private static string googlePassword = "";
        private static bool useGoogleCalender = false;
        private static bool syncGoogleCalender = false;
        /// <summary>
        /// Parsed back as Int16 on load, so a saved value above 32767 makes the load fail.
        /// </summary>
        private static int syncGoogleCalenderInterval = DefaultConfig.DEFAULT_SYNC_GOOGLE_CALENDER_INTERVAL;

        private static bool importGoogleCalendar = false;
        /// <summary>
        /// The default is used until Config.dat supplies its own importGoogleCalendarKeyword
        /// element.
        /// </summary>
        private static string importGoogleCalendarKeyword = "BRIRENO";
        private static bool doImportGooglePastEvent = false;

        /******** 付箋上部のボタンイメージを格納するフィールド ****************/
        private static Bitmap clipIconImage = Properties.Resources.tool_clip;
        /// <summary>
        /// These bitmaps are taken from the embedded resources when the class first initialises.
        /// Each property below exposes one shared instance, so replacing it through a setter
        /// changes the icon for every later reader.
        /// </summary>
        private static Bitmap calendarIconImage = Properties.Resources.tool_calendar;
        private static Bitmap googleCalendarIconImage = Properties.Resources.tool_google_calendar;
        private static Bitmap showInfoIconImage = Properties.Resources.tool_info;
        private static Bitmap hideGrandChildIconImage = Properties.Resources.tool_gc_hide;
        private static Bitmap showChildIconImage = Properties.Resources.tool_child_open;
        private static Bitmap showGrandChildIconImage = Properties.Resources.tool_gc_open;
        private static Bitmap hideHusenIconImage = Properties.Resources.tool_hide;
        private static Bitmap hideGrandChildDisableIconImage = Properties.Resources.tool_gc_hide_disable;
        private static Bitmap showChildDisableIconImage = Properties.Resources.tool_child_open_disable;
        private static Bitmap showGrandChildDisableIconImage = Properties.Resources.tool_gc_open_disable;
        private static Bitmap hideHusenDisableIconImage = Properties.Resources.tool_hide_disable;
        private static Bitmap starIconImage = Properties.Resources.tool_star;
        private static Bitmap grayStarIconImage = Properties.Resources.tool_gray_star;
        private static Bitmap parentIconImage = Properties.Resources.parentMark;
        private static Bitmap childrenIconImage = Properties.Resources.childrenMark;
        private static Bitmap alermIconImage = Properties.Resources.alermMark;

        /// <summary>
        /// Set by initBibourokuData and possibly replaced from the data file. Every file path is
        /// built by plain concatenation onto it, so it must end with a backslash.
        /// </summary>
        private static string dataDir;

        #region Setter,Getter

        public static bool IsLicenced
        {
            get
            {
                // The key counts only when it equals the current Windows user name followed by a
                // fixed suffix. The same key read under a different account therefore returns
                // false.
                if (licenceKey.Equals(Environment.UserName + "LICENCE_SUFFIX_PLACEHOLDER"))
                {
                    return true;
                }
                return false;
            }
        }
        public static bool DefPenMode
        {
            get { return BrireNoConfigData.defPenMode; }
            set { BrireNoConfigData.defPenMode = value; }
        }
        public static string DataDir
        {
            get { return BrireNoConfigData.dataDir; }
            set { BrireNoConfigData.dataDir = value; }
        }
        public static int DoBackup
        {
            get { return BrireNoConfigData.doBackup; }
            set { BrireNoConfigData.doBackup = value; }
        }
        /// <summary>
        /// The setter stores the value as given, with no check against existing keys. A lower value
        /// would let getNextHusenKey hand out keys already in use.
        /// </summary>
        public static int MaxHusenKey
        {
            get { return BrireNoConfigData.maxHusenKey; }
            set { BrireNoConfigData.maxHusenKey = value; }
        }
        /// <summary>
        /// There is no setter here; only loadData assigns the root and trash notes.
        /// </summary>
        public static HusenData RootHusen
        {
            get { return BrireNoConfigData.rootHusen; }
        }
        public static HusenData Trash
        {
            get { return BrireNoConfigData.trash; }
        }
        /// <summary>
        /// Returns the live set itself, so callers that add or remove entries change the state that
        /// getHusenDataByKey searches.
        /// </summary>
        public static HashSet<HusenData> HusenList
        {
            get { return BrireNoConfigData.husenList; }
        }
        public static HashSet<string> TagList
        {
            get { return BrireNoConfigData.tagList; }
        }

        public static double HusenOpacity
        {
            get { return BrireNoConfigData.husenOpacity; }
            set { BrireNoConfigData.husenOpacity = value; }
        }

        public static bool SoundOn
        {
            get { return soundOn; }
            set { soundOn = value; }
        }

        public static bool ImageEffectOn
        {
            get { return BrireNoConfigData.imageEffectOn; }
            set { BrireNoConfigData.imageEffectOn = value; }
        }

        public static int EffectSpeed
        {
            get { return BrireNoConfigData.effectSpeed; }
            set { BrireNoConfigData.effectSpeed = value; }
        }

        public static int EffectMaxRunning
        {
            get { return BrireNoConfigData.effectMaxRunning; }
            set { BrireNoConfigData.effectMaxRunning = value; }
        }

        public static int EffectLevel
        {
            get { return BrireNoConfigData.effectLevel; }
            set { BrireNoConfigData.effectLevel = value; }
        }

        public static bool IsHusenPointModeRelative
        {
            get { return BrireNoConfigData.isHusenPointModeRelative; }
            set { BrireNoConfigData.isHusenPointModeRelative = value; }
        }

        public static FontFamily DefNoteContentFontFamily
        {
            get { return BrireNoConfigData.defNoteContentFontFamily; }
            set { BrireNoConfigData.defNoteContentFontFamily = value; }
        }

        public static string DefNoteContentFontSize
        {
            get { return BrireNoConfigData.defNoteContentFontSize; }
            set { BrireNoConfigData.defNoteContentFontSize = value; }
        }

        public static DefaultConfig.HusenDoubleClickAction HusenDoubleClickAction
        {
            get { return BrireNoConfigData.husenDoubleClickAction; }
            set { BrireNoConfigData.husenDoubleClickAction = value; }
        }
        public static DefaultConfig.TrayDoubleClickAction TrayDoubleClickAction
        {
            get { return BrireNoConfigData.trayDoubleClickAction; }
            set { BrireNoConfigData.trayDoubleClickAction = value; }
        }

        public static int HusenGridSize
        {
            get { return BrireNoConfigData.husenGridSize; }
            set { BrireNoConfigData.husenGridSize = value; }
        }

        public static bool DefHusenAutosize
        {
            get { return BrireNoConfigData.defHusenAutosize; }
            set { BrireNoConfigData.defHusenAutosize = value; }
        }

        public static int DefHusenWidth
        {
            get { return BrireNoConfigData.defHusenWidth; }
            set { BrireNoConfigData.defHusenWidth = value; }
        }

        public static int DefHusenHeight
        {
            get { return BrireNoConfigData.defHusenHeight; }
            set { BrireNoConfigData.defHusenHeight = value; }
        }

        public static int DefHusenColor
        {
            get { return BrireNoConfigData.defHusenColor; }
            set { BrireNoConfigData.defHusenColor = value; }
        }

        public static FormBorderStyle DefHusenStyle
        {
            get { return BrireNoConfigData.defHusenStyle; }
            set { BrireNoConfigData.defHusenStyle = value; }
        }

        public static string LicenceKey
        {
            get { return BrireNoConfigData.licenceKey; }
            set { BrireNoConfigData.licenceKey = value; }
        }

        public static Bitmap ClipIconImage 
        {
            get { return clipIconImage; }
            set { clipIconImage = value; }
        }
        public static Bitmap CalendarIconImage
        {
            get { return calendarIconImage; }
            set { calendarIconImage = value; }
        }
        public static Bitmap GoogleCalendarIconImage
        {
            get { return googleCalendarIconImage; }
            set { googleCalendarIconImage = value; }
        }
        public static Bitmap ShowInfoIconImage
        {
            get { return showInfoIconImage; }
            set { showInfoIconImage = value; }
        }
        public static Bitmap HideGrandChildIconImage
        {
            get { return hideGrandChildIconImage; }
            set { hideGrandChildIconImage = value; }
        }
        public static Bitmap ShowChildIconImage
        {
            get { return showChildIconImage; }
            set { showChildIconImage = value; }
        }
        public static Bitmap ShowGrandChildIconImage
        {
            get { return showGrandChildIconImage; }
            set { showGrandChildIconImage = value; }
        }
        public static Bitmap HideHusenIconImage
        {
            get { return hideHusenIconImage; }
            set { hideHusenIconImage = value; }
        }
        public static Bitmap HideGrandChildDisableIconImage
        {
            get { return hideGrandChildDisableIconImage; }
            set { hideGrandChildDisableIconImage = value; }
        }
        public static Bitmap ShowChildDisableIconImage
        {
            get { return showChildDisableIconImage; }
            set { showChildDisableIconImage = value; }
        }
        public static Bitmap ShowGrandChildDisableIconImage
        {
            get { return showGrandChildDisableIconImage; }
            set { showGrandChildDisableIconImage = value; }
        }
        public static Bitmap HideHusenDisableIconImage
        {
            get { return hideHusenDisableIconImage; }
            set { hideHusenDisableIconImage = value; }
        }
        public static Bitmap StarIconImage
        {
            get { return starIconImage; }
            set { starIconImage = value; }
        }
        public static Bitmap GrayStarIconImage
        {
            get { return grayStarIconImage; }
            set { grayStarIconImage = value; }
        }
        public static Bitmap ParentIconImage
        {
            get { return parentIconImage; }
            set { parentIconImage = value; }
        }
        public static Bitmap ChildrenIconImage
        {
            get { return childrenIconImage; }
            set { childrenIconImage = value; }
        }
        public static Bitmap AlermIconImage
        {
            get { return alermIconImage; }
            set { alermIconImage = value; }
        }

        public static int MaxPageCount
        {
            get
            {
                // Unlicensed users get a limit of 10, and licensed users get int.MaxValue, which
                // in practice means no limit.
                if (!BrireNoConfigData.IsLicenced)
                {
                    return 10;
                }
                return int.MaxValue;
            }
        }

        public static DefaultConfig.HusenToolBar[] HusenToolBar
        {
            get { return BrireNoConfigData.husenToolBar; }
            set { BrireNoConfigData.husenToolBar = value; }
        }

        public static bool UseInkPictureEdit
        {
            get { return useInkPictureEdit; }
            set { useInkPictureEdit = value; }
        }

        public static bool UseGraditionHusen
        {
            get { return useGraditionHusen; }
            set { useGraditionHusen = value; }
        }

        public static bool IsAutoFallIn
        {
            get { return isAutoFallIn; }
            set { isAutoFallIn = value; }
        }

        public static bool IsHighPaformanceMode
        {
            get { return BrireNoConfigData.isHighPaformanceMode; }
            set { BrireNoConfigData.isHighPaformanceMode = value; }
        }

        public static string GoogleAccount
        {
            get { return BrireNoConfigData.googleAccount; }
            set { BrireNoConfigData.googleAccount = value; }
        }
        public static string GooglePassword
        {
            get { return BrireNoConfigData.googlePassword; }
            set { BrireNoConfigData.googlePassword = value; }
        }
        public static bool UseGoogleCalender
        {
            get {
                // Only the getter is gated. The setter and SaveConfigXML use the raw field, so a
                // user's choice is kept and applies again once IsLicenced is true.
                if (!IsLicenced)
                {
                    return false;
                }
                return BrireNoConfigData.useGoogleCalender;
            }
            set { BrireNoConfigData.useGoogleCalender = value; }
        }
        public static bool SyncGoogleCalender
        {
            get {
                // Gated in the same way as UseGoogleCalender: the getter reports false while
                // unlicensed, but the stored value is kept.
                if (!IsLicenced)
                {
                    return false;
                }
                return BrireNoConfigData.syncGoogleCalender; 
            }
            set { BrireNoConfigData.syncGoogleCalender = value; }
        }
        public static int SyncGoogleCalenderInterval
        {
            get { return BrireNoConfigData.syncGoogleCalenderInterval; }
            set { BrireNoConfigData.syncGoogleCalenderInterval = value; }
        }

        public static bool ImportGoogleCalendar
        {
            get {
                // Gated in the same way: the getter reports false while unlicensed, and the stored
                // flag is still saved.
                if (!IsLicenced)
                {
                    return false;
                }
                return BrireNoConfigData.importGoogleCalendar; 
            }
            set { BrireNoConfigData.importGoogleCalendar = value; }
        }
        public static string ImportGoogleCalendarKeyword
        {
            get { return BrireNoConfigData.importGoogleCalendarKeyword; }
            set { BrireNoConfigData.importGoogleCalendarKeyword = value; }
        }
        public static bool DoImportGooglePastEvent
        {
            get { return BrireNoConfigData.doImportGooglePastEvent; }
            set { BrireNoConfigData.doImportGooglePastEvent = value; }
        }

        #endregion

        /****************** ロード処理 ***********************/
        public static void initBibourokuData()
        {
            //ユーザー設定の読み込みと更新
            // Upgrade carries settings over from the previous application version once. The
            // Upgraded flag is then saved so later starts skip it.
            if (!BrireNo.Properties.Settings.Default.Upgraded)
            {
                BrireNo.Properties.Settings.Default.Upgrade();
                BrireNo.Properties.Settings.Default.Upgraded = true;
                BrireNo.Properties.Settings.Default.Save();
            }
            // Any non-empty setting is taken as given. It needs its own trailing backslash,
            // because callers append file names directly.
            BrireNoConfigData.dataDir = BrireNo.Properties.Settings.Default.DataDir;
            // An empty setting falls back to Documents\BrireNoData\<user>\, with a trailing
            // backslash, and saves it. Later paths are built by plain string concatenation, so
            // that backslash is required.
            if (BrireNoConfigData.dataDir == null || BrireNoConfigData.dataDir.Length==0) {
                BrireNoConfigData.dataDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\BrireNoData\\"+Environment.UserName+"\\";
                BrireNo.Properties.Settings.Default.DataDir = BrireNoConfigData.dataDir;
                BrireNo.Properties.Settings.Default.Save();
            }
        }
        public static int getNextHusenKey()
        {
            // Increments first, then returns the new value. For example, with maxHusenKey at 41
            // the call returns 42 and leaves 42 stored.
            maxHusenKey += 1;
            return maxHusenKey; 
        }
        public static HusenData getHusenDataByKey(int key)
        {
            // Returns the first note whose Key matches, or null when none does. The trash is
            // absent from the set, so its key finds nothing here.
            foreach (HusenData hd in HusenList)
            {
                if (hd.Key == key)
                {
                    return hd;
                }
            }
            return null;
        }

        public static void loadData()
        {
            // Runs first because the data file can replace dataDir. The directories and Config.dat
            // below then use the final location.
            LoadBibourokuXML();
            // Creates the data directory and its backup subfolder before any save. SaveConfigXML
            // backs up into that backup folder.
            if (!Directory.Exists(dataDir))
            {
                Directory.CreateDirectory(dataDir);
            }
            if (!Directory.Exists(dataDir+"backup\\"))
            {
                Directory.CreateDirectory(dataDir + "backup\\");
            }
            //ConfigデータのXMLファイルを読み込んで、メモリ上の値を初期化
            LoadConfigXML();

            // Whatever the root's LoadXml returns becomes the starting key counter.
            rootHusen = new HusenData();
            BrireNoConfigData.maxHusenKey = rootHusen.LoadXml();

            BrireNoConfigData.trash = new HusenData();
            // Removes the trash object from the note set if constructing it put it there. Lookups
            // and listings over HusenList then skip the trash.
            BrireNoConfigData.HusenList.Remove(trash);
            // The key is set to -1 before LoadXml so the trash loads its own data, not the root's.
            // A trash key above every live key raises maxHusenKey, so a new note never reuses it.
            BrireNoConfigData.trash.Key = DefaultConfig.TRASH_ID;
            BrireNoConfigData.maxHusenKey = Math.Max(BrireNoConfigData.maxHusenKey, BrireNoConfigData.trash.LoadXml());
        }

        /**************** 保存処理 ****************/

        public static void SaveXML()
        {
            // Writes the per-user data file, then the settings. The two writes are independent, so
            // a failure in the second leaves the first already saved.
            SaveBibourokuXML();
            SaveConfigXML();
        }
        public static void SaveBibourokuXML()
        {
            // The data file is named per Windows user, for example "alice_BrireNo.dat", so
            // accounts sharing a DataDir keep separate licence keys and paths.
            string bkFilename = BrireNoConfigData.DataDir + Environment.UserName + "_BrireNo.dat";
            // The new content goes to a .$$$ file first. The current file is not touched until
            // that write has finished.
            string tempFilename = bkFilename + ".$$$";
            string oldFilename = bkFilename + ".bak";
            //以前のバージョンのファイルをバックアップ
            CommonFunction.BackupFile(Environment.UserName + "_BrireNo.dat", ".\\", ".\\");

            // The XML is built in memory, because EncryptFile takes the whole byte array at once.
            MemoryStream ms = new MemoryStream();
            XmlTextWriter xml = new XmlTextWriter(ms, System.Text.Encoding.UTF8);
            // Writes the XML declaration with standalone="yes".
            xml.WriteStartDocument(true);
            xml.WriteStartElement("BibourokuData");

            string version = Application.ProductVersion;
            xml.WriteStartElement("version");
            xml.WriteValue(version);
            xml.WriteEndElement();

            // The user attribute lets LoadBibourokuXML accept this path only for the same Windows
            // account.
            xml.WriteStartElement("dataDir");
            xml.WriteStartAttribute("user");
            xml.WriteValue(Environment.UserName);
            xml.WriteEndAttribute();
            xml.WriteValue(BrireNoConfigData.DataDir);
            xml.WriteEndElement();

            xml.WriteStartElement("licenceKey");
            xml.WriteValue(BrireNoConfigData.LicenceKey);
            xml.WriteEndElement();

            xml.WriteEndElement();
            xml.WriteEndDocument();
            // Without this flush, buffered output would be missing from ms.ToArray().
            xml.Flush();

            CommonFunction.EncryptFile(tempFilename, ms.ToArray());
            ms.Close();
            xml.Close();
            //使い終わったファイルを削除
            if (File.Exists(bkFilename))
            {
                File.Delete(oldFilename);
                File.Move(bkFilename, oldFilename);
            }
            File.Move(tempFilename, bkFilename);
            // After a successful swap the .bak is deleted, so it only remains on disk if the
            // process stops part-way through the rotation.
            File.Delete(oldFilename);
            CommonFunction.gcStart();
        }

        public static void SaveConfigXML()
        {
            // Unlike the data file, this name has no user prefix. The default DataDir already
            // contains the user name, which keeps accounts apart.
            string bkFilename = BrireNoConfigData.DataDir + "Config.dat";
            string tempFilename = bkFilename + ".$$$";
            string oldFilename = bkFilename + ".bak";
            //以前のバージョンのファイルをバックアップ
            CommonFunction.BackupFile("Config.dat", DataDir, DataDir + "backup\\");

            MemoryStream ms = new MemoryStream();
            XmlTextWriter xml = new XmlTextWriter(ms, System.Text.Encoding.UTF8);
            xml.WriteStartDocument(true);
            xml.WriteStartElement("ConfigData");

            xml.WriteStartElement("version");
            xml.WriteValue(Application.ProductVersion);
            xml.WriteEndElement();

            xml.WriteStartElement("doBackup");
            xml.WriteValue(BrireNoConfigData.DoBackup);
            xml.WriteEndElement();

            xml.WriteStartElement("husenOpacity");
            // XmlTextWriter writes doubles in invariant format. LoadConfigXML reads them with
            // XmlConvert for the same reason, so a locale with comma decimals still round-trips.
            xml.WriteValue(BrireNoConfigData.husenOpacity);
            xml.WriteEndElement();

            xml.WriteStartElement("soundOn");
            // Booleans are written as "true" or "false", which Convert.ToBoolean on load accepts.
            xml.WriteValue(BrireNoConfigData.soundOn);
            xml.WriteEndElement();

            xml.WriteStartElement("imageEffectOn");
            xml.WriteValue(BrireNoConfigData.imageEffectOn);
            xml.WriteEndElement();

            xml.WriteStartElement("effectSpeed");
            xml.WriteValue(BrireNoConfigData.effectSpeed);
            xml.WriteEndElement();

            xml.WriteStartElement("effectMaxRunning");
            xml.WriteValue(BrireNoConfigData.effectMaxRunning);
            xml.WriteEndElement();

            xml.WriteStartElement("effectLevel");
            xml.WriteValue(BrireNoConfigData.effectLevel);
            xml.WriteEndElement();

            xml.WriteStartElement("isHighPaformanceMode");
            xml.WriteValue(BrireNoConfigData.isHighPaformanceMode);
            xml.WriteEndElement();

            xml.WriteStartElement("isHusenPointModeRelative");
            xml.WriteValue(BrireNoConfigData.isHusenPointModeRelative);
            xml.WriteEndElement();

            xml.WriteStartElement("useInkPictureEdit");
            xml.WriteValue(BrireNoConfigData.useInkPictureEdit);
            xml.WriteEndElement();

            xml.WriteStartElement("useGraditionHusen");
            xml.WriteValue(BrireNoConfigData.useGraditionHusen);
            xml.WriteEndElement();

            xml.WriteStartElement("isAutoFallIn");
            xml.WriteValue(BrireNoConfigData.isAutoFallIn);
            xml.WriteEndElement();

            xml.WriteStartElement("defPenMode");
            xml.WriteValue(BrireNoConfigData.defPenMode); 
            xml.WriteEndElement();

            xml.WriteStartElement("defNoteContentFontSize");
            xml.WriteValue(BrireNoConfigData.defNoteContentFontSize);
            xml.WriteEndElement();

            xml.WriteStartElement("defNoteContentFontFamily");
            // Only the name is stored; style and size are not part of this element.
            xml.WriteValue(BrireNoConfigData.defNoteContentFontFamily.Name);
            xml.WriteEndElement();

            xml.WriteStartElement("husenDoubleClickAction");
            // Enums are stored as their integer values. Reordering the DefaultConfig enums would
            // therefore change what saved files mean.
            xml.WriteValue((int)BrireNoConfigData.husenDoubleClickAction);
            xml.WriteEndElement();

            xml.WriteStartElement("trayDoubleClickAction");
            xml.WriteValue((int)BrireNoConfigData.trayDoubleClickAction);
            xml.WriteEndElement();

            xml.WriteStartElement("husenGridSize");
            xml.WriteValue(BrireNoConfigData.husenGridSize);
            xml.WriteEndElement();

            xml.WriteStartElement("defHusenAutosize");
            xml.WriteValue(BrireNoConfigData.defHusenAutosize);
            xml.WriteEndElement();

            xml.WriteStartElement("defHusenWidth");
            xml.WriteValue(BrireNoConfigData.defHusenWidth);
            xml.WriteEndElement();

            xml.WriteStartElement("defHusenHeight");
            xml.WriteValue(BrireNoConfigData.defHusenHeight);
            xml.WriteEndElement();

            xml.WriteStartElement("defHusenColor");
            xml.WriteValue(BrireNoConfigData.defHusenColor);
            xml.WriteEndElement();

            xml.WriteStartElement("defHusenStyle");
            // Stored as Int16 and cast back from Int16 when loading.
            xml.WriteValue((Int16)BrireNoConfigData.defHusenStyle);
            xml.WriteEndElement();

            xml.WriteStartElement("googleAccount");
            xml.WriteValue(BrireNoConfigData.googleAccount);
            xml.WriteEndElement();

            xml.WriteStartElement("googlePassword");
            xml.WriteValue(BrireNoConfigData.googlePassword);
            xml.WriteEndElement();

            xml.WriteStartElement("useGoogleCalender");
            // Writes the raw field rather than the licence-gated property, so the choice survives
            // while unlicensed.
            xml.WriteValue(BrireNoConfigData.useGoogleCalender);
            xml.WriteEndElement();

            xml.WriteStartElement("syncGoogleCalender");
            xml.WriteValue(BrireNoConfigData.syncGoogleCalender);
            xml.WriteEndElement();

            xml.WriteStartElement("syncGoogleCalenderInterval");
            xml.WriteValue(BrireNoConfigData.syncGoogleCalenderInterval);
            xml.WriteEndElement();

            xml.WriteStartElement("importGoogleCalendarKeyword");
            xml.WriteValue(BrireNoConfigData.importGoogleCalendarKeyword);
            xml.WriteEndElement();

            xml.WriteStartElement("doImportGooglePastEvent");
            xml.WriteValue(BrireNoConfigData.doImportGooglePastEvent);
            xml.WriteEndElement();
            xml.WriteStartElement("importGoogleCalendar");
            xml.WriteValue(BrireNoConfigData.importGoogleCalendar);
            xml.WriteEndElement();

            // The size attribute comes first, and each item carries its index. The loader needs
            // the size to allocate the array before any item can be placed.
            xml.WriteStartElement("husenToolBar");
            xml.WriteStartAttribute("size");
            xml.WriteValue(BrireNoConfigData.husenToolBar.Length);
            xml.WriteEndAttribute();
            for(int i=0; i<BrireNoConfigData.husenToolBar.Length; i++){
                xml.WriteStartElement("husenToolBarItem");
                xml.WriteStartAttribute("index");
                xml.WriteValue(i);
                xml.WriteEndAttribute();
                xml.WriteValue((int)BrireNoConfigData.husenToolBar[i]);
                xml.WriteEndElement();
            }
            xml.WriteEndElement();

            xml.WriteEndElement();
            xml.WriteEndDocument();
            xml.Flush();

            CommonFunction.EncryptFile(tempFilename, ms.ToArray());
            ms.Close();
            xml.Close();
            //使い終わったファイルを削除
            if (File.Exists(bkFilename))
            {
                File.Delete(oldFilename);
                File.Move(bkFilename, oldFilename);
            }
            File.Move(tempFilename, bkFilename);
            File.Delete(oldFilename);
            CommonFunction.gcStart();
        }

        /************* XMLファイル読み込み **********************/
        public static void LoadBibourokuXML()
        {
            // Reads the setting directly, not the field. When the setting is empty it falls back
            // to the dataDir field that initBibourokuData set.
            string tempDataDir = BrireNo.Properties.Settings.Default.DataDir;
            if (tempDataDir == null || tempDataDir.Length==0) {
                // If initBibourokuData has not run, dataDir is null. The path then reduces to just
                // "<user>_BrireNo.dat", resolved relative to the working directory.
                tempDataDir = dataDir;
                BrireNo.Properties.Settings.Default.DataDir = tempDataDir;
                BrireNo.Properties.Settings.Default.Save();
            }
            string bkFilename = tempDataDir + Environment.UserName + "_BrireNo.dat";
            XmlTextReader xml = null;
            MemoryStream ms = null;
            try
            {
                // With no file, the method returns quietly. The finally block still runs, but the
                // gcStart call at the end is skipped.
                if (!File.Exists(bkFilename))
                {
                    return ;
                }
                byte[] bytes = CommonFunction.DecryptFile(bkFilename);
                ms = new MemoryStream(bytes);
                xml = new System.Xml.XmlTextReader(ms);

                while (xml.Read())
                {
                    switch (xml.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                switch (xml.LocalName)
                                {
                                    case "dataDir":
                                        // The stored path is accepted only when the user attribute
                                        // equals the current Windows user name. Otherwise dataDir
                                        // keeps its value from initBibourokuData.
                                        xml.MoveToAttribute("user");
                                        if (xml.Value.Equals(Environment.UserName))
                                        {
                                            // MoveToContent takes the reader from the attribute
                                            // back to its element, so ReadString returns the
                                            // element's text.
                                            xml.MoveToContent();
                                            BrireNoConfigData.dataDir = xml.ReadString();
                                        }
                                        break;
                                    case "licenceKey":
                                        // Overwrites the default key, so IsLicenced depends on the
                                        // file from here on.
                                        BrireNoConfigData.licenceKey = xml.ReadString();
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }catch(Exception){
                // Any failure, whether decryption or XML, only shows this dialog. Values read
                // before the failure stay applied, and the rest keep their defaults.
                MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n("+bkFilename+")", "データファイル読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (xml != null)
                {
                    xml.Close();
                }
                if (ms != null)
                {
                    ms.Close();
                }
            }
            CommonFunction.gcStart(); 
        }
        public static void LoadConfigXML()
        {
            // Uses the DataDir that loadData has settled on by this point.
            string bkFilename = BrireNoConfigData.DataDir + "Config.dat";
            XmlTextReader xml = null;
            MemoryStream ms = null;
            try
            {
                if (!File.Exists(bkFilename))
                {
                    return;
                }
                List<int> keys = new List<int>();

                byte[] bytes = CommonFunction.DecryptFile(bkFilename);
                ms = new MemoryStream(bytes);
                xml = new System.Xml.XmlTextReader(ms);
                while (xml.Read())
                {
                    switch (xml.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                switch (xml.LocalName)
                                {
                                    case "doBackup":
                                        // Goes through the DoBackup property; the other cases
                                        // assign fields directly.
                                        BrireNoConfigData.DoBackup = Convert.ToInt32(xml.ReadString());
                                        break;
                                    case "husenOpacity":
                                        // Reads invariant format, matching how XmlTextWriter wrote
                                        // the double.
                                        BrireNoConfigData.husenOpacity = XmlConvert.ToDouble(xml.ReadString());
                                        break;
                                    case "soundOn":
                                        // Accepts "true" or "false" in any letter case. Any other
                                        // text throws, and the catch below handles it.
                                        BrireNoConfigData.soundOn = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "imageEffectOn":
                                        BrireNoConfigData.imageEffectOn = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "effectSpeed":
                                        // Parsed as Int16 and widened into the int field. A value
                                        // outside -32768..32767 throws OverflowException.
                                        BrireNoConfigData.effectSpeed = Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "effectMaxRunning":
                                        BrireNoConfigData.effectMaxRunning = Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "effectLevel":
                                        BrireNoConfigData.effectLevel = Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "isHighPaformanceMode":
                                        BrireNoConfigData.isHighPaformanceMode = Convert.ToBoolean(xml.ReadString()); 
                                        break;
                                    case "isHusenPointModeRelative":
                                        BrireNoConfigData.isHusenPointModeRelative = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "useInkPictureEdit":
                                        BrireNoConfigData.useInkPictureEdit = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "useGraditionHusen":
                                        BrireNoConfigData.useGraditionHusen = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "isAutoFallIn":
                                        BrireNoConfigData.isAutoFallIn = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "defPenMode":
                                        BrireNoConfigData.defPenMode = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "defNoteContentFontSize":
                                        BrireNoConfigData.defNoteContentFontSize = xml.ReadString();
                                        break;
                                    case "defNoteContentFontFamily":
                                        // Building a FontFamily from a name that is not installed
                                        // throws. The catch then stops reading the remaining
                                        // settings.
                                        BrireNoConfigData.defNoteContentFontFamily = new FontFamily(xml.ReadString());
                                        break;
                                    case "trayDoubleClickAction":
                                        // The cast does not check the value, so an integer that is
                                        // not a defined member is stored unchanged.
                                        BrireNoConfigData.trayDoubleClickAction = (DefaultConfig.TrayDoubleClickAction)(Convert.ToInt32(xml.ReadString()));
                                        break;

                                    case "husenDoubleClickAction":
                                        BrireNoConfigData.husenDoubleClickAction = (DefaultConfig.HusenDoubleClickAction)(Convert.ToInt32(xml.ReadString()));
                                        break;
                                    case "husenGridSize":
                                        BrireNoConfigData.husenGridSize = Convert.ToInt32(xml.ReadString());
                                        break;

                                    case "defHusenAutosize":
                                        BrireNoConfigData.defHusenAutosize = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "defHusenWidth":
                                        // Width and height are ints but are parsed as Int16, so
                                        // sizes above 32767 fail to load.
                                        BrireNoConfigData.defHusenWidth = Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "defHusenHeight":
                                        BrireNoConfigData.defHusenHeight = Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "defHusenColor":
                                        BrireNoConfigData.defHusenColor = Convert.ToInt32(xml.ReadString());
                                        break;
                                    case "defHusenStyle":
                                        // Reverses the Int16 write in SaveConfigXML.
                                        BrireNoConfigData.defHusenStyle = (FormBorderStyle) Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "googleAccount":
                                        BrireNoConfigData.googleAccount = xml.ReadString();
                                        break;
                                    case "googlePassword":
                                        BrireNoConfigData.googlePassword = xml.ReadString();
                                        break;
                                    case "useGoogleCalender":
                                        BrireNoConfigData.useGoogleCalender = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "syncGoogleCalender":
                                        BrireNoConfigData.syncGoogleCalender = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "syncGoogleCalenderInterval":
                                        BrireNoConfigData.syncGoogleCalenderInterval = Convert.ToInt16(xml.ReadString());
                                        break;
                                    case "importGoogleCalendar":
                                        BrireNoConfigData.importGoogleCalendar = Convert.ToBoolean(xml.ReadString());
                                        break;
                                    case "importGoogleCalendarKeyword":
                                        BrireNoConfigData.importGoogleCalendarKeyword = xml.ReadString();
                                        break;
                                    case "doImportGooglePastEvent":
                                        BrireNoConfigData.doImportGooglePastEvent = Convert.ToBoolean(xml.ReadString());
                                        break;

                                    case "husenToolBar":
                                        xml.MoveToAttribute("size");
                                        // Replaces the whole toolbar array with one of the saved
                                        // length. Slots not filled by items below keep the enum's
                                        // zero value.
                                        BrireNoConfigData.husenToolBar = new DefaultConfig.HusenToolBar[Convert.ToInt32(xml.Value)];
                                        break;
                                    case "husenToolBarItem":
                                        xml.MoveToAttribute("index");
                                        // Reads the index from the attribute before ReadString
                                        // moves the reader into the element's text.
                                        int index = Convert.ToInt32(xml.Value);
                                        int val = Convert.ToInt32(xml.ReadString());

                                        // An item that comes before its husenToolBar element, or
                                        // whose index is outside the array, throws here and ends
                                        // the load.
                                        BrireNoConfigData.husenToolBar[index] = (DefaultConfig.HusenToolBar)val;
                                        break;
                                }
                            }
                            break;
                    }
                } 

            }
            catch (Exception)
            {
                MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + bkFilename + ")", "データファイル読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (xml != null)
                {
                    xml.Close();
                }
                if (ms != null)
                {
                    ms.Close();
                }
            }

            // Runs after the reader and stream are closed, except when the early return for a
            // missing file skips it.
            CommonFunction.gcStart(); 
        }
    }
}
