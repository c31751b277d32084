/*
 * Runs one MODI recognition on a worker thread and reports it three ways: a status in grid row
 * n-1, posted to the UI thread, then a text file and counter for the scanner window or a result
 * entry for the picture window.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ITools;

namespace QuaveDor
{
    partial class DexOcrMODI
    {
        /// <summary>
        /// Reads the picture at path with MODI in Hungarian. From the scanner window (m) the text goes
        /// to the picture's name with .txt and m.ocrfinished is raised; from the picture window (m2)
        /// the text is added to m2.ocrresults as page n-1, an empty one when the page fails.
        /// </summary>
        private void modiocrfile_thread()
        {
            // These defaults mean a failed or skipped page reports failure and passes empty text
            // on.
            string ocrtext = "";
            bool ok = false;
            try
            {
                if (!isMODI2007Install())
                {
                    MessageBox.Show("A MODI nincs telepítve, a karakterfelismerés nem futtatható!", "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Log.Write("MODI ocr futtatás: " + path);
                    MODI.Document doc = new MODI.Document();
                    doc.Create(path);
                    // Subscribed before OCR so the 10, 40 and 100 percent steps reach
                    // showmodiprogress.
                    doc.OnOCRProgress += new MODI._IDocumentEvents_OnOCRProgressEventHandler(showmodiprogress);
                    doc.OCR(MODI.MiLANGUAGES.miLANG_HUNGARIAN, true, true);
                    ocrtext = doc.Images[0].Layout.Text;
                    doc.Close(false);
                    ok = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, is only logged with the page number, and ok
                // stays false.
                Log.Write("MODI ocr hiba " + n.ToString() + "oldal: " + ex.Message);
            }
            // Grid controls belong to the UI thread, so the status is posted there; n is 1-based,
            // hence row n-1.
            if (dv.IsHandleCreated) dv.BeginInvoke((MethodInvoker)delegate { dv.Rows[n - 1].Cells[1].Value = ok ? "Karakterfelismerés befejezve" : "Karakterfelismerés sikertelen"; });
            if (m != null && ok)
            {
                // Swaps the last three characters, so scans/001.jpg gives scans/001.txt.
                File.WriteAllText(path.Substring(0, path.Length - 3) + "txt", "\n\n" + ocrtext, Encoding.Unicode);
                lock (m) m.ocrfinished++;
            }
            if (m2 != null)
            {
                PicturesOcrForm.ocrresultdata tmpocrdata = default(PicturesOcrForm.ocrresultdata);
                tmpocrdata.number = n - 1;
                tmpocrdata.textfromocr = ocrtext;
                int done;
                // Adding and counting inside one lock means only the thread whose entry completes
                // the list sees done equal the file count and shows the summary.
                lock (m2.ocrresults) { m2.ocrresults.Add(tmpocrdata); done = m2.ocrresults.Count; }
                if (m2.ocrfilelist2.Count == done)
                {
                    // Counts empty texts, so pages that failed and pages read as empty are counted
                    // alike.
                    int ocrfiller = m2.ocrresults.Count(r => r.textfromocr.Length == 0);
                    if (ok && !m2.forceex) MessageBox.Show("A megadott " + m2.ocrresults.Count.ToString() + " oldal karakterfelismerése  befejeződött!  ", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (ocrfiller != 0) MessageBox.Show("A megadott " + m2.ocrresults.Count.ToString() + " oldalból " + ocrfiller + " oldal sikertelen volt!  ", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Log.Write("MODI ocr " + n.ToString() + "oldal feldolgozva");
        }
    }
}
