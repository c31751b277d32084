using System;
using System.Windows.Forms;
using DalbeLio;

namespace QuaveDor
{
    /// <summary>
    /// The main window: opens the scanner window and the picture-file window, and keeps the chosen
    /// OCR engine (0 Tesseract, 1 MODI) in IRSettings.Default.selected_ocr2.
    /// </summary>
    public partial class DalbeLio : Form
    {
        public DalbeLio()
        {
            InitializeComponent();
            comboBoxOcr.SelectedIndex = IRSettings.Default.selected_ocr2;
            comboBoxOcr.SelectedIndexChanged += new EventHandler(this.comboBoxOcr_SelectedIndexChanged);
        }

        private void comboBoxOcr_SelectedIndexChanged(object sender, EventArgs e)
        {
            IRSettings.Default.selected_ocr2 = comboBoxOcr.SelectedIndex;
            IRSettings.Default.Save();
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            new MainScanWindow().Show();
        }

        private void buttonFiles_Click(object sender, EventArgs e)
        {
            new PicturesOcrForm().Show();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
