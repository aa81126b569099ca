using System;
using System.Collections.Generic;
using System.Windows.Forms;
#if WPF
using System.Windows.Controls;
using System.Windows.Media;
#endif

using Microsoft.Ink;

namespace WellaTro.controls
{
    /// <summary>
    /// Toolbar that drives whichever ink surface has been assigned. Either target may be null, and
    /// each action is applied to every non-null target, so both can be driven at once.
    /// </summary>
    public class InkPictureEditToolStrip : ToolStrip
    {

        private InkPicture targetInkPicture = null;
#if WPF
        private  InkCanvas targetInkCanvas= null;
#endif
        public InkPicture TargetInkPicture
        {
            set
            {
                this.targetInkPicture = value;
            }
        }

#if WPF
        public InkCanvas TargetInkCanvas
        {
            set
            {
                this.targetInkCanvas = value;
            }
        }
#endif

        public InkPictureEditToolStrip()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Drops the references to the targets and disposes the colour dialog. It does not dispose
        /// the targets, so the caller keeps ownership of the ink controls.
        /// </summary>
        protected override void Dispose( bool disposing)
        {
            this.targetInkPicture = null;
#if WPF
            this.targetInkCanvas = null;
#endif
            if (disposing)
            {
                this.PenColorDialog.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each preset menu item carries its colour in ForeColor. That colour and the item's icon
        /// are copied onto the split button, so a plain click on it reapplies the colour later.
        /// </summary>
        private void ColorPenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeColor(((ToolStripMenuItem)sender).ForeColor);

            this.ColorSelectToolStripSplitButton.Image = ((ToolStripMenuItem)sender).Image;
            this.ColorSelectToolStripSplitButton.ForeColor = ((ToolStripMenuItem)sender).ForeColor;
        }

        /// <summary>
        /// The icon comes from the menu item, but ForeColor comes from the dialog. The split button
        /// therefore remembers the custom colour, not the item's colour. Cancelling the dialog
        /// changes nothing.
        /// </summary>
        private void OriginalColorPenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.PenColorDialog.ShowDialog() == DialogResult.OK)
            {
                this.ChangeColor(this.PenColorDialog.Color);

                this.ColorSelectToolStripSplitButton.Image = ((ToolStripMenuItem)sender).Image;
                this.ColorSelectToolStripSplitButton.ForeColor = this.PenColorDialog.Color;
            }
        }

