using System;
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
            alarmed.FixDate = other.FixDate = DateTime.Now.AddMinutes(-1);

            Call(tray, "AlarmTimer_Tick");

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
            Assert.False(a.HusenForm.Visible || b.HusenForm.Visible);
            Call(tray, "OpenAllHusenToolStripMenuItem_Click");
            Settle();

            Assert.True(a.HusenForm.Visible && b.HusenForm.Visible);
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
                Assert.Equal(2, Find<DataGridView>(list, "HusenListDataGridView").Rows.Count);
            }
        }

        [Fact]
        public void TrayDoubleClickSetToNoneDoesNothing()
        {
            Start();
            BrireNoConfigData.TrayDoubleClickAction = DefaultConfig.TrayDoubleClickAction.None;

            Call(tray, "BrireNoNotifyIcon_DoubleClick");

            Assert.Null(tray.configForm);
            Assert.Empty(BrireNoConfigData.RootHusen.ChildHusen);
        }
    }
}
