using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalbeLio;
using Scanning;

namespace QuaveDor
{
    /// <summary>
    /// Scanning with OCR: each scan saves one page from the scanner as scans/NNN.jpg, adds its grid
    /// row and starts the chosen engine on it; the engine writes scans/NNN.txt and raises ocrfinished.
    /// When every scanned page is finished, their texts are shown in page order.
    /// </summary>
    public partial class MainScanWindow : Form
    {
        public int ocrfinished;
        private int pages;
        private readonly Scanner scanner = new Scanner();
        private readonly string scandir = Path.Combine(Environment.CurrentDirectory, "scans");

        public MainScanWindow()
        {
            InitializeComponent();
        }

        // Three digits, so that a working copy (001.jpg gives 0012.jpg) never takes another page's name.
        private string ScanFile(int n, string extension)
        {
            return Path.Combine(scandir, n.ToString("000") + extension);
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            Image page = scanner.Scan();
            if (page == null)
            {
                MessageBox.Show("A lapolvasó üres, nincs beolvasható lap!", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Directory.CreateDirectory(scandir);
            int n = ++pages;
            string path = ScanFile(n, ".jpg");
            using (page) page.Save(path, ImageFormat.Jpeg);
            ITools.Log.Write("Beolvasott lap: " + path);
            dataGridView1.Rows.Add(n.ToString(), "0%");
            if (IRSettings.Default.selected_ocr2 == 1)
                new DexOcrMODI(n, dataGridView1, path, this).doOCRModi();
            else
                new DexOcrTESSERACT(n, dataGridView1, path, this).doOCRTesseract();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ocrfinished < pages) return;
            timer1.Stop();
            textBoxText.Lines = string.Join("\n", Enumerable.Range(1, pages).Select(n => File.ReadAllText(ScanFile(n, ".txt")))).Split('\n');
        }
    }
}
