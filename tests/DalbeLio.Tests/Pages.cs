using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalbeLio.Tests
{
    /// <summary>Pages with text for the OCR, and driving the windows from a test.</summary>
    static class Pages
    {
        // The output folder holds tessdata/ and the registry, as the program's does.
        public static string Home()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            return Environment.CurrentDirectory;
        }

        // The program's log, read while its threads may still be writing it.
        public static string Log()
        {
            using (StreamReader log = new StreamReader(new FileStream("DalbeLio.log", FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite)))
                return log.ReadToEnd();
        }

        public static string NewFolder(string name)
        {
            string dir = Path.Combine(Home(), name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void Draw(string file, string word, ImageFormat format, bool turned = false)
        {
            using (Bitmap page = new Bitmap(1700, 1200))
            using (Graphics g = Graphics.FromImage(page))
            using (Font font = new Font(FontFamily.GenericSansSerif, 28))
            {
                g.Clear(Color.White);
                for (int i = 0; i < 12; i++)
                    g.DrawString(word + " a kertben piros alma terem " + (i + 1), font, Brushes.Black, 60, 40 + i * 90);
                if (turned) page.RotateFlip(RotateFlipType.Rotate90FlipNone);
                page.Save(file, format);
            }
        }

        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Runs the window's messages until done() holds.
        public static void Wait(Func<bool> done, int seconds = 240)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        // Closes the message boxes that this thread shows, while it runs its messages, so that the
        // test goes on.
        public static void CloseMessageBoxes()
        {
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) => CloseBoxes();
            closer.Start();
        }

        // Waits, without running this thread's messages, until the log after its first `logged`
        // characters tells that `pages` pages were done with. The program's threads show their
        // message boxes meanwhile, so no window of this thread is drawn while another thread draws.
        public static void Done(int logged, int pages)
        {
            DateTime end = DateTime.Now.AddSeconds(240);
            while (Regex.Matches(Log().Substring(logged), "oldal feldolgozva").Count < pages)
            {
                Assert.True(DateTime.Now < end, "timed out");
                CloseBoxes();
                Thread.Sleep(200);
            }
        }

        // Closes each shown message box on the thread that shows it.
        private static void CloseBoxes()
        {
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.GetType().Name.Contains("MessageBox") && f.Visible) f.BeginInvoke((MethodInvoker)f.Close);
            }
            catch (InvalidOperationException)
            {
                // A box opened or closed meanwhile: the next round takes it.
            }
        }
    }
}
