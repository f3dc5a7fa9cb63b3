/*
 * Test base that gives each test its own temporary folder and reflection helpers for reaching the
 * forms' non-public members. The wav helper writes small PCM files whose length in milliseconds
 * the tests can predict. The pump and dialog helpers drive the Windows Forms message loop so that
 * timers and modal dialogs can run inside a test. Dispose closes every open form and the MCI
 * device aliased MediaFile before it deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSMP.Tests
{
    /// <summary>A temporary folder of silent WAV files, and ways into the forms' private parts.</summary>
    public class testBase : IDisposable
    {
        [DllImport("winmm.dll")]
        static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr hwndCallback);

        protected readonly string dir = Path.Combine(Path.GetTempPath(), "csmp-tests-" + Guid.NewGuid().ToString("N"));

        public testBase()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // OpenForms while the loop is still enumerating.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            mciSendString("close MediaFile", null, 0, IntPtr.Zero);
            Directory.Delete(dir, true);
        }

        /// <summary>8 kHz, 8-bit mono: 8 bytes a millisecond.</summary>
        protected string wav(string name, int ms)
        {
            string path = Path.Combine(dir, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(path))) {
                // The RIFF size counts the 36 header bytes after it plus the data. For ms = 1500
                // the data holds 12000 bytes, so this field is 12036.
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + ms * 8); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                // The fmt chunk is 16 bytes: PCM format 1, one channel, 8000 samples a second, a
                // byte rate of 8000, a block align of 1 and 8 bits per sample.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(ms * 8); w.Write(new byte[ms * 8]);
            }
            return path;
        }

        protected static int mciVolume()
        {
            StringBuilder answer = new StringBuilder(32);
            mciSendString("status MediaFile volume", answer, answer.Capacity, IntPtr.Zero);
            // This reads the volume that the MCI device under the MediaFile alias reports.
            return int.Parse(answer.ToString());
        }

        protected static T get<T>(object o, string field)
        {
            // GetField returns null when the name does not match, which turns into a
            // NullReferenceException. It also cannot find private fields that are declared on a
            // base class.
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        protected static object call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        protected static string text(Form f, string control)
        {
            // The search covers nested controls. It throws if no control has that name.
            return f.Controls.Find(control, true)[0].Text;
        }

        /// <summary>Lets the forms' timers run until done() or two seconds have passed.</summary>
        protected static void pump(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // On a timeout this returns without failing, and the assertions that follow report the
            // problem.
            while (!done() && clock.ElapsedMilliseconds < 2000) {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs open, which shows a dialog of type T, closes that dialog and returns it.</summary>
        protected static T dialog<T>(Action open) where T : Form
        {
            T shown = null;
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
            // The timer ticks inside the modal loop that open() blocks in, so it can close the
            // dialog and let open() return. If no visible T ever appears, the method returns null.
            watch.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) {
                        watch.Stop();
                        shown = (T)f;
                        f.Close();
                        return;
                    }
            };
            watch.Start();
            open();
            watch.Stop();
            return shown;
        }

        /// <summary>A main window, shown, whose command line held only the exe's path.</summary>
        protected mainForm window()
        {
            mainForm form = new mainForm();
            form.Show();
            form.commArgs = new string[] { Application.ExecutablePath };
            return form;
        }
    }
}
