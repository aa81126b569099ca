using System;

namespace WellaTro.controls
{
    public class InkEditToolStrip : System.Windows.Forms.ToolStrip
    {

        public const string BRIRENO_FIX_LONG_DATE_CONVERT_STRING = "## 予定日L ##";
        public const string BRIRENO_FIX_LONG_TIME_CONVERT_STRING = "## 予定日時L ##";
        public const string BRIRENO_FIX_SHORT_DATE_CONVERT_STRING = "## 予定日S ##";
        public const string BRIRENO_FIX_SHORT_TIME_CONVERT_STRING = "## 予定日時S ##";

        private Microsoft.Ink.InkEdit targetInkEdit;
        private System.Windows.Forms.ToolStripMenuItem OriginalColorPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NavyPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KuroPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AoPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AkaPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MidoriPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KiiroPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PinkPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KimidoriPenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton ColorSelectToolStripSplitButton;
        private System.Windows.Forms.ColorDialog PenColorDialog;
        private System.Windows.Forms.ToolStripButton FontSelectToolStripButton;
        private System.Windows.Forms.FontDialog NoteFontDialog;
        private System.Windows.Forms.ToolStripButton LongDateToolStripButton;
        private System.Windows.Forms.ToolStripButton LongTimeToolStripButton;
        private System.Windows.Forms.ToolStripButton ShortDateToolStripButton;
        private System.Windows.Forms.ToolStripButton ShortTimeToolStripButton;
        private System.Windows.Forms.ToolStripButton CutToolStripButton;
        private System.Windows.Forms.ToolStripButton CopyToolStripButton;
        private System.Windows.Forms.ToolStripButton PasteToolStripButton;
        private System.Windows.Forms.ToolStripButton UndoToolStripButton;
        private System.Windows.Forms.ToolStripButton RedoToolStripButton;
        private System.Windows.Forms.ToolStripButton PenToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        public Microsoft.Ink.InkEdit TargetInkEdit
        {
            set
            {
                this.targetInkEdit = value;

                SetPenmode(value.InkMode != Microsoft.Ink.InkMode.Disabled);
                SetUndoRedoIcon();
            }
        }

        /// <summary>
        /// Undo Redo アイコン
        /// </summary>
        public void SetUndoRedoIcon()
        {
            UndoToolStripButton.Enabled = targetInkEdit.CanUndo;
            RedoToolStripButton.Enabled = targetInkEdit.CanRedo;

            // Mono answers null for an empty clipboard, where Windows gives an empty object.
            System.Windows.Forms.IDataObject clipboardData = System.Windows.Forms.Clipboard.GetDataObject() ?? new System.Windows.Forms.DataObject();

            PasteToolStripButton.Enabled = clipboardData.GetDataPresent(System.Windows.Forms.DataFormats.Rtf) || clipboardData.GetDataPresent(System.Windows.Forms.DataFormats.Text);
        }


        public InkEditToolStrip()
        {
            this.InitializeComponent();
        }

        public void SetPenmode(bool penmode)
        {
            PenToolStripButton.Checked = penmode;

            if (penmode)
            {
                targetInkEdit.InkMode = Microsoft.Ink.InkMode.InkAndGesture;
            }
            else
            {
                targetInkEdit.InkMode = Microsoft.Ink.InkMode.Disabled;
            }
        }

        protected override void Dispose(bool disposing)
        {
            this.targetInkEdit = null;
            if (disposing)
            {
                PenColorDialog.Dispose();
                NoteFontDialog.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ColorPenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeColor(((System.Windows.Forms.ToolStripMenuItem)sender).ForeColor);
            this.ColorSelectToolStripSplitButton.Image = ((System.Windows.Forms.ToolStripMenuItem)sender).Image;
            this.ColorSelectToolStripSplitButton.ForeColor = ((System.Windows.Forms.ToolStripMenuItem)sender).ForeColor;
        }

        private void OriginalColorPenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PenColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.ChangeColor(PenColorDialog.Color);
                this.ColorSelectToolStripSplitButton.Image = ((System.Windows.Forms.ToolStripMenuItem)sender).Image;
                this.ColorSelectToolStripSplitButton.ForeColor = PenColorDialog.Color;
            }
        }