        /// <summary>
        /// Reapplies the colour last stored on the button. It starts as Navy, matching the first
        /// preset.
        /// </summary>
        private void ColorSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            this.ChangeColor(((ToolStripSplitButton)sender).ForeColor);
        }

        /// <summary>
        /// Sets the default colour for new ink and recolours any selected strokes.
        /// </summary>
        private void ChangeColor(System.Drawing.Color color)
        {

            if (this.targetInkPicture != null)
            {
                this.targetInkPicture.DefaultDrawingAttributes.Color = color;
                TabletPcLib.ChangeStorokesColor(this.targetInkPicture.Selection, color);
                // Clears the selection after recolouring, so the next change starts with nothing
                // selected.
                if (this.targetInkPicture.Selection.Count > 0)
                {
                    this.targetInkPicture.Selection = this.targetInkPicture.Ink.CreateStrokes();
                }
                this.targetInkPicture.Refresh();
            }

#if WPF
            if (this.targetInkCanvas != null) {
                // Converts the WinForms colour to a WPF colour, keeping alpha, so a translucent
                // custom colour stays translucent.
                this.targetInkCanvas.DefaultDrawingAttributes.Color = System.Windows.Media.Color.FromArgb(color.A,color.R,color.G,color.B);
                if (targetInkCanvas.GetSelectedStrokes().Count > 0)
                {
                    for (int i = 0; i < targetInkCanvas.GetSelectedStrokes().Count; i++)
                    {
                        targetInkCanvas.GetSelectedStrokes()[i].DrawingAttributes.Color = System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
                    }
                }
            }
#endif
        }

        /// <summary>
        /// Shared by the split button and its four menu items, and dispatches on the sender's Name.
        /// A click on the split button itself matches no case, so it gets the default settings. The
        /// icon is copied from the sender, so the button shows the last pen chosen.
        /// </summary>
        private void PenSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            this.PenSelectToolStripSplitButton.Image = ((ToolStripItem)sender).Image;
            if (this.targetInkPicture != null)
            {
                switch (((ToolStripItem)sender).Name)
                {
                    case "FutojiToolStripMenuItem":
                        this.targetInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;
                        this.targetInkPicture.EditingMode = InkOverlayEditingMode.Ink;
                        this.targetInkPicture.DefaultDrawingAttributes.Width = 100.0F;
                        this.targetInkPicture.DefaultDrawingAttributes.Transparency = 0;
                        break;
                    case "ChuujiToolStripMenuItem":
                        this.targetInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;
                        this.targetInkPicture.EditingMode = InkOverlayEditingMode.Ink;
                        this.targetInkPicture.DefaultDrawingAttributes.Width = 50.0F;
                        this.targetInkPicture.DefaultDrawingAttributes.Transparency = 0;
                        break;
                    case "HosojiToolStripMenuItem":
                        this.targetInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;
                        this.targetInkPicture.EditingMode = InkOverlayEditingMode.Ink;
                        this.targetInkPicture.DefaultDrawingAttributes.Width = 10.0F;
                        this.targetInkPicture.DefaultDrawingAttributes.Transparency = 0;
                        break;
                    case "KeikouToolStripMenuItem":
                        this.targetInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;
                        this.targetInkPicture.EditingMode = InkOverlayEditingMode.Ink;
                        // This case also sets Height, and Transparency 127 makes the stroke about
                        // half transparent. The other cases set only Width.
                        this.targetInkPicture.DefaultDrawingAttributes.Height = 500.0F;
                        this.targetInkPicture.DefaultDrawingAttributes.Width = 500.0F;
                        this.targetInkPicture.DefaultDrawingAttributes.Transparency = 127;
                        break;
                    default:
                        this.targetInkPicture.DefaultDrawingAttributes.PenTip = PenTip.Ball;
                        this.targetInkPicture.EditingMode = InkOverlayEditingMode.Ink;
                        this.targetInkPicture.DefaultDrawingAttributes.Width = 50.0F;
                        this.targetInkPicture.DefaultDrawingAttributes.Transparency = 0;
                        break;
                }

                // Restyles any selected strokes with the new defaults. The selection is then
                // replaced by an empty collection, so a later pen or colour change does not
                // restyle the same strokes again.
                TabletPcLib.ChangeStorokesAttributes(targetInkPicture.Selection, targetInkPicture.DefaultDrawingAttributes);
                if (this.targetInkPicture.Selection.Count > 0)
                {
                    this.targetInkPicture.Selection = this.targetInkPicture.Ink.CreateStrokes();
                }

                // Every case already set Ink mode. This repeats it so the tool ends in inking mode
                // whichever case ran.
                this.targetInkPicture.EditingMode = InkOverlayEditingMode.Ink;
                this.targetInkPicture.Refresh();
            }

            // Canvas sizes are in WPF units, so they differ from the InkPicture values above. The
            // highlighter case uses IsHighlighter instead of a transparency value.
