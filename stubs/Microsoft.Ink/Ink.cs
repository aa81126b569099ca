// Stand-in for the Tablet PC ink platform (Microsoft.Ink), which can't be had here: the mouse is the pen.
// Only the members the project calls, under the real API's names. Ink coordinates are HIMETRIC (0.01 mm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public enum PenTip
    {
        Ball = 0,
        Rectangle = 1
    }

    [Flags]
    public enum InkClipboardFormats
    {
        CopyMask = 1
    }

    public enum InkClipboardModes
    {
        Copy = 0,
        Cut = 1
    }

    /// <summary>How a stroke is drawn. Width and Height are in ink units (0.01 mm); Transparency 0 is opaque, 255 invisible.</summary>
    public class DrawingAttributes
    {
        private Color color = Color.Black;
        private float width = 53.0F;
        private float height = 1.0F;
        private byte transparency = 0;
        private PenTip penTip = PenTip.Ball;

        public Color Color { get { return color; } set { color = value; } }
        public float Width { get { return width; } set { width = value; } }
        public float Height { get { return height; } set { height = value; } }
        public byte Transparency { get { return transparency; } set { transparency = value; } }
        public PenTip PenTip { get { return penTip; } set { penTip = value; } }

        public DrawingAttributes Clone()
        {
            return (DrawingAttributes)this.MemberwiseClone();
        }
    }

    /// <summary>One pen stroke: its points in ink space and how it is drawn.</summary>
    public class Stroke
    {
        internal List<Point> points;
        private DrawingAttributes drawingAttributes = new DrawingAttributes();

        internal Stroke(IEnumerable<Point> points)
        {
            this.points = new List<Point>(points);
        }

        public DrawingAttributes DrawingAttributes
        {
            get { return drawingAttributes; }
            set { drawingAttributes = value; }
        }
    }

    /// <summary>A collection of references to strokes of an Ink; changing a stroke here changes it in the Ink.</summary>
    public class Strokes : IEnumerable
    {
        internal List<Stroke> list;

        internal Strokes(IEnumerable<Stroke> strokes)
        {
            this.list = new List<Stroke>(strokes);
        }

        public int Count
        {
            get { return list.Count; }
        }

        public void Add(Stroke stroke)
        {
            list.Add(stroke);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>The rectangle in ink space that holds every point of the strokes (empty when there are none).</summary>
        public Rectangle GetBoundingBox()
        {
            if (list.Count == 0) return Rectangle.Empty;
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (Stroke stroke in list)
            {
                foreach (Point p in stroke.points)
                {
                    left = Math.Min(left, p.X);
                    top = Math.Min(top, p.Y);
                    right = Math.Max(right, p.X);
                    bottom = Math.Max(bottom, p.Y);
                }
            }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        /// <summary>Moves and scales the strokes so that their bounding box becomes the given rectangle (ink space).</summary>
        public void ScaleToRectangle(Rectangle scaleRectangle)
        {
            Rectangle box = this.GetBoundingBox();
            float sx = (box.Width == 0) ? 1.0F : (float)scaleRectangle.Width / box.Width;
            float sy = (box.Height == 0) ? 1.0F : (float)scaleRectangle.Height / box.Height;
            foreach (Stroke stroke in list)
            {
                for (int i = 0; i < stroke.points.Count; i++)
                {
                    Point p = stroke.points[i];
                    stroke.points[i] = new Point(
                        scaleRectangle.Left + (int)Math.Round((p.X - box.Left) * sx),
                        scaleRectangle.Top + (int)Math.Round((p.Y - box.Top) * sy));
                }
            }
        }

        internal void Move(int offsetX, int offsetY)
        {
            foreach (Stroke stroke in list)
            {
                for (int i = 0; i < stroke.points.Count; i++)
                {
                    stroke.points[i] = new Point(stroke.points[i].X + offsetX, stroke.points[i].Y + offsetY);
                }
            }
        }
    }

    /// <summary>
    /// The ink: the strokes, saved and loaded in a byte format of this stand-in's own, and copied
    /// through the WinForms clipboard under a format name of its own.
    /// </summary>
    public class Ink : IDisposable
    {
        private const string SaveHeader = "Microsoft.Ink stand-in ink 1";
        private const string ClipboardFormat = "Microsoft.Ink stand-in strokes";

        internal List<Stroke> list = new List<Stroke>();

        // Lets the picture that shows this ink repaint when strokes are taken out (a cut, for one).
        internal event EventHandler InkDeleted;

        public Strokes Strokes
        {
            get { return new Strokes(list); }
        }

        public Strokes CreateStrokes()
        {
            return new Strokes(new Stroke[0]);
        }

        public Stroke CreateStroke(Point[] points)
        {
            Stroke stroke = new Stroke(points);
            list.Add(stroke);
            return stroke;
        }

        public void DeleteStrokes(Strokes strokes)
        {
            foreach (Stroke stroke in strokes)
            {
                list.Remove(stroke);
            }
            if (InkDeleted != null) InkDeleted(this, EventArgs.Empty);
        }

        public Ink Clone()
        {
            Ink ink = new Ink();
            ink.list.AddRange(Read(Write(list)));
            return ink;
        }

        public byte[] Save()
        {
            return Write(list);
        }

        /// <summary>Replaces the strokes with those in data; an empty array loads as no strokes.</summary>
        public void Load(byte[] data)
        {
            list.Clear();
            list.AddRange(Read(data));
        }

        public IDataObject ClipboardCopy(Strokes strokes, InkClipboardFormats formats, InkClipboardModes modes)
        {
            if (strokes.Count == 0) return null;
            DataObject data = new DataObject(ClipboardFormat, Write(strokes.list));
            Clipboard.SetDataObject(data, true);
            if (modes == InkClipboardModes.Cut)
            {
                this.DeleteStrokes(strokes);
            }
            return data;
        }

        /// <summary>Adds the strokes on the clipboard to this ink and returns them; null when the clipboard holds no ink.</summary>
        public Strokes ClipboardPaste()
        {
            IDataObject data = Clipboard.GetDataObject();
            if (data == null || !data.GetDataPresent(ClipboardFormat)) return null;
            byte[] bytes = data.GetData(ClipboardFormat) as byte[];
            if (bytes == null) return null;
            List<Stroke> pasted = Read(bytes);
            list.AddRange(pasted);
            return new Strokes(pasted);
        }

        public void Dispose()
        {
            list.Clear();
        }

        private static byte[] Write(List<Stroke> strokes)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(SaveHeader);
            writer.Write(strokes.Count);
            foreach (Stroke stroke in strokes)
            {
                DrawingAttributes da = stroke.DrawingAttributes;
                writer.Write(da.Color.ToArgb());
                writer.Write(da.Width);
                writer.Write(da.Height);
                writer.Write(da.Transparency);
                writer.Write((int)da.PenTip);
                writer.Write(stroke.points.Count);
                foreach (Point p in stroke.points)
                {
                    writer.Write(p.X);
                    writer.Write(p.Y);
                }
            }
            writer.Flush();
            return stream.ToArray();
        }

        private static List<Stroke> Read(byte[] data)
        {
            List<Stroke> strokes = new List<Stroke>();
            if (data.Length == 0) return strokes;
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            if (reader.ReadString() != SaveHeader)
            {
                throw new ArgumentException("The data is not ink saved by this stand-in.", "data");
            }
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                DrawingAttributes da = new DrawingAttributes();
                da.Color = Color.FromArgb(reader.ReadInt32());
                da.Width = reader.ReadSingle();
                da.Height = reader.ReadSingle();
                da.Transparency = reader.ReadByte();
                da.PenTip = (PenTip)reader.ReadInt32();
                Point[] points = new Point[reader.ReadInt32()];
                for (int j = 0; j < points.Length; j++)
                {
                    points[j] = new Point(reader.ReadInt32(), reader.ReadInt32());
                }
                Stroke stroke = new Stroke(points);
                stroke.DrawingAttributes = da;
                strokes.Add(stroke);
            }
            return strokes;
        }
    }
}
