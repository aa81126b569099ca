#if WPF
using System.IO;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;

namespace WellaTro.controls
{
    /// <summary>
    /// WPF ink surface for the edit window, hosted through ElementHost. The ink goes in and out as
    /// the bytes StrokeCollection.Save writes.
    /// </summary>
    public class CustumInkCanvasControl : UserControl
    {
        private InkCanvas inkCanvas = new InkCanvas();

        public CustumInkCanvasControl()
        {
            // Transparent, so the text image drawn behind the host shows through.
            this.inkCanvas.Background = Brushes.Transparent;
            this.Content = this.inkCanvas;
        }

        public InkCanvas GetInkCanvas()
        {
            return this.inkCanvas;
        }

        public byte[] GetInk()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                this.inkCanvas.Strokes.Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Null or empty bytes mean no strokes.
        /// </summary>
        public void SetInk(byte[] ink)
        {
            this.inkCanvas.Strokes = (ink == null || ink.Length == 0) ? new StrokeCollection() : new StrokeCollection(new MemoryStream(ink));
        }
    }
}
#endif
