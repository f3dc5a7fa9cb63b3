using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace CSMP
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // A running player may have started in another folder: it gets the PATH in full.
            if (args.Length > 1) args[1] = System.IO.Path.GetFullPath(args[1]);
            new singleInstanceApplication().Run(args);
        }
    }

    /// <summary>
    /// Runs mainForm once: a second run hands its command line (file PATH or add PATH) to the
    /// running window through sendMsg and ends.
    /// </summary>
    class singleInstanceApplication : WindowsFormsApplicationBase
    {
        public singleInstanceApplication()
        {
            IsSingleInstance = true;
            EnableVisualStyles = true;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new mainForm();
        }

        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs e)
        {
            base.OnStartupNextInstance(e);
            string verb = e.CommandLine.Count > 0 ? e.CommandLine[0] : null;
            string path = e.CommandLine.Count > 1 ? e.CommandLine[1] : null;
            ((mainForm)MainForm).sendMsg(Application.ExecutablePath, verb, path);
        }
    }
}
