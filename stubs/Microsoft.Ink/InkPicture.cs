// Stand-in for the Tablet PC ink platform (Microsoft.Ink), which can't be had here: the mouse is the pen.
// InkPicture collects, erases and selects strokes with the left mouse button; Renderer maps ink space
// (HIMETRIC, 0.01 mm) to pixels with the DPI of the Graphics it is given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    /// <summary>
    /// Imitates pen editing with the left mouse button. InkPicture keeps an Ink and a Selection.
    /// Mouse down starts a stroke, an erase, or a rectangle selection or move, depending on
    /// EditingMode. Mouse move extends it, and mouse up turns the pixel points into ink space
    /// through Renderer and stores the stroke or the new selection. OnPaint turns every stroke back
    /// into pixels with the DPI of the paint Graphics, then draws the pending stroke and the dashed
    /// selection boxes. Point erasing cuts a stroke into the pieces that lie outside the eraser
    /// circle.
    /// </summary>
    public enum InkOverlayEditingMode
    {
        Ink = 0,
        Delete = 1,
        Select = 2
    }

    public enum InkOverlayEraserMode
    {
        StrokeErase = 0,
        PointErase = 1
    }

    public class Renderer
    {
        private const float HimetricPerInch = 2540.0F;

        public void PixelToInkSpace(Graphics g, ref Point pt)
        {
            pt = new Point((int)Math.Round(pt.X * HimetricPerInch / g.DpiX), (int)Math.Round(pt.Y * HimetricPerInch / g.DpiY));
        }

        public void InkSpaceToPixel(Graphics g, ref Point pt)
        {
            PointF p = ToPixel(g, pt);
            pt = new Point((int)Math.Round(p.X), (int)Math.Round(p.Y));
        }

        internal static PointF ToPixel(Graphics g, Point pt)
        {
            return new PointF(pt.X * g.DpiX / HimetricPerInch, pt.Y * g.DpiY / HimetricPerInch);
        }

        internal static float ToPixels(Graphics g, float inkLength)
        {
            return inkLength * g.DpiX / HimetricPerInch;
        }
    }

    /// <summary>
    /// A picture box that takes ink. With InkEnabled on, a left-button drag draws (Ink), erases
    /// (Delete) or selects by rectangle and moves the selection (Select). With InkEnabled off it is a
    /// plain picture that shows its ink. Mouse events are raised either way.
    /// </summary>
    public class InkPicture : PictureBox, ISupportInitialize
    {
        // Extra reach of the stroke eraser beyond half the pen width, in ink units.
        private const float StrokeEraseTolerance = 50.0F;

        private Ink ink = new Ink();
        private Strokes selection;
        private DrawingAttributes defaultDrawingAttributes = new DrawingAttributes();
        private Renderer renderer = new Renderer();
        private bool inkEnabled = true;
        private InkOverlayEditingMode editingMode = InkOverlayEditingMode.Ink;
        private InkOverlayEraserMode eraserMode = InkOverlayEraserMode.StrokeErase;
        private int eraserWidth = 100;
        private int marginX;
        private int marginY;

        // Drag state: the stroke being drawn (pixels), erasing, the selection rectangle's corner
        // (pixels), or the last point of a selection move (ink space).
        private List<Point> penPoints;
        private bool erasing;
        private Point? selectFrom;
        private Rectangle rubberBand;
        private Point? moveFrom;

        public InkPicture()
        {
            this.selection = this.ink.CreateStrokes();
            this.ink.InkDeleted += this.OnInkDeleted;
            this.DoubleBuffered = true;
        }

        private void OnInkDeleted(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        public Ink Ink
        {
            get { return ink; }
            set
            {
                ink.InkDeleted -= this.OnInkDeleted;
                ink = value;
                ink.InkDeleted += this.OnInkDeleted;
                selection = ink.CreateStrokes();
                this.Invalidate();
            }
        }

        public bool InkEnabled { get { return inkEnabled; } set { inkEnabled = value; } }
        public DrawingAttributes DefaultDrawingAttributes { get { return defaultDrawingAttributes; } }
        public Renderer Renderer { get { return renderer; } }
        public InkOverlayEraserMode EraserMode { get { return eraserMode; } set { eraserMode = value; } }
        public int EraserWidth { get { return eraserWidth; } set { eraserWidth = value; } }
        /// <summary>
        /// MarginX and MarginY are only stored in this stub and take no part in collecting ink,
        /// while in the ink platform they set a margin around the window in which input is still
        /// taken.
        /// </summary>
        public int MarginX { get { return marginX; } set { marginX = value; } }
        public int MarginY { get { return marginY; } set { marginY = value; } }

        public InkOverlayEditingMode EditingMode
        {
            get { return editingMode; }
            set
            {
                editingMode = value;
                this.Invalidate();
            }
        }

        public Strokes Selection
        {
            get { return selection; }
            set
            {
                selection = value;
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (inkEnabled && e.Button == MouseButtons.Left)
            {
                switch (editingMode)
                {
                    case InkOverlayEditingMode.Ink:
                        penPoints = new List<Point>();
                        penPoints.Add(e.Location);
                        break;
                    case InkOverlayEditingMode.Delete:
                        erasing = true;
                        this.Erase(e.Location);
                        break;
                    // Select mode here works with a dragged rectangle and tests stroke points
                    // against it, while the ink platform's select mode draws a lasso.
                    case InkOverlayEditingMode.Select:
                        using (Graphics g = this.CreateGraphics())
                        {
                            if (this.SelectionPixelBox(g).Contains(e.Location))
                            {
                                moveFrom = this.ToInkSpace(g, e.Location);
                            }
                            else
                            {
                                selectFrom = e.Location;
                                rubberBand = new Rectangle(e.Location, Size.Empty);
                            }
                        }
                        break;
                }
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (penPoints != null)
            {
                penPoints.Add(e.Location);
                this.Invalidate();
            }
            else if (erasing)
            {
                this.Erase(e.Location);
            }
            else if (selectFrom.HasValue)
            {
                Point a = selectFrom.Value;
                rubberBand = Rectangle.FromLTRB(Math.Min(a.X, e.X), Math.Min(a.Y, e.Y), Math.Max(a.X, e.X), Math.Max(a.Y, e.Y));
                this.Invalidate();
            }
            else if (moveFrom.HasValue)
            {
                Point p;
                using (Graphics g = this.CreateGraphics())
                {
                    p = this.ToInkSpace(g, e.Location);
                }
                this.LiveSelection().Move(p.X - moveFrom.Value.X, p.Y - moveFrom.Value.Y);
                moveFrom = p;
                this.Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (penPoints != null)
                {
                    Point[] points = new Point[penPoints.Count];
                    using (Graphics g = this.CreateGraphics())
                    {
                        for (int i = 0; i < points.Length; i++)
                        {
                            points[i] = this.ToInkSpace(g, penPoints[i]);
                        }
                    }
                    // No Stroke event is raised when the stroke is added, unlike the ink
                    // platform's InkPicture, which raises one for each stroke it collects.
                    ink.CreateStroke(points).DrawingAttributes = defaultDrawingAttributes.Clone();
                    penPoints = null;
                }
                if (selectFrom.HasValue)
                {
                    Rectangle area;
                    using (Graphics g = this.CreateGraphics())
                    {
                        Point a = this.ToInkSpace(g, rubberBand.Location);
                        Point b = this.ToInkSpace(g, new Point(rubberBand.Right, rubberBand.Bottom));
                        area = Rectangle.FromLTRB(a.X, a.Y, b.X, b.Y);
                    }
                    // A stroke is selected when any of its points lies in the rectangle.
                    Strokes selected = ink.CreateStrokes();
                    foreach (Stroke stroke in ink.list)
                    {
                        foreach (Point p in stroke.points)
                        {
                            if (area.Contains(p))
                            {
                                selected.Add(stroke);
                                break;
                            }
                        }
                    }
                    selection = selected;
                    selectFrom = null;
                }
                erasing = false;
                moveFrom = null;
                this.Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Stroke stroke in ink.list)
            {
                PointF[] points = new PointF[stroke.points.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = Renderer.ToPixel(g, stroke.points[i]);
                }
                DrawStroke(g, points, stroke.DrawingAttributes);
            }
            if (penPoints != null)
            {
                PointF[] points = new PointF[penPoints.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = penPoints[i];
                }
                DrawStroke(g, points, defaultDrawingAttributes);
            }
            using (Pen dashed = new Pen(Color.Gray))
            {
                dashed.DashStyle = DashStyle.Dash;
                Rectangle box = this.SelectionPixelBox(g);
                if (!box.IsEmpty)
                {
                    g.DrawRectangle(dashed, box);
                }
                if (selectFrom.HasValue)
                {
                    g.DrawRectangle(dashed, rubberBand);
                }
            }
        }

        private static void DrawStroke(Graphics g, PointF[] points, DrawingAttributes da)
        {
            if (points.Length == 0) return;
            float width = Math.Max(1.0F, Renderer.ToPixels(g, da.Width));
            Color color = Color.FromArgb(255 - da.Transparency, da.Color);
            if (points.Length == 1)
            {
                RectangleF dot = new RectangleF(points[0].X - width / 2, points[0].Y - width / 2, width, width);
                using (Brush brush = new SolidBrush(color))
                {
                    if (da.PenTip == PenTip.Rectangle) g.FillRectangle(brush, dot);
                    else g.FillEllipse(brush, dot);
                }
                return;
            }
            using (Pen pen = new Pen(color, width))
            {
                pen.StartCap = pen.EndCap = (da.PenTip == PenTip.Rectangle) ? LineCap.Square : LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                g.DrawLines(pen, points);
            }
        }

        private Point ToInkSpace(Graphics g, Point pixel)
        {
            renderer.PixelToInkSpace(g, ref pixel);
            return pixel;
        }

        /// <summary>The selected strokes that are still in the ink (erasing or cutting may have removed some).</summary>
        private Strokes LiveSelection()
        {
            Strokes live = ink.CreateStrokes();
            foreach (Stroke stroke in selection)
            {
                if (ink.list.Contains(stroke)) live.Add(stroke);
            }
            return live;
        }

        /// <summary>The selection's box in pixels, a little enlarged; empty when nothing is selected.</summary>
        private Rectangle SelectionPixelBox(Graphics g)
        {
            Strokes live = this.LiveSelection();
            if (live.Count == 0) return Rectangle.Empty;
            Rectangle box = live.GetBoundingBox();
            Point a = box.Location;
            Point b = new Point(box.Right, box.Bottom);
            renderer.InkSpaceToPixel(g, ref a);
            renderer.InkSpaceToPixel(g, ref b);
            Rectangle pixels = Rectangle.FromLTRB(a.X, a.Y, b.X, b.Y);
            pixels.Inflate(4, 4);
            return pixels;
        }

        private void Erase(Point pixel)
        {
            Point p;
            using (Graphics g = this.CreateGraphics())
            {
                p = this.ToInkSpace(g, pixel);
            }
            foreach (Stroke stroke in ink.list.ToArray())
            {
                if (eraserMode == InkOverlayEraserMode.StrokeErase)
                {
                    if (IsNear(stroke.points, p, stroke.DrawingAttributes.Width / 2 + StrokeEraseTolerance))
                    {
                        ink.list.Remove(stroke);
                    }
                }
                else
                {
                    this.PointErase(stroke, p, eraserWidth / 2.0F);
                }
            }
            this.Invalidate();
        }

        /// <summary>Removes the stroke's points within radius of p; what is left becomes one stroke per unbroken piece.</summary>
        private void PointErase(Stroke stroke, Point p, float radius)
        {
            if (!IsNear(stroke.points, p, radius)) return;
            // Points are filled in along each segment first, so that a segment crossing the eraser
            // is cut even where its own points lie outside it.
            float step = Math.Max(radius / 2, 1.0F);
            List<Point> dense = new List<Point>();
            for (int i = 0; i < stroke.points.Count; i++)
            {
                if (i > 0)
                {
                    Point a = stroke.points[i - 1];
                    Point b = stroke.points[i];
                    int n = (int)(Distance(a, b) / step);
                    for (int k = 1; k < n; k++)
                    {
                        dense.Add(new Point(a.X + (b.X - a.X) * k / n, a.Y + (b.Y - a.Y) * k / n));
                    }
                }
                dense.Add(stroke.points[i]);
            }
            List<Point[]> pieces = new List<Point[]>();
            List<Point> piece = new List<Point>();
            foreach (Point q in dense)
            {
                if (Distance(q, p) <= radius)
                {
                    if (piece.Count > 0) pieces.Add(piece.ToArray());
                    piece.Clear();
                }
                else
                {
                    piece.Add(q);
                }
            }
            if (piece.Count > 0) pieces.Add(piece.ToArray());

            int index = ink.list.IndexOf(stroke);
            ink.list.RemoveAt(index);
            foreach (Point[] points in pieces)
            {
                Stroke rest = new Stroke(points);
                rest.DrawingAttributes = stroke.DrawingAttributes.Clone();
                ink.list.Insert(index++, rest);
            }
        }

        private static bool IsNear(List<Point> points, Point p, float radius)
        {
            if (points.Count == 1) return Distance(points[0], p) <= radius;
            for (int i = 1; i < points.Count; i++)
            {
                if (SegmentDistance(points[i - 1], points[i], p) <= radius) return true;
            }
            return false;
        }

        private static double Distance(Point a, Point b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        private static double SegmentDistance(Point a, Point b, Point p)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double lengthSquared = dx * dx + dy * dy;
            if (lengthSquared == 0) return Distance(a, p);
            double t = Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / lengthSquared));
            double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y);
        }
    }
}
