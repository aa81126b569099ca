/*
 * Keeps one note's settings, screen position and place in a parent/child tree, and stores them as
 * an encrypted XML file named after the note's key in the data directory. Every constructed
 * instance adds itself to BrireNoConfigData.HusenList. LoadXML builds a whole subtree recursively
 * by creating a child instance for each ChildHusen key it reads, and SaveXML writes this note's
 * fields plus the keys of its direct children only. Tree edits (makeChildHusen, setParent, Delete)
 * first change the in-memory sets and then save each affected note, so the files keep matching the
 * links. The open, close and rewrite methods drive one HusenForm per note, while content, colour
 * and background live in a separate HusenExData file that is loaded on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.Threading;
using System.Drawing;
using BrireNo.Properties;
using WellaTro;
using BrireNo.forms;
using System.Data;

namespace BrireNo.classes
{
    /// <summary>
    /// 付箋本体情報管理クラス
    /// </summary>
    public class HusenData
    {
        /// <summary>
        /// Serializes SaveXML calls. ThreadSaveXML runs saves on new threads, and two overlapping
        /// writes would otherwise race on the same .$$$ and .bak paths.
        /// </summary>
        private object saveLock = new object();
        /// <summary>
        /// Null while no edit window is open for this note. EditHusen reuses it, and CloseEditForm
        /// sets it back to null.
        /// </summary>
        private HusenEditForm editForm;
        /// <summary>
        /// Identifies the note and picks its file name. Key 0 is treated as the root and
        /// DefaultConfig.TRASH_ID as the trash, and neither ever gets a form.
        /// </summary>
        private int key;
        private string title = "";
        /// <summary>
        /// Per-note tag set. addTag also pushes each accepted string into the global
        /// BrireNoConfigData.TagList.
        /// </summary>
        private HashSet<String> tag = new HashSet<String>();
        private bool star = false;
        private bool penMode = BrireNoConfigData.DefPenMode;
        /// <summary>
        /// Whether the note should be shown, saved as the HusenOpen element. The public getter
        /// reports false for any key of 0 or below, whatever this field holds.
        /// </summary>
        private bool husenOpen = true;
        private bool topMost = false;
        private double opacity = BrireNoConfigData.HusenOpacity;
        /// <summary>
        /// Positions kept per monitor size. SaveXML writes one HusenPoint or HusenRelativePoint
        /// element for each stored size, and LoadXML fills the maps back from them.
        /// </summary>
        private PointMap husenAbsolutePoint = new PointMap();
        private PointMap husenRelativePoint = new PointMap();
        /// <summary>
        /// Kept in memory only; neither SaveXML nor LoadXML reads or writes it.
        /// </summary>
        private bool waitingOpen = false;
        private Size husenSize = new Size();
        private bool husenLocationLock = false;
        private bool isSameParentStyle = true;
        /// <summary>
        /// Set when a note is loaded as a child or created by makeChildHusen. A parent with key 0
        /// ends every upward walk, such as FullParentSortKey or getBaseStyleHusen. Many methods
        /// dereference it without a null check, so it must be set before they run.
        /// </summary>
        private HusenData parentHusen;
        /// <summary>
        /// Direct children only. SaveXML writes each child's key, and LoadXML recreates the
        /// children from those keys.
        /// </summary>
        private HashSet<HusenData> childHusen = new HashSet<HusenData>();
        private BrireNo.forms.HusenForm husenForm;
        private DispModekind dispMode = DispModekind.both;
        /// <summary>
        /// When set, CloseHusenForm returns at once, so the note stays open and flagged open.
        /// </summary>
        private bool showAlways = false;
        private bool inkFit = false;
        private FormBorderStyle husenStyle = BrireNoConfigData.DefHusenStyle;
        /// <summary>
        /// Kept in memory only; SaveXML does not write it.
        /// </summary>
        private bool select = false;

        private String version = Application.ProductVersion; // 書き込み時のバージョン
        private DateTime fixDate = DateTime.MinValue;        // 付箋の日付(予定日)
        /// <summary>
        /// Stored in the file as its integer, from None = 0 through Monthly = 4.
        /// </summary>
        public enum AlarmKind : int { None, Once, Daily, Weekly, Monthly } // アラーム有効/毎日/毎週/毎月
        private AlarmKind alarm = AlarmKind.None;            // アラーム
        private String linkFile = "";                        // ハイパーリンクファイル
        private string googleCalenderUri = "";               // Googleカレンダー登録時に取得するID
        private string googleCalenderLink = "";              // Googleカレンダーのイベントリンク
        private string contentTextEx = "";                   // 内容テキスト(詳細データ参照不要のテキストメソッドの参照用)
        private string inkTextEx="";                          // 内容インク(詳細データ参照不要のインクメソッドの参照用)

        #region getter , setter
        public int Key           { get { return key; }        set { key = value; } }                  // キー
        public String Version   { get { return version; }    set { version = value; } }              // 書いたVersion
        public bool PenMode     { get { return penMode; }    set { penMode = value; } }              // ペンモード
        public DateTime FixDate { get { return fixDate; }    set { fixDate = value; } }              // 付箋の日付(予定日)
        public String LinkFile  { get { return linkFile; }   set { linkFile = value; } }             // ハイパーリンクファイル
        public AlarmKind Alarm  { get { return alarm; }      set { alarm = value; } }                // アラーム
        public double Opacity   { get { return opacity; }    set { opacity = value; } }              // 透明度
        public bool TopMost     { get { return topMost; }    set { topMost = value; } }              // 最前面フラグ
        public PointMap HusenAbsolutePoint         { get { return husenAbsolutePoint; } }        // 絶対座標
        public PointMap HusenRelativePoint         { get { return husenRelativePoint; } }        // 親付箋の相対座標
        public bool HusenOpen     { get { if (Key <= 0) return false; else return husenOpen; } set { husenOpen = value; } }   // 開いているかどうか
        public bool WaitingOpen { get { return waitingOpen; } set { waitingOpen = value; } }        // 開く待ち中フラグ
        public Size HusenSize { get { return husenSize; } set { husenSize = value; } }        // 付箋開いた時のサイズ
        public FormBorderStyle HusenStyle { get { return husenStyle; } set { husenStyle = value; } }      // フォームスタイル
        public bool HusenLocationLock { get { return husenLocationLock; } set { husenLocationLock = value; } }   // 付箋のロックフラグ
        public bool IsSameParentStyle { get { return isSameParentStyle; } set { isSameParentStyle = value; } }   // 付箋枠を親と同じにするかどうか
        public HusenData ParentHusen { get { return parentHusen; } set { parentHusen = value; } }    // 親の付箋
        public HashSet<HusenData> ChildHusen { get { return childHusen; } }       // 子付箋
        public BrireNo.forms.HusenForm HusenForm { get { return husenForm; } set { husenForm = value; } }   // 付箋フォーム
        public String Title     { get { return title; } set { title = value; } }             // 付箋名
        public HashSet<String> Tag { get { return tag; } }       // タグ一覧
        /// <summary>
        /// Ignores null or empty strings. An accepted tag is also added to the global TagList, so
        /// loading, importing or copying tags registers them for the whole application. The HashSet
        /// absorbs duplicates.
        /// </summary>
        public void addTag(String tagString)
        {
            if (tagString != null && tagString.Length > 0)
            {
                tag.Add(tagString);
                BrireNoConfigData.TagList.Add(tagString);
            }        // タグ追加 
        }
        /// <summary>
        /// Each tag is followed by one space, so the tags "a" and "b" give "a b " with a trailing
        /// space. An empty set gives an empty string, and the order follows HashSet enumeration.
        /// </summary>
        public String TagsListString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (String tagName in tag) { sb.Append(tagName).Append(' '); }
                return sb.ToString();
            }
        }          // タグを文字列で得る
        public bool Star        { get { return star; } set { star = value; } }               // 大事フラグ
        public DispModekind DispMode { get { return dispMode; } set { dispMode = value; } }  // 表示の方法(両方/テキストなし/インクなし)
        public bool ShowAlways { get { return showAlways; } set { showAlways = value; } }    // 常に表示フラグ
        public bool InkFit { get { return inkFit; } set { inkFit = value; } }                // インクを大きさに合わせるフラグ
        /// <summary>
        /// Both Google getters return an empty string while FixDate is still DateTime.MinValue (no
        /// date set), even if a value was stored. SaveXML writes through these getters, so an
        /// undated note saves both as empty.
        /// </summary>
        public string GoogleCalenderUri { get { if (FixDate.Equals(DateTime.MinValue)) return ""; return googleCalenderUri; } set { googleCalenderUri = value; } }                // Googleカレンダーに登録されている場合のURI
        public string GoogleCalenderLink { get { if (FixDate.Equals(DateTime.MinValue)) return ""; return googleCalenderLink; } set { googleCalenderLink = value; } }                // Googleカレンダーのイベントリンク
        public string ContentTextEx { get { return contentTextEx; } set { contentTextEx = value; } }   // 内容テキスト(参照用)
        public string InkTextEx { get { return inkTextEx; } set { inkTextEx = value; } }               // 内容インク(参照用)
        #endregion  

        //色変更オブジェクトを使用しないフォントの高さなどの基本的なスタイルは親に合わせるフラグオンの場合、一番親のものに合わせる
        public HusenData getBaseStyleHusen()
        {
            // Walks up while IsSameParentStyle is true and stops at the first note with the flag
            // off or at key 0. Example: child C (flag on) under B (flag off) returns B. If every
            // ancestor has the flag on, the root with key 0 is returned.
            if (IsSameParentStyle == false || key == 0) return this;
            else                              return parentHusen.getBaseStyleHusen();
        }
        // 親連結ソート用文字列を得る
        public string FullParentSortKey
        {
            get
            {
                if (parentHusen != null && parentHusen.Key != 0)
                {
                    // Each level adds "A" plus its key left-padded to ten digits, so plain string
                    // sorting follows the tree. Example: note 5 under note 12 gives
                    // "A0000000012-A0000000005". The padding makes 5 sort before 12; unpadded,
                    // "12" would come before "5".
                    return parentHusen.FullParentSortKey + "-A" + Key.ToString().PadLeft(10, '0');
                }
                else
                {
                    return "A" + Key.ToString().PadLeft(10, '0');
                }
            }
        }
        // 親連結文字列を得る
        public string FullParentKeyString
        {
            get
            {
                if (parentHusen != null && parentHusen.Key != 0)
                {
                    // Same chain without padding. Example: note 5 under note 12 gives "12-5". The
                    // key 0 parent is never included.
                    return parentHusen.FullParentKeyString + "-" + Key;
                }
                else
                {
                    return Key.ToString();
                }
            }
        }
        // 子供の数を数える
        public int ChildCount { get { return childHusen.Count; } }

        // アラーム文字列を得る
        public string AlarmString
        {
            get
            {
                // None, and any stored number that is not a named member, give an empty string.
                switch (alarm)
                {
                    case AlarmKind.Daily: return "毎日";
                    case AlarmKind.Monthly: return "毎月";
                    case AlarmKind.Weekly: return "毎週";
                    case AlarmKind.Once: return "一回";
                    default: return "";
                }
            }
        }
        
        // Google同期状態を得る
        public Image GoogleSyncImage
        {
            get
            {
                // Goes through the GoogleCalenderLink getter, so an undated note shows the blank
                // image even when a link was stored.
                if (GoogleCalenderLink.Length > 0) return BrireNoConfigData.GoogleCalendarIconImage;
                else return Resources.blank;
            }
        }

        // スターを得る
        public Image StarImage
        {
            get
            {
                if (Star == true) return BrireNoConfigData.StarIconImage;
                else return Resources.blank;
            }
        }

        // ・・付箋が開いているかどうかのマークを得る
        public Image HusenOpenImage
        {
            get
            {
                // Goes through the HusenOpen getter, so keys of 0 or below never show the open
                // mark.
                if (HusenOpen == true) return Resources.tool_husen;
                else return Resources.blank;
            }
        }

        // コンストラクタ //
        public HusenData()
        {
            // Every instance, including the temporary children created while loading, enters the
            // global list here. LoadXML removes the children of the trash again, and Delete
            // removes the note itself.
            BrireNoConfigData.HusenList.Add(this);
        }

        #region 付箋をいじるメソッド
        // 選択中フラグ : 付箋が選択状態かどうかのフラグ
        public bool Select
        {
            set { select = value; }
            get { return select; }
        }

        /// <summary>
        /// 子付箋作成
        /// </summary>
        /// <param name="childKey">子付箋キー</param>
        /// <param name="useClipboard">クリップボードからペーストするかどうか</param>
        /// <param name="openEditForm">編集フォームを開くかどうかフラグ</param>
        /// <returns></returns>
        public HusenData makeChildHusen(int childKey, bool useClipboard, bool openEditForm)
        {
            // Refuses to create a note once the highest key in use exceeds MaxPageCount. It shows
            // an info message through the tray form and returns null, so callers must handle a
            // null result.
            if (BrireNoConfigData.MaxHusenKey > BrireNoConfigData.MaxPageCount)
            {
                BrireNoConfigData.husenTrayForm.ShowBelbevikInfo();
                return null;
            }
            // The new instance joins HusenList in its constructor before any file exists for it.
            // The caller chooses childKey.
            HusenData childHusenData = new HusenData();
            childHusenData.Key = childKey;
            childHusenData.parentHusen = this;
            // 親と同じスタイル、サイズ、透明度、タグを初期値とする
            childHusenData.HusenStyle = this.HusenStyle;
            childHusenData.IsSameParentStyle = this.IsSameParentStyle;
            childHusenData.husenSize = this.husenSize;
            childHusenData.Opacity = this.opacity;
            foreach (string tagName in this.Tag) childHusenData.addTag(tagName);

            // 子付箋では自分よりも下の矩形にして被らないようにする
            // ここでは自分から10下へ
            childHusenData.HusenRelativePoint.AddPoint(new Point(10, HusenSize.Height + 10));
            // The relative offset is (10, parent height + 10), and the absolute point is the
            // parent's point shifted by the same amount. Example: a parent at (100,200) with
            // height 150 gives relative (10,160) and absolute (110,360), placing the child just
            // below the parent.
            childHusenData.husenAbsolutePoint.AddPoint(new Point(HusenAbsolutePoint.GetPoint().X + 10, HusenAbsolutePoint.GetPoint().Y + this.HusenSize.Height + 10));

            // The parent's extra data is read from its own file so its colour and background can
            // be copied. The child's extra data starts new and is only written by its SaveXML
            // below.
            HusenExData thisExData = new HusenExData(this);
            thisExData.LoadXML();
            HusenExData childExData = new HusenExData(childHusenData);

            // 親と同じ色、背景画像、背景モードを初期値とする
            childExData.Color = thisExData.Color;
            childExData.BackImage = thisExData.BackImage;
            childExData.BackImageLayout = thisExData.BackImageLayout;

            if (useClipboard)
            {
                // クリップボード
                // Mono answers null for an empty clipboard, where Windows gives an empty object.
                IDataObject clipobj = Clipboard.GetDataObject() ?? new DataObject();
                // RTFならそこから内容を取る
                if (clipobj.GetDataPresent(DataFormats.Rtf))
                {
                    // RTF on the clipboard is stored unchanged, keeping its formatting.
                    childExData.ContentText = clipobj.GetData(DataFormats.Rtf).ToString();
                }
                // テキストならそこから内容を取る
                else if (clipobj.GetDataPresent(DataFormats.Text))
                {
                    // Plain text becomes RTF: it is loaded into a throwaway RichTextBox and the
                    // default note font is applied to the whole selection, so this branch also
                    // stores RTF content.
                    RichTextBox tmpRichTextBox = new RichTextBox();
                    Font font = new Font(BrireNoConfigData.DefNoteContentFontFamily, (float)Convert.ToDouble(BrireNoConfigData.DefNoteContentFontSize));
                    tmpRichTextBox.Text = clipobj.GetData(DataFormats.Text).ToString();
                    tmpRichTextBox.SelectAll();
                    tmpRichTextBox.SelectionFont = font;
                    childExData.ContentText = tmpRichTextBox.Rtf;
                    tmpRichTextBox.Dispose();
                    font.Dispose();
                }
            }

            // 設定を保存
            childHusenData.SaveXML();
            // Both child files are written before the child is added to ChildHusen, so the
            // parent's save below never lists a key whose file does not exist yet.
            childExData.SaveXML();

            childExData.Dispose();
            thisExData.Dispose();

            // The parent is saved after the add so its file lists the new child key; without that
            // save, the child would not be reloaded with the tree.
            ChildHusen.Add(childHusenData);
            SaveXML(); // 子の一覧を含めて自分も保存する

            // When this becomes the first child, the parent's form is redrawn because its frame
            // can depend on having children; Delete redraws in the opposite case.
            if (openEditForm == true && ChildCount == 1) RewriteHusenForm();

            // 付箋を開く
            if (openEditForm == true) childHusenData.EditHusen();
            else childHusenData.OpenHusenForm();

            return childHusenData;
        }
        // 親付箋をつけ替える
        public void setParent(HusenData newParent)
        {
            // Detaches from the old parent, which is saved and redrawn first. The offset is then
            // recomputed against the new parent. calculateRelativePoint reads ParentHusen, so the
            // parent must be switched before that call.
            ParentHusen.ChildHusen.Remove(this);
            ParentHusen.SaveXML();
            ParentHusen.RewriteHusenForm();
            ParentHusen = newParent;
            // Cleared first so the map holds only the offset computed next.
            husenRelativePoint.Clear();
            husenRelativePoint.AddPoint(calculateRelativePoint());
            SaveXML();
            newParent.ChildHusen.Add(this);
            newParent.SaveXML();
            // Redraws this note, the new parent, and every descendant.
            RewriteHusenFormWithFamily();
        }
        // Googleカレンダーのイベントを削除するかを聞いて削除する
        public bool DeleteGoogleCalendarAndDialog()
        {
            // Google Calenderの場合はGoogleからも消しておく
            if (GoogleCalenderUri.Length > 0)
            {
                // Returns false only when the user chooses Abort or the single retry fails.
                // Answering No, choosing Ignore, or having no URI (including every undated note)
                // returns true, and the caller may then delete the note.
                DialogResult ret = MessageBox.Show("この付箋はGoogleカレンダーに登録されています。\nGoogleカレンダーのデータも削除しますか？" +
                    "\n[" + Title + "(" + Key + ")]", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret.Equals(DialogResult.Yes))
                {
                    if (!DeleteGoogleCalendar())
                    {
                        ret = MessageBox.Show("Googleカレンダーのデータ削除が失敗しました。\n中止する場合は[中止]を" +
                                "\n再試行する場合する場合は[再試行]を" +
                                "\n無視して付箋だけ削除する場合は[無視]をクリックしてください。\n", "Googleカレンダー削除失敗", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Warning);
                        if (ret.Equals(DialogResult.Abort))
                        {
                            return false;
                        }
                        else if (ret.Equals(DialogResult.Retry))
                        {
                            if (!DeleteGoogleCalendar())
                            {
                                MessageBox.Show("Googleカレンダーのデータ削除が失敗しました。\n削除を中止します。", "Googleカレンダー削除失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        // Googleカレンダーのイベントを削除する
        public bool DeleteGoogleCalendar()
        {
            // Google Calenderの場合はGoogleからも消しておく
            bool ret = true;
            // Does nothing and reports success when Google use is off or the note has no URI.
            // Otherwise it returns whatever GoogleLib.DeleteEvent reports.
            if (BrireNoConfigData.UseGoogleCalender && this.GoogleCalenderUri.Length > 0)
            {
                GoogleLib googleLib = new GoogleLib(BrireNoConfigData.GoogleAccount, BrireNoConfigData.GooglePassword);
                googleLib.Uri = this.GoogleCalenderUri;
                ret = googleLib.DeleteEvent();
            }
            return ret;
        }

        /// <summary>
        /// 付箋情報を削除するメソッド
        /// </summary>
        public void Delete()
        {
            // 子を親に付け替える
            foreach (HusenData child in ChildHusen)
            {
                // Each child moves up to this note's parent. ParentHusen is reassigned first
                // because calculateRelativePoint measures against it. The child is then saved,
                // added to the grandparent's set, and redrawn with its subtree. The grandparent's
                // set changes while this note's own set is enumerated; the two are separate sets.
                child.ParentHusen = ParentHusen;
                child.husenRelativePoint.AddPoint(child.calculateRelativePoint());
                child.SaveXML();
                ParentHusen.ChildHusen.Add(child);
                child.RewriteHusenFormWithChild();
            }
            // The grandparent is saved after all children are attached and this note is removed,
            // so its file lists the adopted keys and no longer lists this one.
            ParentHusen.ChildHusen.Remove(this);
            ParentHusen.SaveXML();
            // ルートではなく且つ子供がいなくなった場合、枠を変更する場合があるので
            if (ParentHusen != BrireNoConfigData.RootHusen && ParentHusen.ChildHusen.Count == 0) ParentHusen.RewriteHusenForm();
            // メモリ解放
            BrireNoConfigData.HusenList.Remove(this);

            // ライセンス付き版であるフラグがたっている場合はゴミ箱に移す
            if (BrireNoConfigData.IsLicenced)
            {
                // In the licensed case the note keeps its files and becomes a child of the trash
                // note with an empty child list, since its children have already moved up.
                // Otherwise DeleteXML removes both data files.
                parentHusen = BrireNoConfigData.Trash;
                childHusen.Clear();
                SaveXML();
                BrireNoConfigData.Trash.ChildHusen.Add(this);
                BrireNoConfigData.Trash.SaveXML();
            }
            // フラグがたっていない場合は消す
            else
            {
                this.DeleteXML();
            }
        }
        /// <summary>
        /// 付箋情報を削除するメソッド/子供の再描画なし削除
        /// </summary>
        public void DeleteWithoutRewrite()
        {
            // 子を親に付け替える
            foreach (HusenData child in ChildHusen)
            {
                // Same re-parenting as Delete, but with no form redraws and no trash branch: this
                // method always deletes the files.
                child.ParentHusen = ParentHusen;
                child.husenRelativePoint.AddPoint(child.calculateRelativePoint());
                child.SaveXML();
                ParentHusen.ChildHusen.Add(child);
            }
            ParentHusen.ChildHusen.Remove(this);
            ParentHusen.SaveXML();
            // メモリ解放
            BrireNoConfigData.HusenList.Remove(this);
            this.DeleteXML();
        }
        #endregion

        #region 付箋を開いたり閉じたり再描画したりするメソッド

        /// <summary>
        /// 付箋フォームを開く
        /// </summary>
        public void OpenHusenForm()
        {
            // 表示してはいかん(キーが0とか-1(ゴミ箱))
            if (key == 0 || key == DefaultConfig.TRASH_ID) return;

            // Four cases. A form exists and the note is open in normal mode: nothing to do. No
            // form and flagged open: create it. No form and flagged closed: set the flag, save on
            // a new thread, create the form. A form exists but is flagged closed or hidden: set
            // the flag, save, redraw. High-performance mode skips the first case, so a hidden form
            // reaches the last branch.
            if (husenForm != null && husenOpen == true && BrireNoConfigData.IsHighPaformanceMode == false)
            {
                return;
            }
            else if (husenForm == null && husenOpen == true)
            {
                // 開いているが描いていない付箋
                husenForm = new HusenForm(this);
            }
            else if (husenForm == null && husenOpen == false)
            {
                // 閉じていて描いていない付箋(親が開いたときに再描画を行うときとか、透過用付箋作って開くとか)

                // フラグをたてて
                this.husenOpen = true;

                // 非同期でXMLを保存
                this.ThreadSaveXML();
                // 開く
                husenForm = new HusenForm(this);
            }
            else if (husenOpen == false || husenForm.Visible == false)
            {
                // 閉じていて描いている付箋
                // (or, in high-performance mode, an open note whose form is hidden for now)
                // フラグをたてて
                husenOpen = true;
                // 非同期でXMLを保存
                ThreadSaveXML();
                // 再描画
                RewriteHusenForm();
            }
        }

        /// <summary>
        /// 付箋の再描画を行う
        /// </summary>
        public void RewriteHusenForm()
        {
            // ●キーが0(Root)とか-1(ゴミ箱)なら描画しない
            if (key == 0 || key == DefaultConfig.TRASH_ID) return;


            // ●もし付箋フォーム(HusenForm)を生成済みの付箋なら
            if (husenForm != null)
            {
                // フラグが閉じたら
                if (husenOpen == false)
                {
                    // 付箋フォームと付箋データ(HusenData)の接続を切って(Nullに)あげる
                    husenForm.free();
                }
                else
                // フラグが開いている時は描画する(状態を反映するだけ)
                {
                    husenForm.setHusenData(true);
                }
            }
            else
            {
                // ●もし付箋フォームが生成されていない付箋なら
                // 開いている時は付箋フォームを開くだけ
                if (husenOpen == true) OpenHusenForm();
                // 閉じていてハイパフォーマンスモードの場合
                if (husenOpen == false && BrireNoConfigData.IsHighPaformanceMode == true)
                {
                    // 付箋フォームを生成はするが、透明度0で隠しておく
                    husenForm = new HusenForm(this);
                    // In high-performance mode a closed note still gets a form, created at opacity
                    // 0 and hidden. A later OpenHusenForm then takes its last branch and reuses
                    // this form instead of building one.
                    husenForm.Opacity = 0;
                    husenForm.Hide();
                }
            }
        }
        // 自分と親と子孫に再描画をかける
        public void RewriteHusenFormWithFamily()
        {
            // Redraws only the direct parent, not further ancestors, but the whole descendant
            // subtree.
            RewriteHusenForm();
            parentHusen.RewriteHusenForm();
            foreach (HusenData child in ChildHusen)
                child.RewriteHusenFormWithChild();
        }
        // 自分と子孫に再描画をかける
        public void RewriteHusenFormWithChild()
        {
            RewriteHusenForm();
            foreach (HusenData child in ChildHusen)
            {
                child.RewriteHusenFormWithChild();
            }
        }

        /// <summary>
        /// 付箋移動後の再配置を行う。(孫が再配置とかも行う)
        /// </summary>
        public void RelocateChild()
        {
            // Acts only in relative-position mode. Each note stores its freshly resolved screen
            // point as its absolute point, saves it, moves its form if one exists, then recurses
            // into every child.
            if (BrireNoConfigData.IsHusenPointModeRelative == false) return;
            husenAbsolutePoint.AddPoint(getHusenPoint());
            SaveXML();
            if (this.husenForm != null)
                this.husenForm.RelocateAction();
            foreach (HusenData childData in ChildHusen)
                childData.RelocateChild();
        }

        /// <summary>
        /// 付箋フォームを開く
        /// </summary>
        public void OpenHusenForm(int x, int y)
        {
            // 表示してはいかん(キーが0とか-1(ゴミ箱))
            if (key == 0 || key == DefaultConfig.TRASH_ID) return;
            // Same four cases as the parameterless overload, but the form is created at, or faded
            // in from, (x, y). The flag is also saved on the calling thread rather than a new one.
            // An existing form is set to opacity 0 before FadeInAction so the fade starts from
            // invisible.
            if (husenForm != null && husenOpen == true && BrireNoConfigData.IsHighPaformanceMode == false)
            {
                return;
            }
            else if (husenForm == null && husenOpen == true)
            {
                // 開いているが描いていない付箋
                husenForm = new HusenForm(this, x, y);
            }
            else if (husenForm == null && husenOpen == false)
            {
                // 閉じていて描いていない付箋(親が開いたときに再描画を行うときとか、透過用付箋作って開くとか)
                // フラグをたてて
                husenOpen = true;
                // XMLを保存
                SaveXML();
                // 開く
                husenForm = new HusenForm(this, x, y);
            }
            else if (husenOpen == false || husenForm.Visible == false)
            {
                // 閉じていて描いている付箋
                // (or, in high-performance mode, an open note whose form is hidden for now)
                // フラグをたてて
                husenOpen = true;
                // XMLを保存
                SaveXML();
                husenForm.Opacity=0;
                husenForm.FadeInAction(x,y);
            }
        }

        /// <summary>
        /// 子供を開く
        /// </summary>
        /// <param name="doOparationWithPosterity">子孫まで開くフラグ</param>
        public void OpenChildrenForm(bool doOparationWithPosterity)
        {
            foreach (HusenData child in ChildHusen)
            {
                // Children of a note without a form open through the plain overload. Otherwise
                // they fade in from this note's stored absolute point. With
                // doOparationWithPosterity, each child opens its own children right after itself,
                // depth first.
                if (husenForm == null) child.OpenHusenForm();
                else child.OpenHusenForm(HusenAbsolutePoint.GetPoint().X, HusenAbsolutePoint.GetPoint().Y);
                if (doOparationWithPosterity == true)
                {
                    child.OpenChildrenForm(doOparationWithPosterity);
                }
            }
        }

        /// <summary>
        /// 親付箋フォームを開く
        /// </summary>
        public void OpenParentForm()
        {
            // 表示してはいかん(キーが0とか-1(ゴミ箱))
            if (key == 0 || key == DefaultConfig.TRASH_ID) return;
            // Nothing opens when the parent is the root (key 0). The parent fades in from this
            // note's current form position when this note has a form.
            if (parentHusen.key == 0) return;
            if (husenForm == null)
                parentHusen.OpenHusenForm();
            else
                parentHusen.OpenHusenForm(this.husenForm.Left,this.husenForm.Top);
        }

        /// <summary>
        /// 付箋フォームを閉じるメソッド
        /// </summary>
        public void CloseHusenForm()
        {
            // 常に表示フラグをもっているものは閉じてはいかん
            if (showAlways) return;
            
            // 開いているフラグを下ろして保存
            if (husenOpen)
            {
                // The flag is lowered and saved only if it was set, so repeated closes do not
                // rewrite the file. The form is faded out whenever it exists, even for a note
                // already flagged closed.
                husenOpen = false;
                ThreadSaveXML();
            }

            // 付箋フォームを閉じる(付箋フォームが存在していなかったらしょうがない)
            if (husenForm != null)
            {
                husenForm.FadeOutClose();
            }
        }

        /// <summary>
        /// 子付箋を閉じるメソッド
        /// </summary>
        /// <param name="doOparationWithPosterity">子孫まで閉じるフラグ</param>
        public void CloseChildrenForm(bool doOparationWithPosterity)
        {
            // Every child is asked to close, but children with ShowAlways set stay open and keep
            // their flag because CloseHusenForm returns early for them. Their descendants are
            // still visited when doOparationWithPosterity is set.
            foreach (HusenData child in ChildHusen)
            {
                child.CloseHusenForm();
                if (doOparationWithPosterity)
                {
                    child.CloseChildrenForm(doOparationWithPosterity);
                }
            }
        }

        // とりあえず付箋フォームを消すだけにしておく(子付箋を消す時)
        public void HideHusenForm()
        {
            // Unlike CloseHusenForm, leaves the open flag and the file untouched, so the saved
            // state still says open.
            if (husenForm != null) husenForm.FadeOutClose();
        }

        /// <summary>
        /// スターを変更して、再描画と保存を行う
        /// </summary>
        public void ChangeStar()
        {
            // Toggles in memory, then saves on a new thread and refreshes the form.
            Star = !Star;
            SaveAndRewrite();
        }

        /// <summary>
        /// 非同期で保存して再描画を行う
        /// </summary>
        public void SaveAndRewrite()
        {
            ThreadSaveXML();
            if (husenForm != null) husenForm.setHusenData(false);
        }

        /// <summary>
        /// 表示タイプを変更して反映する
        /// </summary>
        public void ChangeDispMode()
        {
            // Cycles both → ink → text → both. A value outside these three is left as is but still
            // saved. The save here runs synchronously, unlike in SaveAndRewrite.
            switch (DispMode)
            {
                case DispModekind.both: DispMode = DispModekind.ink; break;
                case DispModekind.ink: DispMode = DispModekind.text; break;
                case DispModekind.text: DispMode = DispModekind.both; break;
            }
            SaveXML();
            if (husenForm != null) husenForm.setHusenData(false);
        }

        /// <summary>
        /// 付箋の表示タイプを指定した値に変更する
        /// </summary>
        public void ChangeDispMode(DispModekind kind)
        {
            DispMode = kind;
            SaveXML();
            if (husenForm != null) husenForm.setHusenData(false);
        }

        /// <summary>
        /// 付箋の編集フォームを開く
        /// </summary>
        public void EditHusen()
        {
            // One edit form per note: while the reference is held, further calls only activate
            // that form. CloseEditForm must clear the reference so the next call creates a new
            // form.
            if (editForm != null) { editForm.Activate(); return; }

            editForm = new HusenEditForm(this);
        }

        /// <summary>
        /// 編集フォームを閉じる時に呼ぶ
        /// </summary>
        public void CloseEditForm()
        {
            editForm = null;
        }

        /// <summary>
        /// 子付箋自身が、表示座標を絶対座標か相対座標のモードに応じて得る
        /// ★相対座標のモード時は、親付箋の位置を加算し、画面内に収まるよう補正する
        /// </summary>
        /// <returns>子付箋フォーム表示座標</returns>
        public Point getHusenPoint()
        {
            // ●もし付箋情報が無意味な値であれば
            if (key == 0 || key == DefaultConfig.TRASH_ID)
                return new Point(0, 0);

            // ●もし相対座標モードのフラグがたっていなかったら
            if (BrireNoConfigData.IsHusenPointModeRelative == false)
            {
                // In absolute mode the first stored point is used as is, with no clamping.
                return husenAbsolutePoint.GetFirstPoint();
            }

            // 相対座標モードのみ
            // ○親付箋の表示位置を得る
            Point parentPoint = ParentHusen.getHusenPoint();
            // ○子付箋の相対位置を得る
            Point thisRelativePoint = HusenRelativePoint.GetFirstPoint();

            // ○画面サイズを得る
            Size monitorSize = SystemInformation.PrimaryMonitorSize;

            // ○マイナス位置や画面からはみ出る場合に補正用の変数に入れる
            Point retPoint = new Point(parentPoint.X + thisRelativePoint.X, parentPoint.Y + thisRelativePoint.Y);
            // The parent's resolved point plus this note's offset is clamped to the primary
            // monitor: at least 0 on both axes, at most width − 10 and height − 50. Example: on
            // 1920×1080, parent (1900,100) plus offset (40,20) gives (1940,120), clamped to
            // (1910,120). The root returns (0,0), so a top-level offset acts as a screen position.
            if (retPoint.X < 0) retPoint.X = 0;
            if (retPoint.Y < 0) retPoint.Y = 0;
            if (retPoint.X > monitorSize.Width - 10) retPoint.X = monitorSize.Width - 10; // 右に行きすぎた補正
            if (retPoint.Y > monitorSize.Height - 50) retPoint.Y = monitorSize.Height - 50;// 下に行きすぎた補正

            // ○補正された座標を返す
            return retPoint;
        }
        /// <summary>
        /// Offset from the parent's stored absolute point. It is taken from the live form location
        /// if a form exists, otherwise from this note's stored absolute point. Example: parent at
        /// (100,100) and form at (130,250) give (30,150). The parent's form position is not
        /// consulted.
        /// </summary>
        public Point calculateRelativePoint()
        {
            Point parentPoint = ParentHusen.HusenAbsolutePoint.GetPoint();
            // ●付箋フォームが開いていないなら
            if (husenForm == null)
            {
                Point thisAbsolutePoint = husenAbsolutePoint.GetPoint();
                return new Point(thisAbsolutePoint.X - parentPoint.X, thisAbsolutePoint.Y - parentPoint.Y);
            }
            else
            {
                Point thisPoint = this.husenForm.Location;
                return new Point(thisPoint.X - parentPoint.X, this.husenForm.Location.Y - parentPoint.Y);
            }
        }
        #endregion

        #region XMLをいじるメソッド

        // スレッドでXMLを保存する
        private void ThreadSaveXML()
        {
            // Each call starts a new thread. saveLock makes concurrent saves run one after
            // another, but the caller does not wait, so the file can briefly lag behind the
            // in-memory state.
            new Thread(new ThreadStart(this.SaveXML)).Start();
        }
        /// <summary>
        /// XMLファイルを同階層のバックアップに一時移動して、新しいXMLファイルを書き出したら
        /// バックアップを削除するメソッド
        /// </summary>
        public void SaveXML()
        {
            lock (saveLock)
            {
                string fileName;
                // The trash note uses its own fixed file name. Every other key maps to "pg" + key
                // + "dat.dat"; for example, key 12 gives pg12dat.dat.
                if (key == DefaultConfig.TRASH_ID) fileName = "Trash.dat";
                else fileName = "pg" + key + "dat.dat";                    // ファイル名は"pg"(数字)"dat.dat"

                string filePath = BrireNoConfigData.DataDir + fileName;
                string tmpPath = filePath + ".$$$";
                string backPath = filePath + ".bak";

                // A copy of the current file goes to the backup folder before anything is
                // overwritten.
                CommonFunction.BackupFile(fileName, BrireNoConfigData.DataDir, BrireNoConfigData.DataDir + "backup\\");

                // The whole document is built in memory first, so files are only touched once the
                // XML is complete.
                MemoryStream ms = new MemoryStream();
                XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8);
                xtw.WriteStartDocument(true);
                xtw.WriteStartElement("PageData");

                // ヘッダ情報
                // バージョン
                xtw.WriteStartElement("version");
                xtw.WriteValue(Application.ProductVersion);
                xtw.WriteEndElement();

                // 付箋キーを書いてやる
                xtw.WriteStartElement("key");
                xtw.WriteValue(key);
                xtw.WriteEndElement();
                // 付箋題を書いてやる
                xtw.WriteStartElement("title");
                xtw.WriteValue(title);
                xtw.WriteEndElement();
                // 大事フラグを書いてやる
                xtw.WriteStartElement("star");
                xtw.WriteValue(star);
                xtw.WriteEndElement();
                // 透明度を書いてやる
                xtw.WriteStartElement("HusenOpacity");
                xtw.WriteValue(opacity);
                xtw.WriteEndElement();
                // 最前面フラグを書いてやる
                xtw.WriteStartElement("HusenTopMost");
                xtw.WriteValue(topMost);
                xtw.WriteEndElement();
                foreach (String tagName in tag)
                {
                    xtw.WriteStartElement("tag");
                    xtw.WriteValue(tagName);
                    xtw.WriteEndElement();
                }
                    // 絶対位置の表示位置 ディスプレイ
                    foreach (Size monitorSize in husenAbsolutePoint.Keys)
                    {
                        xtw.WriteStartElement("HusenPoint");
                        xtw.WriteStartAttribute("monitorWidth");
                        xtw.WriteValue(monitorSize.Width);
                        xtw.WriteStartAttribute("monitorHeight");
                        xtw.WriteValue(monitorSize.Height);
                        xtw.WriteStartAttribute("x");
                        xtw.WriteValue(((Point)husenAbsolutePoint[monitorSize]).X);
                        xtw.WriteStartAttribute("y");
                        xtw.WriteValue(((Point)husenAbsolutePoint[monitorSize]).Y);
                        xtw.WriteEndAttribute();
                        xtw.WriteEndElement();
                    }
                    // 相対位置の表示位置 ディスプレイ
                    foreach (Size monitorSize in husenRelativePoint.Keys)
                    {
                        xtw.WriteStartElement("HusenRelativePoint");
                        xtw.WriteStartAttribute("monitorWidth");
                        xtw.WriteValue(monitorSize.Width);
                        xtw.WriteStartAttribute("monitorHeight");
                        xtw.WriteValue(monitorSize.Height);
                        xtw.WriteStartAttribute("x");
                        xtw.WriteValue(((Point)husenRelativePoint[monitorSize]).X);
                        xtw.WriteStartAttribute("y");
                        xtw.WriteValue(((Point)husenRelativePoint[monitorSize]).Y);
                        xtw.WriteEndAttribute();
                        xtw.WriteEndElement();
                    }

                // 子付箋の付箋キー
                foreach (HusenData child in childHusen)
                {
                    // Only direct children's keys are written; each child's data lives in its own
                    // file.
                    xtw.WriteStartElement("ChildHusen");
                    xtw.WriteValue(child.Key);
                    xtw.WriteEndElement();
                }

                // 付箋が表示中かどうか
                xtw.WriteStartElement("HusenOpen");
                xtw.WriteValue(husenOpen);
                xtw.WriteEndElement();
                // 付箋でペンモード型かどうか
                xtw.WriteStartElement("HusenPenMode");
                xtw.WriteValue(penMode);
                xtw.WriteEndElement();
                // 付箋スタイル
                xtw.WriteStartElement("HusenStyle");
                // Enums are stored as integers and cast back on load.
                xtw.WriteValue((int)husenStyle);
                xtw.WriteEndElement();
                // 付箋ロックフラグ
                xtw.WriteStartElement("HusenLocationLock");
                xtw.WriteValue(husenLocationLock);
                xtw.WriteEndElement();
                // 付箋枠を親と同じにするかどうか
                xtw.WriteStartElement("IsSameParentStyle");
                xtw.WriteValue(isSameParentStyle);
                xtw.WriteEndElement();
                // 付箋常に表示フラグ
                xtw.WriteStartElement("ShowAlways");
                xtw.WriteValue(showAlways);
                xtw.WriteEndElement();
                // インクを付箋サイズに合わせるフラグ
                xtw.WriteStartElement("InkFit");
                xtw.WriteValue(inkFit);
                xtw.WriteEndElement();
                // 表示モード
                xtw.WriteStartElement("DispMode");
                // DispModekind starts at both = 1, so the stored values are 1 (both), 2 (text) and
                // 3 (ink).
                xtw.WriteValue((int)dispMode);
                xtw.WriteEndElement();
                // 付箋大きさ
                xtw.WriteStartElement("HusenSize");
                xtw.WriteStartAttribute("Width");
                xtw.WriteValue(husenSize.Width);
                xtw.WriteStartAttribute("Height");
                xtw.WriteValue(husenSize.Height);
                xtw.WriteEndAttribute();
                xtw.WriteEndElement();
                // 予定日付
                xtw.WriteStartElement("FixDate");
                // An unset date is written as DateTime.MinValue itself.
                xtw.WriteValue(fixDate);
                xtw.WriteEndElement();
                // アラーム
                xtw.WriteStartElement("Alarm");
                xtw.WriteValue((int)alarm);
                xtw.WriteEndElement();
                // リンクファイル
                xtw.WriteStartElement("LinkFile");
                xtw.WriteValue(linkFile);
                xtw.WriteEndElement();
                // GoogleCalenderUri
                xtw.WriteStartElement("GoogleCalenderUri");
                xtw.WriteValue(GoogleCalenderUri);
                xtw.WriteEndElement();
                // GoogleCalenderLink
                xtw.WriteStartElement("GoogleCalenderLink");
                xtw.WriteValue(GoogleCalenderLink);
                xtw.WriteEndElement();

                xtw.WriteEndElement();
                xtw.WriteEndDocument();
                xtw.Flush();
                // The finished bytes are encrypted into the .$$$ temporary file first.
                CommonFunction.EncryptFile(tmpPath, ms.ToArray());
                ms.Close();
                xtw.Close();

                // Replacement order: delete the old .bak, rename the current file to .bak, give
                // the temporary file the real name, then delete .bak. If the process stops between
                // the two moves, the previous data is still in .bak.
                if (File.Exists(filePath))
                {
                    File.Delete(backPath);
                    File.Move(filePath, backPath);   // バックアップに移して
                }

                File.Move(tmpPath, filePath);    // 書いていく
                File.Delete(backPath);// 削除
                CommonFunction.gcStart();
            }
        }
        /// <summary>
        /// Decrypts this note's main file and its pgex file, reads each into a DataSet, and merges
        /// them into one. The user then picks a .thd target, and the merged XML is written there
        /// encrypted, through a temporary file. Only this note is exported, not its children. A
        /// failed write shows an error box instead of throwing.
        /// </summary>
        public void WriteExportFile()
        {
            string fileName = BrireNoConfigData.DataDir + "pg" + Key + "dat.dat";
            XmlTextReader xtr = null;
            MemoryStream ms=null;
            byte[] bytes = CommonFunction.DecryptFile(fileName);
            ms = new MemoryStream(bytes);
            xtr = new XmlTextReader(ms);
            string exFileName = BrireNoConfigData.DataDir + "pgex" + Key + "dat.dat";
            XmlTextReader exXtr = null;
            MemoryStream exMs = null;
            byte[] exBytes = CommonFunction.DecryptFile(exFileName);
            exMs = new MemoryStream(exBytes);
            exXtr = new XmlTextReader(exMs);
            DataSet exportDataSet = new DataSet();
            exportDataSet.ReadXml(xtr);
            DataSet exDataSet = new DataSet();
            exDataSet.ReadXml(exXtr);
            exportDataSet.Merge(exDataSet);

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "無題.thd";
            sfd.Filter = "付箋ファイル(*.thd)|*.thd";
            sfd.Title = "保存ファイルを指定してください";

            // [保存]ボタンが押された時の処理
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string tmpPath = sfd.FileName + ".$$$";
                    MemoryStream exportStream = new MemoryStream();
                    exportDataSet.WriteXml(exportStream);
                    CommonFunction.EncryptFile(tmpPath, exportStream.ToArray());
                    exportStream.Close();
                    // An existing target is deleted so the move can take its name.
                    if (File.Exists(sfd.FileName)) File.Delete(sfd.FileName);
                    File.Move(tmpPath, sfd.FileName);
                }
                catch
                {
                    MessageBox.Show("保存に失敗しました。\n指定したファイルが使用中でないか確認してください。", "保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                ms.Close();
                exMs.Close();
                xtr.Close();
                exXtr.Close();
                exportDataSet.Clear();
                exportDataSet.Dispose();
                exDataSet.Clear();
                exDataSet.Dispose();
            }
        }
        /// <summary>
        /// XMLの読み込みを行う
        /// </summary>
        /// <returns>最大付箋キー</returns>
        public int LoadXml() { return LoadXML(Key); }
        /// <summary>
        /// Reads the file for targetKey into this instance, loads every listed child recursively,
        /// and returns the largest key found in the subtree. Example: note 3 with children 7 and 5,
        /// where 7 has child 9, returns 9. A read or parse error shows a message box and keeps the
        /// fields already read. The return value then covers only the children loaded so far.
        /// </summary>
        private int LoadXML(int targetKey)
        {

            int maxHusenKey = targetKey;

            string filePath;
            if (targetKey == DefaultConfig.TRASH_ID) filePath = BrireNoConfigData.DataDir + "Trash.dat";
            else filePath = BrireNoConfigData.DataDir + "pg" + targetKey + "dat.dat";   
            // A missing file is first created from the current field values under targetKey, so
            // the read below finds a file.
            if (!File.Exists(filePath))
            {
                key = targetKey;
                SaveXML();
            }
            XmlTextReader xtr = null;
            MemoryStream ms = null;
            try
            {
                // ●ファイルを開き
                byte[] bytes = CommonFunction.DecryptFile(filePath);
                ms = new MemoryStream(bytes);
                xtr = new XmlTextReader(ms);

                // ●内容全てを読む
                while (xtr.Read())
                {
                    // ○もし(要素)だったなら
                    if (xtr.NodeType == XmlNodeType.Element)
                    {
                        // □要素名で振り分ける
                        switch (xtr.LocalName)
                        {
                            // version keeps the value read from the file, while SaveXML always
                            // writes the running product version.
                            case "version": version = xtr.ReadString(); break;
                            // The key element overwrites Key, so the file's value takes precedence
                            // over targetKey.
                            case "key": Key = Convert.ToInt32(xtr.ReadString()); break;
                            case "title": Title = xtr.ReadString(); break;
                            case "star": Star = Convert.ToBoolean(xtr.ReadString()); break;
                            case "HusenOpen": HusenOpen = Convert.ToBoolean(xtr.ReadString()); break;
                            case "HusenOpacity": Opacity = XmlConvert.ToDouble(xtr.ReadString()); break;
                            case "HusenTopMost": TopMost = Convert.ToBoolean(xtr.ReadString()); break;
                            // Tags pass through addTag, so they are also registered in the global
                            // TagList.
                            case "tag": addTag(xtr.ReadString()); break;
                            case "HusenPoint":
                                // Attributes are looked up by name, so their order within the
                                // element does not matter.
                                xtr.MoveToAttribute("monitorWidth");
                                int monitorWidth = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("monitorHeight");
                                int monitorHeight = Convert.ToInt32(xtr.Value);
                                int x, y;
                                xtr.MoveToAttribute("x");
                                x = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("y");
                                y = Convert.ToInt32(xtr.Value);
                                husenAbsolutePoint.AddPoint(new Size(monitorWidth, monitorHeight), new Point(x, y));
                                break;
                            case "HusenRelativePoint":
                                xtr.MoveToAttribute("monitorWidth");
                                monitorWidth = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("monitorHeight");
                                monitorHeight = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("x");
                                x = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("y");
                                y = Convert.ToInt32(xtr.Value);
                                husenRelativePoint.AddPoint(new Size(monitorWidth, monitorHeight), new Point(x, y));
                                break;
                            case "ChildHusen":
                                // Each child is loaded completely, including its own subtree,
                                // before it is linked. Its parentHusen is set only after its
                                // LoadXML returns.
                                int childKey = Convert.ToInt32(xtr.ReadString());
                                HusenData child = new HusenData();
                                int maybeMaxKey = child.LoadXML(childKey);
                                child.parentHusen = this;
                                if (maybeMaxKey > maxHusenKey) maxHusenKey = maybeMaxKey;
                                ChildHusen.Add(child);
                                // Children of the trash are removed from HusenList again, so
                                // trashed notes are in the tree but not in the active list.
                                if (key == DefaultConfig.TRASH_ID) BrireNoConfigData.HusenList.Remove(child);

                                break;
                            case "HusenPenMode": penMode = Convert.ToBoolean(xtr.ReadString()); break;
                            case "HusenStyle":
                                HusenStyle = (FormBorderStyle)Convert.ToInt16(xtr.ReadString());
                                break;
                            case "HusenLocationLock":
                                HusenLocationLock = Convert.ToBoolean(xtr.ReadString());
                                break;
                            case "DispMode":
                                DispMode = (DispModekind)Convert.ToInt32(xtr.ReadString());
                                break;
                            case "IsSameParentStyle":
                                IsSameParentStyle = Convert.ToBoolean(xtr.ReadString());
                                break;
                            case "ShowAlways":
                                ShowAlways = Convert.ToBoolean(xtr.ReadString());
                                break;
                            case "InkFit":
                                InkFit = Convert.ToBoolean(xtr.ReadString());
                                break;
                            case "HusenSize":
                                int width, height;
                                xtr.MoveToAttribute("Width");
                                width = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("Height");
                                height = Convert.ToInt32(xtr.Value);
                                husenSize = new Size(width, height);
                                break;
                            case "FixDate":
                                FixDate = Convert.ToDateTime(xtr.ReadString());
                                break;
                            case "Alarm":
                                Alarm = (AlarmKind)Convert.ToInt16(xtr.ReadString());
                                break;
                            case "LinkFile":
                                LinkFile = xtr.ReadString();
                                break;
                            case "GoogleCalenderUri":
                                GoogleCalenderUri = xtr.ReadString();
                                break;
                            case "GoogleCalenderLink":
                                GoogleCalenderLink = xtr.ReadString();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + filePath + ")", "データファイル読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (xtr != null) xtr.Close();
                if (ms != null) ms.Close();
            }
            CommonFunction.gcStart();
            return maxHusenKey;
        }
        /// <summary>
        /// XMLの読み込みを行う
        /// </summary>
        /// <returns>成功したらtrue</returns>
        public bool ImportXML(string fileName)
        {
            // Applies an exported file to this already-keyed note. Only title, star, opacity,
            // top-most, tags, style, display mode, ShowAlways, InkFit, size, date, alarm and link
            // are taken. Key, open state, positions, children, pen mode, lock, IsSameParentStyle
            // and the Google fields are ignored, so the import does not change the note's identity
            // or place in the tree. Returns false for a missing file or after a read error.
            if (!File.Exists(fileName)) return false;
            XmlTextReader xtr = null;
            MemoryStream ms = null;
            try
            {
                // ●ファイルを開き
                byte[] bytes = CommonFunction.DecryptFile(fileName);
                ms = new MemoryStream(bytes);
                xtr = new XmlTextReader(ms);
                // With XmlResolver set to null, external resources the document refers to, such as
                // a DTD, are not fetched.
                xtr.XmlResolver = null;
                // ●内容全てを読む
                while (xtr.Read())
                {
                    // ○もし(要素)だったなら
                    if (xtr.NodeType == XmlNodeType.Element)
                    {
                        // □要素名で振り分ける
                        switch (xtr.LocalName)
                        {
                            case "version": version = xtr.ReadString(); break;
                            case "title": Title = xtr.ReadString(); break;
                            case "star": Star = Convert.ToBoolean(xtr.ReadString()); break;
                            case "HusenOpacity": Opacity = XmlConvert.ToDouble(xtr.ReadString()); break;
                            case "HusenTopMost": TopMost = Convert.ToBoolean(xtr.ReadString()); break;
                            case "tag": addTag(xtr.ReadString()); break;
                            case "HusenStyle":
                                HusenStyle = (FormBorderStyle)Convert.ToInt16(xtr.ReadString());
                                break;
                            case "DispMode":
                                DispMode = (DispModekind)Convert.ToInt32(xtr.ReadString());
                                break;
                            case "ShowAlways":
                                ShowAlways = Convert.ToBoolean(xtr.ReadString());
                                break;
                            case "InkFit":
                                InkFit = Convert.ToBoolean(xtr.ReadString());
                                break;
                            case "HusenSize":
                                int width, height;
                                xtr.MoveToAttribute("Width");
                                width = Convert.ToInt32(xtr.Value);
                                xtr.MoveToAttribute("Height");
                                height = Convert.ToInt32(xtr.Value);
                                husenSize = new Size(width, height);
                                break;
                            case "FixDate":
                                FixDate = Convert.ToDateTime(xtr.ReadString());
                                break;
                            case "Alarm":
                                Alarm = (AlarmKind)Convert.ToInt16(xtr.ReadString());
                                break;
                            case "LinkFile":
                                LinkFile = xtr.ReadString();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + fileName + ")", "データファイル読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (xtr != null) xtr.Close();
                if (ms != null) ms.Close();
            }
            CommonFunction.gcStart();
            return true;
        }
        /// <summary>
        /// Backs up and then deletes both the main file and the pgex file for this key.
        /// </summary>
        public void DeleteXML()
        {
            string fileName = "pg" + key + "dat.dat";  // ファイル名は"pg"(数字)"dat.dat"
            string filePath = BrireNoConfigData.DataDir + fileName;
            CommonFunction.BackupFile(fileName, BrireNoConfigData.DataDir, BrireNoConfigData.DataDir + "backup\\");
            File.Delete(filePath);
            fileName = "pgex" + Key + "dat.dat";                    // ファイル名は"pgex"(数字)"dat.dat"
            filePath = BrireNoConfigData.DataDir + fileName;
            CommonFunction.BackupFile(fileName, BrireNoConfigData.DataDir, BrireNoConfigData.DataDir + "backup\\");
            File.Delete(filePath);
        }

        /// <summary>
        /// excel(csv)向けの文字列作成関数
        /// </summary>
        /// <param name="list"></param>
        public void GetCsvString(List<string> list)
        {
            // Appends one CSV row per note, this note first and then each descendant depth first.
            // The columns are the plain text of the RTF content, the date (empty when unset,
            // otherwise formatted in the current culture), the extra data's ContentConvertedText,
            // the key, and the parent key or "-" when the parent is the root.
            HusenExData exdata = new HusenExData(this);
            exdata.LoadXML();
            StringBuilder stb = new StringBuilder();
            RichTextBox rtb = new RichTextBox();
            // The RTF is loaded into a temporary RichTextBox only to extract its plain text.
            rtb.Rtf = exdata.ContentText;

            stb.Append(ConvertQuote(rtb.Text));
            stb.Append(",");
            stb.Append(ConvertQuote(FixDate==DateTime.MinValue ? "" : fixDate.ToString()));
            stb.Append(",");
            stb.Append(ConvertQuote(exdata.ContentConvertedText));
            stb.Append(",");
            stb.Append(ConvertQuote(Key));
            stb.Append(",");
            stb.Append(ConvertQuote(ParentHusen.Key == 0 ? "-" : parentHusen.Key.ToString()));
            exdata.Dispose();
            rtb.Dispose();


            list.Add(stb.ToString());
            foreach (HusenData child in ChildHusen)
            {
                child.GetCsvString(list);
            }
        }
        private string ConvertQuote(object value)
        {
            // Doubles embedded quotes and wraps the value in quotes, CSV style. Example: He said
            // "hi" becomes "He said ""hi""". A null value throws at ToString.
            return "\"" + value.ToString().Replace("\"", "\"\"") + "\"";
        }
        #endregion

        #region メモリ解放
        /// <summary>
        /// メモリ解放呼び出し時に解放するメソッド
        /// </summary>
        public void Dispose()
        {
            // ===== オブジェクトの解放 =====
            title = null;
            // Drops the tree links. childHusen becomes null while tag stays as an empty set, so
            // the instance must not be used after this call.
            husenAbsolutePoint = null;
            husenRelativePoint = null;
            parentHusen = null;
            // ==========================
            // リストの解放
            childHusen.Clear();       childHusen = null;
            tag.Clear();
            // ==========================
        }
        #endregion
        //表示の種類を示すEnum値
        public enum DispModekind : int { both = 1, text, ink };
    } // end class
}
