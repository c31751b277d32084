using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalbeLio;

namespace QuaveDor
{
    /// <summary>
    /// OCR of picture files: each chosen picture is a grid row, and each runs in its own engine
    /// thread, which adds the page's text to ocrresults. When every picture has a result, the texts
    /// are shown in row order.
    /// </summary>
    public partial class PicturesOcrForm : Form
    {
        public struct ocrresultdata
        {
            public int number;
            public string textfromocr;
        }

        public List<ocrresultdata> ocrresults = new List<ocrresultdata>();
        public List<string> ocrfilelist2 = new List<string>();
        // Set when the window is closed while recognition still runs.
        public bool forceex;

        public PicturesOcrForm()
        {
            InitializeComponent();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) AddPictures(openFileDialog1.FileNames);
        }

        internal void AddPictures(string[] files)
        {
            foreach (string f in files)
            {
                ocrfilelist2.Add(f);
                dataGridView1.Rows.Add(Path.GetFileName(f), "");
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (ocrfilelist2.Count == 0)
            {
                MessageBox.Show("Nincs kiválasztott kép! Előbb adjon hozzá képeket.", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "tempfiles"));
            ocrresults.Clear();
            textBoxText.Clear();
            for (int n = 1; n <= ocrfilelist2.Count; n++)
            {
                string path = ocrfilelist2[n - 1];
                if (IRSettings.Default.selected_ocr2 == 1)
                    new DexOcrMODI(n, dataGridView1, path, Path.GetFileName(path), this).doOCRModi();
                else
                    new DexOcrTESSERACT(n, dataGridView1, path, Path.GetFileName(path), this).doOCRTesseract();
            }
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ocrresults.Count < ocrfilelist2.Count) return;
            timer1.Stop();
            textBoxText.Lines = string.Join("\n", ocrresults.OrderBy(r => r.number).Select(r => r.textfromocr)).Split('\n');
        }

        private void PicturesOcrForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer1.Enabled) forceex = true;
        }
    }
}
