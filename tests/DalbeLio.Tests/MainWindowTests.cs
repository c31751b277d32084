/*
 * Checks that the main window saves and restores the engine choice and opens and closes its
 * windows, and that concurrent log writes each land as one whole line.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using ITools;
using QuaveDor;
using Xunit;

namespace DalbeLio.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EngineChoiceIsSavedAndTheButtonsOpenTheWindows()
        {
            QuaveDor.DalbeLio main = new QuaveDor.DalbeLio();
            main.Show();
            ComboBox engine = Pages.Find<ComboBox>(main, "comboBoxOcr");
            engine.SelectedIndex = 1;
            // Reload rereads the stored settings, so this assert shows that the index change was
            // saved.
            IRSettings.Default.Reload();
            Assert.Equal(1, IRSettings.Default.selected_ocr2);
            Assert.Equal(1, Pages.Find<ComboBox>(new QuaveDor.DalbeLio(), "comboBoxOcr").SelectedIndex);
            // Restores Tesseract as the saved choice.
            engine.SelectedIndex = 0;

            Pages.Click(main, "buttonFiles");
            Pages.Click(main, "buttonScan");
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            Assert.Contains(open, f => f is PicturesOcrForm);
            Assert.Contains(open, f => f is MainScanWindow);
            Pages.Click(main, "buttonExit");
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void LogWritesFromManyThreadsEachMakeOneLine()
        {
            Pages.Home();
            string tag = Guid.NewGuid().ToString("N");
            // The bool splits the 200 writes in half; one half is expected bare, the other behind
            // a timestamp.
            Parallel.For(0, 200, i => Log.Write(tag + " " + i, i % 2 == 0));

            // Drops the === markers so the start of each line can be matched.
            string[] lines = File.ReadAllLines("DalbeLio.log").Select(l => l.Replace("=== ", "")).Where(l => l.Contains(tag)).ToArray();
            Assert.Equal(200, lines.Length);
            Assert.Equal(100, lines.Count(l => l.StartsWith(tag)));
            Assert.Equal(100, lines.Count(l => Regex.IsMatch(l, @"^\d{4}\.\d\d\.\d\d \d\d:\d\d:\d\d " + tag)));
        }
    }
}
