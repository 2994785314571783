using System;
using System.Windows.Forms;

namespace TeluguLipiEditor
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(createMainForm(args));
        }

        // The main window with its first editor, which opens the file named on the command line.
        public static MainForm createMainForm(string[] args)
        {
            MainForm mainForm = new MainForm();
            if (args.Length > 0)
            {
                ((TeluguLipiEditor)mainForm.MdiChildren[0]).open(args[0]);
            }
            return mainForm;
        }
    }
}