#if WPF
            if (this.targetInkCanvas != null) {

                switch (((ToolStripItem)sender).Name)
                {
                    case "FutojiToolStripMenuItem":
                        targetInkCanvas.DefaultDrawingAttributes.StylusTip = System.Windows.Ink.StylusTip.Ellipse;
                        targetInkCanvas.DefaultDrawingAttributes.Width = 4;
                        targetInkCanvas.DefaultDrawingAttributes.Height = 4;
                        targetInkCanvas.DefaultDrawingAttributes.IsHighlighter = false;
                        break;
                    case "ChuujiToolStripMenuItem":
                        targetInkCanvas.DefaultDrawingAttributes.StylusTip = System.Windows.Ink.StylusTip.Ellipse;
                        targetInkCanvas.DefaultDrawingAttributes.Width = 2;
                        targetInkCanvas.DefaultDrawingAttributes.Height = 2;
                        targetInkCanvas.DefaultDrawingAttributes.IsHighlighter = false;
                        break;
                    case "HosojiToolStripMenuItem":
                        targetInkCanvas.DefaultDrawingAttributes.StylusTip = System.Windows.Ink.StylusTip.Ellipse;
                        targetInkCanvas.DefaultDrawingAttributes.Width = 1;
                        targetInkCanvas.DefaultDrawingAttributes.Height = 1;
                        targetInkCanvas.DefaultDrawingAttributes.IsHighlighter = false;
                        break;
                    case "KeikouToolStripMenuItem":
                        targetInkCanvas.DefaultDrawingAttributes.StylusTip = System.Windows.Ink.StylusTip.Ellipse;
                        targetInkCanvas.DefaultDrawingAttributes.Height = 20;
                        targetInkCanvas.DefaultDrawingAttributes.Width = 20;
                        targetInkCanvas.DefaultDrawingAttributes.IsHighlighter = true;
                        break;
                    default:
                        targetInkCanvas.DefaultDrawingAttributes.StylusTip = System.Windows.Ink.StylusTip.Ellipse;
                        targetInkCanvas.DefaultDrawingAttributes.Width = 2;
                        targetInkCanvas.DefaultDrawingAttributes.Height = 2;
                        targetInkCanvas.DefaultDrawingAttributes.IsHighlighter = false;
                        break;
                }

                // Copies width, height and highlighter flag onto each selected stroke. Colour and
                // tip are left as they were.
                if (targetInkCanvas.GetSelectedStrokes().Count > 0)
                {
                    for (int i = 0; i < targetInkCanvas.GetSelectedStrokes().Count; i++)
                    {
                        targetInkCanvas.GetSelectedStrokes()[i].DrawingAttributes.Width = targetInkCanvas.DefaultDrawingAttributes.Width;
                        targetInkCanvas.GetSelectedStrokes()[i].DrawingAttributes.Height  = targetInkCanvas.DefaultDrawingAttributes.Height;
                        targetInkCanvas.GetSelectedStrokes()[i].DrawingAttributes.IsHighlighter = targetInkCanvas.DefaultDrawingAttributes.IsHighlighter;
                    }
                }

                targetInkCanvas.EditingMode = InkCanvasEditingMode.Ink;
            }
#endif
        }

        /// <summary>
        /// Shared by the split button and its menu items. Dispatch on Name sends a click on the
        /// split button itself to the default case, which is whole-stroke erase.
        /// </summary>
        private void EraseSelectToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            if (this.targetInkPicture != null)
            {
                this.targetInkPicture.EditingMode = InkOverlayEditingMode.Delete;
                switch (((ToolStripItem)sender).Name)
                {
                    case "StrokeEraseToolStripMenuItem":
                        this.targetInkPicture.EraserMode = InkOverlayEraserMode.StrokeErase;
                        break;
                    case "MiddleEraseToolStripMenuItem":
                        this.targetInkPicture.EraserMode = InkOverlayEraserMode.PointErase;
                        this.targetInkPicture.EraserWidth = 250;
                        break;
                    case "BigEraseToolStripMenuItem":
                        this.targetInkPicture.EraserMode = InkOverlayEraserMode.PointErase;
                        this.targetInkPicture.EraserWidth = 500;
                        break;
                    case "SmallEraseToolStripMenuItem":
                        this.targetInkPicture.EraserMode = InkOverlayEraserMode.PointErase;
                        this.targetInkPicture.EraserWidth = 50;
                        break;
                    default:
                        this.targetInkPicture.EraserMode = InkOverlayEraserMode.StrokeErase;
                        break;
                }

                // Choosing an eraser while ink is selected deletes that selection at once.
                // Afterwards the selection is reset to an empty collection from the same Ink.
                if (this.targetInkPicture.Selection.Count > 0)
                {
                    this.targetInkPicture.Ink.DeleteStrokes(this.targetInkPicture.Selection);
                    this.targetInkPicture.Selection = this.targetInkPicture.Ink.CreateStrokes();
                }

            }

