using System;
using System.Windows.Forms;
using Eclipse_2._0.UI;

namespace Eclipse_2._0
{
    static class Program
    {

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            using (var loader = new Loader())
            {
                // The main window opens only after "continue to login"; "exit" ends the program.
                if (loader.ShowDialog() != DialogResult.OK)
                    return;
            }

            Application.Run(new Main());
        }
    }
}
