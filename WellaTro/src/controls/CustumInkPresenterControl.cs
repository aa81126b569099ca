#if WPF
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using WinForms = System.Windows.Forms;

namespace WellaTro.controls
{
    /// <summary>
    /// Read-only WPF ink display for the note window, hosted through ElementHost. Mouse input is
    /// handed to the note, so the note can be moved and double-clicked over its ink.
    /// </summary>
    public class CustumInkPresenterControl : UserControl
    {
        // Indexed by System.Windows.Input.MouseButton (Left, Middle, Right, XButton1, XButton2).
        private static readonly WinForms.MouseButtons[] buttonMap = { WinForms.MouseButtons.Left, WinForms.MouseButtons.Middle, WinForms.MouseButtons.Right, WinForms.MouseButtons.XButton1, WinForms.MouseButtons.XButton2 };

        private InkPresenter inkPresenter = new InkPresenter();
        private IHusenFormInterface husenForm = null;

        public CustumInkPresenterControl()
        {
            // A transparent background, unlike none, still receives the mouse.
            this.Background = Brushes.Transparent;
            this.Content = this.inkPresenter;
            this.MouseDown += new MouseButtonEventHandler(this.Presenter_MouseDown);
            this.MouseMove += new MouseEventHandler(this.Presenter_MouseMove);
            this.MouseUp += new MouseButtonEventHandler(this.Presenter_MouseUp);
            this.MouseDoubleClick += new MouseButtonEventHandler(this.Presenter_MouseDoubleClick);
        }

        public void SetHusenForm(IHusenFormInterface husenForm)
        {
            this.husenForm = husenForm;
        }

        /// <summary>
        /// Null or empty bytes mean no strokes.
        /// </summary>
        public void SetInk(byte[] ink)
        {
            this.inkPresenter.Strokes = (ink == null || ink.Length == 0) ? new StrokeCollection() : new StrokeCollection(new MemoryStream(ink));
        }

        /// <summary>
        /// Moves the strokes to the top left corner and scales them, keeping their proportions, to
        /// the largest size that fits width x height. Pen widths are kept.
        /// </summary>
        public void FitInk(double width, double height)
        {
            Rect bounds = this.inkPresenter.Strokes.GetBounds();
            double scale = Math.Min(width / bounds.Width, height / bounds.Height);
            Matrix matrix = Matrix.Identity;
            matrix.Translate(-bounds.X, -bounds.Y);
            matrix.Scale(scale, scale);
            this.inkPresenter.Strokes.Transform(matrix, false);
        }

        private void Presenter_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Captured like a WinForms control, so a drag that outruns the note still reaches it.
            this.CaptureMouse();
            Point p = e.GetPosition(this);
            this.husenForm.execMouseDown(buttonMap[(int)e.ChangedButton], (int)p.X, (int)p.Y);
        }

        private void Presenter_MouseMove(object sender, MouseEventArgs e)
        {
            WinForms.MouseButtons buttons = WinForms.MouseButtons.None;
            if (e.LeftButton == MouseButtonState.Pressed) buttons |= WinForms.MouseButtons.Left;
            if (e.RightButton == MouseButtonState.Pressed) buttons |= WinForms.MouseButtons.Right;
            if (e.MiddleButton == MouseButtonState.Pressed) buttons |= WinForms.MouseButtons.Middle;
            Point p = e.GetPosition(this);
            this.husenForm.execMouseMove(buttons, (int)p.X, (int)p.Y);
        }

        private void Presenter_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.ReleaseMouseCapture();
            Point p = e.GetPosition(this);
            this.husenForm.execMouseUp(buttonMap[(int)e.ChangedButton], (int)p.X, (int)p.Y);
        }

        private void Presenter_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.husenForm.execMouseDoubleClick();
        }
    }
}
#endif
