/*
 * Runs both OCR windows end to end on drawn pictures: picture files with Tesseract, scanner pages
 * with Tesseract, and one picture with MODI, first unregistered and then registered. Each test
 * waits for the expected number of new log entries and then for the text box to fill, and checks
 * order, per-row status and saved results.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuaveDor;
using Xunit;

namespace DalbeLio.Tests
{
    public class OcrWindowTests
    {
        [Fact]
        public void PicturesAreReadInRowOrderAndABrokenOneFails()
        {
            IRSettings.Default.selected_ocr2 = 0;
            string dir = Pages.NewFolder("pictures");
            // The last two are text files with picture extensions, so their recognition has to
            // fail.
            string[] files = { "upright.jpg", "converted.png", "turned.jpg", "broken.jpg", "broken.png" };
            Pages.Draw(Path.Combine(dir, files[0]), "Kalapács", ImageFormat.Jpeg);
            Pages.Draw(Path.Combine(dir, files[1]), "Szekrény", ImageFormat.Png);
            Pages.Draw(Path.Combine(dir, files[2]), "Virágcserép", ImageFormat.Jpeg, true);
            File.WriteAllText(Path.Combine(dir, files[3]), "nem kép");
            File.WriteAllText(Path.Combine(dir, files[4]), "nem kép");

            PicturesOcrForm form = new PicturesOcrForm();
            form.Show();
            form.AddPictures(files.Select(f => Path.Combine(dir, f)).ToArray());
            DataGridView grid = Pages.Find<DataGridView>(form, "dataGridView1");
            bool otherThread = false;
            // Records whether any grid cell changed off the UI thread; row statuses must arrive
            // through BeginInvoke.
            grid.CellValueChanged += (s, e) => otherThread |= grid.InvokeRequired;
            // Log length before the start, so Done counts only entries written by this run.
            int logged = Pages.Log().Length;
            Pages.Click(form, "buttonStart");
            Pages.Done(logged, files.Length);
            TextBox text = Pages.Find<TextBox>(form, "textBoxText");
            Pages.Wait(() => text.Text.Length > 0);

            // Texts are joined by number, so the three words must appear in file order whichever
            // thread ended first.
            int[] at = { text.Text.IndexOf("Kalapács"), text.Text.IndexOf("Szekrény"), text.Text.IndexOf("Virágcserép") };
            Assert.True(at[0] >= 0 && at[0] < at[1] && at[1] < at[2], text.Text);
            // number is the zero-based row, so 3 and 4 are the two broken files, each stored with
            // empty text.
            Assert.Equal("", form.ocrresults.Single(r => r.number == 3).textfromocr);
            Assert.Equal("", form.ocrresults.Single(r => r.number == 4).textfromocr);
            Assert.False(otherThread, "a worker thread wrote the grid");
            Assert.Equal("Karakterfelismerés sikertelen", grid.Rows[3].Cells[1].Value);
            Assert.Equal("Karakterfelismerés sikertelen", grid.Rows[4].Cells[1].Value);
            // Multiline lets the timestamped line match anywhere in the log.
            Assert.Matches(new Regex(@"^\d{4}\.\d\d\.\d\d \d\d:\d\d:\d\d Tesseract ocr befejezve", RegexOptions.Multiline), Pages.Log());
            form.Close();
        }

        [Fact]
        public void ScannedPagesAreReadInPageOrderUntilTheFeederIsEmpty()
        {
            IRSettings.Default.selected_ocr2 = 0;
            string scans = Pages.NewFolder("scans");
            string feeder = Pages.NewFolder("scanner");
            // The feeder hands out files in ordinal name order, so a.jpg becomes page 1 and b.png
            // page 2.
            Pages.Draw(Path.Combine(feeder, "a.jpg"), "Kalapács", ImageFormat.Jpeg);
            Pages.Draw(Path.Combine(feeder, "b.png"), "Szekrény", ImageFormat.Png);

            MainScanWindow window = new MainScanWindow();
            window.Show();
            int logged = Pages.Log().Length;
            Pages.Click(window, "buttonScan");
            Pages.Click(window, "buttonScan");
            Pages.Done(logged, 2);
            TextBox text = Pages.Find<TextBox>(window, "textBoxText");
            Pages.Wait(() => text.Text.Length > 0);

            // Both pages succeeded, so each raised the counter once.
            Assert.Equal(2, window.ocrfinished);
            // The text of page n is expected in the three-digit NNN.txt beside its saved scan.
            Assert.Contains("Kalapács", File.ReadAllText(Path.Combine(scans, "001.txt")));
            Assert.Contains("Szekrény", File.ReadAllText(Path.Combine(scans, "002.txt")));
            Assert.True(text.Text.IndexOf("Kalapács") < text.Text.IndexOf("Szekrény"), text.Text);

            Pages.CloseMessageBoxes();
            // The feeder is now empty, so the scan returns before adding a row or starting
            // recognition.
            Pages.Click(window, "buttonScan");
            Assert.Equal(2, Pages.Find<DataGridView>(window, "dataGridView1").Rows.Count);
            window.Close();
        }

        [Fact]
        public void ModiReadsAPictureThroughItsRegistration()
        {
            // Index 1 makes both windows start MODI instead of Tesseract.
            IRSettings.Default.selected_ocr2 = 1;
            string dir = Pages.NewFolder("modi");
            // Mono's registry of the stand-in, as the start command names it.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Pages.Home(), "registry"));
            Pages.Draw(Path.Combine(dir, "page.jpg"), "Kalapács", ImageFormat.Jpeg);

            // MODI.Document without its CLSID subkey is not installed.
            string clsid = Path.Combine(Pages.Home(), "registry", "ClassesRoot", "modi.document", "clsid");
            // Hides the subkey so the first run finds MODI missing.
            Directory.Move(clsid, clsid + ".off");
            int logged = Pages.Log().Length;
            try
            {
                PicturesOcrForm unregistered = new PicturesOcrForm();
                unregistered.Show();
                unregistered.AddPictures(new[] { Path.Combine(dir, "page.jpg") });
                Pages.Click(unregistered, "buttonStart");
                Pages.Done(logged, 1);
                Assert.Contains("MODI nincs telepítve", Pages.Log().Substring(logged));
                unregistered.Close();
            }
            finally
            {
                // Restored even on failure, so the second run and later tests find MODI
                // registered.
                Directory.Move(clsid + ".off", clsid);
            }

            PicturesOcrForm form = new PicturesOcrForm();
            form.Show();
            form.AddPictures(new[] { Path.Combine(dir, "page.jpg") });
            logged = Pages.Log().Length;
            Pages.Click(form, "buttonStart");
            Pages.Done(logged, 1);
            TextBox text = Pages.Find<TextBox>(form, "textBoxText");
            Pages.Wait(() => text.Text.Length > 0);

            Assert.Contains("Kalapács", text.Text);
            // Row 0 is the only page and must report success.
            Assert.Equal("Karakterfelismerés befejezve", Pages.Find<DataGridView>(form, "dataGridView1").Rows[0].Cells[1].Value);
            // Back to Tesseract for the other tests.
            IRSettings.Default.selected_ocr2 = 0;
            form.Close();
        }
    }
}
