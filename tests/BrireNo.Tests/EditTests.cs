/*
 * Drives the note edit window and related dialogs the way a user would, through named controls and
 * private click handlers, and checks the notes and saved data afterwards. Each test calls Start
 * first. OpenEditForm creates a child note whose edit window is then found as the single open
 * HusenEditForm, so only one such window may be open at a time. A dialog that a handler opens is
 * answered by a callback passed to AnswerDialog before that handler is called. Some tests call
 * Start a second time before reading the saved data back through BrireNoConfigData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.forms;
using Microsoft.Ink;
using WellaTro.controls;
using Xunit;

namespace BrireNo.Tests
{
    public class EditTests : ProgramTest
    {
        [Fact]
        public void TextToolStripInsertsDatePlaceholdersAtTheCaretAndColoursTheSelection()
        {
            Start();
            HusenEditForm edit = OpenEditForm(BrireNoConfigData.RootHusen);
            InkEdit text = Find<InkEdit>(edit, "HusenInkEdit");
            InkEditToolStrip strip = Find<InkEditToolStrip>(edit, "HusenInkEditToolStrip");
            text.Text = "<>";
            // With the caret between the brackets, each placeholder is expected to go in at the
            // caret and move it along, so the four land in button order between < and >.
            text.Select(1, 0);

            foreach (string button in new[] { "LongDate", "LongTime", "ShortDate", "ShortTime" }) Call(strip, button + "ToolStripButton_Click");
            // Only the '<' is selected, so the red pen should colour that character alone; the
            // last check shows the '>' is left uncoloured.
            text.Select(0, 1);
            Item(strip, "ColorSelectToolStripSplitButton", "AkaPenToolStripMenuItem").PerformClick();

            Assert.Equal("<" + InkEditToolStrip.BRIRENO_FIX_LONG_DATE_CONVERT_STRING + InkEditToolStrip.BRIRENO_FIX_LONG_TIME_CONVERT_STRING
                + InkEditToolStrip.BRIRENO_FIX_SHORT_DATE_CONVERT_STRING + InkEditToolStrip.BRIRENO_FIX_SHORT_TIME_CONVERT_STRING + ">", text.Text);
            Assert.Equal(Color.Red.ToArgb(), text.SelectionColor.ToArgb());
            text.Select(text.TextLength - 1, 1);
            Assert.NotEqual(Color.Red.ToArgb(), text.SelectionColor.ToArgb());
        }

        [Fact]
        public void InkToolStripSetsPenAndEraserAndCutsTheSelection()
        {
            Start();
            HusenEditForm edit = OpenEditForm(BrireNoConfigData.RootHusen);
            Call(edit, "PenInputToolStripButton_Click");
            InkPicture picture = Find<ToolStripContainer>(edit, "HusenInputToolStripContainer").ContentPanel.Controls.OfType<InkPicture>().Single();
            InkPictureEditToolStrip strip = Find<InkPictureEditToolStrip>(edit, "HusenInkPictureEditToolStrip");

            // Picking the stroke eraser should switch the picture to Delete mode, and picking a
            // colour and a pen afterwards is expected to return it to Ink mode.
            Item(strip, "EraseToolStripSplitButton", "StrokeEraseToolStripMenuItem").PerformClick();
            Assert.Equal(InkOverlayEditingMode.Delete, picture.EditingMode);
            Assert.Equal(InkOverlayEraserMode.StrokeErase, picture.EraserMode);
            Item(strip, "ColorSelectToolStripSplitButton", "AkaPenToolStripMenuItem").PerformClick();
            Item(strip, "PenSelectToolStripSplitButton", "FutojiToolStripMenuItem").PerformClick();
            Assert.Equal(Color.Red, picture.DefaultDrawingAttributes.Color);
            Assert.Equal(100.0F, picture.DefaultDrawingAttributes.Width);
            Assert.Equal(InkOverlayEditingMode.Ink, picture.EditingMode);

            // Two strokes go straight into the ink. The one at y 0 stays outside the selection,
            // and the one at y 1000 is selected and cut, so only the first should remain.
            Stroke kept = picture.Ink.CreateStroke(new[] { new Point(0, 0), new Point(1000, 0) });
            Strokes selection = picture.Ink.CreateStrokes();
            selection.Add(picture.Ink.CreateStroke(new[] { new Point(0, 1000), new Point(1000, 1000) }));
            Call(strip, "SelectToolStripButton_Click");
            picture.Selection = selection;
            Call(strip, "CutToolStripButton_Click");

            Assert.Equal(new[] { kept }, picture.Ink.Strokes.Cast<Stroke>());
        }

        [Fact]
        public void ChildTickedToFollowItsParentTakesTheParentsPickedColour()
        {
            Start();
            HusenData parent = NewNote();
            // EditHusen is expected to open the edit window that EditWindow then finds.
            parent.EditHusen();
            // A file that is not an image is refused with a message.
            string notImage = Path.Combine(dir, "photo.png");
            File.WriteAllText(notImage, "not an image");
            string refused = null;
            // The outer callback answers the file dialog by typing the path into its focused
            // control. The inner one, registered inside it, catches the message box that follows
            // and records its text.
            AnswerDialog(dialog =>
            {
                AnswerDialog(box => { refused = box.Text; box.Close(); });
                dialog.ActiveControl.Text = notImage;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Call(EditWindow(), "SelectBackGroundImageButton_Click");
            Assert.Equal("扱えないファイルです", refused);
            // The parent gets one colour first and a different one later, so the child, ticked to
            // follow its parent in between, must take the second.
            PickColour(EditWindow(), 3);
            Find<Button>(EditWindow(), "RegistButton").PerformClick();
            HusenEditForm edit = OpenEditForm(parent);
            Find<CheckBox>(edit, "IsSameParentCheckBox").Checked = true;
            Find<Button>(edit, "RegistButton").PerformClick();
            parent.EditHusen();
            Color picked = PickColour(EditWindow(), 20);
            Find<Button>(EditWindow(), "RegistButton").PerformClick();

            // After the restart, the parent and its only child are read from their saved content,
            // and each must hold the second colour.
            Start();

            foreach (HusenData note in new[] { parent, parent.ChildHusen.Single() })
            {
                HusenExData content = new HusenExData(BrireNoConfigData.getHusenDataByKey(note.Key));
                content.LoadXML();
                Assert.Equal(picked.ToArgb(), content.Color);
            }
        }

        [Fact]
        public void DueDateDialogWritesTheDateAndAlarmAndItsResetClearsThem()
        {
            Start();
            HusenEditForm edit = OpenEditForm(BrireNoConfigData.RootHusen);
            HusenData note = edit.HusenData;
            DateTime due = new DateTime(2030, 5, 6, 14, 30, 0);
            // The dialog is answered with a date, a time and a weekly alarm, and the handler
            // should copy the combined date-time and the alarm into the note.
            AnswerDialog(dialog =>
            {
                Find<DateTimePicker>(dialog, "FixDateDateTimePicker").Value = due.Date;
                Find<CheckBox>(dialog, "TimeInputCheckBox").Checked = true;
                Find<DateTimePicker>(dialog, "FixDateTimeDateTimePicker").Value = due;
                Find<RadioButton>(dialog, "AlarmWeeklyRadioButton").Checked = true;
                Find<Button>(dialog, "OkButton").PerformClick();
            });
            Call(edit, "InputFixDateButton_Click");
            Assert.Equal(due, note.FixDate);
            Assert.Equal(HusenData.AlarmKind.Weekly, note.Alarm);

            // Reset is expected to set the date back to DateTime.MinValue and the alarm to None.
            AnswerDialog(dialog => Find<Button>(dialog, "ResetButton").PerformClick());
            Call(edit, "InputFixDateButton_Click");

            Assert.Equal(DateTime.MinValue, note.FixDate);
            Assert.Equal(HusenData.AlarmKind.None, note.Alarm);
        }

        [Fact]
        public void TagsTickedInTheEditWindowAreSavedAndListedInTheTray()
        {
            Start();
            // Another note holds home and spare, so the edit window's tag list already offers
            // home; spare is never ticked here.
            HusenData other = NewNote();
            other.addTag("home");
            other.addTag("spare");
            HusenEditForm edit = OpenEditForm(BrireNoConfigData.RootHusen);
            int key = edit.HusenData.Key;
            CheckedListBox tags = Find<CheckedListBox>(edit, "TagsCheckedListBox");
            tags.SetItemChecked(tags.Items.IndexOf("home"), true);
            // An empty tag is entered as well. The saved tags are expected to be just home and
            // work, so the empty entry must not be added.
            foreach (string tag in new[] { "work", "" })
            {
                Find<TextBox>(edit, "TagInputTextBox").Text = tag;
                Call(edit, "TagInputButton_Click");
            }
            Find<Button>(edit, "RegistButton").PerformClick();

            Start();
            // The tray menu's Opening handler is expected to fill the search box with the tags of
            // all notes, which is why spare appears although the edited note does not have it.
            Call(tray, "BrireNoContextMenuStrip_Opening", null, new CancelEventArgs());

            ToolStripComboBox list = Field<ToolStripComboBox>(tray, "SearchToolStripComboBox");
            Assert.Equal(new[] { "home", "work" }, BrireNoConfigData.getHusenDataByKey(key).Tag.OrderBy(t => t));
            Assert.Equal(new[] { "home", "spare", "work" }, list.Items.Cast<string>().OrderBy(t => t));
        }

        [Fact]
        public void InfoDialogShowsTheNotesData()
        {
            Start();
            HusenData note = NewNote();
            // One child is made so the child count label has something to show. The expected texts
            // follow the order of the label names, with a trailing space after the tag and the
            // date formatted by Convert.ToString.
            note.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
            note.Title = "Call Bob";
            note.addTag("work");
            note.FixDate = new DateTime(2030, 5, 6, 14, 30, 0);
            note.Alarm = HusenData.AlarmKind.Daily;
            string[] shown = null;
            AnswerDialog(dialog =>
            {
                shown = new[] { "IdData", "TitleData", "ParentData", "ChildData", "TagData", "FixDateData", "AlarmData" }.Select(name => Find<Label>(dialog, name).Text).ToArray();
                dialog.Close();
            });

            Call(note.HusenForm, "ShowInfoToolStripMenuItem_Click");

            Assert.Equal(new[] { note.Key.ToString(), "Call Bob", "ルート", "1枚", "work ", Convert.ToString(note.FixDate), "毎日アラーム通知" }, shown);
        }

        private static HusenEditForm OpenEditForm(HusenData parent)
        {
            parent.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, true);
            return EditWindow();
        }

        private static HusenEditForm EditWindow()
        {
            return Application.OpenForms.OfType<HusenEditForm>().Single();
        }

        private static ToolStripItem Item(ToolStrip strip, string button, string item)
        {
            return ((ToolStripDropDownItem)strip.Items[button]).DropDownItems[item];
        }

        /// <summary>
        /// Opens the background colour dialog and clicks one of its base colours, as a user would.
        /// </summary>
        private static Color PickColour(HusenEditForm edit, int swatch)
        {
            Color picked = Color.Empty;
            AnswerDialog(dialog =>
            {
                // The swatch grid is found by its type name, and the child at the swatch index is
                // clicked through the protected OnClick via reflection. The chosen colour is read
                // from the dialog's only plain Panel before OK is clicked.
                Control baseColours = dialog.Controls.Cast<Control>().Single(c => c.GetType().Name == "BaseColorControl");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(baseColours.Controls[swatch], new object[] { EventArgs.Empty });
                picked = dialog.Controls.Cast<Control>().Single(c => c.GetType() == typeof(Panel)).BackColor;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            // The answer is registered first because the handler is expected to show the dialog
            // and return only after it closes.
            Call(edit, "SelectBackGroundColorButton_Click");
            return picked;
        }
    }
}
