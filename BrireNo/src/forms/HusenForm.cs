namespace BrireNo.forms
{
    using Microsoft.Ink;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
#if WPF
    using System.Windows.Forms.Integration;
#endif
    using System.Drawing;
    using BrireNo.classes;
    using BrireNo.Properties;
    using WellaTro;
    using WellaTro.controls;

    public class HusenForm : Form, IHusenFormInterface
    {
        #region Initialize

        private IContainer components;
        private ContextMenuStrip HusenContextMenuStrip;
        private ToolStripMenuItem DeleteHusenToolStripMenuItem;
        private ToolStripMenuItem CloseChildrenToolStripMenuItem;
        private ToolStripMenuItem OpenChildrenToolStripMenuItem;
        private ToolStripMenuItem EditHusenToolStripMenuItem;
        private ToolStripMenuItem HideHusenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ChildrenToolStripMenuItem;
        private ToolStripMenuItem ChangeParentToolStripMenuItem;
        private ToolStripMenuItem OpenParentToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private SplitContainer HusenSplitContainer;
        private Panel HusenBasePanel;
        private InkPicture HusenInkPicture;
#if WPF
        private ElementHost InkPresenterElementHost;
        private CustumInkPresenterControl custumInkPresenterControl;
#endif
        private HusenData husenData;
        private ToolStripMenuItem AutoSizeToolStripMenuItem;
        private ToolStripMenuItem ShowInfoToolStripMenuItem;
        private ToolStripMenuItem DisplayToolStripMenuItem;
        private ToolStripMenuItem ShowAlwaysToolStripMenuItem;
        private ToolStripMenuItem TopMostToolStripMenuItem;
        private ToolStripMenuItem OpacityToolStripMenuItem;
        private ToolStripMenuItem HusenBorderStyleToolStripMenuItem;
        private ToolStripMenuItem DispModeToolStripMenuItem;
        private ToolStripMenuItem DispModeTextToolStripMenuItem;
        private ToolStripMenuItem DispModeInkToolStripMenuItem;
        private ToolStripMenuItem DispModeBothToolStripMenuItem;
        private ToolStripMenuItem NoneToolStripMenuItem;
        private ToolStripMenuItem SizableToolStripMenuItem;
        private ToolStripMenuItem FixedSingleToolStripMenuItem;
        private ToolStripMenuItem Fixed3DToolStripMenuItem;
        private ToolStripMenuItem FixedDialogToolStripMenuItem;
        private ToolStripMenuItem InkFitToolStripMenuItem;
        private ToolTip HusenToolTip;
        private ToolStripMenuItem OpenLinkToolStripMenuItem;
        private ToolStripMenuItem DeleteLinkToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem StarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem HusenExportToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem CbCopyToolStripMenuItem;

        /// <summary>
        /// Opens a note at its stored position. The form and the data point at each other, so
        /// husenData.HusenForm is set before initHusen, which reads husenData through this form.
        /// </summary>
        public HusenForm(HusenData husenData)
        {
            // Set first: a font other than the designer's scales the form, and SizeChanged reads it.
            this.husenData = husenData;
            this.InitializeComponent();
            husenData.HusenForm = this;
            this.initHusen();
            Left = husenData.getHusenPoint().X;
            Top = husenData.getHusenPoint().Y;
            // Only this constructor subscribes to DisplaySettingsChanged. Notes built with
            // explicit x and y do not hide themselves when the display changes.
            SystemEvents.DisplaySettingsChanged += new System.EventHandler(this.displaySettingsChanged);
        }

        /// <summary>
        /// Opens a note at a given screen position instead of the stored one.
        /// </summary>
        public HusenForm(HusenData husenData, int x, int y)
        {
            // Set first: a font other than the designer's scales the form, and SizeChanged reads it.
            this.husenData = husenData;
            this.InitializeComponent();
            husenData.HusenForm = this;
            this.initHusen();
            Left = x;
            Top = y;
        }

        /// <summary>
        /// Shared setup for both constructors. Setting Owner to the tray form keeps every note tied
        /// to that window. The border-style ticks must match HusenStyle before setHusenData(true)
        /// applies the style and starts the fade-in.
        /// </summary>
        private void initHusen()
        {
            this.Owner = BrireNoConfigData.husenTrayForm;
            for (int i = 0; i < DefaultConfig.OPACITY_LIST.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // The label shows transparency, not opacity. An OPACITY_LIST entry of 0.8 becomes
                // "20%". OpacityToolStripMenuItem_Click parses this text back, and the Opened
                // handler compares against it, so all three places must format the number the same
                // way.
                item.Text = ((1.0 - DefaultConfig.OPACITY_LIST[i]) * 100.0) + "%";
                item.Click += new System.EventHandler(this.OpacityToolStripMenuItem_Click);
                this.OpacityToolStripMenuItem.DropDownItems.Add(item);
            }
            this.NoneToolStripMenuItem.Checked = husenData.HusenStyle == FormBorderStyle.None;
            this.FixedSingleToolStripMenuItem.Checked = husenData.HusenStyle == FormBorderStyle.FixedSingle;
            this.SizableToolStripMenuItem.Checked = husenData.HusenStyle == FormBorderStyle.Sizable;
            this.Fixed3DToolStripMenuItem.Checked = husenData.HusenStyle == FormBorderStyle.Fixed3D;
            this.FixedDialogToolStripMenuItem.Checked = husenData.HusenStyle == FormBorderStyle.FixedDialog;
            this.HusenExportToolStripMenuItem.Enabled = BrireNoConfigData.IsLicenced;
            this.setHusenData(true);
            // The message form is an owned overlay that shows the alarm, child and parent icons.
            // It starts hidden and follows this form during fade-in.
            this.messageForm = new HusenMessageForm();
            this.messageForm.Owner = this;
            this.messageForm.Hide();
        }

        #endregion

        #region Context

        private bool alermMode;
        public enum TimerKind { Fadein = 1, FadeOut, Move };
        private int timerCount;
        private TimerKind nowTimerKind;
        private bool windowMoveMode;
        private WindowResizeDirection windowResizeMode;
        private System.Drawing.Point windowMoveStartPoint;
        private HusenMessageForm messageForm;

        /// <summary>
        /// Rebuilds the dynamic submenus each time the menu opens, so the child list and the parent
        /// choices match the current tree. Open parent is offered only when a parent exists (Key !=
        /// 0) and is not already open.
        /// </summary>
        private void HusenContextMenuStrip_Opened(object sender, System.EventArgs e)
        {
            this.OpenParentToolStripMenuItem.Enabled = (husenData.ParentHusen.Key != 0 && !husenData.ParentHusen.HusenOpen);
            this.ChangeParentToolStripMenuItem.DropDownItems.Clear();
            this.ChangeParentToolStripMenuItem.DropDownItems.Add(new ProspectiveParentHusenMenuItem(husenData, this.HusenContextMenuStrip));
            this.ChildrenToolStripMenuItem.DropDownItems.Clear();
            foreach (HusenData child in this.husenData.ChildHusen)
            {
                this.ChildrenToolStripMenuItem.DropDownItems.Add(new OpenHusenMenuItem(child, HusenContextMenuStrip));
            }
            NewHusenMenuItemMaker.addNewHusenMenu(this.ChildrenToolStripMenuItem, this.husenData);

            for (int i = 0; i < this.OpacityToolStripMenuItem.DropDownItems.Count; i++)
            {
                // Formats the current opacity the same way the items were labelled. An item is
                // ticked only when the strings match exactly, so an opacity that is not in
                // OPACITY_LIST leaves no item ticked.
                string currentLabel = ((1.0 - husenData.Opacity) * 100) + "%";
                ToolStripMenuItem item = (ToolStripMenuItem)OpacityToolStripMenuItem.DropDownItems[i];
                if (item.Text.Equals(currentLabel))
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        private void CloseGrandChildrenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.CloseChildrenForm(true);
        }

        private void OpenGrandChildrenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.OpenChildrenForm(true);
        }

        private void OpenChildrenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.OpenChildrenForm(false);
        }

        private void EditHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.EditHusen();
        }

        private void HideHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            husenData.CloseHusenForm();
        }

        /// <summary>
        /// Deleting stops if the calendar/confirm dialog returns false. Otherwise the data is
        /// deleted first and the window fades out afterwards through the batch timer.
        /// </summary>
        private void DeleteHusenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!this.husenData.DeleteGoogleCalendarAndDialog())
            {
                return;
            }
            this.husenData.Delete();
            // Dispose is called here only when unlicensed; licensed builds leave the data object
            // undisposed at this point.
            if (!BrireNoConfigData.IsLicenced)
            {
                this.husenData.Dispose();
            }
            this.FadeOutClose();
        }

        private void TopMostToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.TopMostToolStripMenuItem.Checked = !this.TopMostToolStripMenuItem.Checked;
            husenData.TopMost = this.TopMostToolStripMenuItem.Checked;
            husenData.SaveXML();
            this.setHusenData(false);
        }

        private void OpenParentToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.OpenParentForm();
        }

        /// <summary>
        /// Reverses the menu label: "20%" gives 1 - 20/100 = 0.8. The window opacity and the stored
        /// opacity are set together, then saved.
        /// </summary>
        private void OpacityToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string transparency = ((ToolStripMenuItem)sender).Text.Replace("%", "");
            double opacity = 1.0 - (Convert.ToDouble(transparency) / 100.0);
            this.Opacity = opacity;
            this.husenData.Opacity = opacity;
            this.husenData.SaveXML();
        }

        private void DispModeTextToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.ChangeDispMode(HusenData.DispModekind.text);
        }

        private void DispModeInkToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.ChangeDispMode(HusenData.DispModekind.ink);
        }

        private void DispModeBothToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.husenData.ChangeDispMode(HusenData.DispModekind.both);
        }

        private void ShowAlwaysToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ShowAlwaysToolStripMenuItem.Checked = !this.ShowAlwaysToolStripMenuItem.Checked;
            this.husenData.ShowAlways = this.ShowAlwaysToolStripMenuItem.Checked;
            this.husenData.SaveXML();
            this.setHusenData(false);
        }

        /// <summary>
        /// Acts like a radio group. Clicking the already-ticked style does nothing. Any other click
        /// clears all five ticks, ticks the sender and applies that style to the form.
        /// </summary>
        private void HusenBorderStyleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Checked)
            {
                return;
            }
            this.NoneToolStripMenuItem.Checked = false;
            this.FixedSingleToolStripMenuItem.Checked = false;
            this.SizableToolStripMenuItem.Checked = false;
            this.Fixed3DToolStripMenuItem.Checked = false;
            this.FixedDialogToolStripMenuItem.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
            if (sender == this.NoneToolStripMenuItem)
            {
                this.FormBorderStyle = FormBorderStyle.None;
            }
            if (sender == this.FixedSingleToolStripMenuItem)
            {
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            if (sender == this.SizableToolStripMenuItem)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            if (sender == this.Fixed3DToolStripMenuItem)
            {
                this.FormBorderStyle = FormBorderStyle.Fixed3D;
            }
            if (sender == this.FixedDialogToolStripMenuItem)
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
            }
            // The applied style is read back from the form and saved, so the stored value always
            // matches the window.
            this.husenData.HusenStyle = this.FormBorderStyle;
            this.husenData.SaveXML();
        }

        private void InkFitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.InkFitToolStripMenuItem.Checked = !this.InkFitToolStripMenuItem.Checked;
            this.husenData.InkFit = this.InkFitToolStripMenuItem.Checked;
            this.husenData.SaveXML();
            this.setHusenData(false);
        }

        /// <summary>
        /// Grows or shrinks the window so the rendered text image fits, rounding up to the grid.
        /// Ink-only notes are left alone because they have no text image. Panel2.BackgroundImage
        /// must be set, which setHusenData does for every mode other than ink.
        /// </summary>
        public void AutoResize()
        {
            if (this.husenData.DispMode == HusenData.DispModekind.ink)
            {
                return;
            }
            int husenGridSize = BrireNoConfigData.HusenGridSize;
            // The chrome is everything in the window outside the content panel: the border, the
            // toolbar row and the padding.
            System.Drawing.Size croperSize = new System.Drawing.Size(
                Width - HusenSplitContainer.Panel2.Width,
                Height - HusenSplitContainer.Panel2.Height);
            // Rounds up to a multiple of the grid. With grid 16, chrome 20 and image 100: (20 +
            // 100 + 15) / 16 = 8, and 8 * 16 = 128.
            Width = ((croperSize.Width + HusenSplitContainer.Panel2.BackgroundImage.Width
                + (husenGridSize - 1)) / husenGridSize) * husenGridSize;
            Height = ((croperSize.Height + HusenSplitContainer.Panel2.BackgroundImage.Height
                + (husenGridSize - 1)) / husenGridSize) * husenGridSize;
            // Saves only when the client size actually changed, to avoid needless XML writes.
            if (!husenData.HusenSize.Equals(ClientSize))
            {
                husenData.HusenSize = ClientSize;
                husenData.SaveXML();
            }
        }

        private void AutoSizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AutoResize();
        }

        /// <summary>
        /// Shared by mouse double-clicks and the ink presenter control. The action comes from the
        /// global setting. Values not listed in the switch do nothing.
        /// </summary>
        public void execMouseDoubleClick()
        {
            switch (BrireNoConfigData.HusenDoubleClickAction)
            {
                case DefaultConfig.HusenDoubleClickAction.Close:
                    this.husenData.CloseHusenForm();
                    break;
                case DefaultConfig.HusenDoubleClickAction.Edit:
                    this.husenData.EditHusen();
                    break;
                case DefaultConfig.HusenDoubleClickAction.OpenChild:
                    this.husenData.OpenChildrenForm(false);
                    break;
                case DefaultConfig.HusenDoubleClickAction.OpenGrandChild:
                    this.husenData.OpenChildrenForm(true);
                    break;
                case DefaultConfig.HusenDoubleClickAction.ChangeDispMode:
                    this.husenData.ChangeDispMode();
                    break;
                case DefaultConfig.HusenDoubleClickAction.AutoSize:
                    this.AutoResize();
                    break;
            }
        }

        private void Husen_DoubleClick(object sender, System.EventArgs e)
        {
            execMouseDoubleClick();
        }

        private void HusenForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string file = "";
            if (e.Data.GetDataPresent("Text"))
            {
                if (e.Data.GetData("Text").ToString().StartsWith("http://")
                    || e.Data.GetData("Text").ToString().StartsWith("https://")
                   )
                {
                    file = e.Data.GetData("Text").ToString();
                }
            }

            if (e.Data.GetDataPresent("FileDrop"))
            {
                file = ((string[])e.Data.GetData("FileDrop"))[0];
            }

            this.registDropFile(file);
        }

        /// <summary>
        /// An empty target shows the invalid-target message and changes nothing. Otherwise the user
        /// must confirm before the link is stored and the toolbar rebuilt.
        /// </summary>
        public void registDropFile(string target)
        {
            this.Activate();

            if (target.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("ターゲットのファイルが不正です。" + "\n"
                    + "リンクを設定できませんでした。",
                    "ターゲット不正", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (DialogResult.Cancel.Equals(System.Windows.Forms.MessageBox.Show(
                "リンクを設定します。よろしいですか？" + "\n" + "(" + target + ")",
                "リンクを設定", System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Question)))
            {
                return;
            }
            this.husenData.LinkFile = target;
            this.husenData.SaveXML();
            this.setHusenData(false);
        }

        /// <summary>
        /// Every drag is accepted here; filtering happens on drop.
        /// </summary>
        private void HusenForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.All;
        }

        private void ShowInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            HusenInfoForm form = new HusenInfoForm(husenData);
            form.ShowDialog();
            form.Dispose();
        }

        private void StarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            husenData.ChangeStar();
        }

        private void OpenLinkToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((husenData.LinkFile != null) && (husenData.LinkFile.Length > 0))
            {
                CommonFunction.OpenFile(husenData.LinkFile);
            }
        }

        private void OpenGoogleCalendarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((husenData.GoogleCalenderLink != null) && (husenData.GoogleCalenderLink.Length > 0))
            {
                CommonFunction.OpenFile(husenData.GoogleCalenderLink);
            }
        }

        private void DeleteLinkToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (DialogResult.Cancel.Equals(
                System.Windows.Forms.MessageBox.Show(
                "リンクを解除します。よろしいですか？"
                + "\n" + "(" + husenData.LinkFile + ")",
                "リンク解除",
                System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Question)
                ))
            {
                return;
            }
            husenData.LinkFile = "";
            husenData.SaveXML();
            setHusenData(false);
        }

        private void HusenExportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            husenData.WriteExportFile();
        }

        /// <summary>
        /// Loading the RTF into a RichTextBox extracts the plain text. Typed text wins over
        /// recognised ink text. If both are empty the clipboard is cleared, not left unchanged.
        /// </summary>
        private void CbCopyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            RichTextBox rtb = new RichTextBox();

            rtb.Rtf = husenData.ContentTextEx;
            if (rtb.Text.Length > 0)
            {
                Clipboard.SetText(rtb.Text);
                rtb.Dispose();
                return;
            }
            rtb.Dispose();
            if (husenData.InkTextEx.Length > 0)
            {
                Clipboard.SetText(husenData.InkTextEx);
                return;
            }
            Clipboard.Clear();
        }

        /// <summary>
        /// Ends a resize by rounding the client size down to the grid. With grid 16, a width of 130
        /// becomes 128. The resize mode is cleared first so mouse moves stop resizing. A resize
        /// from the left or top edge moves the form too, so its place is recorded as at the end of
        /// a move.
        /// </summary>
        private void HusenResizeEnd()
        {
            this.windowResizeMode = WindowResizeDirection.None;

            int husenGridSize = BrireNoConfigData.HusenGridSize;
            ClientSize = new System.Drawing.Size(
                (ClientSize.Width / husenGridSize) * husenGridSize,
                (ClientSize.Height / husenGridSize) * husenGridSize);
            husenData.HusenAbsolutePoint.AddPoint(Location);
            husenData.HusenRelativePoint.AddPoint(husenData.calculateRelativePoint());
            husenData.HusenSize = ClientSize;
            husenData.SaveXML();
        }

        private void HusenForm_ResizeEnd(object sender, System.EventArgs e)
        {
            HusenResizeEnd();
        }

        /// <summary>
        /// Variant of HusenForm_MouseDown for callers that pass raw button and coordinates. Here a
        /// left press always starts a move, whatever the cursor. A click while the alarm is showing
        /// only stops the alarm.
        /// </summary>
        public void execMouseDown(MouseButtons mouseButton, int x, int y)
        {
            if (alermMode)
            {
                StopAlerm();
                return;
            }

            if (!husenData.HusenLocationLock && mouseButton == MouseButtons.Left)
            {
                this.windowMoveStartPoint = new Point(x, y);
                this.windowMoveMode = true;
                this.windowMoved = false;
            }

            // While a move is under way, open descendants and the direct parent show marker icons
            // so the user can see the family. execMouseUp clears them.
            if (windowMoveMode)
            {
                foreach (HusenData child in this.husenData.ChildHusen)
                {
                    if (child.HusenForm != null)
                    {
                        child.HusenForm.markChild();
                    }
                }
                if (this.husenData.ParentHusen.HusenForm != null)
                {
                    this.husenData.ParentHusen.HusenForm.markParent();
                }
            }
        }

        public void PublicMouseDown(object sender, MouseEventArgs e)
        {
            HusenForm_MouseDown(sender, e);
        }

        /// <summary>
        /// The cursor set by the last mouse move decides the action: SizeAll starts a move, a
        /// sizing cursor starts a resize in the direction under the pointer. A locked note starts
        /// neither.
        /// </summary>
        private void HusenForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (alermMode)
            {
                StopAlerm();
                return;
            }

            if (!husenData.HusenLocationLock && e.Button == MouseButtons.Left)
            {
                if (this.Cursor == System.Windows.Forms.Cursors.SizeAll)
                {
                    this.windowMoveStartPoint = new System.Drawing.Point(e.X, e.Y);
                    this.windowMoveMode = true;
                    this.windowMoved = false;
                }
                else if ((this.Cursor == System.Windows.Forms.Cursors.SizeNESW)
                    || (this.Cursor == System.Windows.Forms.Cursors.SizeNWSE)
                    || (this.Cursor == System.Windows.Forms.Cursors.SizeNS)
                    || (this.Cursor == System.Windows.Forms.Cursors.SizeWE))
                {
                    this.windowResizeMode = getResizeDirection();
                }
            }

            if (windowMoveMode)
            {
                foreach (HusenData child in this.husenData.ChildHusen)
                {
                    if (child.HusenForm != null)
                    {
                        child.HusenForm.markChild();
                    }
                }
                if (this.husenData.ParentHusen.HusenForm != null)
                {
                    this.husenData.ParentHusen.HusenForm.markParent();
                }
            }
        }

        /// <summary>
        /// On left release: clears the family markers, finishes any resize, then snaps a finished
        /// move to the grid.
        /// </summary>
        public void execMouseUp(MouseButtons mouseButton, int x, int y)
        {
            if (mouseButton == MouseButtons.Left)
            {
                foreach (HusenData child in this.husenData.ChildHusen)
                {
                    if (child.HusenForm != null)
                    {
                        child.HusenForm.unmarkChild();
                    }
                }
                if (this.husenData.ParentHusen.HusenForm != null)
                {
                    this.husenData.ParentHusen.HusenForm.unmarkParent();
                }
            }

            if (mouseButton == MouseButtons.Left)
            {
                if (this.windowResizeMode != WindowResizeDirection.None)
                {
                    HusenResizeEnd();
                }
                if (this.windowMoveMode)
                {
                    this.windowMoveMode = false;
                    // A press and release without movement is a click, not a move. Nothing is
                    // snapped or saved.
                    if (!this.windowMoved)
                    {
                        return;
                    }

                    // Rounds the position down to the grid. With grid 16, Left 37 becomes 32.
                    int husenGridSize = BrireNoConfigData.HusenGridSize;
                    Location = new System.Drawing.Point(
                        (Left / husenGridSize) * husenGridSize,
                        (Top / husenGridSize) * husenGridSize);
                    // The absolute and relative positions are both recorded, so either position
                    // mode can restore the note.
                    husenData.HusenAbsolutePoint.AddPoint(Location);
                    husenData.HusenRelativePoint.AddPoint(husenData.calculateRelativePoint());

                    // In relative mode children follow the parent once before the fall-in and
                    // again after it, because FallInHusen can move this note a second time.
                    if (BrireNoConfigData.IsHusenPointModeRelative)
                    {
                        foreach (HusenData child in this.husenData.ChildHusen)
                        {
                            child.RelocateChild();
                        }
                    }
                    this.FallInHusen(BrireNoConfigData.IsAutoFallIn, false);
                    if (BrireNoConfigData.IsHusenPointModeRelative)
                    {
                        foreach (HusenData child in this.husenData.ChildHusen)
                        {
                            child.RelocateChild();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pushes this note below any open note it overlaps, and restarts the scan after each push
        /// so a new overlap is caught. Notes still waiting in the batch list are skipped, because
        /// their forms are mid-animation. When autoFallIn is false no note is checked, but the
        /// position is still recorded and saved.
        /// </summary>
        public void FallInHusen(bool autoFallIn, bool allFallIn)
        {
            for (int i = 0; i < BrireNoConfigData.HusenList.Count; i++)
            {
                HusenData other = BrireNoConfigData.HusenList.ElementAt(i);
                if (!autoFallIn)
                {
                    break;
                }
                if (other != this.husenData && other.HusenOpen
                    && !BrireNoConfigData.husenTrayForm.isBatchWaitingHusen(other))
                {
                    // Standard rectangle overlap test on the screen bounds of both forms. Touching
                    // edges do not count as overlap.
                    if (((((other.HusenForm.Location.X + other.HusenForm.Width) > Location.X)
                        && (other.HusenForm.Location.X < (Location.X + Width)))
                        && ((other.HusenForm.Location.Y + other.HusenForm.Height) > Location.Y))
                        && (other.HusenForm.Location.Y < (Location.Y + Height)))
                    {
                        // Moves this note to the other note's left edge, just under its bottom
                        // edge.
                        Location = new System.Drawing.Point(
                            other.HusenForm.Location.X,
                            other.HusenForm.Location.Y + other.HusenForm.Height);
                        i = -1;
                    }
                }
            }
            this.husenData.HusenAbsolutePoint.AddPoint(Location);
            this.husenData.HusenRelativePoint.AddPoint(this.husenData.calculateRelativePoint());
            // The final location comes from getHusenPoint, so the stored position mode decides
            // where the note ends up.
            Location = this.husenData.getHusenPoint();
            this.husenData.SaveXML();
        }

        /// <summary>
        /// Creates the overlay if free() has released it, then shows the alarm icon.
        /// </summary>
        public void markAlerm()
        {
            if (this.messageForm == null)
            {
                this.messageForm = new HusenMessageForm();
                this.messageForm.Owner = this;
            }
            this.messageForm.setMessageImage(BrireNoConfigData.AlermIconImage);
        }

        public void unmarkAlerm()
        {
            if (this.messageForm != null)
            {
                this.messageForm.Opacity = 0.0;
                this.messageForm.Hide();
            }
        }

        /// <summary>
        /// Marks this note if it is open, then recurses, so every open descendant gets the child
        /// icon.
        /// </summary>
        public void markChild()
        {
            if (husenData.HusenOpen)
            {
                if (this.messageForm == null)
                {
                    this.messageForm = new HusenMessageForm();
                    this.messageForm.Owner = this;
                }
                this.messageForm.setMessageImage(BrireNoConfigData.ChildrenIconImage);
            }

            foreach (HusenData child in this.husenData.ChildHusen)
            {
                if (child.HusenForm != null)
                {
                    child.HusenForm.markChild();
                }
            }
        }

        public void unmarkChild()
        {
            if (this.messageForm != null)
            {
                this.messageForm.Opacity = 0.0;
                this.messageForm.Hide();
            }
            foreach (HusenData child in this.husenData.ChildHusen)
            {
                if (child.HusenForm != null)
                {
                    child.HusenForm.unmarkChild();
                }
            }
        }

        /// <summary>
        /// Marks only this note. Unlike markChild it does not walk further up the tree.
        /// </summary>
        public void markParent()
        {
            if (husenData.HusenOpen)
            {
                if (this.messageForm == null)
                {
                    this.messageForm = new HusenMessageForm();
                    this.messageForm.Owner = this;
                }
                this.messageForm.setMessageImage(BrireNoConfigData.ParentIconImage);
            }
        }

        public void unmarkParent()
        {
            if (this.messageForm != null)
            {
                this.messageForm.Opacity = 0.0;
                this.messageForm.Hide();
            }
        }

        private void HusenForm_MouseUp(object sender, MouseEventArgs e)
        {
            execMouseUp(e.Button, e.X, e.Y);
        }

        /// <summary>
        /// Three jobs: drag-moving, edge resizing while a resize mode is active, and otherwise
        /// choosing the cursor that the next MouseDown will act on. A locked note always shows the
        /// default cursor.
        /// </summary>
        public void execMouseMove(MouseButtons mouseButton, int x, int y)
        {
            if (husenData.HusenLocationLock)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            if (this.windowMoveMode && (mouseButton == MouseButtons.Left))
            {
                // x and y are relative to the control, and the form moves with the pointer, so
                // each event adds only the offset from the press point.
                Left += x - this.windowMoveStartPoint.X;
                Top += y - this.windowMoveStartPoint.Y;
                if (!this.windowMoved)
                {
                    // Latches true on the first real offset. Later events cannot reset it before
                    // MouseUp.
                    this.windowMoved = (x != this.windowMoveStartPoint.X) || (y != this.windowMoveStartPoint.Y);
                }
            }
            else if ((this.windowResizeMode == WindowResizeDirection.LeftTop)
                && (mouseButton == MouseButtons.Left))
            {
                // Resizing works in screen coordinates through MousePosition. The left and top
                // edges move, so the far corner stays fixed. For example, Left 100, Width 200 and
                // the pointer at 90 give a width of 210 and a new Left of 90.
                int width = Width + (Left - System.Windows.Forms.Control.MousePosition.X);
                int height = Height + (Top - System.Windows.Forms.Control.MousePosition.Y);

                // Each side is held at 15 pixels or more, so dragging past the opposite edge does
                // not flip the window.
                width = width < 15 ? 15 : width;
                height = height < 15 ? 15 : height;

                SetBounds(Left + Width - width, Top + Height - height,
                    width, height, BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.LeftBottom)
                && (mouseButton == MouseButtons.Left))
            {
                int width = Width + (Left - System.Windows.Forms.Control.MousePosition.X);
                int height = System.Windows.Forms.Control.MousePosition.Y - Top;

                width = width < 15 ? 15 : width;
                height = height < 15 ? 15 : height;

                SetBounds(Left + Width - width, Top, width, height,
                    BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.RightTop)
                && (mouseButton == MouseButtons.Left))
            {
                int width = System.Windows.Forms.Control.MousePosition.X - Left;
                int height = Height + (Top - System.Windows.Forms.Control.MousePosition.Y);

                width = width < 15 ? 15 : width;
                height = height < 15 ? 15 : height;

                SetBounds(Left, Top + Height - height, width,
                    height, BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.RightBottom)
                && (mouseButton == MouseButtons.Left))
            {
                int width = System.Windows.Forms.Control.MousePosition.X - Left;
                int height = System.Windows.Forms.Control.MousePosition.Y - Top;

                width = width < 15 ? 15 : width;
                height = height < 15 ? 15 : height;

                SetBounds(Left, Top, width, height,
                    BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.Top)
                && (mouseButton == MouseButtons.Left))
            {
                int height = Height + (Top - System.Windows.Forms.Control.MousePosition.Y);
                height = height < 15 ? 15 : height;
                SetBounds(Left, Top + Height - height, Width, height,
                    BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.Bottom)
                && (mouseButton == MouseButtons.Left))
            {
                int height = System.Windows.Forms.Control.MousePosition.Y - Top;
                height = height < 15 ? 15 : height;
                SetBounds(Left, Top, Width, height,
                    BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.Left)
                && (mouseButton == MouseButtons.Left))
            {
                int width = Width + (Left - System.Windows.Forms.Control.MousePosition.X);
                width = width < 15 ? 15 : width;
                SetBounds(Left + Width - width, Top, width,
                    Height, BoundsSpecified.All);
            }
            else if ((this.windowResizeMode == WindowResizeDirection.Right)
                && (mouseButton == MouseButtons.Left))
            {
                int width = System.Windows.Forms.Control.MousePosition.X - Left;
                width = width < 15 ? 15 : width;
                SetBounds(Left, Top, width, Height,
                    BoundsSpecified.All);
            }
            else
            {
                WindowResizeDirection resize = this.getResizeDirection();

                if (resize == WindowResizeDirection.LeftTop)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                }
                else if (resize == WindowResizeDirection.RightBottom)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                }
                else if (resize == WindowResizeDirection.LeftBottom)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                }
                else if (resize == WindowResizeDirection.RightTop)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                }
                else if (resize == WindowResizeDirection.Left)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                }
                else if (resize == WindowResizeDirection.Right)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                }
                else if (resize == WindowResizeDirection.Top)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeNS;
                }
                else if (resize == WindowResizeDirection.Bottom)
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeNS;
                }
                else 
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeAll;
                }
            }
        }

        private void HusenForm_MouseMove(object sender, MouseEventArgs e)
        {
            execMouseMove(e.Button, e.X, e.Y);
        }

        /// <summary>
        /// Works out the edge or corner under the pointer in screen coordinates. The grab band is
        /// half the gap between the form height and the base panel height. Corners are tested
        /// before edges, so a point in both bands counts as a corner.
        /// </summary>
        private WindowResizeDirection getResizeDirection()
        {
            int border = (Height - HusenBasePanel.Height) / 2;

            if (System.Windows.Forms.Control.MousePosition.X < (Left + border)
                && System.Windows.Forms.Control.MousePosition.Y < (Top + border))
            {
                return WindowResizeDirection.LeftTop;
            }
            else if (System.Windows.Forms.Control.MousePosition.X > (Left + Width - border)
                && System.Windows.Forms.Control.MousePosition.Y > (Top + Height - border))
            {
                return WindowResizeDirection.RightBottom;
            }
            else if (System.Windows.Forms.Control.MousePosition.X < (Left + border)
                && System.Windows.Forms.Control.MousePosition.Y > (Top + Height - border))
            {
                return WindowResizeDirection.LeftBottom;
            }
            else if (System.Windows.Forms.Control.MousePosition.X > (Left + Width - border)
                && System.Windows.Forms.Control.MousePosition.Y < (Top + border))
            {
                return WindowResizeDirection.RightTop;
            }
            else if (System.Windows.Forms.Control.MousePosition.X < (Left + border))
            {
                return WindowResizeDirection.Left;
            }
            else if (System.Windows.Forms.Control.MousePosition.X > (Left + Width - border))
            {
                return WindowResizeDirection.Right;
            }
            else if (System.Windows.Forms.Control.MousePosition.Y < Top + border)
            {
                return WindowResizeDirection.Top;
            }
            else if (System.Windows.Forms.Control.MousePosition.Y > (Top + Height - border))
            {
                return WindowResizeDirection.Bottom;
            }
            else
            {
                return WindowResizeDirection.None;
            }
        }

        /// <summary>
        /// Scales the ink to fit only when InkFit is on. Whichever ink control setHusenData created
        /// is used, and either may be absent.
        /// </summary>
        private void InkFit()
        {
            if (this.husenData.InkFit)
            {
                if (this.HusenInkPicture != null)
                {
                    TabletPcLib.FitInkPicture(this.HusenInkPicture, false);
                }
#if WPF
                if (this.InkPresenterElementHost != null)
                {
                    this.custumInkPresenterControl.FitInk(this.InkPresenterElementHost.Width, this.InkPresenterElementHost.Height);
                }
#endif
            }
        }

        private void HusenForm_SizeChanged(object sender, System.EventArgs e)
        {
            this.InkFit();
        }

        /// <summary>
        /// Runs one animation step for the batch timer. It returns true when the animation is
        /// finished and false when more steps are needed.
        /// </summary>
        public bool TimerLogic(bool doEffect)
        {
            switch (this.nowTimerKind)
            {
                case TimerKind.Fadein:
                    {
                        // Each step moves the window halfway to its target and raises the opacity
                        // linearly. With EffectLevel 10, a count of 10 gives opacity 0 and a count
                        // of 5 gives half of the stored opacity. While the parent is still
                        // opening, the step waits and the count does not drop, so a child never
                        // overtakes its parent.
                        if (this.timerCount > 0 && doEffect)
                        {
                            if (!this.husenData.ParentHusen.WaitingOpen)
                            {
                                if (!husenData.getHusenPoint().IsEmpty)
                                {
                                    Left = (Left + husenData.getHusenPoint().X) / 2;
                                    Top = (Top + husenData.getHusenPoint().Y) / 2;
                                    messageForm.Left = Left;
                                    messageForm.Top = Top;
                                }

                                this.Opacity = husenData.Opacity * (1.0 - (this.timerCount / (BrireNoConfigData.EffectLevel * 1.0)));
                                this.timerCount--;
                            }
                        }
                        else
                        {
                            Left = husenData.getHusenPoint().X;
                            Top = husenData.getHusenPoint().Y;
                            this.Opacity = husenData.Opacity;
                            messageForm.Left = Left;
                            messageForm.Top = Top;
                            // The minimum size is the current chrome plus a 144x40 client area. It
                            // is set only after the window is fully shown, when the chrome size is
                            // known.
                            MinimumSize = new System.Drawing.Size(
                                Width - ClientSize.Width + 144, Height - ClientSize.Height + 40);
                            if (alermMode)
                            {
                                CommonFunction.PlaySound(Resources.alerm);
                            }
                            this.husenData.WaitingOpen = false;
                            return true;
                        }
                        return false;
                    }
                case TimerKind.FadeOut:
                    {
                        // With effects on, fades out by 0.1 per tick. Then it either just hides
                        // the window (high-performance mode keeps the form for reuse) or frees it
                        // completely.
                        if (this.Opacity > 0.1 && BrireNoConfigData.ImageEffectOn)
                        {
                            this.Opacity -= 0.1;
                            return false;
                        }
                        else
                        {
                            if (BrireNoConfigData.IsHighPaformanceMode)
                            {
                                this.Opacity = 0;
                                this.Hide();
                            }
                            else
                            {
                                this.free();
                                CommonFunction.gcStart();
                            }
                        }
                        return true;
                    }
                case TimerKind.Move:
                    {
                        // Same halving approach as the fade-in, without any opacity change. Used
                        // by RelocateAction.
                        if (this.timerCount > 0 && doEffect)
                        {
                            if (!this.husenData.ParentHusen.WaitingOpen)
                            {
                                if (!husenData.getHusenPoint().IsEmpty)
                                {
                                    Left = (Left + husenData.getHusenPoint().X) / 2;
                                    Top = (Top + husenData.getHusenPoint().Y) / 2;
                                }
                                this.timerCount--;
                            }
                        }
                        else
                        {
                            Left = husenData.getHusenPoint().X;
                            Top = husenData.getHusenPoint().Y;
                            this.husenData.WaitingOpen = false;
                            return true;
                        }
                        return false;
                    }
            }
            return true;
        }

        public void FadeOutClose()
        {
            this.FadeOutAction();
        }

        /// <summary>
        /// Starts at opacity 0 and queues this note with the tray form, which calls TimerLogic
        /// until it returns true. WaitingOpen holds back the animation of this note's children
        /// until this one settles.
        /// </summary>
        public void FadeInAction()
        {
            husenData.WaitingOpen = true;
            this.Opacity = 0.0;
            this.Show();
            this.timerCount = BrireNoConfigData.EffectLevel;
            this.nowTimerKind = TimerKind.Fadein;
            BrireNoConfigData.husenTrayForm.addBatchList(husenData);
        }

        public void FadeInAction(int x, int y)
        {
            Left = x;
            Top = y;
            husenData.WaitingOpen = true;
            this.Opacity = 0.0;
            this.Show();
            this.timerCount = BrireNoConfigData.EffectLevel;
            this.nowTimerKind = TimerKind.Fadein;
            BrireNoConfigData.husenTrayForm.addBatchList(husenData);
        }

        /// <summary>
        /// Only queues the fade-out. Closing or hiding happens later in TimerLogic.
        /// </summary>
        public void FadeOutAction()
        {
            this.timerCount = BrireNoConfigData.EffectLevel;
            this.nowTimerKind = TimerKind.FadeOut;
            BrireNoConfigData.husenTrayForm.addBatchList(husenData);
        }

        public void RelocateAction()
        {
            husenData.WaitingOpen = true;
            this.timerCount = BrireNoConfigData.EffectLevel;
            this.nowTimerKind = TimerKind.Move;
            BrireNoConfigData.husenTrayForm.addBatchList(husenData);
        }

        private Panel[] toolBarButton;
        private bool windowMoved;

        /// <summary>
        /// Places a 16x16 toolbar button counted from the right edge of Panel1. Slot 0 sits at
        /// Width - 16, slot 1 at Width - 32, and so on.
        /// </summary>
        private Panel addToolBarButton(int location)
        {
            this.toolBarButton[location] = new Panel();
            this.toolBarButton[location].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.toolBarButton[location].BackColor = Color.Transparent;
            this.toolBarButton[location].BackgroundImageLayout = ImageLayout.Zoom;
            this.toolBarButton[location].Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolBarButton[location].Location = new System.Drawing.Point(HusenSplitContainer.Panel1.Width - (location * 16) - 16, 0);
            this.toolBarButton[location].Size = new System.Drawing.Size(16, 16);
            this.toolBarButton[location].Anchor = AnchorStyles.Right;
            this.HusenSplitContainer.Panel1.Controls.Add(this.toolBarButton[location]);
            return this.toolBarButton[location];
        }

        /// <summary>
        /// Places a 16x16 button counted from the left edge. Index 1 sits at x = 0 and index 2 at x
        /// = 16.
        /// </summary>
        private Panel addLeftToolBarButton(int location, int index)
        {
            this.toolBarButton[location] = new Panel();
            this.toolBarButton[location].Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.toolBarButton[location].BackColor = Color.Transparent;
            this.toolBarButton[location].BackgroundImageLayout = ImageLayout.Zoom;
            this.toolBarButton[location].Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolBarButton[location].Location = new System.Drawing.Point((index * 16) - 16, 0);
            this.toolBarButton[location].Size = new System.Drawing.Size(16, 16);
            this.toolBarButton[location].Anchor = AnchorStyles.Left;
            this.HusenSplitContainer.Panel1.Controls.Add(this.toolBarButton[location]);
            return this.toolBarButton[location];
        }

        /// <summary>
        /// When the note has no children the button shows a disabled icon and a No cursor, and no
        /// click handler is attached.
        /// </summary>
        private void addHideGrandChildButton(int location)
        {
            this.addToolBarButton(location);
            if (this.husenData.ChildHusen.Count > 0)
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "子孫を閉じる：配下の付箋を全て非表示にします");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.HideGrandChildIconImage;
                this.toolBarButton[location].Click += new System.EventHandler(this.CloseGrandChildrenToolStripMenuItem_Click);
            }
            else
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "子孫を閉じる：現在、子付箋はありません");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.HideGrandChildDisableIconImage;
                this.toolBarButton[location].Cursor = System.Windows.Forms.Cursors.No;
            }
        }

        private void addShowChildButton(int location)
        {
            this.addToolBarButton(location);
            if (this.husenData.ChildHusen.Count > 0)
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "子を表示：直下の子付箋を表示します");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.ShowChildIconImage;
                this.toolBarButton[location].Click += new System.EventHandler(this.OpenChildrenToolStripMenuItem_Click);
            }
            else
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "子を表示：現在、子付箋はありません");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.ShowChildDisableIconImage;
                this.toolBarButton[location].Cursor = System.Windows.Forms.Cursors.No;
            }
        }

        private void addShowGrandChildButton(int location)
        {
            this.addToolBarButton(location);
            if (this.husenData.ChildHusen.Count > 0)
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "子孫を表示：配下の付箋を全て表示します");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.ShowGrandChildIconImage;
                this.toolBarButton[location].Click += new System.EventHandler(this.OpenGrandChildrenToolStripMenuItem_Click);
            }
            else
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "子孫を表示：現在、子付箋はありません");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.ShowGrandChildDisableIconImage;
                this.toolBarButton[location].Cursor = System.Windows.Forms.Cursors.No;
            }
        }

        /// <summary>
        /// Notes set to always show get a disabled close button, so they cannot be hidden from the
        /// toolbar.
        /// </summary>
        private void addHideHusenButton(int location)
        {
            this.addToolBarButton(location);
            HusenToolTip.SetToolTip(this.toolBarButton[location], "閉じる：この付箋を非表示にします");
            if (!husenData.ShowAlways)
            {
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.HideHusenIconImage;
                this.toolBarButton[location].Click += new System.EventHandler(this.HideHusenToolStripMenuItem_Click);
                return;
            }
            this.toolBarButton[location].BackgroundImage = BrireNoConfigData.HideHusenDisableIconImage;
            this.toolBarButton[location].Cursor = System.Windows.Forms.Cursors.No;
        }

        private void addShowInfoButton(int location)
        {
            this.addToolBarButton(location);
            this.HusenToolTip.SetToolTip(this.toolBarButton[location], "情報表示：付箋の情報を表示します");
            this.toolBarButton[location].BackgroundImage = BrireNoConfigData.ShowInfoIconImage;
            this.toolBarButton[location].Click += new System.EventHandler(this.ShowInfoToolStripMenuItem_Click);
        }

        /// <summary>
        /// Both states use the same handler, which toggles the star. Only the icon and the tooltip
        /// differ.
        /// </summary>
        private void addStarButton(int location)
        {
            this.addToolBarButton(location);
            if (husenData.Star)
            {
                this.HusenToolTip.SetToolTip(this.toolBarButton[location], "スター：この付箋にはスターが付いています");
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.StarIconImage;
                this.toolBarButton[location].Click += new System.EventHandler(this.StarToolStripMenuItem_Click);
                return;
            }
            this.HusenToolTip.SetToolTip(this.toolBarButton[location], "スター：クリックすると付箋にスターを設定します");
            this.toolBarButton[location].BackgroundImage = BrireNoConfigData.GrayStarIconImage;
            this.toolBarButton[location].Click += new System.EventHandler(this.StarToolStripMenuItem_Click);
        }

        private void addLinkButton(int location, int index)
        {
            this.addLeftToolBarButton(location, index);
            this.HusenToolTip.SetToolTip(this.toolBarButton[location], "リンクを開く：" + husenData.LinkFile);
            this.toolBarButton[location].BackgroundImage = BrireNoConfigData.ClipIconImage;
            this.toolBarButton[location].Click += new System.EventHandler(this.OpenLinkToolStripMenuItem_Click);
        }

        /// <summary>
        /// The calendar button opens the linked calendar entry only when a Google Calendar URI
        /// exists. Otherwise it just shows the date.
        /// </summary>
        private void addCalendarButton(int location, int index)
        {
            this.addLeftToolBarButton(location, index);
            this.HusenToolTip.SetToolTip(this.toolBarButton[location], "予定日：" + husenData.FixDate.ToString());
            if (husenData.GoogleCalenderUri.Length > 0)
            {
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.GoogleCalendarIconImage;
                this.toolBarButton[location].Click += new System.EventHandler(this.OpenGoogleCalendarToolStripMenuItem_Click);
            }
            else
            {
                this.toolBarButton[location].BackgroundImage = BrireNoConfigData.CalendarIconImage;
            }
        }

        /// <summary>
        /// Builds a read-only InkPicture (InkEnabled is false) that passes mouse events to the form
        /// handlers, so dragging, resizing and double-clicks still work over ink.
        /// </summary>
        private void EnableInkPicture()
        {
            this.HusenInkPicture = new InkPicture();
            ((System.ComponentModel.ISupportInitialize)(this.HusenInkPicture)).BeginInit();
            this.HusenSplitContainer.Panel2.Controls.Add(this.HusenInkPicture);
            this.HusenInkPicture.BackColor = System.Drawing.Color.Transparent;
            this.HusenInkPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusenInkPicture.InkEnabled = false;
            this.HusenInkPicture.Location = new System.Drawing.Point(0, 0);
            this.HusenInkPicture.MarginX = -2147483648;
            this.HusenInkPicture.MarginY = -2147483648;
            this.HusenInkPicture.Name = "HusenInkPicture";
            this.HusenInkPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseUp);
            this.HusenInkPicture.DoubleClick += new System.EventHandler(this.Husen_DoubleClick);
            this.HusenInkPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseMove);
            this.HusenInkPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.HusenInkPicture)).EndInit();
        }

