using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.forms;
using Microsoft.Ink;
using Xunit;

namespace BrireNo.Tests
{
    public class NoteTests : ProgramTest
    {
        [Fact]
        public void NewNoteIsSavedAndLoadedBack()
        {
            Start();
            BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, true);
            HusenEditForm edit = Application.OpenForms.OfType<HusenEditForm>().Single();
            Find<InkEdit>(edit, "HusenInkEdit").Text = "Buy milk\nand eggs";
            Find<Button>(edit, "RegistButton").PerformClick();

            Start();

            HusenData note = BrireNoConfigData.RootHusen.ChildHusen.Single();
            HusenExData content = new HusenExData(note);
            content.LoadXML();
            Assert.Equal("Buy milk", note.Title);
            Assert.Contains("and eggs", content.ContentText);
        }

        [Fact]
        public void ClosedNoteKeepsItsPositionsWhenItsOffsetIsTaken()
        {
            HusenData parent = new HusenData();
            parent.HusenAbsolutePoint.AddPoint(new Point(100, 50));
            HusenData note = new HusenData { ParentHusen = parent };
            note.HusenAbsolutePoint.AddPoint(new Point(400, 300));

            Assert.Equal(new Point(300, 250), note.calculateRelativePoint());
            Assert.Equal(new Point(400, 300), note.HusenAbsolutePoint.GetPoint());
        }

        [Fact]
        public void ResizeFromTheLeftEdgeKeepsTheNewPlace()
        {
            Start();
            HusenForm form = NewNote().HusenForm;
            Settle();
            form.Location = new Point(300, 100);
            int y = form.Top + form.Height / 2;
            Cursor.Position = new Point(form.Left + 1, y);
            form.execMouseMove(MouseButtons.None, 1, y - form.Top);
            form.PublicMouseDown(form, new MouseEventArgs(MouseButtons.Left, 1, 1, y - form.Top, 0));
            Cursor.Position = new Point(form.Left - 80, y);
            form.execMouseMove(MouseButtons.Left, -79, y - form.Top);
            int left = form.Left;
            form.execMouseUp(MouseButtons.Left, -79, y - form.Top);

            Start();

            Assert.Equal(left, BrireNoConfigData.RootHusen.ChildHusen.Single().HusenForm.Left);
        }

        [Fact]
        public void SnapPushesTheNoteBelowEveryNoteItOverlaps()
        {
            Start();
            HusenData a = NewNote(), b = NewNote(), c = NewNote();
            Settle();
            BrireNoConfigData.HusenList.Clear();
            foreach (HusenData husen in new[] { a, b, c }) BrireNoConfigData.HusenList.Add(husen);
            Place(a, 0, 200, 100);
            Place(b, 0, 0, 100);
            Place(c, 10, 50, 150);

            c.HusenForm.FallInHusen(true, false);

            Assert.Equal(new Point(0, 300), c.HusenForm.Location);
        }

        private static void Place(HusenData husen, int x, int y, int height)
        {
            husen.HusenForm.MinimumSize = Size.Empty;
            husen.HusenForm.Bounds = new Rectangle(x, y, 100, height);
        }
    }
}
