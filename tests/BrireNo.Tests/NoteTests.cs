/*
 * Drives notes through the running program. Each test starts the tray on an empty data folder and
 * acts on notes, forms and menus, often calling private handlers by reflection. Most tests then
 * start again, so their asserts read what was saved to disk rather than what is still in memory.
 * The tests cover editing, offsets, resizing, snapping, dragging a parent, deleting, reparenting,
 * drawing, double-click and file drop.
 */
using System;
using System.Drawing;
using System.IO;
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
            // Unlike NewNote, this passes true as the last argument, and the next line expects
            // exactly one edit window to be open as a result.
            BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, true);
            HusenEditForm edit = Application.OpenForms.OfType<HusenEditForm>().Single();
            // The first line is expected to become the title, while the second line stays in the
            // content.
            Find<InkEdit>(edit, "HusenInkEdit").Text = "Buy milk\nand eggs";
            Find<Button>(edit, "RegistButton").PerformClick();

            // Restarting reloads everything from the folder, so only what the register button
            // saved can pass the asserts.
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

            // With the parent at (100,50) and the note at (400,300), the offset is (400-100,
            // 300-50) = (300,250); the second assert shows that computing it leaves the absolute
            // point unchanged.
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
            // The button-less move at client x = 1 hovers over the left edge, so the press that
            // follows lands on that edge.
            form.execMouseMove(MouseButtons.None, 1, y - form.Top);
            form.PublicMouseDown(form, new MouseEventArgs(MouseButtons.Left, 1, 1, y - form.Top, 0));
            // The drag moves the cursor 80 pixels left, from client x 1 to -79, while the vertical
            // position stays at mid-height.
            Cursor.Position = new Point(form.Left - 80, y);
            form.execMouseMove(MouseButtons.Left, -79, y - form.Top);
            // The left edge is read before mouse-up, so the final assert checks that release and
            // restart keep the place reached during the drag.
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
            // The list is refilled with only these three notes, so the snap considers no other
            // note.
            BrireNoConfigData.HusenList.Clear();
            foreach (HusenData husen in new[] { a, b, c }) BrireNoConfigData.HusenList.Add(husen);
            Place(a, 0, 200, 100);
            Place(b, 0, 0, 100);
            // Note c covers y 50 to 200 and overlaps b (0 to 100); pushed to 100 it would cover
            // 100 to 250 and overlap a (200 to 300), so it must end at y 300, lined up at x 0.
            Place(c, 10, 50, 150);

            c.HusenForm.FallInHusen(true, false);

            Assert.Equal(new Point(0, 300), c.HusenForm.Location);
        }

        [Fact]
        public void NoteDrawsItsDueDateAndNamesItsTags()
        {
            Start();
            HusenData note = NewNote();
            note.FixDate = new DateTime(2030, 4, 5);
            note.addTag("work");
            note.addTag("home");
            note.SaveXML();
            // The text between the ## marks is left as escaped characters; after restart, the
            // drawn panel must equal the same RTF rendered with the note's due date as a long date
            // string.
            new HusenExData(note) { ContentText = @"{\rtf1 Due ## \u20104?\u23450?\u26085?L ##\par}" }.SaveXML();

            Start();

            HusenForm form = BrireNoConfigData.RootHusen.ChildHusen.Single().HusenForm;
            SplitContainer split = Find<SplitContainer>(form, "HusenSplitContainer");
            Bitmap drawn = (Bitmap)split.Panel2.BackgroundImage;
            // The expected image is rendered at the size of the drawn bitmap, so the pixel arrays
            // line up one to one.
            Assert.Equal(Pixels(CommonFunction.ConvertRichText2Image(@"{\rtf1 Due " + note.FixDate.ToLongDateString() + @"\par}", drawn.Size)), Pixels(drawn));
            ToolTip toolTip = Field<ToolTip>(form, "HusenToolTip");
            // Every tag is followed by a space, including the last one.
            Assert.Equal("付箋に設定されているタグ:work home ", toolTip.GetToolTip(split.Panel1));
        }

        [Fact]
        public void DraggedParentTakesItsChildAlongOnTheGrid()
        {
            Start();
            HusenData parent = NewNote();
            HusenData child = parent.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
            Settle();
            HusenForm form = parent.HusenForm;
            Point parentStart = form.Location, childStart = child.HusenForm.Location;
            // The press at (5,5) and release at (58,32) give a raw move of (53,27), which the grid
            // turns into (50,20).
            form.execMouseDown(MouseButtons.Left, 5, 5);
            form.execMouseMove(MouseButtons.Left, 58, 32);
            form.execMouseUp(MouseButtons.Left, 58, 32);
            Settle();

            Size moved = new Size(50, 20);
            // The child has followed the parent in memory before any restart.
            Assert.Equal(childStart + moved, child.HusenForm.Location);

            Start();

            // After a restart, the saved absolute points of both notes carry the same (50,20)
            // offset.
            Assert.Equal(new[] { parentStart + moved, childStart + moved }, new[] { parent.Key, child.Key }.Select(key => BrireNoConfigData.getHusenDataByKey(key).HusenAbsolutePoint.GetPoint()));
        }

        [Fact]
        public void DeletedNoteHandsItsChildOnAndChangeParentMovesANote()
        {
            Start();
            HusenData a = NewNote(), b = NewNote();
            HusenData c = a.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
            HusenData d = c.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
            Settle();

            // Deleting c, the middle of the chain a, c, d, must pass d up to a instead of dropping
            // it.
            Call(c.HusenForm, "DeleteHusenToolStripMenuItem_Click");
            Settle();
            // Opening the context menu fills the change-parent submenu, whose entries are looked
            // up by key strings, first "0" and then a's key; clicking the latter makes b a child
            // of a.
            Call(b.HusenForm, "HusenContextMenuStrip_Opened");
            ToolStripMenuItem changeParent = (ToolStripMenuItem)b.HusenForm.ContextMenuStrip.Items["ChangeParentToolStripMenuItem"];
            ((ToolStripMenuItem)changeParent.DropDownItems["0"]).DropDownItems[a.Key.ToString()].PerformClick();

            Start();

            HusenData top = BrireNoConfigData.RootHusen.ChildHusen.Single();
            // Note a is the only top-level note, and its children are b and d, sorted here by key.
            Assert.Equal(new[] { b.Key, d.Key }, top.ChildHusen.Select(husen => husen.Key).OrderBy(key => key));
            Assert.Null(BrireNoConfigData.getHusenDataByKey(c.Key));
            // The data file named after c's key is gone, and nothing was moved to the trash.
            Assert.False(File.Exists(Path.Combine(dir, "pg" + c.Key + "dat.dat")));
            Assert.Empty(BrireNoConfigData.Trash.ChildHusen);
        }

        [Fact]
        public void DoubleClickOpensTheEditWindowAndADroppedFileBecomesTheLink()
        {
            Start();
            HusenData note = NewNote();
            Settle();

            Call(note.HusenForm, "Husen_DoubleClick");
            HusenEditForm edit = Application.OpenForms.OfType<HusenEditForm>().Single();
            // The edit window is bound to the same HusenData object, not to a copy of it.
            Assert.Same(note, edit.HusenData);
            edit.Close();
            string file = Path.Combine(dir, "plan.txt");
            // The dialog raised by the drop is accepted through its AcceptButton; plan.txt is
            // never created, and only its path is checked.
            AnswerDialog(dialog => ((Button)dialog.AcceptButton).PerformClick());
            Call(note.HusenForm, "HusenForm_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));

            Start();

            Assert.Equal(file, BrireNoConfigData.RootHusen.ChildHusen.Single().LinkFile);
        }

        private static void Place(HusenData husen, int x, int y, int height)
        {
            husen.HusenForm.MinimumSize = Size.Empty;
            // The minimum size is cleared first so the heights of 100 and 150 are applied exactly
            // as given.
            husen.HusenForm.Bounds = new Rectangle(x, y, 100, height);
        }

        private static int[] Pixels(Bitmap image)
        {
            // Pixels are read row by row, with index i mapping to x = i % width and y = i / width;
            // in a 3-wide image, i = 4 is (1,1).
            return Enumerable.Range(0, image.Width * image.Height).Select(i => image.GetPixel(i % image.Width, i / image.Width).ToArgb()).ToArray();
        }
    }
}
