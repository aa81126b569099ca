// Stand-in for the Tablet PC ink platform (Microsoft.Ink), which can't be had here: the mouse is the pen.
// No handwriting recognizer is installed in this stand-in, so asking for the default one fails, as it
// does on a PC without one.
using System.Runtime.InteropServices;

namespace Microsoft.Ink
{
    public enum RecognitionStatus
    {
        NoError = 0
    }

    public class Recognizer
    {
        private Recognizer()
        {
        }
    }

    public class Recognizers
    {
        internal const string NoRecognizer = "No handwriting recognizer is installed.";

        public Recognizer GetDefaultRecognizer()
        {
            throw new COMException(NoRecognizer);
        }
    }

    public class RecognitionResult
    {
        private RecognitionResult()
        {
        }

        public string TopString
        {
            get { throw new COMException(Recognizers.NoRecognizer); }
        }
    }

    /// <summary>A recognition session on the default recognizer; it cannot be made without one.</summary>
    public class RecognizerContext
    {
        private Strokes strokes;

        public RecognizerContext()
        {
            throw new COMException(Recognizers.NoRecognizer);
        }

        public Strokes Strokes { get { return strokes; } set { strokes = value; } }

        public RecognitionResult Recognize(out RecognitionStatus recognitionStatus)
        {
            throw new COMException(Recognizers.NoRecognizer);
        }
    }
}
