/*
 * Static helpers used across the application: rotating numbered backups, DES encryption and
 * decryption of whole files, blocking sound playback, opening files with an error dialog,
 * caller-tagged trace logging, width- and kana-insensitive text search, and rich text handling.
 * The rich text routines load RTF into an off-screen RichTextBox and walk its plain text by
 * selection to read each character's font and colour. GetRichTextSize and ConvertRichText2Image
 * follow the same line and character stepping, one to total a size and one to draw. The date
 * placeholder pair uses ReplaceStringInRichtext in opposite directions. Static flags carry sound
 * and collection state between calls.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace BrireNo.classes
{
    public class CommonFunction
    {
        /// <summary>
        /// パスワード（暗号化で使う）
        /// </summary>
        private const string JUMON = "CHANGEME";
        /// <summary>
        /// サウンド再生オブジェクト
        /// </summary>
        private static SoundPlayer soundPlayer;
        /// <summary>
        /// 音を鳴らし中
        /// </summary>
        private static bool soundPlaying = false;
        /// <summary>
        /// ガベージコレクタ実行中
        /// </summary>
        private static bool gcRunning = false;

        /// <summary>
        /// ガベージコレクタを実行する
        /// </summary>
        public static void gcStart()
        {
            // A call made while another call is inside GC.Collect returns without collecting; the
            // flag is cleared once the blocking collection returns.
            if (gcRunning) return;
            gcRunning = true;
            GC.Collect();
            gcRunning = false;
        }

        /// <summary>
        /// バックアップを作る
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dataDir"></param>
        /// <param name="backupDir"></param>
        public static void BackupFile(string fileName, string dataDir, string backupDir)
        {
            // バックアップを作るか？
            if (BrireNoConfigData.DoBackup == 0) return;

            // 既存ファイルの名前を変更
            string dst, src;
            // DoBackup is the number of generations kept, and rotation starts with the oldest.
            // With DoBackup = 3, .bak3 is deleted, .bak2 becomes .bak3, .bak1 becomes .bak2, and
            // the data file is copied to a fresh .bak1. Paths are joined by plain concatenation,
            // so dataDir and backupDir must end with a directory separator.
            File.Delete(backupDir + fileName + ".bak" + BrireNoConfigData.DoBackup);
            // The loop counts down because File.Move throws when the destination exists; each
            // target slot has already been emptied by the previous step or by the delete.
            for (int i = BrireNoConfigData.DoBackup - 1; i >= 1; i--)
            {
                dst = backupDir + fileName + ".bak" + (i + 1);
                src = backupDir + fileName + ".bak" + (i);
                if (File.Exists(src))
                {
                    File.Move(src, dst);
                }
            }

            // バックアップを作る
            if (File.Exists(dataDir + fileName))
            {
                // File.Copy does not overwrite. This works because .bak1 was either deleted above
                // (DoBackup = 1) or moved to .bak2. A missing data file leaves the rotated set
                // without a new .bak1.
                File.Copy(dataDir + fileName, backupDir + fileName + ".bak1");
            }
        }

        /// <summary>
        /// ファイルを暗号化して保存する
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="bytesIn"></param>
        public static void EncryptFile(string filename, byte[] bytesIn)
        {
            // Writes bytesIn to filename, replacing any existing file, encrypted with DES in the
            // provider's default mode and padding. DecryptFile reverses it with the same key
            // bytes.
            var crypto = new DESCryptoServiceProvider();
            // The UTF-8 bytes of JUMON serve as both key and IV. DES accepts only 8 bytes for
            // each, so the constant's encoding must stay exactly 8 bytes or the setters throw.
            byte[] keyIvByet = Encoding.UTF8.GetBytes(JUMON);
            //暗号化アルゴリ ズム共有キー
            crypto.Key = keyIvByet;

            //暗号化アルゴリ ズム初期化ベクトル
            crypto.IV = keyIvByet;

            // 読み込むファイル
            String strDecryptinFile = filename;

            FileStream inFile = new FileStream(strDecryptinFile,
                                                FileMode.Create,
                                                FileAccess.Write);

            // CryptoStream を生成　暗号化する
            ICryptoTransform encryptor = crypto.CreateEncryptor();
            CryptoStream csEncrypt = new CryptoStream(inFile, encryptor, CryptoStreamMode.Write);
            //書き込み
            csEncrypt.Write(bytesIn, 0, bytesIn.Length);
            // Closing the CryptoStream writes the final padded block and also closes inFile
            // underneath it.
            csEncrypt.Close();
            inFile.Close();
            encryptor.Dispose();

            crypto = null;
            keyIvByet = null;
        }

        /// <summary>
        /// ファイルを復号化し byte[] にして返す
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static byte[] DecryptFile(string filename)
        {

            // Decrypts with the same key and IV as EncryptFile and returns the plaintext after a
            // UTF-8 text round trip rather than the raw decrypted bytes.
            byte[] decryptedData;
            var crypto = new DESCryptoServiceProvider();
            byte[] keyIvByet = Encoding.UTF8.GetBytes(JUMON);
            //復号化アルゴリ ズム共有キー
            crypto.Key = keyIvByet;

            //復号化アルゴリ ズム初期化ベクトル
            crypto.IV = keyIvByet;

            // 読み込むファイル
            String strDecryptinFile = filename;
            FileStream inFile = new FileStream(strDecryptinFile, FileMode.Open, FileAccess.Read);

            // CryptoStream を生成　復号化する
            ICryptoTransform decryptor = crypto.CreateDecryptor();
            CryptoStream csDecrypt = new CryptoStream(inFile, decryptor, CryptoStreamMode.Read);

            // 書き出し
            MemoryStream msWrite = new MemoryStream();
            // The decrypted bytes are decoded as UTF-8 and then written back. For Encoding.UTF8,
            // StreamWriter emits the UTF-8 byte order mark first, so the returned array starts
            // with that mark. Any byte sequences that are not valid UTF-8 come back as replacement
            // characters.
            StreamWriter sw = new StreamWriter(msWrite, Encoding.UTF8);
            StreamReader sr = new StreamReader(csDecrypt, Encoding.UTF8);

            // A file written with other key bytes, or a truncated file, fails the padding check
            // during this read with a CryptographicException.
            sw.Write(sr.ReadToEnd());
            // Flush is needed before ToArray, or text still buffered in the writer would be
            // missing from the result.
            sw.Flush();
            decryptedData = msWrite.ToArray();

            //終了処理
            msWrite.Close();
            sr.Close();
            sw.Close();
            csDecrypt.Close();
            inFile.Close();
            decryptor.Dispose();

            crypto = null;
            keyIvByet = null;

            return decryptedData;
        }

        /// <summary>
        /// 音を鳴らす
        /// </summary>
        /// <param name="stream"></param>
        public static void PlaySound(Stream stream)
        {
            // Returns at once when sound is off or another call is still inside PlaySync, so
            // overlapping requests are dropped rather than queued.
            if (!BrireNoConfigData.SoundOn || soundPlaying) return;

            soundPlaying = true;
            // サウンドファイル再生オブジェクトを生成
            if (soundPlayer == null)
            {
                soundPlayer = new SoundPlayer();
            }
            // The single shared player is reused, and each call points it at the new stream.
            // PlaySync blocks the calling thread until playback ends, which keeps soundPlaying
            // true for the whole sound.
            soundPlayer.Stream = stream;
            soundPlayer.PlaySync();
            soundPlaying = false;
        }

        /// <summary>
        /// ファイルを開く（開けない場合メッセージを出す）
        /// </summary>
        /// <param name="file"></param>
        public static void OpenFile(string file)
        {
            try
            {
                // Any exception from starting the file, such as a missing path, becomes a warning
                // dialog showing the path instead of propagating.
                System.Diagnostics.Process.Start(file);
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルを開けませんでした。\n(" + file + ")"
                , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region トレースログ実装
        /// <summary>
        /// Shared by both TraceLog overloads, so concurrent callers append whole lines to trace.log
        /// one at a time.
        /// </summary>
        private static object logLock = new object();

        public static void TraceLog()
        {
            lock (logLock)
            {
                // Frame 1 is the method that called TraceLog, so the entry names the caller's type
                // and method rather than this helper.
                var st = new System.Diagnostics.StackFrame(1);
                var log = new StringBuilder();
                // Line format: timestamp, then ":Memory(" with the managed heap size from
                // GC.GetTotalMemory(false), which does not force a collection, then "):" and the
                // caller's full type name and method signature.
                log.Append(DateTime.Now.ToString()).Append(":Memory(").Append(GC.GetTotalMemory(false)).Append("):").Append(st.GetMethod().DeclaringType.FullName).Append(" ").Append(st.GetMethod());
                // trace.log is a relative path, so it lands in the current working directory;
                // AppendText creates the file if it is absent.
                using (var sw = File.AppendText("trace.log"))
                {
                    Console.WriteLine(log);
                    sw.WriteLine(log);
                    log = null;
                    st = null;
                }
            }
        }

        public static void TraceLog(string memo)
        {
            lock (logLock)
            {
                var st = new System.Diagnostics.StackFrame(1);
                var log = new StringBuilder();
                // Unlike the other overload, this line has no separators: the timestamp runs
                // straight into the type name, and memo follows the method signature with no
                // space.
                log.Append(DateTime.Now.ToString()).Append(st.GetMethod().DeclaringType.FullName).Append(" ").Append(st.GetMethod()).Append(memo);
                using (var sw = File.AppendText("trace.log"))
                {
                    Console.WriteLine(log);
                    sw.WriteLine(log);
                    log = null;
                    st = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// 文字列の長さを返す（nullのときは 0を返す）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int strLength(string str)
        {
            // Null counts as length 0, so unset and empty strings compare the same way.
            if (str == null) return 0;

            return str.Length;
        }

        /// <summary>
        /// タレ専用isContains
        /// 全半角スルー、大文字小文字も考慮しない
        /// </summary>
        /// <param name="target"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public static bool strContains(string target, string keyword)
        {
            CompareInfo comp = CultureInfo.CurrentCulture.CompareInfo;
            // Culture-aware search that ignores case, the hiragana/katakana distinction and
            // full/half width. For example, a half-width katakana keyword matches the same word
            // written in hiragana. An empty keyword matches at index 0, so the result is true; a
            // null argument throws.
            if (comp.IndexOf(target, keyword, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth) < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// RichText形式の文字列を指定文字列で置き換える
        /// </summary>
        /// <param name="rtf"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static string ReplaceStringInRichtext(string rtf, string from, string to)
        {
            // Editing through a hidden RichTextBox lets the control rebuild the RTF, so formatting
            // outside the replaced text is kept.
            RichTextBox rtbTemp = new RichTextBox();
            rtbTemp.Rtf = rtf;

            // めんどくさいからRTFエディタを流用
            while (rtbTemp.Text.Contains(from))
            {
                // Each pass replaces the first match in the plain text and then rescans. The loop
                // ends only once no match is left, which requires a non-empty from that to does
                // not contain. Replacing "ab" with "x" in "abab" takes two passes.
                rtbTemp.Select(rtbTemp.Text.IndexOf(from), from.Length);
                rtbTemp.SelectedText = to;
            }

            string replaced = rtbTemp.Rtf;
            rtbTemp.Dispose();
            return replaced;
        }

        /// <summary>
        /// リッチテキストをビットマップに変換する
        /// </summary>
        /// <param name="rtf"></param>
        /// <returns></returns>
        public static Bitmap ConvertRichText2Image(string rtf, System.Drawing.Size targetSize)
        {
            // キャンバスを用意する
            Bitmap bmp = new Bitmap(targetSize.Width, targetSize.Height);
            // Draws the RTF line by line onto a bitmap of targetSize, taking font and colour per
            // character from a hidden RichTextBox. Anything past the bitmap's edges is not
            // visible. The caller owns the returned bitmap.
            Graphics g = Graphics.FromImage(bmp);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // リッチテキストをいれるテキストボックス
            RichTextBox rtbBmp = new RichTextBox();
            rtbBmp.Rtf = rtf;
            if (rtbBmp.Text.Length == 0)
            {
                // Empty input is drawn as this placeholder text in the box's default font instead
                // of producing a blank image.
                rtbBmp.Text = "(未入力)";
            }

            #region テキスト描画部分
            // RichTextBox.Text separates lines with '\n', so each entry is one line, and selStart
            // indexes that same Text.
            string[] lineStr = rtbBmp.Text.Split('\n');

            SolidBrush brush = new SolidBrush(Color.Black);
            RectangleF rect = new RectangleF(0, 0, bmp.Width, bmp.Height);

            // selStart is the offset in rtbBmp.Text of the next character to draw. It must stay
            // aligned with lineStr so that Select reads the right formatting.
            int selStart = 0;
            // 文字列を縦に走査
            int moveHight = 0;
            // savex is the horizontal pen position within the current line and is reset to 0 at
            // the start of each line.
            int savex = 0;
            for (int i = 0; i < lineStr.Length; i++)
            {
                // In the first pass, the tallest single-character bound across the line's fonts
                // becomes lineHeight, so mixed font sizes share one line box.
                int lineHeight = 0;
                savex = 0;

                // 文字列を横に走査
                for (int j = 0; j < lineStr[i].Length; j++)
                {
                    // 一文字選択
                    rtbBmp.Select(selStart + j, 1);
                    // A copy, since it is disposed below: Mono hands out the box's own shared font.
                    Font f = (Font)rtbBmp.SelectionFont.Clone();

                    CharacterRange[] ranges = { new CharacterRange(0, 1) };
                    StringFormat measureFormat = new StringFormat();
                    measureFormat.SetMeasurableCharacterRanges(ranges);
                    Region[] regions = g.MeasureCharacterRanges(lineStr[i].Substring(j, 1), f, rect, measureFormat);

                    RectangleF boundsRect = regions[0].GetBounds(g);

                    if (lineHeight < boundsRect.Height)
                    {
                        // 文字高さ
                        lineHeight = (int)boundsRect.Height;
                    }

                    f.Dispose();
                    measureFormat.Dispose();
                }
                // 一行に文字がなかったら
                if (lineHeight == 0)
                {
                    // An empty line has nothing to measure, so it takes the height of the font at
                    // the current selection.
                    Font tf = (Font)rtbBmp.SelectionFont.Clone();
                    lineHeight = tf.Height;
                    tf.Dispose();
                }

                // 文字列を横に走査
                for (int j = 0; j < lineStr[i].Length; j++)
                {
                    // 一文字選択
                    rtbBmp.Select(selStart, 1);

                    // 文字列＆フォント＆色情報を取得
                    String t = rtbBmp.SelectedText;
                    // In the second pass, each iteration draws from selStart using that
                    // character's own font and colour.
                    Font f = (Font)rtbBmp.SelectionFont.Clone();
                    brush.Color = rtbBmp.SelectionColor;

                    // 選択部分が改行じゃない、行の最終文字ではない、
                    // 選択部分がスペースまたは全角スペースだったら
                    while ((((selStart + rtbBmp.SelectedText.Length < rtbBmp.TextLength) &&
                       (j + 1 < lineStr[i].Length)) &&
                       (rtbBmp.SelectedText.Equals(" ") || rtbBmp.SelectedText.Equals("　"))))
                    {
                        // Spaces are not drawn. A half-width space advances savex by half the
                        // integer font size, and a full-width space advances it by the full size.
                        // The next character is then selected and j moves with it; for example,
                        // f.Size 11 gives a shift of 5 per half-width space. The loop stops at the
                        // line's last character or the end of the text, so a trailing space is
                        // measured like any other character.
                        selStart++;
                        // スペース空けた感じの移動
                        if (rtbBmp.SelectedText.Equals(" "))
                        {
                            savex += (int)(f.Size) / 2;
                        }
                        if (rtbBmp.SelectedText.Equals("　"))
                        {
                            savex += (int)(f.Size);
                        }
                        rtbBmp.Select(selStart, 1);
                        t = rtbBmp.SelectedText;

                        f = (Font)rtbBmp.SelectionFont.Clone(); // フォント
                        brush.Color = rtbBmp.SelectionColor; // 文字色
                        j++;
                    }

                    CharacterRange[] ranges = { new CharacterRange(0, rtbBmp.SelectionLength) };
                    StringFormat measureFormat = new StringFormat();
                    measureFormat.SetMeasurableCharacterRanges(ranges);
                    Region[] regions = g.MeasureCharacterRanges(t, f, rect, measureFormat);
                    RectangleF boundsRect = regions[0].GetBounds(g);

                    g.MeasureString(t, f);

                    // 文字の高さ
                    int fontHeight = (int)f.GetHeight(g);

                    // y = moveHight + lineHeight - size - (fontHeight - size) / 2, which sits
                    // smaller glyphs low in a tall line. With lineHeight 20, size 12 and
                    // fontHeight 16, y = moveHight + 20 - 12 - 2 = moveHight + 6.
                    PointF pos = new PointF(savex,
                            moveHight + lineHeight - f.Size - ((fontHeight - f.Size) / 2f));
                    g.DrawString(t, f, brush, pos);

                    // The pen advances by the measured character-range width, which is the same
                    // rule GetRichTextSize applies.
                    savex += (int)boundsRect.Width;

                    selStart += rtbBmp.SelectionLength;

                    f.Dispose();
                    measureFormat.Dispose();
                }
                // Skips the '\n' that Split removed, so selStart points at the next line's first
                // character.
                selStart++;
                // Lines stack without added spacing; each line starts below the previous line's
                // measured height.
                moveHight += lineHeight;
            }
            #endregion
            g.Dispose();
            brush.Dispose();
            rtbBmp.Dispose();

            return bmp;
        }

        /// <summary>
        /// RichTextのサイズを取得する
        /// </summary>
        /// <param name="rtf"></param>
        /// <returns></returns>
        public static System.Drawing.Size GetRichTextSize(string rtf)
        {
            // Repeats ConvertRichText2Image's line and character stepping without drawing. x
            // tracks the widest extent reached and y the sum of the line heights.
            int x = 0, y = 0;

            // キャンバスを用意する
            Bitmap bmp = new Bitmap(10, 10);
            // The 10x10 bitmap only supplies a Graphics for measuring; its size does not limit the
            // result.
            Graphics g = Graphics.FromImage(bmp);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // リッチテキストをいれるテキストボックス
            RichTextBox rtbBmp = new RichTextBox();
            rtbBmp.Rtf = rtf;
            if (rtbBmp.Text.Length == 0)
            {
                rtbBmp.Text = "(未入力)";
            }
            rtbBmp.Text.Replace("　", "  ");

            #region テキスト描画部分
            string[] lineStr = rtbBmp.Text.Split('\n');

            SolidBrush brush = new SolidBrush(Color.Black);

            int selStart = 0;
            // 文字列を縦に走査
            int savex = 0;

            for (int i = 0; i < lineStr.Length; i++)
            {
                int lineHeight = 0;
                int maxCharWidth = 0;

                savex = 0;
                // 文字列を横に走査
                for (int j = 0; j < lineStr[i].Length; j++)
                {
                    // 一文字選択
                    rtbBmp.Select(selStart + j, 1);
                    // A copy, since it is disposed below: Mono hands out the box's own shared font.
                    Font f = (Font)rtbBmp.SelectionFont.Clone();

                    CharacterRange[] ranges = { new CharacterRange(0, 1) };
                    StringFormat measureFormat = new StringFormat();
                    measureFormat.SetMeasurableCharacterRanges(ranges);
                    // The layout rectangle is at least 100x100 and grows with the extent found so
                    // far.
                    Region[] regions = g.MeasureCharacterRanges(lineStr[i].Substring(j, 1), f, new RectangleF(0, 0, x > 100 ? x : 100, y > 100 ? y : 100), measureFormat);

                    RectangleF boundsRect = regions[0].GetBounds(g);

                    if (lineHeight < boundsRect.Height)
                    {
                        // 文字高さ
                        lineHeight = (int)boundsRect.Height;
                    }
                    // x is first raised to the widest single character, so the width covers any
                    // one glyph even before pen offsets are counted.
                    SizeF textSize = g.MeasureString(lineStr[i].Substring(j, 1), f);
                    if (maxCharWidth < (int)textSize.Width)
                    {
                        maxCharWidth = (int)textSize.Width;
                    }
                    if (x < maxCharWidth)
                    {
                        x = maxCharWidth;
                    }

                    f.Dispose();
                    measureFormat.Dispose();
                }

                // 一行に文字がなかったら
                if (lineHeight == 0)
                {
                    Font tf = (Font)rtbBmp.SelectionFont.Clone();
                    lineHeight = tf.Height;
                    tf.Dispose();
                }
                // y accumulates line heights exactly as moveHight does when drawing.
                y += lineHeight;

                // 文字列を横に走査
                for (int j = 0; j < lineStr[i].Length; j++)
                {
                    // 一文字選択
                    rtbBmp.Select(selStart, 1);

                    // 文字列＆フォント＆色情報を取得
                    String t = rtbBmp.SelectedText;
                    Font f = (Font)rtbBmp.SelectionFont.Clone();
                    brush.Color = rtbBmp.SelectionColor;

                    // 選択部分が改行じゃない、行の最終文字ではない、
                    // 選択部分がスペースまたは全角スペースだったら
                    while ((((selStart + rtbBmp.SelectedText.Length < rtbBmp.TextLength) &&
                       (j + 1 < lineStr[i].Length)) &&
                       (rtbBmp.SelectedText.Equals(" ") || rtbBmp.SelectedText.Equals("　"))))
                    {
                        // Spaces advance savex by the same rules as in ConvertRichText2Image, so
                        // the measured right edge follows the drawn layout.
                        selStart++;
                        // スペース空けた感じの移動
                        if (rtbBmp.SelectedText.Equals(" "))
                        {
                            savex += (int)(f.Size) / 2;
                        }
                        if (rtbBmp.SelectedText.Equals("　"))
                        {
                            savex += (int)(f.Size);
                        }
                        rtbBmp.Select(selStart, 1);
                        t = rtbBmp.SelectedText;

                        f = (Font)rtbBmp.SelectionFont.Clone(); // フォント
                        brush.Color = rtbBmp.SelectionColor; // 文字色
                        j++;
                    }

                    CharacterRange[] ranges = { new CharacterRange(0, rtbBmp.SelectionLength) };
                    StringFormat measureFormat = new StringFormat();
                    measureFormat.SetMeasurableCharacterRanges(ranges);
                    Region[] regions = g.MeasureCharacterRanges(t, f, new RectangleF(0, 0, x, y), measureFormat);
                    RectangleF boundsRect = regions[0].GetBounds(g);

                    SizeF textSize = g.MeasureString(t, f);
                    // The right edge is the pen position plus MeasureString's width, while savex
                    // still advances by the range width, as it does when drawing.
                    if (x < savex + textSize.Width)
                    {
                        x = savex + (int)textSize.Width;
                    }

                    savex += (int)boundsRect.Width;

                    selStart += rtbBmp.SelectionLength;

                    f.Dispose();
                    measureFormat.Dispose();
                }
                // Steps over the line's '\n', as in the drawing pass.
                selStart++;
            }
            #endregion
            g.Dispose();
            brush.Dispose();
            rtbBmp.Dispose();
            bmp.Dispose();

            return new Size(x + 10, y + 10);
        }

        /// <summary>
        /// 予定日用文字列置き換え
        /// </summary>
        /// <param name="targetRtfString"></param>
        /// <param name="fixDate"></param>
        /// <returns></returns>
        public static string getFixDateConvertString(string targetRtfString, DateTime fixDate)
        {
            // Replaces each date placeholder with fixDate in the current culture's long or short
            // date or time form. DateTime.MinValue means no date and erases the placeholders.
            string afterWord = targetRtfString;

            afterWord = ReplaceStringInRichtext(afterWord, "## 予定日L ##", fixDate.Equals(DateTime.MinValue) ? "" : fixDate.ToLongDateString());
            afterWord = ReplaceStringInRichtext(afterWord, "## 予定日時L ##", fixDate.Equals(DateTime.MinValue) ? "" : fixDate.ToLongTimeString());
            afterWord = ReplaceStringInRichtext(afterWord, "## 予定日S ##", fixDate.Equals(DateTime.MinValue) ? "" : fixDate.ToShortDateString());
            afterWord = ReplaceStringInRichtext(afterWord, "## 予定日時S ##", fixDate.Equals(DateTime.MinValue) ? "" : fixDate.ToShortTimeString());

            return afterWord;
        }

        /// <summary>
        /// 予定日用文字列置き換え（元に戻す）
        /// </summary>
        /// <param name="targetRtfString"></param>
        /// <param name="fixDate"></param>
        /// <returns></returns>
        public static string getFixDateDisConvertString(string targetRtfString, DateTime fixDate)
        {
            // With no date there is nothing to turn back, because the forward conversion replaced
            // the placeholders with empty text.
            if (fixDate.Equals(DateTime.MinValue))
            {
                return targetRtfString;
            }

            string afterWord = targetRtfString;

            // Turns every occurrence of each formatted value back into its placeholder, including
            // matching text typed by the user. Long forms go first: if a short time such as "9:05"
            // were reversed before the long "9:05:07", the long one would be left as the short
            // placeholder followed by ":07".
            afterWord = ReplaceStringInRichtext(afterWord, fixDate.ToLongDateString(), "## 予定日L ##");
            afterWord = ReplaceStringInRichtext(afterWord, fixDate.ToLongTimeString(), "## 予定日時L ##");
            afterWord = ReplaceStringInRichtext(afterWord, fixDate.ToShortDateString(), "## 予定日S ##");
            afterWord = ReplaceStringInRichtext(afterWord, fixDate.ToShortTimeString(), "## 予定日時S ##");

            return afterWord;
        }
    }
}
