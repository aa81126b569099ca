using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireNo.classes;
using BrireNo.forms;

namespace BrireNo.Tests
{
    /// <summary>
    /// Gives each test its own data folder, and starts the program on it as Program.Main does.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;
        protected HusenTrayForm tray;

        protected ProgramTest()
        {
            // Every test starts from the default settings, whatever the one before it changed.
            typeof(BrireNoConfigData).TypeInitializer.Invoke(null, null);
            Properties.Settings.Default.Upgraded = true;
            Properties.Settings.Default.DataDir = dir + "\\";
        }

        /// <summary>
        /// Drops what the last start left in memory, starts again and waits for the notes to fade in.
        /// </summary>
        protected void Start()
        {
            Stop();
            tray = new HusenTrayForm();
            Settle();
        }

        protected void Settle()
        {
            while (tray.BatchWaitCount > 0) Application.DoEvents();
        }

        protected static HusenData NewNote()
        {
            return BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);
        }

        protected static void Call(object target, string handler, object sender = null, EventArgs e = null)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { sender, e ?? EventArgs.Empty });
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers the next modal dialog, once it is open, as a user would. The handler it returns
        /// takes the answer back where no dialog may come.
        /// </summary>
        protected static EventHandler AnswerDialog(Action<Form> answer)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
            return idle;
        }

        /// <summary>
        /// Answers the next file dialog: types the file name and presses its button.
        /// </summary>
        protected static void AnswerFileDialog(string file)
        {
            AnswerDialog(dialog =>
            {
                dialog.ActiveControl.Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        private void Stop()
        {
            foreach (HusenEditForm edit in Application.OpenForms.OfType<HusenEditForm>().ToList()) edit.Close();
            foreach (HusenData husen in BrireNoConfigData.HusenList.Where(h => h.HusenForm != null).ToList()) husen.HusenForm.Dispose();
            BrireNoConfigData.HusenList.Clear();
            if (tray != null) tray.Dispose();
        }

        public void Dispose()
        {
            Stop();
            CultureInfo.CurrentCulture = culture;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
