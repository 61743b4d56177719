/*
 * Starts the application and runs StageEditorForm as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace AviUtl_dortevik_StageEditor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StageEditorForm());
        }
    }
}