#if WPF
            if (this.targetInkCanvas!= null)
            {

                // The selection is removed before the mode switches away from Select, while the
                // selected strokes can still be read.
                if (targetInkCanvas.GetSelectedStrokes().Count > 0)
                {

                    targetInkCanvas.Strokes.Remove(targetInkCanvas.GetSelectedStrokes());
                }

                // This setting is always overwritten by the switch below.
                targetInkCanvas.EditingMode = InkCanvasEditingMode.Ink;

                switch (((ToolStripItem)sender).Name)
                {
                    case "StrokeEraseToolStripMenuItem":
                        targetInkCanvas.EditingMode = InkCanvasEditingMode.EraseByStroke;
                        break;
                    case "BigEraseToolStripMenuItem":
                        // Point-erase sizes here are in WPF units. The InkPicture widths above use
                        // that control's own units.
                        targetInkCanvas.EraserShape = new System.Windows.Ink.RectangleStylusShape(20, 20);
                        targetInkCanvas.EditingMode = InkCanvasEditingMode.EraseByPoint;
                        break;
                    case "MiddleEraseToolStripMenuItem":
                        targetInkCanvas.EraserShape = new System.Windows.Ink.RectangleStylusShape(10, 10);
                        targetInkCanvas.EditingMode = InkCanvasEditingMode.EraseByPoint;
                        break;
                    case "SmallEraseToolStripMenuItem":
                        targetInkCanvas.EraserShape = new System.Windows.Ink.RectangleStylusShape(4, 4);
                        targetInkCanvas.EditingMode = InkCanvasEditingMode.EraseByPoint;
                        break;
                    default:
                        targetInkCanvas.EditingMode = InkCanvasEditingMode.EraseByStroke;
                        break;
                }


                
            }
#endif
        }

        /// <summary>
        /// Only switches mode. It does not change the current selection.
        /// </summary>
        private void SelectToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.targetInkPicture != null)
            {
                this.targetInkPicture.EditingMode = InkOverlayEditingMode.Select;
            }

#if WPF
            if (this.targetInkCanvas != null)
            {
                this.targetInkCanvas.EditingMode = InkCanvasEditingMode.Select;
            }
#endif
        }

        private void FitInkPicture_Click(object sender, EventArgs e)
        {
            this.FitInkPicture();
        }

        private void FitInkPicture()
        {
        }

        private void CutToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.targetInkPicture != null)
            {
                // CopyMask puts every supported clipboard format on the clipboard. Cut mode
                // removes the selected strokes from the Ink.
                this.targetInkPicture.Ink.ClipboardCopy(this.targetInkPicture.Selection, InkClipboardFormats.CopyMask, InkClipboardModes.Cut);
            }
#if WPF
            if (this.targetInkCanvas != null)
            {
                targetInkCanvas.CutSelection();
            }
#endif
        }

        private void CopyToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.targetInkPicture != null)
            {
                this.targetInkPicture.Ink.ClipboardCopy(this.targetInkPicture.Selection, InkClipboardFormats.CopyMask, InkClipboardModes.Copy);
            }

#if WPF
            if (this.targetInkCanvas != null)
            {
                targetInkCanvas.CopySelection();
            }
#endif
        }

        private void PasteToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.targetInkPicture != null)
            {
                // Null means the clipboard held nothing pasteable as ink. The early return also
                // skips the canvas paste below.
                Strokes pasted = this.targetInkPicture.Ink.ClipboardPaste();
                if (pasted == null) return;

                // Pasted strokes become the selection in Select mode, so the user can move them
                // straight away.
                this.targetInkPicture.EditingMode = InkOverlayEditingMode.Select;
                this.targetInkPicture.Selection = pasted;
            }
#if WPF
            if (this.targetInkCanvas != null)
            {
                targetInkCanvas.Paste();
            }