        private void ColorSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            ChangeColor(((System.Windows.Forms.ToolStripSplitButton)sender).ForeColor);
        }

        private void ChangeColor(System.Drawing.Color color)
        {
            targetInkEdit.SelectionColor = color;
            targetInkEdit.DrawingAttributes.Color = color;
        }

        private void FontSelectToolStripButton_Click(object sender, EventArgs e)
        {
            NoteFontDialog.Font = targetInkEdit.SelectionFont;
            NoteFontDialog.Color = targetInkEdit.SelectionColor;

            if (NoteFontDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                applyFont();
            }
        }

        private void NoteFontDialog_Apply(object sender, EventArgs e)
        {
            applyFont();
        }

        private void applyFont()
        {
            targetInkEdit.SelectionFont = NoteFontDialog.Font;
            targetInkEdit.SelectionColor = NoteFontDialog.Color;
        }

        private void LongDateToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.SelectedText = BRIRENO_FIX_LONG_DATE_CONVERT_STRING;
        }

        private void LongTimeToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.SelectedText = BRIRENO_FIX_LONG_TIME_CONVERT_STRING;
        }

        private void ShortDateToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.SelectedText = BRIRENO_FIX_SHORT_DATE_CONVERT_STRING;
        }

        private void ShortTimeToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.SelectedText = BRIRENO_FIX_SHORT_TIME_CONVERT_STRING;
        }

        private void CutToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.Cut();
        }

        private void CopyToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.Copy();
        }

        private void PasteToolStripButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.IDataObject clipboardData = System.Windows.Forms.Clipboard.GetDataObject();

            if (clipboardData.GetDataPresent(System.Windows.Forms.DataFormats.Rtf) || clipboardData.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                this.targetInkEdit.Paste();
            }
        }

        private void UndoToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.Undo();
        }

        private void RedoToolStripButton_Click(object sender, EventArgs e)
        {
            this.targetInkEdit.Redo();
        }

        private void PenToolStripButton_Click(object sender, EventArgs e)
        {
            this.SetPenmode(!PenToolStripButton.Checked);
        }

        private void InitializeComponent()
        {
            this.FontSelectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ColorSelectToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.NavyPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AoPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AkaPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MidoriPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KiiroPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PinkPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KimidoriPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KuroPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OriginalColorPenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PenColorDialog = new System.Windows.Forms.ColorDialog();
            this.NoteFontDialog = new System.Windows.Forms.FontDialog();
            this.LongDateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LongTimeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ShortDateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ShortTimeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.UndoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RedoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            // 
            // ToolStrip
            // 
            this.AllowDrop = true;
            this.Dock = System.Windows.Forms.DockStyle.None;
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FontSelectToolStripButton,
            this.ColorSelectToolStripSplitButton,
            this.toolStripSeparator1,
            this.CutToolStripButton,
            this.CopyToolStripButton,
            this.PasteToolStripButton,
            this.toolStripSeparator2,
            this.UndoToolStripButton,
            this.RedoToolStripButton,
            this.toolStripSeparator3,
            this.LongDateToolStripButton,
            this.LongTimeToolStripButton,
            this.ShortDateToolStripButton,
            this.ShortTimeToolStripButton,
            this.toolStripSeparator4,
            this.PenToolStripButton
            });
            this.Location = new System.Drawing.Point(3, 0);
            this.Name = "InkPictureEditToolStrip";
            this.Size = new System.Drawing.Size(369, 25);
            this.Text = "InkPictureEditToolStrip";
            // 
            // FontSelectToolStripButton
            // 
            this.FontSelectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FontSelectToolStripButton.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FontSelectToolStripButton.Image = global::WellaTro.Properties.Resources.icon_font;
            this.FontSelectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FontSelectToolStripButton.Name = "FontSelectToolStripButton";
            this.FontSelectToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FontSelectToolStripButton.Text = "A";
            this.FontSelectToolStripButton.ToolTipText = "フォント選択";
            this.FontSelectToolStripButton.Click += new System.EventHandler(this.FontSelectToolStripButton_Click);
            // 
            // ColorSelectToolStripSplitButton
            // 
            this.ColorSelectToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ColorSelectToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavyPenToolStripMenuItem,
            this.AoPenToolStripMenuItem,
            this.AkaPenToolStripMenuItem,
            this.MidoriPenToolStripMenuItem,
            this.KiiroPenToolStripMenuItem,
            this.PinkPenToolStripMenuItem,
            this.KimidoriPenToolStripMenuItem,
            this.KuroPenToolStripMenuItem,
            this.OriginalColorPenToolStripMenuItem});
            this.ColorSelectToolStripSplitButton.ForeColor = System.Drawing.Color.Navy;
            this.ColorSelectToolStripSplitButton.Image = global::WellaTro.Properties.Resources.icon_color1;
            this.ColorSelectToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ColorSelectToolStripSplitButton.Name = "ColorSelectToolStripSplitButton";
            this.ColorSelectToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.ColorSelectToolStripSplitButton.Text = "色選択";
            this.ColorSelectToolStripSplitButton.ButtonClick += new System.EventHandler(this.ColorSelectToolStripSplitButton_ButtonClick);
            // 
            // NavyPenToolStripMenuItem
            //
            this.NavyPenToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.NavyPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color1;
            this.NavyPenToolStripMenuItem.Name = "NavyPenToolStripMenuItem";
            this.NavyPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NavyPenToolStripMenuItem.Text = "標準";
            this.NavyPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // AoPenToolStripMenuItem
            // 
            this.AoPenToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
            this.AoPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color2;
            this.AoPenToolStripMenuItem.Name = "AoPenToolStripMenuItem";
            this.AoPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.AoPenToolStripMenuItem.Text = "青";
            this.AoPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // AkaPenToolStripMenuItem
            //
            this.AkaPenToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.AkaPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color3;
            this.AkaPenToolStripMenuItem.Name = "AkaPenToolStripMenuItem";
            this.AkaPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.AkaPenToolStripMenuItem.Text = "赤";
            this.AkaPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // MidoriPenToolStripMenuItem
            // 
            this.MidoriPenToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
            this.MidoriPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color4;
            this.MidoriPenToolStripMenuItem.Name = "MidoriPenToolStripMenuItem";
            this.MidoriPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.MidoriPenToolStripMenuItem.Text = "緑";
            this.MidoriPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // KiiroPenToolStripMenuItem
            // 
            this.KiiroPenToolStripMenuItem.ForeColor = System.Drawing.Color.Yellow;
            this.KiiroPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color5;
            this.KiiroPenToolStripMenuItem.Name = "KiiroPenToolStripMenuItem";
            this.KiiroPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.KiiroPenToolStripMenuItem.Text = "黄";
            this.KiiroPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // PinkPenToolStripMenuItem
            // 
            this.PinkPenToolStripMenuItem.ForeColor = System.Drawing.Color.Pink;
            this.PinkPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color6;
            this.PinkPenToolStripMenuItem.Name = "PinkPenToolStripMenuItem";
            this.PinkPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.PinkPenToolStripMenuItem.Text = "ピンク";
            this.PinkPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // KimidoriPenToolStripMenuItem
            // 
            this.KimidoriPenToolStripMenuItem.ForeColor = System.Drawing.Color.GreenYellow;
            this.KimidoriPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color7;
            this.KimidoriPenToolStripMenuItem.Name = "KimidoriPenToolStripMenuItem";
            this.KimidoriPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.KimidoriPenToolStripMenuItem.Text = "黄緑";
            this.KimidoriPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // KuroPenToolStripMenuItem
            // 
            this.KuroPenToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.KuroPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_color8;
            this.KuroPenToolStripMenuItem.Name = "KuroPenToolStripMenuItem";
            this.KuroPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.KuroPenToolStripMenuItem.Text = "黒";
            this.KuroPenToolStripMenuItem.Click += new System.EventHandler(this.ColorPenToolStripMenuItem_Click);
            // 
            // OriginalColorPenToolStripMenuItem
            // 
            this.OriginalColorPenToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_colors;
            this.OriginalColorPenToolStripMenuItem.Name = "OriginalColorPenToolStripMenuItem";
            this.OriginalColorPenToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.OriginalColorPenToolStripMenuItem.Text = "色の選択...";
            this.OriginalColorPenToolStripMenuItem.Click += new System.EventHandler(this.OriginalColorPenToolStripMenuItem_Click);
            // 
            // NoteFontDialog
            // 
            this.NoteFontDialog.AllowVerticalFonts = false;
            this.NoteFontDialog.ScriptsOnly = true;
            this.NoteFontDialog.ShowApply = true;
            this.NoteFontDialog.ShowColor = true;
            this.NoteFontDialog.Apply += new System.EventHandler(this.NoteFontDialog_Apply);
            // 
            // LongDateToolStripButton
            // 
            this.LongDateToolStripButton.Image = global::WellaTro.Properties.Resources.icon_calendar;
            this.LongDateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.LongDateToolStripButton.Name = "LongDateToolStripButton";
            this.LongDateToolStripButton.Text = "詳";
            this.LongDateToolStripButton.ToolTipText = "予定日を表示";
            this.LongDateToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LongDateToolStripButton.Click += new System.EventHandler(this.LongDateToolStripButton_Click);
            // 
            // LongTimeToolStripButton
            // 
            this.LongTimeToolStripButton.Image = global::WellaTro.Properties.Resources.icon_clock;
            this.LongTimeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.LongTimeToolStripButton.Name = "LongDateToolStripButton";
            this.LongTimeToolStripButton.Text = "詳";
            this.LongTimeToolStripButton.ToolTipText = "予定日を表示";
            this.LongTimeToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LongTimeToolStripButton.Click += new System.EventHandler(this.LongTimeToolStripButton_Click);
            // 
            // ShortDateToolStripButton
            // 
            this.ShortDateToolStripButton.Image = global::WellaTro.Properties.Resources.icon_calendar;
            this.ShortDateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ShortDateToolStripButton.Name = "LongDateToolStripButton";
            this.ShortDateToolStripButton.Text = "簡";
            this.ShortDateToolStripButton.ToolTipText = "予定日を表示";
            this.ShortDateToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ShortDateToolStripButton.Click += new System.EventHandler(this.ShortDateToolStripButton_Click);
            // 
            // ShortTimeToolStripButton
            // 
            this.ShortTimeToolStripButton.Image = global::WellaTro.Properties.Resources.icon_clock;
            this.ShortTimeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ShortTimeToolStripButton.Name = "LongDateToolStripButton";
            this.ShortTimeToolStripButton.Text = "簡";
            this.ShortTimeToolStripButton.ToolTipText = "予定日を表示";
            this.ShortTimeToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ShortTimeToolStripButton.Click += new System.EventHandler(this.ShortTimeToolStripButton_Click);
            // 
            // CutToolStripButton
            // 
            this.CutToolStripButton.Image = global::WellaTro.Properties.Resources.icon_cut;
            this.CutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CutToolStripButton.Name = "CutToolStripButton";
            this.CutToolStripButton.ToolTipText = "切り取り";
            this.CutToolStripButton.Click += new System.EventHandler(this.CutToolStripButton_Click);
            // 
            // CopyToolStripButton
            // 
            this.CopyToolStripButton.Image = global::WellaTro.Properties.Resources.icon_copy;
            this.CopyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopyToolStripButton.Name = "CopyToolStripButton";
            this.CopyToolStripButton.ToolTipText = "コピー";
            this.CopyToolStripButton.Click += new System.EventHandler(this.CopyToolStripButton_Click);
            // 
            // PasteToolStripButton
            // 
            this.PasteToolStripButton.Image = global::WellaTro.Properties.Resources.icon_paste;
            this.PasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PasteToolStripButton.Name = "PasteToolStripButton";
            this.PasteToolStripButton.ToolTipText = "貼り付け";
            this.PasteToolStripButton.Click += new System.EventHandler(this.PasteToolStripButton_Click);
            // 
            // UndoToolStripButton
            // 
            this.UndoToolStripButton.Image = global::WellaTro.Properties.Resources.icon_undo;
            this.UndoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoToolStripButton.Name = "UndoToolStripButton";
            this.UndoToolStripButton.ToolTipText = "元に戻す";
            this.UndoToolStripButton.Click += new System.EventHandler(this.UndoToolStripButton_Click);
            // 
            // RedoToolStripButton
            // 
            this.RedoToolStripButton.Image = global::WellaTro.Properties.Resources.icon_redo;
            this.RedoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedoToolStripButton.Name = "RedoToolStripButton";
            this.RedoToolStripButton.ToolTipText = "やり直し";
            this.RedoToolStripButton.Click += new System.EventHandler(this.RedoToolStripButton_Click);
            // 
            // PenToolStripButton
            // 
            this.PenToolStripButton.Image = global::WellaTro.Properties.Resources.icon_pen;
            this.PenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PenToolStripButton.Name = "PenToolStripButton";
            this.PenToolStripButton.ToolTipText = "ペンの使用";
            this.PenToolStripButton.Click += new System.EventHandler(this.PenToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";

        }
    }
}