#if WPF
        /// <summary>
        /// Alternative ink display hosted through ElementHost. The control gets a reference to this
        /// form so it can forward input.
        /// </summary>
        private void EnableInkPresenter()
        {
            this.InkPresenterElementHost = new ElementHost();
            this.custumInkPresenterControl = new CustumInkPresenterControl();
            this.HusenSplitContainer.Panel2.Controls.Add(this.InkPresenterElementHost);
            this.InkPresenterElementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InkPresenterElementHost.Location = new System.Drawing.Point(0, 0);
            this.InkPresenterElementHost.Name = "InkPresenterElementHost";
            this.InkPresenterElementHost.Child = this.custumInkPresenterControl;
            this.custumInkPresenterControl.SetHusenForm(this);
        }
#endif

        private void SuspendForm()
        {
            if (this.toolBarButton != null)
            {
                for (int i = 0; i > this.toolBarButton.Length; i++)
                {
                    this.toolBarButton[i].SuspendLayout();
                }
            }
            this.HusenContextMenuStrip.SuspendLayout();
            this.HusenSplitContainer.Panel2.SuspendLayout();
            this.HusenSplitContainer.SuspendLayout();
            this.HusenBasePanel.SuspendLayout();
            this.SuspendLayout();
        }

        private void ResumeForm()
        {
            if (this.toolBarButton != null)
            {
                for (int i = 0; i > this.toolBarButton.Length; i++)
                {
                    this.toolBarButton[i].Refresh();
                    this.toolBarButton[i].SuspendLayout();
                }
            }
            this.HusenContextMenuStrip.ResumeLayout(false);
            this.HusenSplitContainer.Panel2.ResumeLayout(false);
            this.HusenSplitContainer.ResumeLayout(false);
            this.HusenBasePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.Refresh();
        }

        /// <summary>
        /// Releases the overlay, the toolbar, the ink and the hosted control, unlinks the form from
        /// its data, then closes. After this the form holds no data, so it must not be reused.
        /// </summary>
        public void free()
        {
            if (this.messageForm != null)
            {
                this.messageForm.Dispose();
                this.messageForm = null;
            }
            if (this.toolBarButton != null)
            {
                for (int i = 0; i > this.toolBarButton.Length; i++)
                {
                    this.toolBarButton[i].Dispose();
                    this.toolBarButton = null;
                }
                this.toolBarButton = null;
            }
            this.husenData.HusenForm = null;
            this.husenData = null;
            if (this.HusenInkPicture != null)
            {
                this.HusenInkPicture.Ink.Dispose();
                if (this.HusenInkPicture.Image != null)
                {
                    this.HusenInkPicture.Image.Dispose();
                }
            }
#if WPF
            if (this.InkPresenterElementHost != null)
            {
                this.InkPresenterElementHost.Dispose();
            }
#endif
            this.Close();
        }

        /// <summary>
        /// The alarm reuses the fade-in. The chime plays when the fade-in completes, and the next
        /// click on the note calls StopAlerm.
        /// </summary>
        public void Alerm()
        {
            this.alermMode = true;
            FadeInAction();
            markAlerm();
        }

        /// <summary>
        /// Moves a repeating alarm's date forward in whole steps until it is no longer in the past.
        /// With daily repeat, a date three days ago advances three times. A one-time alarm is
        /// turned off instead, and only repeating alarms update the calendar entry.
        /// </summary>
        private void StopAlerm()
        {
            this.unmarkAlerm();
            switch (this.husenData.Alarm)
            {
                case HusenData.AlarmKind.Daily:
                    while (this.husenData.FixDate < System.DateTime.Now)
                    {
                        this.husenData.FixDate = this.husenData.FixDate.AddDays(1.0);
                    }
                    break;
                case HusenData.AlarmKind.Weekly:
                    while (this.husenData.FixDate < System.DateTime.Now)
                    {
                        this.husenData.FixDate = this.husenData.FixDate.AddDays(7.0);
                    }
                    break;
                case HusenData.AlarmKind.Monthly:
                    while (this.husenData.FixDate < System.DateTime.Now)
                    {
                        this.husenData.FixDate = this.husenData.FixDate.AddMonths(1);
                    }
                    break;
                case HusenData.AlarmKind.Once:
                    this.husenData.Alarm = HusenData.AlarmKind.None;
                    break;
            }
            if ((this.husenData.Alarm != HusenData.AlarmKind.None) && (this.husenData.Alarm != HusenData.AlarmKind.Once))
            {
                HusenExData exData = new HusenExData(this.husenData);
                exData.LoadXML();
                exData.updateGoogleCalender();
                exData.Dispose();
            }
            // Acknowledging an alarm leaves the note open and saved, then rebuilds the window with
            // a fresh fade-in.
            this.husenData.HusenOpen = true;
            this.husenData.SaveXML();
            this.alermMode = false;
            this.Text = "";
            this.setHusenData(true);
        }

        /// <summary>
        /// Rebuilds the whole window from stored data: content controls, toolbar, background, text
        /// image, styles and size. With doFadeout set, an open note also fades in again.
        /// </summary>
        public void setHusenData(bool doFadeout)
        {
            // Old content controls are removed and disposed first, so repeated rebuilds do not
            // stack ink controls in Panel2.
            while (HusenSplitContainer.Panel2.Controls.Count > 0)
            {
                HusenSplitContainer.Panel2.Controls.RemoveAt(0);
            }
            if (this.HusenInkPicture != null)
            {
                this.HusenInkPicture.Dispose();
            }
            this.HusenInkPicture = null;
#if WPF
            if (this.InkPresenterElementHost != null)
            {
                this.InkPresenterElementHost.Dispose();
            }
            this.InkPresenterElementHost = null;
#endif

            HusenExData exData = new HusenExData(husenData);
            exData.LoadXML();
            this.HusenToolTip.RemoveAll();
            if (this.toolBarButton != null)
            {
                for (int j = 0; j < this.toolBarButton.Length; j++)
                {
                    this.toolBarButton[j].Dispose();
                    this.toolBarButton[j] = null;
                }
                this.toolBarButton = null;
            }

            // The button array has one slot per configured toolbar entry, plus one for a link and
            // one for a due date when present. Those extra slots follow the configured ones.
            int length = BrireNoConfigData.HusenToolBar.Length;
            if ((this.husenData.LinkFile != null) && (this.husenData.LinkFile.Length > 0))
            {
                length++;
            }
            // DateTime.MinValue means no due date is set.
            if (!this.husenData.FixDate.Equals(DateTime.MinValue))
            {
                length++;
            }
            this.toolBarButton = new Panel[length];
            if (length > 0)
            {
                // The toolbar row is hidden only when there is no button at all.
                this.HusenSplitContainer.Panel1Collapsed = false;
                for (int i = 0; i < BrireNoConfigData.HusenToolBar.Length; i++)
                {
                    switch (BrireNoConfigData.HusenToolBar[i])
                    {
                        case DefaultConfig.HusenToolBar.HideGrandChild:
                            // Slots are reversed, so the first configured entry gets the highest
                            // slot and sits furthest left of the right-aligned group.
                            this.addHideGrandChildButton(BrireNoConfigData.HusenToolBar.Length - i - 1);
                            break;
                        case DefaultConfig.HusenToolBar.HideHusen:
                            this.addHideHusenButton(BrireNoConfigData.HusenToolBar.Length - i - 1);
                            break;
                        case DefaultConfig.HusenToolBar.ShowChild:
                            this.addShowChildButton(BrireNoConfigData.HusenToolBar.Length - i - 1);
                            break;
                        case DefaultConfig.HusenToolBar.ShowGrandChild:
                            this.addShowGrandChildButton(BrireNoConfigData.HusenToolBar.Length - i - 1);
                            break;
                        case DefaultConfig.HusenToolBar.ShowInfo:
                            this.addShowInfoButton(BrireNoConfigData.HusenToolBar.Length - i - 1);
                            break;
                        case DefaultConfig.HusenToolBar.Star:
                            this.addStarButton(BrireNoConfigData.HusenToolBar.Length - i - 1);
                            break;
                    }
                }
            }
            else
            {
                this.HusenSplitContainer.Panel1Collapsed = true;
            }
            int location = BrireNoConfigData.HusenToolBar.Length;
            int index = 1;
            if ((this.husenData.LinkFile != null) && (this.husenData.LinkFile.Length > 0))
            {
                this.addLinkButton(location++, index++);
            }
            if (!this.husenData.FixDate.Equals(DateTime.MinValue))
            {
                this.addCalendarButton(location++, index++);
            }
            if (BackgroundImage != null)
            {
                BackgroundImage.Dispose();
            }
            if (exData.BackImage != null)
            {
                // A custom background is cloned, so disposing this form's image later does not
                // touch the stored one.
                BackgroundImage = (Image)exData.BackImage.Clone();
                BackgroundImageLayout = exData.BackImageLayout;
            }
            else if (BrireNoConfigData.UseGraditionHusen)
            {
                BackgroundImage = (Image)Resources.graditionBackImage.Clone();
                BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
            {
                BackgroundImage = null;
            }
            BackColor = Color.FromArgb(exData.Color);
            string toolTip;
            if (husenData.TagsListString.Length > 0)
            {
                toolTip = "付箋に設定されているタグ:" + this.husenData.TagsListString;
            }
            else
            {
                toolTip = "付箋に設定されているタグ:なし";
            }
            HusenToolTip.SetToolTip(HusenSplitContainer.Panel1, toolTip);
            Ink ink = new Ink();
            ink.Load(exData.ContentInk);
            // Ink controls are created only when the mode allows ink and there is at least one
            // stroke. Empty ink leaves Panel2 free for the text image.
            if ((this.husenData.DispMode != HusenData.DispModekind.text) && (ink.Strokes.Count > 0))
            {
                if (BrireNoConfigData.UseInkPictureEdit)
                {
                    this.EnableInkPicture();
                    HusenInkPicture.Ink = ink.Clone();
                }
                else
                {
#if WPF
                    this.EnableInkPresenter();
                    custumInkPresenterControl.SetInk(exData.ContentInk);
#endif
                }
            }
            ink.Dispose();
            if (this.HusenSplitContainer.Panel2.BackgroundImage != null)
            {
                this.HusenSplitContainer.Panel2.BackgroundImage.Dispose();
            }
            this.HusenSplitContainer.Panel2.BackgroundImage = null;
            // Text is rendered to an image sized to fit the RTF after the due-date placeholders
            // are filled in. AutoResize measures this image.
            if (this.husenData.DispMode != HusenData.DispModekind.ink)
            {
                RichTextBox richTextBox = new RichTextBox();
                richTextBox.Rtf = CommonFunction.getFixDateConvertString(exData.ContentText, husenData.FixDate);
                System.Drawing.Size size = CommonFunction.GetRichTextSize(richTextBox.Rtf);
                this.HusenSplitContainer.Panel2.BackgroundImage = CommonFunction.ConvertRichText2Image(richTextBox.Rtf, size);
                richTextBox.Dispose();
            }
            this.TopMost = this.husenData.TopMost;
            this.TopMostToolStripMenuItem.Checked = this.husenData.TopMost;
            this.FormBorderStyle = this.husenData.HusenStyle;
            this.ShowAlwaysToolStripMenuItem.Checked = this.husenData.ShowAlways;
            this.InkFitToolStripMenuItem.Checked = this.husenData.InkFit;
            this.InkFit();
            this.OpenLinkToolStripMenuItem.Enabled = (this.husenData.LinkFile != null) && (this.husenData.LinkFile.Length > 0);
            this.DeleteLinkToolStripMenuItem.Enabled = (this.husenData.LinkFile != null) && (this.husenData.LinkFile.Length > 0);
            if (this.husenData.Star)
            {
                this.StarToolStripMenuItem.Text = "スターを解除する";
            }
            else
            {
                this.StarToolStripMenuItem.Text = "スターを設定する";
            }
            switch (this.husenData.DispMode)
            {
                case HusenData.DispModekind.text:
                    this.DispModeBothToolStripMenuItem.Checked = false;
                    this.DispModeInkToolStripMenuItem.Checked = false;
                    this.DispModeTextToolStripMenuItem.Checked = true;
                    break;
                case HusenData.DispModekind.ink:
                    this.DispModeBothToolStripMenuItem.Checked = false;
                    this.DispModeInkToolStripMenuItem.Checked = true;
                    this.DispModeTextToolStripMenuItem.Checked = false;
                    break;
                case HusenData.DispModekind.both:
                    this.DispModeBothToolStripMenuItem.Checked = true;
                    this.DispModeInkToolStripMenuItem.Checked = false;
                    this.DispModeTextToolStripMenuItem.Checked = false;
                    break;
            }
            // An empty stored size keeps the current or designer size.
            if (!this.husenData.HusenSize.IsEmpty)
            {
                ClientSize = this.husenData.HusenSize;
            }
            exData.Dispose();
            if (doFadeout && husenData.HusenOpen)
            {
                this.Opacity = 0.0;
                this.Show();
                this.FadeInAction();
            }
        }

        /// <summary>
        /// Runs on a system event thread. The work is handed to the pool, and BeginInvoke moves the
        /// Hide back onto the UI thread.
        /// </summary>
        private void displaySettingsChanged(object sender, System.EventArgs e)
        {
            if (this.Visible)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.HideFormThread));
            }
        }

        private void HideForm()
        {
            this.Hide();
        }

        private delegate void HideFormDelegate();

        private void HideFormThread(object state)
        {
            this.BeginInvoke(new HideFormDelegate(this.HideForm), new object[0]);
        }
        #endregion

        #region Designer

        public enum WindowResizeDirection
        {
            None = 0,
            LeftTop = 1,
            Left = 2,
            LeftBottom = 3,
            RightTop = 4,
            Right = 5,
            RightBottom = 6,
            Top = 7,
            Bottom = 8,
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            SystemEvents.DisplaySettingsChanged -= new System.EventHandler(this.displaySettingsChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HusenForm));
            this.HusenContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HideHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteHusenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ChildrenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseChildrenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenChildrenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenParentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeParentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowAlwaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispModeTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispModeInkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispModeBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HusenBorderStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SizableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixedSingleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Fixed3DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixedDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InkFitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.HusenExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HusenSplitContainer = new System.Windows.Forms.SplitContainer();
            this.HusenBasePanel = new System.Windows.Forms.Panel();
            this.HusenToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CbCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HusenContextMenuStrip.SuspendLayout();
            this.HusenSplitContainer.SuspendLayout();
            this.HusenBasePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HusenContextMenuStrip
            // 
            this.HusenContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditHusenToolStripMenuItem,
            this.HideHusenToolStripMenuItem,
            this.DeleteHusenToolStripMenuItem,
            this.toolStripSeparator1,
            this.ChildrenToolStripMenuItem,
            this.CloseChildrenToolStripMenuItem,
            this.OpenChildrenToolStripMenuItem,
            this.toolStripSeparator2,
            this.OpenParentToolStripMenuItem,
            this.ChangeParentToolStripMenuItem,
            this.toolStripSeparator3,
            this.StarToolStripMenuItem,
            this.toolStripSeparator5,
            this.OpenLinkToolStripMenuItem,
            this.DeleteLinkToolStripMenuItem,
            this.toolStripSeparator4,
            this.DisplayToolStripMenuItem,
            this.AutoSizeToolStripMenuItem,
            this.toolStripSeparator6,
            this.HusenExportToolStripMenuItem,
            this.CbCopyToolStripMenuItem,
            this.toolStripSeparator7,
            this.ShowInfoToolStripMenuItem});
            this.HusenContextMenuStrip.Name = "HusenContextMenuStrip";
            this.HusenContextMenuStrip.Size = new System.Drawing.Size(221, 420);
            this.HusenContextMenuStrip.Opened += new System.EventHandler(this.HusenContextMenuStrip_Opened);
            // 
            // EditHusenToolStripMenuItem
            // 
            this.EditHusenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_edit;
            this.EditHusenToolStripMenuItem.Name = "EditHusenToolStripMenuItem";
            this.EditHusenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.EditHusenToolStripMenuItem.Text = "編集する";
            this.EditHusenToolStripMenuItem.Click += new System.EventHandler(this.EditHusenToolStripMenuItem_Click);
            // 
            // HideHusenToolStripMenuItem
            // 
            this.HideHusenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_hide;
            this.HideHusenToolStripMenuItem.Name = "HideHusenToolStripMenuItem";
            this.HideHusenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.HideHusenToolStripMenuItem.Text = "非表示にする";
            this.HideHusenToolStripMenuItem.Click += new System.EventHandler(this.HideHusenToolStripMenuItem_Click);
            // 
            // DeleteHusenToolStripMenuItem
            // 
            this.DeleteHusenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_delete;
            this.DeleteHusenToolStripMenuItem.Name = "DeleteHusenToolStripMenuItem";
            this.DeleteHusenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.DeleteHusenToolStripMenuItem.Text = "削除する";
            this.DeleteHusenToolStripMenuItem.Click += new System.EventHandler(this.DeleteHusenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // ChildrenToolStripMenuItem
            // 
            this.ChildrenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_husens;
            this.ChildrenToolStripMenuItem.Name = "ChildrenToolStripMenuItem";
            this.ChildrenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ChildrenToolStripMenuItem.Text = "子付箋一覧";
            // 
            // CloseChildrenToolStripMenuItem
            // 
            this.CloseChildrenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_gc_hide;
            this.CloseChildrenToolStripMenuItem.Name = "CloseChildrenToolStripMenuItem";
            this.CloseChildrenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.CloseChildrenToolStripMenuItem.Text = "子付箋を全て非表示にする";
            this.CloseChildrenToolStripMenuItem.Click += new System.EventHandler(this.CloseGrandChildrenToolStripMenuItem_Click);
            // 
            // OpenChildrenToolStripMenuItem
            // 
            this.OpenChildrenToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_gc_open;
            this.OpenChildrenToolStripMenuItem.Name = "OpenChildrenToolStripMenuItem";
            this.OpenChildrenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.OpenChildrenToolStripMenuItem.Text = "子付箋を全て表示";
            this.OpenChildrenToolStripMenuItem.Click += new System.EventHandler(this.OpenGrandChildrenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // OpenParentToolStripMenuItem
            // 
            this.OpenParentToolStripMenuItem.Name = "OpenParentToolStripMenuItem";
            this.OpenParentToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.OpenParentToolStripMenuItem.Text = "親を表示";
            this.OpenParentToolStripMenuItem.Click += new System.EventHandler(this.OpenParentToolStripMenuItem_Click);
            // 
            // ChangeParentToolStripMenuItem
            // 
            this.ChangeParentToolStripMenuItem.Name = "ChangeParentToolStripMenuItem";
            this.ChangeParentToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ChangeParentToolStripMenuItem.Text = "親を変更";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // StarToolStripMenuItem
            // 
            this.StarToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_star;
            this.StarToolStripMenuItem.Name = "StarToolStripMenuItem";
            this.StarToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.StarToolStripMenuItem.Text = "スターをつける";
            this.StarToolStripMenuItem.Click += new System.EventHandler(this.StarToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(217, 6);
            // 
            // OpenLinkToolStripMenuItem
            // 
            this.OpenLinkToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_clip;
            this.OpenLinkToolStripMenuItem.Name = "OpenLinkToolStripMenuItem";
            this.OpenLinkToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.OpenLinkToolStripMenuItem.Text = "リンクを開く";
            this.OpenLinkToolStripMenuItem.Click += new System.EventHandler(this.OpenLinkToolStripMenuItem_Click);
            // 
            // DeleteLinkToolStripMenuItem
            // 
            this.DeleteLinkToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_clip_delete;
            this.DeleteLinkToolStripMenuItem.Name = "DeleteLinkToolStripMenuItem";
            this.DeleteLinkToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.DeleteLinkToolStripMenuItem.Text = "リンクを解除する";
            this.DeleteLinkToolStripMenuItem.Click += new System.EventHandler(this.DeleteLinkToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(217, 6);
            // 
            // DisplayToolStripMenuItem
            // 
            this.DisplayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowAlwaysToolStripMenuItem,
            this.TopMostToolStripMenuItem,
            this.OpacityToolStripMenuItem,
            this.DispModeToolStripMenuItem,
            this.HusenBorderStyleToolStripMenuItem,
            this.InkFitToolStripMenuItem});
            this.DisplayToolStripMenuItem.Name = "DisplayToolStripMenuItem";
            this.DisplayToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.DisplayToolStripMenuItem.Text = "表示設定";
            // 
            // ShowAlwaysToolStripMenuItem
            // 
            this.ShowAlwaysToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_pin;
            this.ShowAlwaysToolStripMenuItem.Name = "ShowAlwaysToolStripMenuItem";
            this.ShowAlwaysToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.ShowAlwaysToolStripMenuItem.Text = "常に表示";
            this.ShowAlwaysToolStripMenuItem.Click += new System.EventHandler(this.ShowAlwaysToolStripMenuItem_Click);
            // 
            // TopMostToolStripMenuItem
            // 
            this.TopMostToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_front;
            this.TopMostToolStripMenuItem.Name = "TopMostToolStripMenuItem";
            this.TopMostToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.TopMostToolStripMenuItem.Text = "前面表示する";
            this.TopMostToolStripMenuItem.Click += new System.EventHandler(this.TopMostToolStripMenuItem_Click);
            // 
            // OpacityToolStripMenuItem
            // 
            this.OpacityToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_opacity;
            this.OpacityToolStripMenuItem.Name = "OpacityToolStripMenuItem";
            this.OpacityToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.OpacityToolStripMenuItem.Text = "透明度";
            // 
            // DispModeToolStripMenuItem
            // 
            this.DispModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DispModeTextToolStripMenuItem,
            this.DispModeInkToolStripMenuItem,
            this.DispModeBothToolStripMenuItem});
            this.DispModeToolStripMenuItem.Name = "DispModeToolStripMenuItem";
            this.DispModeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.DispModeToolStripMenuItem.Text = "表示モード";
            // 
            // DispModeTextToolStripMenuItem
            // 
            this.DispModeTextToolStripMenuItem.Name = "DispModeTextToolStripMenuItem";
            this.DispModeTextToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.DispModeTextToolStripMenuItem.Text = "テキスト表示";
            this.DispModeTextToolStripMenuItem.Click += new System.EventHandler(this.DispModeTextToolStripMenuItem_Click);
            // 
            // DispModeInkToolStripMenuItem
            // 
            this.DispModeInkToolStripMenuItem.Name = "DispModeInkToolStripMenuItem";
            this.DispModeInkToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.DispModeInkToolStripMenuItem.Text = "手書き表示";
            this.DispModeInkToolStripMenuItem.Click += new System.EventHandler(this.DispModeInkToolStripMenuItem_Click);
            // 
            // DispModeBothToolStripMenuItem
            // 
            this.DispModeBothToolStripMenuItem.Name = "DispModeBothToolStripMenuItem";
            this.DispModeBothToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.DispModeBothToolStripMenuItem.Text = "両方表示";
            this.DispModeBothToolStripMenuItem.Click += new System.EventHandler(this.DispModeBothToolStripMenuItem_Click);
            // 
            // HusenBorderStyleToolStripMenuItem
            // 
            this.HusenBorderStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NoneToolStripMenuItem,
            this.SizableToolStripMenuItem,
            this.FixedSingleToolStripMenuItem,
            this.Fixed3DToolStripMenuItem,
            this.FixedDialogToolStripMenuItem});
            this.HusenBorderStyleToolStripMenuItem.Name = "HusenBorderStyleToolStripMenuItem";
            this.HusenBorderStyleToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.HusenBorderStyleToolStripMenuItem.Text = "付箋スタイル";
            // 
            // NoneToolStripMenuItem
            // 
            this.NoneToolStripMenuItem.Name = "NoneToolStripMenuItem";
            this.NoneToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NoneToolStripMenuItem.Text = "シンプル";
            this.NoneToolStripMenuItem.Click += new System.EventHandler(this.HusenBorderStyleToolStripMenuItem_Click);
            // 
            // SizableToolStripMenuItem
            // 
            this.SizableToolStripMenuItem.Name = "SizableToolStripMenuItem";
            this.SizableToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.SizableToolStripMenuItem.Text = "ノーマル";
            this.SizableToolStripMenuItem.Click += new System.EventHandler(this.HusenBorderStyleToolStripMenuItem_Click);
            // 
            // FixedSingleToolStripMenuItem
            // 
            this.FixedSingleToolStripMenuItem.Name = "FixedSingleToolStripMenuItem";
            this.FixedSingleToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixedSingleToolStripMenuItem.Text = "枠線付き";
            this.FixedSingleToolStripMenuItem.Click += new System.EventHandler(this.HusenBorderStyleToolStripMenuItem_Click);
            // 
            // Fixed3DToolStripMenuItem
            // 
            this.Fixed3DToolStripMenuItem.Name = "Fixed3DToolStripMenuItem";
            this.Fixed3DToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Fixed3DToolStripMenuItem.Text = "３Ｄ";
            this.Fixed3DToolStripMenuItem.Click += new System.EventHandler(this.HusenBorderStyleToolStripMenuItem_Click);
            // 
            // FixedDialogToolStripMenuItem
            // 
            this.FixedDialogToolStripMenuItem.Name = "FixedDialogToolStripMenuItem";
            this.FixedDialogToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.FixedDialogToolStripMenuItem.Text = "ダイアログ";
            this.FixedDialogToolStripMenuItem.Click += new System.EventHandler(this.HusenBorderStyleToolStripMenuItem_Click);
            // 
            // InkFitToolStripMenuItem
            // 
            this.InkFitToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_fit;
            this.InkFitToolStripMenuItem.Name = "InkFitToolStripMenuItem";
            this.InkFitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.InkFitToolStripMenuItem.Text = "インクを拡大縮小";
            this.InkFitToolStripMenuItem.Click += new System.EventHandler(this.InkFitToolStripMenuItem_Click);
            // 
            // AutoSizeToolStripMenuItem
            // 
            this.AutoSizeToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_resize;
            this.AutoSizeToolStripMenuItem.Name = "AutoSizeToolStripMenuItem";
            this.AutoSizeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.AutoSizeToolStripMenuItem.Text = "サイズを調整する";
            this.AutoSizeToolStripMenuItem.Click += new System.EventHandler(this.AutoSizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
            // 
            // HusenExportToolStripMenuItem
            // 
            this.HusenExportToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_export;
            this.HusenExportToolStripMenuItem.Name = "HusenExportToolStripMenuItem";
            this.HusenExportToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.HusenExportToolStripMenuItem.Text = "エクスポートする";
            this.HusenExportToolStripMenuItem.Click += new System.EventHandler(this.HusenExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(217, 6);
            // 
            // ShowInfoToolStripMenuItem
            // 
            this.ShowInfoToolStripMenuItem.Image = global::BrireNo.Properties.Resources.tool_info;
            this.ShowInfoToolStripMenuItem.Name = "ShowInfoToolStripMenuItem";
            this.ShowInfoToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ShowInfoToolStripMenuItem.Text = "情報表示";
            this.ShowInfoToolStripMenuItem.Click += new System.EventHandler(this.ShowInfoToolStripMenuItem_Click);
            // 
            // HusenSplitContainer
            // 
            this.HusenSplitContainer.BackColor = System.Drawing.Color.Transparent;
            this.HusenSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HusenSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.HusenSplitContainer.ForeColor = System.Drawing.Color.Transparent;
            this.HusenSplitContainer.IsSplitterFixed = true;
            this.HusenSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.HusenSplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.HusenSplitContainer.Name = "HusenSplitContainer";
            this.HusenSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // HusenSplitContainer.Panel1
            // 
            this.HusenSplitContainer.Panel1.DoubleClick += new System.EventHandler(this.Husen_DoubleClick);
            this.HusenSplitContainer.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseMove);
            this.HusenSplitContainer.Panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseDown);
            this.HusenSplitContainer.Panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseUp);
            this.HusenSplitContainer.Panel1MinSize = 16;
            // 
            // HusenSplitContainer.Panel2
            // 
            this.HusenSplitContainer.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HusenSplitContainer.Panel2.DoubleClick += new System.EventHandler(this.Husen_DoubleClick);
            this.HusenSplitContainer.Panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseMove);
            this.HusenSplitContainer.Panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseDown);
            this.HusenSplitContainer.Panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseUp);
            this.HusenSplitContainer.Panel2MinSize = 16;
            this.HusenSplitContainer.Size = new System.Drawing.Size(278, 278);
            this.HusenSplitContainer.SplitterDistance = 16;
            this.HusenSplitContainer.SplitterWidth = 1;
            this.HusenSplitContainer.TabIndex = 7;
            // 
            // HusenBasePanel
            // 
            this.HusenBasePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HusenBasePanel.BackColor = System.Drawing.Color.Transparent;
            this.HusenBasePanel.Controls.Add(this.HusenSplitContainer);
            this.HusenBasePanel.Location = new System.Drawing.Point(3, 3);
            this.HusenBasePanel.Name = "HusenBasePanel";
            this.HusenBasePanel.Size = new System.Drawing.Size(278, 278);
            this.HusenBasePanel.TabIndex = 8;
            // 
            // HusenToolTip
            // 
            this.HusenToolTip.ShowAlways = true;
            // 
            // CbCopyToolStripMenuItem
            // 
            this.CbCopyToolStripMenuItem.Image = global::BrireNo.Properties.Resources.icon_copy;
            this.CbCopyToolStripMenuItem.Name = "CbCopyToolStripMenuItem";
            this.CbCopyToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.CbCopyToolStripMenuItem.Text = "クリップボードへコピー";
            this.CbCopyToolStripMenuItem.Click += new System.EventHandler(this.CbCopyToolStripMenuItem_Click);
            // 
            // HusenForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 284);
            this.ContextMenuStrip = this.HusenContextMenuStrip;
            this.ControlBox = false;
            this.Controls.Add(this.HusenBasePanel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(160, 44);
            this.Name = "HusenForm";
            this.ShowInTaskbar = false;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseUp);
            this.SizeChanged += new System.EventHandler(this.HusenForm_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HusenForm_DragDrop);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseDown);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HusenForm_DragEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HusenForm_MouseMove);
            this.ResizeEnd += new System.EventHandler(this.HusenForm_ResizeEnd);
            this.HusenContextMenuStrip.ResumeLayout(false);
            this.HusenSplitContainer.ResumeLayout(false);
            this.HusenBasePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