#endif
        }

		#region Windows フォーム デザイナで生成されたコード 

        // 必要なデザイナ変数です。

        private ToolStripSplitButton PenSelectToolStripSplitButton;

        private ToolStripMenuItem FutojiToolStripMenuItem;

        private ToolStripMenuItem ChuujiToolStripMenuItem;

        private ToolStripMenuItem HosojiToolStripMenuItem;

        private ToolStripMenuItem KeikouToolStripMenuItem;

        private ToolStripSplitButton ColorSelectToolStripSplitButton;

        private ToolStripMenuItem NavyPenToolStripMenuItem;

        private ToolStripMenuItem KuroPenToolStripMenuItem;

        private ToolStripMenuItem AoPenToolStripMenuItem;

        private ToolStripMenuItem AkaPenToolStripMenuItem;

        private ToolStripMenuItem MidoriPenToolStripMenuItem;

        private ToolStripMenuItem KiiroPenToolStripMenuItem;

        private ToolStripMenuItem PinkPenToolStripMenuItem;

        private ToolStripMenuItem KimidoriPenToolStripMenuItem;

        private ToolStripMenuItem OriginalColorPenToolStripMenuItem;

        private ColorDialog PenColorDialog;

        private ToolStripSplitButton EraseToolStripSplitButton;

        private ToolStripMenuItem StrokeEraseToolStripMenuItem;

        private ToolStripMenuItem MiddleEraseToolStripMenuItem;

        private ToolStripMenuItem BigEraseToolStripMenuItem;

        private ToolStripMenuItem SmallEraseToolStripMenuItem;

        private ToolStripButton CutToolStripButton;

        private ToolStripButton CopyToolStripButton;

        private ToolStripButton PasteToolStripButton;

        private ToolStripButton SelectToolStripButton;

        private ToolStripSeparator toolStripSeparator1;
 

        private void InitializeComponent()
        {
            this.PenSelectToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.FutojiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChuujiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HosojiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KeikouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EraseToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.StrokeEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmallEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectToolStripButton = new System.Windows.Forms.ToolStripButton();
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
            this.PenColorDialog = new ColorDialog();
            this.BigEraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AllowDrop = true;
            this.Dock = System.Windows.Forms.DockStyle.None;

            

            // 
            // PenSelectToolStripSplitButton
            // 
            this.PenSelectToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PenSelectToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FutojiToolStripMenuItem,
            this.ChuujiToolStripMenuItem,
            this.HosojiToolStripMenuItem,
            this.KeikouToolStripMenuItem});
            this.PenSelectToolStripSplitButton.Image = global::WellaTro.Properties.Resources.icon_hosoji;
            this.PenSelectToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PenSelectToolStripSplitButton.Name = "PenSelectToolStripSplitButton";
            this.PenSelectToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.PenSelectToolStripSplitButton.Text = "ペン選択";
            this.PenSelectToolStripSplitButton.ButtonClick += new System.EventHandler(this.PenSelectToolStripSplitButton_ButtonClick);
            // 
            // FutojiToolStripMenuItem
            // 
            this.FutojiToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_hutoji;
            this.FutojiToolStripMenuItem.Name = "FutojiToolStripMenuItem";
            this.FutojiToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.FutojiToolStripMenuItem.Text = "太字";
            this.FutojiToolStripMenuItem.Click += new System.EventHandler(this.PenSelectToolStripSplitButton_ButtonClick);
            // 
            // ChuujiToolStripMenuItem
            // 
            this.ChuujiToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_chuuji;
            this.ChuujiToolStripMenuItem.Name = "ChuujiToolStripMenuItem";
            this.ChuujiToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.ChuujiToolStripMenuItem.Text = "中字";
            this.ChuujiToolStripMenuItem.Click += new System.EventHandler(this.PenSelectToolStripSplitButton_ButtonClick);
            // 
            // HosojiToolStripMenuItem
            // 
            this.HosojiToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_hosoji;
            this.HosojiToolStripMenuItem.Name = "HosojiToolStripMenuItem";
            this.HosojiToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.HosojiToolStripMenuItem.Text = "細字";
            this.HosojiToolStripMenuItem.Click += new System.EventHandler(this.PenSelectToolStripSplitButton_ButtonClick);
            // 
            // KeikouToolStripMenuItem
            // 
            this.KeikouToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_keikouji;
            this.KeikouToolStripMenuItem.Name = "KeikouToolStripMenuItem";
            this.KeikouToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.KeikouToolStripMenuItem.Text = "蛍光ペン";
            this.KeikouToolStripMenuItem.Click += new System.EventHandler(this.PenSelectToolStripSplitButton_ButtonClick);
            // 
            // EraseToolStripSplitButton
            // 
            this.EraseToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EraseToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StrokeEraseToolStripMenuItem,
            this.BigEraseToolStripMenuItem,
            this.MiddleEraseToolStripMenuItem,
            this.SmallEraseToolStripMenuItem});
            this.EraseToolStripSplitButton.Image = global::WellaTro.Properties.Resources.icon_erase;
            this.EraseToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EraseToolStripSplitButton.Name = "EraseToolStripSplitButton";
            this.EraseToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.EraseToolStripSplitButton.Text = "消しゴム";
            this.EraseToolStripSplitButton.ButtonClick += new System.EventHandler(this.EraseSelectToolStripSplitButton_ButtonClick);
            // 
            // StrokeEraseToolStripMenuItem
            // 
            this.StrokeEraseToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_pen;
            this.StrokeEraseToolStripMenuItem.Name = "StrokeEraseToolStripMenuItem";
            this.StrokeEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.StrokeEraseToolStripMenuItem.Text = "ひと筆";
            this.StrokeEraseToolStripMenuItem.Click += new System.EventHandler(this.EraseSelectToolStripSplitButton_ButtonClick);
            // 
            // BigEraseToolStripMenuItem
            // 
            this.BigEraseToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_pen3;
            this.BigEraseToolStripMenuItem.Name = "BigEraseToolStripMenuItem";
            this.BigEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.BigEraseToolStripMenuItem.Text = "太";
            this.BigEraseToolStripMenuItem.Click += new System.EventHandler(this.EraseSelectToolStripSplitButton_ButtonClick);
            // 
            // MiddleEraseToolStripMenuItem
            // 
            this.MiddleEraseToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_pen2;
            this.MiddleEraseToolStripMenuItem.Name = "MiddleEraseToolStripMenuItem";
            this.MiddleEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.MiddleEraseToolStripMenuItem.Text = "中";
            this.MiddleEraseToolStripMenuItem.Click += new System.EventHandler(this.EraseSelectToolStripSplitButton_ButtonClick);
            // 
            // SmallEraseToolStripMenuItem
            // 
            this.SmallEraseToolStripMenuItem.Image = global::WellaTro.Properties.Resources.icon_pen1;
            this.SmallEraseToolStripMenuItem.Name = "SmallEraseToolStripMenuItem";
            this.SmallEraseToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.SmallEraseToolStripMenuItem.Text = "細";
            this.SmallEraseToolStripMenuItem.Click += new System.EventHandler(this.EraseSelectToolStripSplitButton_ButtonClick);
            // 
            // SelectToolStripButton
            // 
            this.SelectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectToolStripButton.Image = global::WellaTro.Properties.Resources.icon_select;
            this.SelectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectToolStripButton.Name = "SelectToolStripButton";
            this.SelectToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectToolStripButton.Text = "選択";
            this.SelectToolStripButton.Click += new System.EventHandler(this.SelectToolStripButton_Click);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolbarStrip
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PenSelectToolStripSplitButton,
            this.EraseToolStripSplitButton,
            this.SelectToolStripButton,
            this.ColorSelectToolStripSplitButton,
            this.toolStripSeparator1,
            this.CutToolStripButton,
            this.CopyToolStripButton,
            this.PasteToolStripButton});
            this.Location = new System.Drawing.Point(3, 0);
            this.Name = "InkPictureEditToolStrip";
            this.Size = new System.Drawing.Size(369, 25);
            this.Text = "InkPictureEditToolStrip";

        }
		#endregion

        
    }
}
