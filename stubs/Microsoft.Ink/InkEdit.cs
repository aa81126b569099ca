// Stand-in for the Tablet PC ink platform (Microsoft.Ink), which can't be had here: the mouse is the pen.
// InkEdit is a RichTextBox that keeps its ink mode and drawing attributes. Ink written into it would
// be turned into text by a handwriting recognizer; this stand-in has none, so it takes typed text only.
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public enum InkMode
    {
        Disabled = 0,
        Ink = 1,
        InkAndGesture = 2
    }

    public class InkEdit : RichTextBox
    {
        private InkMode inkMode = InkMode.InkAndGesture;
        private DrawingAttributes drawingAttributes = new DrawingAttributes();

        public InkMode InkMode { get { return inkMode; } set { inkMode = value; } }
        public DrawingAttributes DrawingAttributes { get { return drawingAttributes; } set { drawingAttributes = value; } }
    }
}
