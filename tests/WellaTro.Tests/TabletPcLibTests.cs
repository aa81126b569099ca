/*
 * Checks two ink helpers: one restyles and recolors only a given set of strokes, and the other
 * scales a picture's ink so that its bounds fill the client area.
 */
using System.Drawing;
using Microsoft.Ink;
using WellaTro;
using Xunit;

namespace WellaTro.Tests
{
    public class TabletPcLibTests
    {
        [Fact]
        public void RestylesOnlyTheGivenStrokes()
        {
            Ink ink = new Ink();
            Stroke selected = ink.CreateStroke(new[] { new Point(0, 0), new Point(1000, 1000) });
            Stroke other = ink.CreateStroke(new[] { new Point(0, 1000), new Point(1000, 0) });
            // The reference is kept to show that the unselected stroke keeps the very same
            // attributes object.
            DrawingAttributes otherAttributes = other.DrawingAttributes;
            Strokes selection = ink.CreateStrokes();
            selection.Add(selected);
            DrawingAttributes highlighter = new DrawingAttributes();
            highlighter.Width = 500.0F;
            highlighter.Transparency = 127;

            // The attributes are applied first, then the color, to the same one-stroke selection.
            TabletPcLib.ChangeStorokesAttributes(selection, highlighter);
            TabletPcLib.ChangeStorokesColor(selection, Color.Red);

            Assert.Equal(500.0F, selected.DrawingAttributes.Width);
            Assert.Equal(127, selected.DrawingAttributes.Transparency);
            Assert.Equal(Color.Red, selected.DrawingAttributes.Color);
            // The passed attributes object itself is not recolored.
            Assert.NotEqual(Color.Red, highlighter.Color);
            Assert.Same(otherAttributes, other.DrawingAttributes);
            Assert.NotEqual(Color.Red, other.DrawingAttributes.Color);
        }

        [Fact]
        public void FitInkPictureStretchesTheInkToTheClientArea()
        {
            using (InkPicture picture = new InkPicture())
            {
                picture.ClientSize = new Size(200, 100);
                picture.Ink.CreateStroke(new[] { new Point(1000, 1000), new Point(1500, 2000) });
                Point corner = new Point(200, 100);
                // The client corner (200,100) is converted from pixels to ink space with the
                // picture's own renderer, which gives the expected far corner of the bounds.
                using (Graphics g = picture.CreateGraphics())
                {
                    picture.Renderer.PixelToInkSpace(g, ref corner);
                }

                TabletPcLib.FitInkPicture(picture, false);

                // Strokes spanning 500 by 1000 ink units from (1000,1000) must end up spanning
                // from the origin to that corner, stretched separately on each axis.
                Assert.Equal(Rectangle.FromLTRB(0, 0, corner.X, corner.Y), picture.Ink.Strokes.GetBoundingBox());
            }
        }
    }
}
