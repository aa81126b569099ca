/*
 * Exercises the tray's handlers, called by reflection on a freshly started program. The tests
 * cover alarms, hiding and showing all notes, the list window, the calendar, the note-list menu,
 * three kinds of search, the page cap and the double-click setting. Searches and notices open
 * modal dialogs. Those tests queue an answer on Application.Idle before acting, and that answer
 * either reads state while the dialog is up or just closes it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.forms;
using Xunit;

namespace BrireNo.Tests
{
    public class TrayTests : ProgramTest
    {
        [Fact]
        public void AlarmTimerRingsOnlyNotesWithAnAlarmDue()
        {
            Start();
            HusenData alarmed = NewNote(), other = NewNote();
            alarmed.Alarm = HusenData.AlarmKind.Once;
            // Both notes are a minute past due, but only one has an alarm set, so the tick has to
            // tell them apart by the alarm kind and not by the date.
            alarmed.FixDate = other.FixDate = DateTime.Now.AddMinutes(-1);

            Call(tray, "AlarmTimer_Tick");

            // Each note form owns one form; the alarmed note's owned form shows the alarm image
            // and is visible, and the other note's stays hidden.
            Assert.Same(BrireNoConfigData.AlermIconImage, alarmed.HusenForm.OwnedForms.Single().BackgroundImage);
            Assert.True(alarmed.HusenForm.OwnedForms.Single().Visible);
            Assert.False(other.HusenForm.OwnedForms.Single().Visible);
        }

        [Fact]
        public void ShowAllBringsBackNotesHiddenForNow()
        {
            Start();
            HusenData a = NewNote(), b = NewNote();
            Settle();

            Call(tray, "HiddenAllHusenToolStripMenuItem_Click");
            Settle();
            // Hiding all notes leaves neither form visible.
            Assert.False(a.HusenForm.Visible || b.HusenForm.Visible);
            Call(tray, "OpenAllHusenToolStripMenuItem_Click");
            Settle();

            Assert.True(a.HusenForm.Visible && b.HusenForm.Visible);
            // When shown again, the form's opacity is back at the note's own value and not at a
            // faded one.
            Assert.Equal(a.Opacity, a.HusenForm.Opacity);
        }

        [Fact]
        public void ListWindowListsTheNotes()
        {
            Start();
            NewNote();
            NewNote();

            using (HusenListForm list = new HusenListForm())
            {
                DataGridView grid = Find<DataGridView>(list, "HusenListDataGridView");
                // There is one row per note.
                Assert.Equal(2, grid.Rows.Count);

                // With no tags made yet, a checked note still opens the tag panel.
                ((HusenData)grid.Rows[0].DataBoundItem).Select = true;
                // This closes the dialog raised because no tags exist yet; the handler is taken
                // back afterwards so it cannot swallow a later dialog.
                EventHandler warning = AnswerDialog(dialog => dialog.Close());
                Call(list, "TagSetToolStripButton_Click");
                Application.Idle -= warning;
                // While the tag panel is open, the list's tool container is disabled.
                Assert.False(Find<ToolStripContainer>(list, "HusenListToolStripContainer").Enabled);
            }
        }

        [Fact]
        public void CalendarBoldsTheDueDatesAndListsTheNotesOfThePickedDay()
        {
            Start();
            HusenData dentist = NewNote(), exam = NewNote(), party = NewNote();
            dentist.Title = "Dentist";
            dentist.FixDate = new DateTime(2030, 5, 3, 9, 15, 0);
            exam.Title = "Exam";
            exam.FixDate = new DateTime(2030, 5, 3, 14, 0, 0);
            party.Title = "Party";
            party.FixDate = new DateTime(2030, 5, 20, 19, 30, 0);
            // Its long time has no leading zero: 9:15:00.
            CultureInfo.CurrentCulture = new CultureInfo("ja-JP");

            Call(tray, "ShowCalendarToolStripMenuItem_Click");
            // The menu handler creates the calendar window, and the test reaches it through the
            // tray's field.
            using (CalenderForm calendar = tray.calendarForm)
            {
                MonthCalendar month = Find<MonthCalendar>(calendar, "HusenMonthCalendar");
                // A single day is picked, the day that two of the notes fall on.
                Call(calendar, "HusenMonthCalendar_DateSelected", month, new DateRangeEventArgs(new DateTime(2030, 5, 3), new DateTime(2030, 5, 3)));

                // MinValue entries are filtered out; what remains must be exactly the three due
                // times, time of day included.
                Assert.Equal(new[] { dentist.FixDate, exam.FixDate, party.FixDate }, month.BoldedDates.Where(d => d > DateTime.MinValue).OrderBy(d => d));
                // The lines are HH:mm and the title, in time order, joined by CRLF with no
                // trailing newline; under ja-JP, the padded 09 shows that the zero does not come
                // from the culture's long time.
                Assert.Equal("09:15 Dentist\r\n14:00 Exam", Find<TextBox>(calendar, "SchejuleListTextBox").Text);
            }
        }

        [Fact]
        public void NoteListMenuListsAChildUnderItsParentAndClosesAnOpenNote()
        {
            Start();
            HusenData parent = NewNote();
            HusenData child = parent.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
            Settle();

            OpenMenu();
            ToolStripMenuItem list = Field<ToolStripMenuItem>(tray, "HusenListToolStripMenuItem");
            // The child has no entry at the top level of the list; it appears only inside its
            // parent's submenu.
            Assert.Null(list.DropDownItems[child.Key.ToString()]);
            ((ToolStripMenuItem)list.DropDownItems[parent.Key.ToString()]).DropDownItems[child.Key.ToString()].PerformClick();
            Settle();
            Start();

            Assert.False(BrireNoConfigData.getHusenDataByKey(child.Key).HusenOpen);
            // Clicking the entry of an open note closes it; after restart, the saved flags show
            // only the child closed.
            Assert.True(BrireNoConfigData.getHusenDataByKey(parent.Key).HusenOpen);
        }

        [Fact]
        public void SearchesOpenTheMatchesAndDimTheOtherOpenNotes()
        {
            Start();
            HusenData starred = NewNote(), tagged = NewNote(), written = NewNote(), other = NewNote();
            // These are the three notes left open; written is closed first, so it can be opened by
            // the text search.
            HusenData[] shown = { starred, tagged, other };
            starred.Star = true;
            tagged.addTag("work");
            new HusenExData(written) { ContentText = new RichTextBox { Text = "Buy milk" }.Rtf }.SaveXML();
            written.CloseHusenForm();
            Settle();
            ToolStripComboBox box = Field<ToolStripComboBox>(tray, "SearchToolStripComboBox");

            // While the result dialog is open, the match is at full opacity and the other open
            // notes are at 0.15.
            Assert.Equal(new[] { 1, 0.15, 0.15 }, Opacities(shown, () => Call(tray, "SearchStarToolStripMenuItem_Click")));
            OpenMenu();
            box.SelectedItem = "work";
            Assert.Equal(new[] { 0.15, 1, 0.15 }, Opacities(shown, () => Call(tray, "SearchToolStripComboBox_DropDownClosed", box)));
            box.Text = "milk";
            // Only the closed note contains the text, so all three open notes are dimmed.
            Assert.Equal(new[] { 0.15, 0.15, 0.15 }, Opacities(shown, () => Call(tray, "SearchToolStripComboBox_KeyDown", box, new KeyEventArgs(Keys.Enter))));

            // After the dialog closes, the closed match is open and visible, and dimmed notes are
            // back at their own opacity.
            Assert.True(written.HusenOpen && written.HusenForm.Visible);
            Assert.Equal(starred.Opacity, starred.HusenForm.Opacity);
        }

        [Fact]
        public void PastThePageCapNoNoteIsMadeAndTheNoticeIsShown()
        {
            Start();
            for (int i = 0; i < BrireNoConfigData.MaxPageCount; i++) NewNote();
            // This snapshot of the files lets the final assert show that no file was added.
            string[] files = Directory.GetFiles(dir);
            string notice = null;
            AnswerDialog(dialog => { notice = dialog.Text; dialog.Close(); });
            // Cancels a tray close caused by an Application.Exit call, so the test keeps its tray.
            tray.FormClosing += (s, e) => e.Cancel = e.CloseReason == CloseReason.ApplicationExitCall;

            Call(tray, "BrireNoNotifyIcon_DoubleClick");

            // The notice is identified by its caption, which dialog.Text reads.
            Assert.Equal("太郎君の付箋", notice);
            Assert.Equal(BrireNoConfigData.MaxPageCount, BrireNoConfigData.RootHusen.ChildHusen.Count);
            Assert.Equal(files.OrderBy(f => f), Directory.GetFiles(dir).OrderBy(f => f));
        }

        [Fact]
        public void TrayDoubleClickSetToNoneDoesNothing()
        {
            Start();
            BrireNoConfigData.TrayDoubleClickAction = DefaultConfig.TrayDoubleClickAction.None;

            Call(tray, "BrireNoNotifyIcon_DoubleClick");

            // With the action set to None, the double-click opens no settings window and makes no
            // note.
            Assert.Null(tray.configForm);
            Assert.Empty(BrireNoConfigData.RootHusen.ChildHusen);
        }

        private void OpenMenu()
        {
            // A left single click on the tray icon, used to build the menu before the list or
            // search box is read.
            Call(tray, "BrireNoNotifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Runs a search and gives the notes' opacities while its result box is open.
        /// </summary>
        private double[] Opacities(HusenData[] notes, Action search)
        {
            double[] opacities = null;
            AnswerDialog(dialog =>
            {
                // This runs on an idle pass while the search's modal box is up, so it captures the
                // dimmed state before the box closes.
                opacities = notes.Select(note => note.HusenForm.Opacity).ToArray();
                dialog.Close();
            });
            search();
            Settle();
            // The result stays null if the search raised no dialog.
            return opacities;
        }
    }
}
