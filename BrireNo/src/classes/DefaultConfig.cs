namespace BrireNo.classes
{
    #region インポート

    using System.Drawing.Text;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using BrireNo.forms;

    #endregion

    /// <summary>
    /// 太郎君の付箋用定数クラス
    /// </summary>
    public static class DefaultConfig
    {
        /// <summary>
        /// 付箋ツールバーメニュー
        /// </summary>
        public enum HusenToolBar
        {
            /// <summary>
            /// 付箋を隠す
            /// </summary>
            HideHusen = 1,

            /// <summary>
            /// 子付箋表示
            /// </summary>
            ShowChild,

            /// <summary>
            /// 孫付箋表示
            /// </summary>
            ShowGrandChild,

            /// <summary>
            /// 孫付箋を隠す
            /// </summary>
            HideGrandChild,

            /// <summary>
            /// 情報表示
            /// </summary>
            ShowInfo,

            /// <summary>
            /// スター
            /// </summary>
            Star
        }

        /// <summary>
        /// トレイアイコン ダブルクリック
        /// </summary>
        public enum TrayDoubleClickAction
        {
            /// <summary>
            /// なにもしない
            /// </summary>
            None,

            /// <summary>
            /// 設定
            /// </summary>
            Config,

            /// <summary>
            /// 新規付箋
            /// </summary>
            NewHusen,

            /// <summary>
            /// クリップボード付箋
            /// </summary>
            ClipboardHusen
        }

        /// <summary>
        /// 太郎君の付箋ダブルクリック
        /// </summary>
        public enum HusenDoubleClickAction
        {
            /// <summary>
            /// なにもしない
            /// </summary>
            None,

            /// <summary>
            /// 編集画面を表示
            /// </summary>
            Edit,

            /// <summary>
            /// 子付箋表示
            /// </summary>
            OpenChild,

            /// <summary>
            /// 孫付箋表示
            /// </summary>
            OpenGrandChild,

            /// <summary>
            /// 終了
            /// </summary>
            Close,

            /// <summary>
            /// 表示モード変更
            /// </summary>
            ChangeDispMode,

            /// <summary>
            /// 自動サイズ調整
            /// </summary>
            AutoSize
        }

        /// <summary>
        /// 太郎君の付箋サポートサイト
        /// </summary>
        public const string BIBOUROKU_SUPPORT_SITE_URL = "http://www.husen-support.example/bibouroku/";

        /// <summary>
        /// データ保存付箋ディレクトリ
        /// </summary>
        public const string BIBOUROKU_DATA_DIR_NAME = "BrireNoData";

        /// <summary>
        /// 太郎君の付箋データファイル名
        /// </summary>
        public const string BIBOUROKU_DATA_XML_FILENAME = "_BrireNo.dat";

        /// <summary>
        /// ゴミ箱データファイル名
        /// </summary>
        public const string TRASH_DATA_XML_FILENAME = "Trash.dat";

        /// <summary>
        /// ゴミ箱ID
        /// </summary>
        public const int TRASH_ID = -1;

        /// <summary>
        /// 太郎君の付箋コンフィグファイル名
        /// </summary>
        public const string CONFIG_XML_FILENAME = "Config.dat";

        /// <summary>
        /// ページデータファイル名先頭
        /// </summary>
        public const string PAGE_DATA_XML_FILENAME_START = "pg";

        /// <summary>
        /// ページ拡張データファイル名先頭
        /// </summary>
        public const string PAGE_EX_DATA_XML_FILENAME_START = "pgex";

        /// <summary>
        /// ページデータファイル名末尾
        /// </summary>
        public const string PAGE_DATA_XML_FILENAME_END = "dat.dat";

        /// <summary>
        /// 買い物データファイル先頭
        /// </summary>
        public const string SHOPPING_DATA_XML_FILENAME_START = "sp";

        /// <summary>
        /// 買い物データファイル末尾
        /// </summary>
        public const string SHOPPING_DATA_XML_FILENAME_END = "dat.dat";

        /// <summary>
        /// エクスポートファイル拡張子
        /// </summary>
        public const string EXPORT_DATA_XML_FILENAME_END = "thd";

        /// <summary>
        /// バックアップディレクトリ名
        /// </summary>
        public const string BACKUP_DIR_NAME = "backup\\";

        /// <summary>
        /// ライセンスを入力してない時のページ数
        /// </summary>
        public const int BIBOUROKU_NOLICENCE_MAX_PAGE = 10;

        /// <summary>
        /// 仮アクティベートキー
        /// </summary>
        public const string BIBOUROKU_LICENCE_INFO = "YOUR_ACTIVATION_KEY";

        /// <summary>
        /// 透明度リスト
        /// </summary>
        public static double[] OPACITY_LIST = new[] { 1d, 0.9d, 0.7d, 0.5d, 0.3d, 0.1d };

        /// <summary>
        /// フォントサイズリスト
        /// </summary>
        public static string[] FONT_SIZE_LIST = new[] { "7", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "28", "32" };

        /// <summary>
        /// 既定のサウンド
        /// </summary>
        public const bool DEFAULT_SOUND_ON = true;

        /// <summary>
        /// 既定の自動保存
        /// </summary>
        public const bool DEFAULT_AUTO_SAVE_ON = true;

        /// <summary>
        /// 既定の効果
        /// </summary>
        public const bool DEFAULT_IMAGE_EFFECT_ON = true;

        /// <summary>
        /// 既定の効果最大実行数
        /// </summary>
        public const int DEFFAULT_MAX_EFFECT_RUNNING = 50;

        /// <summary>
        /// 既定の効果スピード
        /// </summary>
        public const int DEFFAULT_EFFECT_SPEED = 1;

        /// <summary>
        /// 既定の効果量
        /// </summary>
        public const int DEFFAULT_EFFECT_LEVEL = 5;

        /// <summary>
        /// トレイアイコンダブルクリック既定動作
        /// </summary>
        public const TrayDoubleClickAction DEFAULT_TRAY_DOUBLE_CLICK_ACTION = TrayDoubleClickAction.NewHusen;

        /// <summary>
        /// 既定のペンモード
        /// </summary>
        public const bool DEFAULT_USE_INKPICTURE_EDIT = true;

        /// <summary>
        /// 既定のGoogleカレンダー機能off
        /// </summary>
        public const bool DEFAULT_USE_GOOGLE_CALENDAR = false;

        /// <summary>
        /// 既定のGoogle同期機能
        /// </summary>
        public const bool DEFAULT_SYNC_GOOGLE_CALENDAR = false;

        /// <summary>
        /// 既定のGoogle同期間隔
        /// </summary>
        public const int DEFAULT_SYNC_GOOGLE_CALENDER_INTERVAL = 10;

        /// <summary>
        /// 高性能モード
        /// </summary>
        public const bool DEFAULT_HIGE_PAFORMANCE_MODE = true;

        /// <summary>
        /// Googleインポート機能のスイッチ既定値
        /// </summary>
        public const bool DEFAULT_IMPORT_GOOGLE_CALENDAR = false;

        /// <summary>
        /// Googleインポート時のキーワード既定値
        /// </summary>
        public const string DEFAULT_IMPORT_GOOGLE_CALENDAR_KEYWORD = "BRIRENO";

        /// <summary>
        /// Googleインポート時の過去イベント取込既定値
        /// </summary>
        public const bool DEFAULT_IMPORT_GOOGLE_CALENDAR_PAST_EVENT = false;

        /// <summary>
        /// ペンモード
        /// </summary>
        public const bool DEFAULT_PEN_MODE = false;

        /// <summary>
        /// ノートのフォントサイズ
        /// </summary>
        public const string DEFAULT_NOTE_CONTENT_FONT_SIZE = "9";

        /// <summary>
        /// 既定の透過率
        /// </summary>
        public const double DEFAULT_OPACITY = 0.9d;

        /// <summary>
        /// デフォルトツールバー表示
        /// </summary>
        public static HusenToolBar[] DEFAULT_HUSEN_TOOL_BAR =
            {
                HusenToolBar.Star, HusenToolBar.ShowInfo, HusenToolBar.HideGrandChild, HusenToolBar.ShowChild,
                HusenToolBar.ShowGrandChild, HusenToolBar.HideHusen
            };

        /// <summary>
        /// 太郎君の付箋ダブルクリック既定動作
        /// </summary>
        public const HusenDoubleClickAction DEFAULT_HUSEN_DOUBLE_CLICK_ACTION = HusenDoubleClickAction.Edit;

        /// <summary>
        /// 太郎君の付箋 既定グリッドサイズ
        /// </summary>
        public const int DEFAULT_HUSEN_GRID_SIZE = 10;

        /// <summary>
        /// 太郎君の付箋 既定枠表示
        /// </summary>
        public const FormBorderStyle DEFAULT_HUSEN_STYLE = FormBorderStyle.FixedSingle;

        /// <summary>
        /// 太郎君の付箋 既定自動サイズ調整
        /// </summary>
        public const bool DEFAULT_HUSEN_AUTO_SIZE = false;

        /// <summary>
        /// 太郎君の付箋 既定幅
        /// </summary>
        public const int DEFAULT_HUSEN_WIDTH = 300;

        /// <summary>
        /// 太郎君の付箋 既定高さ
        /// </summary>
        public const int DEFAULT_HUSEN_HEIGHT = 80;

        /// <summary>
        /// 太郎君の付箋 色
        /// </summary>
        public const int DEFAULT_HUSEN_COLOR = -8323200;

        /// <summary>
        /// 太郎君の付箋 文字サイズを相対指定
        /// </summary>
        public const bool DEFAULT_HUSEN_PONT_MODE_RELATIVE = true;

        /// <summary>
        /// 太郎君の付箋 グラデーション
        /// </summary>
        public const bool DEFAULT_HUSEN_USE_GRADITION = true;

        /// <summary>
        /// 太郎君の付箋 起動時フェーズイン
        /// </summary>
        public const bool DEFAULT_HUSEN_AUTO_FALL_IN = false;

        /// <summary>
        /// バックアップ世代
        /// </summary>
        public const int DEFAULT_DO_BACKUP = 3;
    }
}
