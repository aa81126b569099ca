/*
 * Checks what a start reads from the data folder. The first test covers the note tree with its
 * keys, parent links and forms, then a child whose data file is missing and a saved opacity read
 * under a comma-decimal culture. The second test checks that a key held only by a trashed note is
 * not handed out again.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrireNo.classes;
using Xunit;

namespace BrireNo.Tests
{
    public class StartUpTests : ProgramTest
    {
        [Fact]
        public void StartUpLoadsTheNotesOfTheDataFolder()
        {
            Start();
            NewNote().makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);

            Start();

            HusenData parent = BrireNoConfigData.RootHusen.ChildHusen.Single();
            HusenData child = parent.ChildHusen.Single();
            // A fresh folder numbers its notes from 1, parent first.
            Assert.Equal(new[] { 1, 2 }, new[] { parent.Key, child.Key });
            Assert.Same(parent, child.ParentHusen);
            Assert.NotNull(child.HusenForm);

            // A child whose file is missing starts empty under its own key, and the root's file
            // is kept; a comma-decimal culture reads the saved opacity as written.
            File.Delete(Path.Combine(dir, "pg2dat.dat"));
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // The start with the missing file raises a dialog, which this closes; the handler is
            // taken back afterwards so it cannot answer a later dialog.
            EventHandler failure = AnswerDialog(dialog => dialog.Close());
            Start();
            Application.Idle -= failure;
            // A second start reads what the recovering start wrote.
            Start();

            parent = BrireNoConfigData.RootHusen.ChildHusen.Single();
            Assert.Equal(2, parent.ChildHusen.Single().Key);
            // The value 0.9 must come back under de-DE, where the decimal separator is a comma.
            Assert.Equal(0.9, parent.Opacity);
        }

        [Fact]
        public void TrashedKeyIsNotGivenToANewNote()
        {
            Start();
            NewNote();
            HusenData trashed = NewNote();
            BrireNoConfigData.RootHusen.ChildHusen.Remove(trashed);
            BrireNoConfigData.RootHusen.SaveXML();
            // Key 2 now appears only in the trash file, yet the next key after restart must still
            // be 3.
            BrireNoConfigData.Trash.ChildHusen.Add(trashed);
            BrireNoConfigData.Trash.SaveXML();

            Start();

            Assert.Equal(3, BrireNoConfigData.getNextHusenKey());
        }
    }
}
