using System;
using System.Drawing;
using Microsoft.Ink;

namespace WellaTro
{
    /// <summary>
    /// Helpers over the Tablet PC ink platform (Microsoft.Ink). SetTabletPcStatus is called once at
    /// start-up; the other methods keep no state.
    /// </summary>
    public static class TabletPcLib
    {
        private static bool isDefaultRecoInstalled = false;

        /// <summary>
        /// Whether a handwriting recognizer is installed, as found by SetTabletPcStatus. False
        /// until it has run.
        /// </summary>
        public static bool IsDefaultRecoInstalled
        {
            get { return isDefaultRecoInstalled; }
        }

        // タブレット確認

        /// <summary>
        /// Creating the recognizer list throws where the pen platform is missing, and that
        /// exception is left to the caller. A missing default recognizer only turns the flag off,
        /// since ink can still be written without it.
        /// </summary>
        public static void SetTabletPcStatus()
        {
            Recognizers recognizers = new Recognizers();
            try
            {
                recognizers.GetDefaultRecognizer();
                isDefaultRecoInstalled = true;
            }
            catch
            {
                isDefaultRecoInstalled = false;
            }
        }

        // 手書き文字認識

        /// <summary>
        /// Returns the text the default recognizer reads from the ink, or null when recognition
        /// does not succeed.
        /// </summary>
        public static string InkToText(Ink ink)
        {
            RecognizerContext context = new RecognizerContext();
            context.Strokes = ink.Strokes;
            RecognitionStatus status;
            RecognitionResult result = context.Recognize(out status);
            if (status != RecognitionStatus.NoError)
            {
                return null;
            }
            return result.TopString;
        }

        // インクを大きさに合わせる

        /// <summary>
        /// Scales the picture's ink so that it fills the client area. With keepAspectRatio false
        /// the ink is stretched to the area's width and height; with true it keeps its proportions
        /// and is placed at the top left. A picture without ink is left alone.
        /// </summary>
        public static void FitInkPicture(InkPicture inkPicture, bool keepAspectRatio)
        {
            Strokes strokes = inkPicture.Ink.Strokes;
            if (strokes.Count == 0)
            {
                return;
            }

            // The client area is converted from pixels to ink space (0.01 mm).
            Point topLeft = new Point(0, 0);
            Point bottomRight = new Point(inkPicture.ClientSize.Width, inkPicture.ClientSize.Height);
            using (Graphics g = inkPicture.CreateGraphics())
            {
                inkPicture.Renderer.PixelToInkSpace(g, ref topLeft);
                inkPicture.Renderer.PixelToInkSpace(g, ref bottomRight);
            }
            Rectangle area = Rectangle.FromLTRB(topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y);

            if (keepAspectRatio)
            {
                Rectangle box = strokes.GetBoundingBox();
                // A box with no width or height takes the other side's scale.
                float scaleX = (box.Width == 0) ? float.MaxValue : (float)area.Width / box.Width;
                float scaleY = (box.Height == 0) ? float.MaxValue : (float)area.Height / box.Height;
                float scale = Math.Min(scaleX, scaleY);
                area.Size = new Size((int)(box.Width * scale), (int)(box.Height * scale));
            }

            strokes.ScaleToRectangle(area);
            inkPicture.Invalidate();
        }

        // ストロークの色変更

        /// <summary>
        /// Gives each of the given strokes the colour; their other attributes stay as they are.
        /// </summary>
        public static void ChangeStorokesColor(Strokes strokes, Color color)
        {
            foreach (Stroke stroke in strokes)
            {
                DrawingAttributes attributes = stroke.DrawingAttributes.Clone();
                attributes.Color = color;
                stroke.DrawingAttributes = attributes;
            }
        }

        // ストロークの属性変更

        /// <summary>
        /// Gives each of the given strokes its own copy of the attributes, so later changes to the
        /// attributes passed in do not reach the strokes.
        /// </summary>
        public static void ChangeStorokesAttributes(Strokes strokes, DrawingAttributes attributes)
        {
            foreach (Stroke stroke in strokes)
            {
                stroke.DrawingAttributes = attributes.Clone();
            }
        }
    }
}
