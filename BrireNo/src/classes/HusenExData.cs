/*
 * Holds the extra content of one sticky note that the HusenData it wraps does not keep: RTF text,
 * serialized ink, text recognized from that ink, dates, links, colour and background image. Each
 * note's data lives in its own encrypted XML file, named from the note's Key under the data
 * directory. LoadXML fills the fields from that file and SaveXML writes them back. Colour and
 * background getters may load the style-base note's file instead. SearchKeyword and InkConvert
 * make the content searchable. updateGoogleCalender and checkGoogleCalender sync the text and the
 * note's fix date with a Google Calendar event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

using WellaTro;

using Microsoft.Ink;

using System.Xml;
using System.Threading;

namespace BrireNo.classes {
	/// <summary>
	/// 付箋内で使う拡張データクラスです。
	/// </summary>
	public class HusenExData : IDisposable{
		/// <summary>
		/// Result of SearchKeyword: Error for a null or empty keyword, ContentText when every word
		/// is found in the RTF's plain text, ContentInk when every word is found only in the
		/// recognized ink text.
		/// </summary>
		public enum MatchKeyword {
			Error = -1,
			Unmatch = 0,
			ContentText = 1,
			ContentInk = 2,
		};
		
		/// <summary>
		/// Owning note; supplies the Key that names the data file, and receives copies of the text
		/// through ContentTextEx and InkTextEx.
		/// </summary>
		private HusenData husenData;

		//内容文字入力
		private string contentText = "";
		//内容ペン入力
		private byte[] contentInk = new byte[0];
		//内容ペン入力->文字列変換
		private string contentConvertedText = "";
		//更新日
		private DateTime updateDate;
		//作った日
		private DateTime makeDate = DateTime.Now;
		//リンク
		private Dictionary<string, string> link = new Dictionary<string, string>();
		//入力サイズ(内容に対してのサイズです。)
		private Size typeContentSize = new Size(10, 10);
		//色
		private int color = BrireNoConfigData.DefHusenColor;
		//背景画像
		private Bitmap backImage;
		//背景画像の配置設定
		private ImageLayout backImageLayout = ImageLayout.Stretch;

		//保存用ロック用オブジェクト
		private Object saveLock = new Object();

		public HusenExData(HusenData husenData) {
			this.husenData = husenData;
		}

		public HusenData HusenData {
			get { return husenData; }
		}

		/// <summary>
		/// 付箋内容文字列(RTF)
		/// </summary>
		public string ContentText {
			get { return contentText; }
			set {
				//文字列を格納し、入力サイズを計測。
				contentText = value;
				// Re-measures on every assignment, so TypeContentSize always follows the current
				// text, including the text set while loading.
				typeContentSize = CommonFunction.GetRichTextSize(contentText);
				// An empty value leaves the note's ContentTextEx as it was.
				if (value.Length > 0) {
					husenData.ContentTextEx = value;
				}
			}
		}
		/// <summary>
		/// 付箋ペン入力->文字列変換
		/// </summary>
		public string ContentConvertedText {
			get { return contentConvertedText; }
			set { 
				contentConvertedText = value;
				// As with ContentText, an empty value is not copied into InkTextEx.
				if (value.Length > 0) {
					husenData.InkTextEx = value;
				}
			}
		}
		/// <summary>
		/// 付箋ペン入力
		/// </summary>
		public byte[] ContentInk {
			get { return contentInk; }
			set { contentInk = value; }
		}
		/// <summary>
		/// 最終更新日
		/// </summary>
		public DateTime UpdateDate {
			get { return updateDate; }
			set { updateDate = value; }
		}
		/// <summary>
		/// 作成日
		/// </summary>
		public DateTime MakeDate {
			get { return makeDate; }
			set { makeDate = value; }
		}
		/// <summary>
		/// リンクリストを取得します。
		/// </summary>
		public Dictionary<string, string> Link {
			get { return link; }
		}

		/// <summary>
		/// 現在の付箋内容を入力するために最低限必要なサイズを取得します。
		/// </summary>
		public Size TypeContentSize {
			get {return typeContentSize;}
		}

		/// <summary>
		/// 色を取得します。
		/// </summary>
		public int Color {
			get {
				// Key 0 always gets the configured default colour, even when IsSameParentStyle is
				// set.
				if (husenData.Key == 0){
					return BrireNoConfigData.DefHusenColor;
				}
				
				//付箋スタイルが一緒の場合親の外観を返す。
				if (this.husenData.IsSameParentStyle) {
					// Each read builds a new instance and loads the base note's file from disk. If
					// that note also shares its parent's style, its own Color getter follows the
					// chain further up.
					HusenExData baseStyleExData = new HusenExData(this.husenData.getBaseStyleHusen());
					baseStyleExData.LoadXML();
					return baseStyleExData.Color;
				} else {
					return color;
				}
			}
			set { color = value; }
		}

		/// <summary>
		/// 背景画像を取得します。
		/// </summary>
		public Bitmap BackImage {
			get {
				//付箋スタイルが一緒の場合親の外観を返す。
				if (this.husenData.IsSameParentStyle && this.husenData.Key != 0) {
					HusenExData baseStyleExData = new HusenExData(this.husenData.getBaseStyleHusen());
					baseStyleExData.LoadXML();
					return baseStyleExData.BackImage;
				} else {
					return backImage;
				}
			}
			set { backImage = value; }
		}

		/// <summary>
		/// 背景画像の配置方法
		/// </summary>
		public ImageLayout BackImageLayout {
			get {
				//付箋スタイルが一緒の場合親の外観を返す。
				if (this.husenData.IsSameParentStyle && this.husenData.Key != 0) {
					HusenExData baseStyleExData = new HusenExData(this.husenData.getBaseStyleHusen());
					baseStyleExData.LoadXML();
					// Reads the base note's field directly, so this getter goes up only one level,
					// unlike Color and BackImage.
					return baseStyleExData.backImageLayout;
				} else {
					return backImageLayout;
				}
			}
			set { backImageLayout = value; }
		}


		/// <summary>
		/// リンクを付箋に登録します。
		/// </summary>
		/// <param name="key">リンクのキーになる文字列（対象処理や対象付箋キーなど）</param>
		/// <param name="data">リンク対象のデータ文</param>
		public void AddLink(String key, String data) {
			//リンク最大10件オーバーはメッセージ表示
			if (link.Count > 9) {
				// Count > 9 means ten links already exist, so the eleventh is refused with a
				// message and nothing is added.
				MessageBox.Show("登録できる数は10までです。\n不要なリンクを削除してください。",
					"最大登録数オーバー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			//リンク登録
			link.Add(key, data);
		}

		/// <summary>
		/// 付箋からリンクを削除します。
		/// </summary>
		/// <param name="key">削除するリンクのキー文字列</param>
		public void DelLink(String key) {
			// Removing a key that is absent is a no-op for Dictionary.
			link.Remove(key);
		}

		/// <summary>
		/// 付箋の内容にキーワードが本当にマッチしているかどうか探します。
		/// </summary>
		public MatchKeyword SearchKeyword(string keyword) {
			if ((keyword == null) || (keyword.Length == 0)) return MatchKeyword.Error;

			bool allWordsFound = false;	//区切った全キーワードが含まれていればtrue

			//全半角スペースで区切ってみる。(区切れなくても１つは抜き出してみる。)
			string[] words = keyword.Replace("　", " ").Split(' ');
			if (words.Length == 0) return MatchKeyword.Error;

			//文字の解析
			RichTextBox rtb = new RichTextBox();
			// Loading the RTF into a throwaway RichTextBox is how the plain text is obtained for
			// matching.
			rtb.Rtf = contentText;
			allWordsFound = false;
			foreach (string word in words) {
				if ((word.Length > 0) && (!rtb.Text.Contains(word))) {
					allWordsFound = false;
					break;
				}
				if (word.Length > 0) {
					// The flag turns true only after at least one non-empty word matches, so a
					// keyword made only of spaces never matches the text.
					allWordsFound = true;
				}
			}
			rtb.Dispose();
			if (allWordsFound) return MatchKeyword.ContentText;
			
			//ペン入力の解析
			if (!TabletPcLib.IsDefaultRecoInstalled) return MatchKeyword.Unmatch;

			string convertedText = contentConvertedText;
			
			if (convertedText != null) {
				allWordsFound = false;

				foreach (string word in words) {
					if ((word.Length > 0) && (!convertedText.Contains(word))){
						allWordsFound = false;
						break;
					}

					if (word.Length > 0) {
						allWordsFound = true;
					}
				}
				if (allWordsFound) return MatchKeyword.ContentInk;
			}
			return MatchKeyword.Unmatch;
		}

		/// <summary>
		/// contentInkを文字列に変換し、検索しやすくします。
		/// </summary>
		public void InkConvert() {
			// Cleared first, so a missing recognizer leaves an empty string rather than stale
			// text.
			contentConvertedText = "";
			if (TabletPcLib.IsDefaultRecoInstalled) {
				Ink ink = new Ink();
				ink.Load(this.contentInk);
				contentConvertedText = TabletPcLib.InkToText(ink);
				ink.Dispose();

				if (contentConvertedText == null) {
					contentConvertedText = "";
				}
			}
		}

		/// <summary>
		/// xmlを保存
		/// </summary>
		private void ThreadSaveXML() {
			// Runs SaveXML on a background thread; saveLock serializes it with any other save of
			// the same instance.
			new Thread(SaveXML).Start();
		}
		public void SaveXML() {
		//XMLファイルの保存
			lock (saveLock) {
				string fileName = "pgex" + husenData.Key + "dat.dat";
				string filePath = BrireNoConfigData.DataDir + fileName;
				string tmpPath = filePath + ".$$$";
				string backPath = filePath + ".bak";

				//バックアップ
				CommonFunction.BackupFile(fileName, BrireNoConfigData.DataDir, BrireNoConfigData.DataDir + "backup\\");

				// The whole document is built in memory first, then encrypted and written to the
				// temporary file in one step.
				MemoryStream memStream = new MemoryStream();
				XmlTextWriter writer = new XmlTextWriter(memStream, Encoding.UTF8);
				writer.WriteStartDocument(true);
				writer.WriteStartElement("PageExData");

				writer.WriteStartElement("version");//バージョン
					writer.WriteValue(Application.ProductVersion);
				writer.WriteEndElement();

				writer.WriteStartElement("makeDate");   //作った日
					writer.WriteValue(this.makeDate);
				writer.WriteEndElement();

				writer.WriteStartElement("updateDate"); //更新日
					writer.WriteValue(this.updateDate);
				writer.WriteEndElement();

				writer.WriteStartElement("contentInk"); // ペン入力
					writer.WriteStartAttribute("size");
						// The byte count is stored as an attribute because LoadXML uses it to size
						// the buffer before ReadBase64.
						writer.WriteValue(this.contentInk.Length);
					writer.WriteEndAttribute();
					writer.WriteBase64(this.contentInk, 0, this.contentInk.Length);
				writer.WriteEndElement();

				writer.WriteStartElement("contentText"); // 文字入力
					writer.WriteValue(contentText);
				writer.WriteEndElement();

				writer.WriteStartElement("contentConvertedText"); // ペン入力変換文字列
					writer.WriteValue(contentConvertedText);
				writer.WriteEndElement();

				writer.WriteStartElement("color");
					writer.WriteValue(this.color);
				writer.WriteEndElement();

				writer.WriteStartElement("backImageLayout");
					// Stored as the enum's integer value; LoadXML casts it back.
					writer.WriteValue((int)backImageLayout);
				writer.WriteEndElement();
				
				if (this.backImage != null) {
					writer.WriteStartElement("backImage");

					MemoryStream ms = new MemoryStream();
					this.backImage.Save(ms, ImageFormat.Png);

					writer.WriteStartAttribute("size");
						// As with ink, the size attribute lets LoadXML allocate the image buffer
						// before decoding the Base64.
						writer.WriteValue(ms.GetBuffer().Length);
					writer.WriteEndAttribute();
					writer.WriteBase64(ms.GetBuffer(), 0, ms.GetBuffer().Length);
            		writer.WriteEndElement();
				}

				foreach (KeyValuePair<string, string> linkElement in this.link) {
					writer.WriteStartElement("link");
						writer.WriteStartAttribute("target");  // リンク先
							writer.WriteValue(linkElement.Key);
						writer.WriteStartAttribute("type");  //リンク種類
							writer.WriteValue(linkElement.Value);
						writer.WriteEndAttribute();
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();

				CommonFunction.EncryptFile(tmpPath, memStream.ToArray());
				memStream.Close();
				writer.Close();

				// Replacement order: the current file becomes .bak, the encrypted temp file takes
				// its name, then .bak is deleted. If the move fails, the previous data is still in
				// .bak.
				if (File.Exists(filePath)) {
					File.Delete(backPath);
					File.Move(filePath, backPath);
				}

				File.Move(tmpPath, filePath);
				File.Delete(backPath);
				CommonFunction.gcStart();
			}
		}

		/// <summary>
		/// Loads from the default per-note path built the same way as in SaveXML.
		/// </summary>
		public void LoadXML() {
			//XMLファイルの読み取り
			string fileName = BrireNoConfigData.DataDir + "pgex" + husenData.Key + "dat.dat";
			LoadXML(fileName);			
		}
		
		/// <summary>
		/// XMLファイルの読み取り
		/// </summary>
		/// <param name="fileName"></param>
		public void LoadXML(string fileName) {
			// A missing file is first created from the current field values, so a new note loads
			// its defaults instead of failing.
			if (File.Exists(fileName) == false) SaveXML();

			XmlTextReader reader = null;
			MemoryStream mem = null;
			try {
				byte[] content = CommonFunction.DecryptFile(fileName);

				mem = new MemoryStream(content);
				reader = new XmlTextReader(mem);


				//読み取り
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.Element) {
						// Only known element names are handled; the root, "version" and any other
						// element are skipped.
						switch (reader.LocalName) {
							case "makeDate": //作った日
								this.MakeDate = Convert.ToDateTime(reader.ReadString());
								break;
							case "updateDate": //更新日
								this.UpdateDate = Convert.ToDateTime(reader.ReadString());
								break;
							case "contentInk": // 内容 ペン入力
								byte[] inkBuffer = null;
								this.contentInk = null;

								reader.MoveToAttribute("size");
								// For example, size="120" allocates 120 bytes, and ReadBase64
								// fills them from the element's content.
								inkBuffer = new byte[Convert.ToInt32(reader.Value)];
								reader.MoveToContent();
								reader.ReadBase64(inkBuffer, 0, inkBuffer.Length);

								this.ContentInk = inkBuffer;
								break;
							case "contentText": // 内容 文字入力
								// The property setter is used next so TypeContentSize and the
								// note's copy are updated too.
								this.contentText = null;
								this.ContentText = reader.ReadString();
								break;
							case "contentConvertedText": // 内容 ペン入力変換文字列
								this.contentConvertedText = null;
								this.ContentConvertedText = reader.ReadString();
								break;
							case "color":
								this.color = Convert.ToInt32(reader.ReadString());
								break;
							case "backImageLayout":
								this.backImageLayout = (ImageLayout)Convert.ToInt16(reader.ReadString());
								break;
							case "backImage":
								byte[] imageBuffer = null;

								reader.MoveToAttribute("size");
								imageBuffer = new byte[Convert.ToInt32(reader.Value)];
								reader.MoveToContent();
								reader.ReadBase64(imageBuffer, 0, imageBuffer.Length);

								MemoryStream ms = new MemoryStream();
								ms.Write(imageBuffer, 0, imageBuffer.Length);
								ms.Position = 0;

								this.backImage = new Bitmap(ms);
								break;
							case "link":
								string target, type;
								reader.MoveToAttribute("target");
								target = reader.Value;
								reader.MoveToAttribute("type");
								type = reader.Value;

								// Links are added to the existing dictionary, so a key already
								// present throws, and the catch below reports it as a load
								// failure.
								link.Add(target, type);
								break;
						}
					}
				}
			} catch (Exception) {
				// Any parse or decrypt error ends reading here; fields read before the error keep
				// their new values.
				MessageBox.Show("データファイルの読み込みに失敗しました。\nファイルが壊れている可能性があります。\nファイルを削除して再度実行してください。\n(" + fileName + ")", "データファイル読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				if (reader != null) reader.Close();
				if (mem != null) mem.Close();
			}
			CommonFunction.gcStart();
		}

		/// <summary>
		/// Google Calenderを保存
		/// </summary>
		/// <returns></returns>
		public bool updateGoogleCalender() {
			//Google連携の設定と、日付チェック
			if (!BrireNoConfigData.UseGoogleCalender) return true;
			// Returning true means nothing needed to be sent: either sync is disabled or the note
			// has no fix date.
			if (husenData.FixDate.Equals(DateTime.MinValue)) return true;
			
			//整形した文章を取得
			RichTextBox rtb = new RichTextBox();
			// getFixDateConvertString turns the stored RTF into the text sent to the event, based
			// on the fix date.
			rtb.Rtf = CommonFunction.getFixDateConvertString(this.contentText, this.husenData.FixDate);
			//付箋からGoogleカレンダークラス作成
			GoogleLib cal = new GoogleLib(BrireNoConfigData.GoogleAccount, BrireNoConfigData.GooglePassword);
			cal.Uri = husenData.GoogleCalenderUri;
			
			//タイトル文字列
			string title = "";
			//content文字列
			StringBuilder content = new StringBuilder("");

			//改行分割を行うためのワーク
			string[] lines;

			//テキスト入力優先とする。
			if (rtb.Text.Trim().Length > 0) { //テキスト入力からの文字セット
				// Typed text wins; converted ink is used only when the text is blank.
				lines = rtb.Text.Trim().Split('\n');
			} else { //ペン入力からのデータセット
				lines = this.ContentConvertedText.Trim().Split('\n');
			}

			//空行以外の一行目はタイトルにする。
			foreach (string line in lines) {
				//改行で分けたテキストは一行ずつ処理する。
				if (line.Trim().Length > 0) {
					// The first non-blank line becomes the title and later non-blank lines form
					// the body. For example, "Meeting\n\nRoom 3\nBring notes" gives title
					// "Meeting" and content "Room 3\nBring notes".
					if (title.Length == 0) {
						title = line;
					} else {
						content.Append(line).Append('\n');
					}
				}
			}

			//GoogleCalenderにセット
			cal.Title = title;
			cal.Content = content.ToString().Trim();
			cal.FixDate = husenData.FixDate;
			// A fix date at exactly midnight is sent as an all-day event; 10:30 makes a timed
			// event.
			cal.AllDay = (husenData.FixDate.TimeOfDay.TotalSeconds == 0);
			rtb.Dispose();

			//Googleカレンダーに登録
			if (!cal.UpdateEvent()) {
				return false;
			}

			// The event's Uri and web link are stored on the note so later syncs address the same
			// event.
			husenData.GoogleCalenderUri = cal.Uri;
			husenData.GoogleCalenderLink = cal.AlternateUrl;
			return true;
		}

		/// <summary>
		/// Google Calenderを読み取り
		/// </summary>
		public bool checkGoogleCalender() {
			if (!BrireNoConfigData.UseGoogleCalender) return false;
			if (!BrireNoConfigData.SyncGoogleCalender) return false;
			// A note with no stored event Uri has nothing to compare against.
			if (husenData.GoogleCalenderUri.Length == 0) return false;
			if (husenData.FixDate.Equals(DateTime.MinValue)) return false;
			
			
			GoogleLib cal = new GoogleLib(BrireNoConfigData.GoogleAccount, BrireNoConfigData.GooglePassword);
			cal.Uri = husenData.GoogleCalenderUri;
			//GoogleにあるGoogleCalenderから取得
			if (!cal.SearchEvent()) {
				//同期失敗メッセージ
				if (!BrireNoConfigData.ignoreGoogleSyncError) {
					DialogResult result = MessageBox.Show("Googleカレンダーとの同期が失敗しました。\nアカウントの設定やネットワーク状態を確認してください。\n今後もこのメッセージを表示しますか？\n\n[いいえ]を選択すると次に太郎君の付箋を起動するまでこのメッセージは表示されません。", "Googleカレンダー同期失敗", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					if (result.Equals(DialogResult.No)) BrireNoConfigData.ignoreGoogleSyncError = true;
				}
				return false;
			}

			//取得したURIが空だったら、すでに消されていると判断し、付箋の情報を更新する。
			if (cal.Uri.Length == 0) {
				//付箋情報を更新
				husenData.GoogleCalenderLink = "";
				husenData.GoogleCalenderUri = "";
				SaveXML();
				husenData.SaveXML();
				return true;
			}

			bool update = false;
			RichTextBox rtb = new RichTextBox();
			rtb.Rtf = CommonFunction.getFixDateConvertString(this.contentText, this.husenData.FixDate);
			

			//日付と内容が異なっているかを調べる。
			if(!cal.FixDate.Equals(husenData.FixDate)) {
				update = true;
			} else if (cal.AllDay != (husenData.FixDate.TimeOfDay.TotalSeconds == 0)) {
				update = true;
			} else if (!(cal.Title + '\n' + cal.Content).Trim().Equals(rtb.Text.Trim())) {
				update = true;
			}
			rtb.Dispose();


			//差異がない場合は何もしない。 あった場合はタイムスタンプチェック
			if (update) {
				//Google側の更新日が付箋よりあたらしかったら、ローカル付箋に上書き
				if (cal.Updated > this.updateDate) {
					this.husenData.FixDate = cal.FixDate;

					//本文をGoogle側の内容で置き換える
					RichTextBox rtbReplace = new RichTextBox();
					rtbReplace.Rtf = this.contentText;
					// Setting Text on the RichTextBox replaces its content with plain text, and
					// its Rtf is then converted back for storage.
					rtbReplace.Text = (cal.Title + '\n' + cal.Content).Trim();
					this.ContentText = CommonFunction.getFixDateDisConvertString(rtbReplace.Rtf, this.husenData.FixDate);
					
					//付箋のgoogleカレンダーに関する情報を保存
					this.SaveXML();
					this.husenData.SaveXML();

					rtbReplace.Dispose();
					return true;
				} 
				//ローカルの付箋が、Google側よりあたらしかったらGoogleカレンダーに更新版を登録
				else {
					// The local note is newer or equally new, so it is pushed to Google. The
					// result is false because the note itself did not change.
					this.updateGoogleCalender();
					return false;
				}
			}
			return false;
		}

		public void Dispose() {
			this.husenData = null;
			this.contentText = null;
			this.contentInk = null;
			this.contentConvertedText = null;
			this.link.Clear();
			this.link = null;
			// The background bitmap is disposed here; the other fields are only dropped.
			if (this.backImage != null) this.backImage.Dispose();
		}
	}
}
