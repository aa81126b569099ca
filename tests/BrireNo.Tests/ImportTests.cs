/*
 * Round-trips a note through export and import. It saves a titled note with RTF content, writes
 * the export file through an answered file dialog, imports that file, and compares the title and
 * content of the new note.
 */
using System.IO;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.forms;
using Xunit;

namespace BrireNo.Tests
{
    public class ImportTests : ProgramTest
    {
        [Fact]
        public void ExportedNoteIsImportedBack()
        {
            Start();
            HusenData note = NewNote();
            note.Title = "exported";
            note.SaveXML();
            string rtf = new RichTextBox { Text = "Buy milk" }.Rtf;
            new HusenExData(note) { ContentText = rtf }.SaveXML();
            string file = Path.Combine(dir, "note.thd");
            // The answer is queued before the export because the file dialog is modal and blocks
            // the call; the idle handler fills it in once it is open.
            AnswerFileDialog(file);
            note.WriteExportFile();

            Assert.True(new HusenImportForm().ImportHusenFile(file));

            // The exported note took key 1 in the fresh folder, so the imported copy is looked up
            // under key 2.
            HusenData imported = BrireNoConfigData.getHusenDataByKey(2);
            HusenExData importedContent = new HusenExData(imported);
            importedContent.LoadXML();
            Assert.Equal("exported", imported.Title);
            Assert.Equal(rtf, importedContent.ContentText);
        }
    }
}
