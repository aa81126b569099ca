/*
 * Runs the application as a single instance. The UI-thread exception handler is hooked up first,
 * and then a named mutex decides whether this process may continue. Only the process that acquires
 * the mutex checks the tablet status and runs the tray form's message loop. A second process finds
 * the mutex taken and leaves Main without showing any window.
 */
namespace BrireNo
{
    using System;
    using BrireNo.classes;
    using System.Threading;
    using System.Windows.Forms;
    using WellaTro;
    using BrireNo.forms;

    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            CustomExceptionHandler handler = new CustomExceptionHandler();
            // Attached before Application.Run, so exceptions raised in the tray form's message
            // loop reach CustomExceptionHandler.
            Application.ThreadException += new ThreadExceptionEventHandler(handler.OnThreadException);

            using (var mutex = new Mutex(false, "BrireNo"))
            {
                // A zero timeout makes this a non-blocking test: false means another process
                // already owns the mutex named BrireNo.
                if (mutex.WaitOne(0, false))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // タブレット確認
                    try
                    {
                        // If this call throws, startup ends before any form is created, and the
                        // using block still disposes the mutex.
                        TabletPcLib.SetTabletPcStatus();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("このPCでは太郎君の付箋はご利用になれません。\n動作環境をご確認ください。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                        return;
                    }

                    Application.Run(new HusenTrayForm());
                    // Reached only after the message loop ends, on the same thread that acquired
                    // the mutex.
                    mutex.ReleaseMutex();
                }

                mutex.Close();
            }
        }
    }

    class CustomExceptionHandler
    {
        /// <summary>
        /// Unhandled UI-thread exceptions are only traced, with their details, so the application
        /// keeps running afterwards.
        /// </summary>
        public void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            CommonFunction.TraceLog("OnThreadException発生" + t.Exception);
        }
    }
}
