/*
 * Runs Tesseract OCR with the "hun" language data on one page image on a worker thread, and
 * reports progress and status into one row of a DataGridView. The constructor used picks a mode.
 * Mode 1 writes the text to a UTF-16 .txt file next to the image and raises MainScanWindow's
 * ocrfinished counter under a lock. Mode 2 converts non-JPEG input to JPEG, adds the text to
 * PicturesOcrForm's shared result list, and lets the thread that adds the last result show the
 * summary dialogs. Both modes detect orientation, rotate a copy and run OCR again when the page is
 * not upright, while timer2 raises a simulated percentage until GetText returns.
 */
using Tesseract;
using System;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Text;
using System.Drawing;
using System.IO;
using System.Linq;


namespace QuaveDor
{
    /// <summary>
    /// One instance handles one page: construct it, then call doOCRTesseract once; the row index
    /// and file paths are fixed at construction.
    /// </summary>
    class DexOcrTESSERACT
    {

        /// <summary>
        /// Grid whose row n - 1 receives the file name in column 0 and the progress or status text
        /// in column 1.
        /// </summary>
        private DataGridView dv;
        /// <summary>
        /// Thread-pool timer that repeats every 2200 ms while started; it only runs around GetText
        /// calls.
        /// </summary>
        private System.Timers.Timer timer2;
        private System.Windows.Forms.Timer timer;
        private Thread thread_tesseractocrfiles;
        /// <summary>
        /// 1-based page number, so the grid row and the result number are both n - 1.
        /// </summary>
        private int n;
        private int t;
        private int tess;
        private int tessocrprogress;
        /// <summary>
        /// Source image path; mode 1 derives the .txt name and the "2.jpg" copy from it by cutting
        /// a fixed number of trailing characters.
        /// </summary>
        private string path;
        /// <summary>
        /// Display name in mode 2, also used to name the converted JPEG in tempfiles.
        /// </summary>
        private string fname;
        private MainScanWindow m;
        private PicturesOcrForm m2;
        private bool ocrend;
        /// <summary>
        /// 1 or 2 depending on the constructor, and checked by doOCRTesseract to pick the worker
        /// method.
        /// </summary>
        int mode;
        /// <summary>
        /// Simulated percentage written by Timer2_Elapsed; the worker resets it just before each
        /// GetText.
        /// </summary>
        int timerprogress;
        /// <summary>
        /// Mode 1 constructor: leaves timerprogress at its default 0 because the worker sets it to
        /// 3 before starting the timer.
        /// </summary>
        public DexOcrTESSERACT(int _n, DataGridView _d, string _p, MainScanWindow _m)
        {
            mode = 1;
            dv = _d;
            n = _n;
            path = _p;
            timer2 = new System.Timers.Timer();
            timer2.Interval = 2200;
            // The handler is attached once here, so starting and stopping timer2 repeatedly never
            // adds handlers.
            timer2.Elapsed += new ElapsedEventHandler(this.Timer2_Elapsed);
            t = 170;
            tess = 0;
            tessocrprogress = 0;
            m = _m;
            fname = "";
            ocrend = false;
        }
        /// <summary>
        /// Mode 2 constructor: f should carry a four-character extension such as ".png", because
        /// the worker drops its last four characters to build the JPEG name.
        /// </summary>
        public DexOcrTESSERACT(int _n, DataGridView _d, string _p, string f, PicturesOcrForm _m)
        {
            mode = 2;
            dv = _d;
            n = _n;
            path = _p;
            fname = f;
            timer2 = new System.Timers.Timer();
            timer2.Interval = 2200;
            timer2.Elapsed += new ElapsedEventHandler(this.Timer2_Elapsed);
            m2 = _m;
            ocrend = false;
            timerprogress = 5;
        }

        /// <summary>
        /// Advances the fake progress on each tick. Below 70 it adds 1 or 2 (Next(0, 2) gives 0 or
        /// 1, plus 1). From 70 on it adds 0 to 3. Starting from 3, reaching 70 takes 34 to 67
        /// ticks, about 75 to 147 seconds.
        /// </summary>
        private void Timer2_Elapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                 if (timerprogress < 70)
                    {
                        Random r = new Random();
                        timerprogress += r.Next(0, 2);
                        timerprogress++;
                    }
                 else
                     {
                         Random r = new Random();
                         timerprogress += r.Next(0, 4);
                     }
                 // Any exception from this tick, such as a grid failure, is dropped here so the
                 // timer keeps going.
                 showprogress(timerprogress.ToString());
            }
             catch (Exception )
             {
              
             }
        }     

        /// <summary>
        /// mode is set by the constructor that was used: 1 writes a text file and raises
        /// MainScanWindow's counter, and 2 collects results into PicturesOcrForm. Each call starts
        /// a new background thread and does not wait for it.
        /// </summary>
        public void doOCRTesseract()
        {
            if (mode == 1)
            {

                // The new thread is not set as a background thread, so it keeps the process
                // running until the OCR finishes.
                thread_tesseractocrfiles = new Thread(new ThreadStart(tesseractocrfile_thread));
                thread_tesseractocrfiles.Start();
            }
            if (mode == 2)
            {

                thread_tesseractocrfiles = new Thread(new ThreadStart(tesseractocrfile_thread_2));
                thread_tesseractocrfiles.Start();
            }
        }


        /// <summary>
        /// Shows the progress with a % sign in this page's status cell, through cell.
        /// </summary>
        private void showprogress(string progress)
        {
            cell(1, progress + "%");
        }
        /// <summary>
        /// Marshals a text into column c of this page's grid row on the grid's UI thread through
        /// BeginInvoke, while the grid has its window; a closed window's grid is left alone.
        /// </summary>
        private void cell(int c, string text)
        {
            MethodInvoker action = delegate
            {
                // The delegate reads n and dv when the UI thread runs it, so row n - 1 must still
                // exist at that moment.
                dv.Rows[n - 1].Cells[c].Value = text;
            };
            // BeginInvoke queues the update without waiting, so the worker goes on at once; queued
            // updates run in the order they were posted.
            if (dv.IsHandleCreated) dv.BeginInvoke(action);
        }
        /// <summary>
        /// Rotates a clone of the source image and writes it to dest as JPEG. Any existing dest
        /// file is deleted first, so Save does not fail on it. degrees must be 90, 180 or 270; any other
        /// value saves the image unrotated.
        /// </summary>
        private void rotateimage(string source, string dest, int degrees)
        {
            PictureBox tmppic = new PictureBox();
            Image myImage = Image.FromFile(source);
            // The clone is rotated and saved, so the loaded myImage stays unchanged and is
            // disposed afterwards.
            tmppic.Image = (Image)myImage.Clone();
            Image imgtorotate = tmppic.Image;
            if (degrees == 90) imgtorotate.RotateFlip(RotateFlipType.Rotate90FlipNone);
            if (degrees == 180) imgtorotate.RotateFlip(RotateFlipType.Rotate180FlipNone);
            if (degrees == 270) imgtorotate.RotateFlip(RotateFlipType.Rotate270FlipNone);
            tmppic.Image = imgtorotate;
            if (File.Exists(dest)) File.Delete(dest);
            tmppic.Image.Save(dest, System.Drawing.Imaging.ImageFormat.Jpeg);
            imgtorotate.Dispose();
            myImage.Dispose();
            tmppic.Dispose();
        }

        /// <summary>
        /// Mode 1 worker: OCRs path, writes the text to a .txt file with the same base name, and
        /// counts the page in MainScanWindow on success.
        /// </summary>
        private void tesseractocrfile_thread()
        {
            string path2 = "";
            string path3 = "";
            string ocrtext = "";
            string txtfilename = "";

            // tessdata is resolved against the process's current directory, not the executable's
            // folder.
            String tessdata = Path.Combine(System.Environment.CurrentDirectory, "tessdata");
            path2 = path;
            // Replaces the last four characters with "2.jpg", so "p1.jpg" gives "p12.jpg";
            // rotateimage later deletes and rewrites this copy when a rotation is needed.
            path3 = path2.Substring(0, path2.Length - 4)+"2"+".jpg" ;
            if (File.Exists(path3)) File.Delete(path3);
            File.Copy(path2, path3);
            txtfilename = path;
            // Cuts three characters and adds "txt", so "p1.jpg" becomes "p1.txt".
            txtfilename = txtfilename.Substring(0, txtfilename.Length - 3) + "txt";
            if (File.Exists(txtfilename)) File.Delete(txtfilename);
            // The writer is opened before the try block, so both the success paths and the outer
            // catch close it.
            FileStream fs = new FileStream(txtfilename, FileMode.Create);
            StreamWriter sr = new StreamWriter(fs, Encoding.Unicode);

            try
            {
                ITools.Log.Write("Tesseract inicializálás");
                using (TesseractEngine engine = new TesseractEngine(tessdata, "hun", EngineMode.Default))
                {
                    // The first status shown is the page number n followed by a % sign.
                    showprogress(n.ToString());
                    engine.DefaultPageSegMode = PageSegMode.Auto;
                    // Starts as PageUp, so if DetectBestOrientation throws, the inner catch writes
                    // an empty page and the rotation branch below is skipped.
                    Tesseract.Orientation orientation = Tesseract.Orientation.PageUp;
                    float confidence;
                    
                        using (Pix img = Pix.LoadFromFile(path2))
                        {
                            ITools.Log.Write("Tesseract kép betöltés");
                            using (Page page = engine.Process(img))
                            {
                                // Exceptions from orientation detection or GetText are handled
                                // here as an empty page, and they do not reach the outer catch or
                                // skip the counter.
                                try
                                {
                                    ITools.Log.Write("Tesseract szövegirány detektálás");
                                    page.DetectBestOrientation(out orientation, out confidence);
                                    if (orientation == Tesseract.Orientation.PageUp)
                                    {
                                        ITools.Log.Write("Tesseract szövegirány jó");
                                        // The text starts with two newlines before the recognised
                                        // text.
                                        ocrtext = "\n\n";
                                        // timerprogress is the starting value for the fake progress that
                                        // timer2 advances while GetText runs.
                                        timerprogress = 3;
                                        timer2.Start();
                                        ocrtext += page.GetText();
                                        timer2.Stop();
                                        sr.WriteLine(ocrtext);
                                        // The writer is closed only on this upright path;
                                        // otherwise it stays open for the rotated pass below.
                                        sr.Close();
                                        ocrend = true;
                                        cell(1, "Karakterfelismerés befejezve");
                                    }
                                }
                                catch (Exception ) {
                                    timer2.Stop();
                                    ocrtext = "";
                                    sr.WriteLine(ocrtext);
                                    sr.Close();
                                    ocrend = true;
                                    cell(1, "Karakterfelismerés befejezve - üres oldal");
                                
                                }
                            }

                        }
                        // Runs after the first Page and Pix are disposed, and only when the first
                        // detection found a sideways or inverted page.
                        if (orientation != Tesseract.Orientation.PageUp)
                        {
                            ITools.Log.Write("Tesseract szövegirány nemjó");
                          // Maps each orientation to a rotation: PageRight uses 270, PageDown 180
                          // and PageLeft 90, all written into path3.
                          if (orientation == Tesseract.Orientation.PageRight )
                            {
                                rotateimage(path2,path3,270);
                                ITools.Log.Write("Tesseract kép elforgat 270");
                            }
                          if (orientation == Tesseract.Orientation.PageDown)
                            {
                                rotateimage(path2, path3, 180);
                                ITools.Log.Write("Tesseract kép elforgat 180");
                            }
                          if (orientation == Tesseract.Orientation.PageLeft )
                            {
                                rotateimage(path2, path3, 90);
                                ITools.Log.Write("Tesseract kép elforgat 90");
                            }
                            using (TesseractEngine engine2 = new TesseractEngine(tessdata, "hun", EngineMode.Default))
                            {
                                engine2.DefaultPageSegMode = PageSegMode.Auto;

                                using (Pix img = Pix.LoadFromFile(path3))
                                {

                                    using (Page page = engine2.Process(img))
                                    {

                                        // The rotated copy is checked again; if it is still not
                                        // PageUp, a fixed failure line is written instead of OCR
                                        // text.
                                        page.DetectBestOrientation(out orientation, out confidence);

                                        ocrtext = "\n\n";
                                        // Shows 2% before the second recognition.
                                        showprogress("2");
                                        if (orientation == Tesseract.Orientation.PageUp)
                                        {
                                            timer2.Start();
                                            ocrtext += page.GetText();
                                            timer2.Stop();
                                        }
                                        else
                                        {
                                            ocrtext += "Sikertelen felismerés \n";
                                        }
                                        sr.WriteLine(ocrtext);
                                        sr.Close();
                                        ocrend = true;
                                        cell(1, "Karakterfelismerés befejezve");
                                    }
                                }
                            }
                        }
                    }
                // The counter is raised only when no exception reached the outer catch. A page
                // that fails there is never counted.
                lock (m) m.ocrfinished++;
                } catch(Exception ex)
            {
                timer2.Stop();
                sr.Close();
                ITools.Log.Write("Tesseract ocr hiba "+n.ToString()+"oldal");
                MessageBox.Show("Hiba történt a szövegfelismerés során! - " + ex.Message, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ITools.Log.Write("tesseract ocr hiba");
            }

            // Logged after both success and failure.
            ITools.Log.Write("Tesseract ocr " + n.ToString() + "oldal feldolgozva");

        }

        /// <summary>
        /// Mode 2 worker: converts the input if needed, runs OCR, and always adds exactly one
        /// entry, with text or empty, to m2.ocrresults.
        /// </summary>
        private void tesseractocrfile_thread_2()
        {
            string path2 = "";
            string path3 = "";
            string ocrtext = "";

            



            String tessdata =  Path.Combine(System.Environment.CurrentDirectory, "tessdata");
            ITools.Log.Write("Kép betöltés: "+path);
            try
            {
                // The extension test is case-insensitive, so ".JPG", ".jpeg" and ".jpe" files are
                // used directly.
                if (!path.ToLower().EndsWith("jpg") && !path.ToLower().EndsWith("jpeg") && !path.ToLower().EndsWith("jpe"))
                {
                    ITools.Log.Write(path.Split('\\').Last() + " konvertálása jpg-be");
                    PictureBox pbtmp = new PictureBox();
                    // PictureBox.Load reads the image synchronously on this worker thread.
                    pbtmp.Load(path);
                
                    // For example, fname "p1.png" gives tempfiles\p1.jpg under the current
                    // directory. The folder must already exist, and a failing Save goes to the
                    // outer catch as an empty result.
                    path2 = Path.Combine(System.Environment.CurrentDirectory, "tempfiles", fname.Substring(0,(fname.Length-4) )+ ".jpg");
                    pbtmp.Image.Save(path2, System.Drawing.Imaging.ImageFormat.Jpeg);
                    pbtmp.Image.Dispose();
                    pbtmp.Dispose();
                }
                else
                {
                    path2 = path;
                }
                // Column 0 receives the file name once the input is ready.
                cell(0, fname);
                showprogress("1");
            
                ITools.Log.Write("Tesseract inicializálás");
                using (TesseractEngine engine = new TesseractEngine(tessdata, "hun", EngineMode.Default))
                {
                    engine.DefaultPageSegMode = PageSegMode.Auto;

                    // Starts as PageUp; unlike mode 1, a detection failure here goes straight to
                    // the outer catch.
                    Tesseract.Orientation orientation = Tesseract.Orientation.PageUp;
                    float confidence;
                    using (Pix img = Pix.LoadFromFile(path2))
                    {
                        ITools.Log.Write("Tesseract felismerés indítása");
                        showprogress("2");
                        using (Page page = engine.Process(img))
                        {
                            ITools.Log.Write("Tesseract szövegirány detektálása");
                            page.DetectBestOrientation(out orientation, out confidence);
                            if (orientation == Tesseract.Orientation.PageUp)
                            {
                                ITools.Log.Write("Tesseract ocr futtatás: \n" + path2 + "\n" + DateTime.Now.ToLongTimeString());
                                timerprogress = 3;
                                timer2.Start();
                                showprogress("4");
                                // ocrtext has no leading newlines in this mode and stays empty
                                // unless a GetText call runs.
                                ocrtext = page.GetText();
                                showprogress("98");
                                timer2.Stop();
                                cell(1, "Karakterfelismerés befejezve");
                                ITools.Log.Write("Tesseract ocr befejezve: \n" + path2 + "\n" + DateTime.Now.ToLongTimeString());
                            }
                        }
                    }
                    if (orientation != Tesseract.Orientation.PageUp)
                    {
                        // Relative to the current directory, so path2 "...\p1.jpg" gives
                        // "tempfiles\p12.jpg".
                        path3=Path.Combine("tempfiles", Path.GetFileNameWithoutExtension(path2) + "2.jpg");

                        ITools.Log.Write("Tesseract szövegirány nemjó");
                        if (orientation == Tesseract.Orientation.PageRight)
                        {
                            rotateimage(path2, path3, 270);
                            ITools.Log.Write("Tesseract kép elforgat 270");
                        }
                        if (orientation == Tesseract.Orientation.PageDown)
                        {
                            rotateimage(path2, path3, 180);
                            ITools.Log.Write("Tesseract kép elforgat 180");
                        }
                        if (orientation == Tesseract.Orientation.PageLeft)
                        {
                            rotateimage(path2, path3, 90);
                            ITools.Log.Write("Tesseract kép elforgat 90");
                        }
                        using (TesseractEngine engine2 = new TesseractEngine(tessdata, "hun", EngineMode.Default))
                        {
                            engine.DefaultPageSegMode = PageSegMode.Auto;
                            // The rotated JPEG is loaded and recognised again after the same
                            // orientation mapping as in mode 1.
                            using (Pix img = Pix.LoadFromFile(path3))
                            {
                                ITools.Log.Write("Tesseract felismerés indítása");
                                showprogress("3");
                                using (Page page = engine.Process(img))
                                {
                                    ITools.Log.Write("Tesseract szövegirány detektálása");
                                    page.DetectBestOrientation(out orientation, out confidence);
                                    // If the rotated page is still not upright, ocrtext stays
                                    // empty, and the summary below counts this page as failed.
                                    if (orientation == Tesseract.Orientation.PageUp)
                                    {
                                        timer2.Start();
                                        showprogress("4");
                                        ITools.Log.Write("Tesseract ocr futtatás: \n" + path3 + "\n" + DateTime.Now.ToLongTimeString());
                                        // The second pass restarts the simulated progress at 10.
                                        timerprogress = 10;
                                        timer2.Start();
                                        ocrtext = page.GetText();
                                        showprogress("98");
                                        timer2.Stop();
                                        cell(1, "Karakterfelismerés befejezve");
                                        ITools.Log.Write("Tesseract ocr befejezve: \n" + path3 + "\n" + DateTime.Now.ToLongTimeString());
                                    }
                                }
                            }
                        }

                    }
                
                    
                    PicturesOcrForm.ocrresultdata tmpocrdata = default(PicturesOcrForm.ocrresultdata);
                    // number matches the grid row index, which ties each result to its row.
                    tmpocrdata.number = n - 1;
                    tmpocrdata.textfromocr = ocrtext;
                    int done;
                    lock (m2.ocrresults) { m2.ocrresults.Add(tmpocrdata); done = m2.ocrresults.Count; }
                    cell(1, "Karakterfelismerés befejezve");
                    // Each worker thread adds to the shared list under its lock and keeps the count
                    // it reached, so only the thread that adds the last result sees the counts match.
                    if (m2.ocrfilelist2.Count == done)
                    {
                        // Counts entries with empty text, whether from failed orientation or from
                        // the catch block, to report failed pages.
                        int ocrfiller=0;
                        // forceex suppresses only the completion message; the failure count below
                        // is still shown.
                        if(!m2.forceex)  MessageBox.Show("A megadott "+m2.ocrresults.Count.ToString()+" oldal karakterfelismerése  befejeződött!  ", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        foreach(PicturesOcrForm.ocrresultdata ocrres in m2.ocrresults)
                        {
                            if(ocrres.textfromocr.Length==0) ocrfiller++;
                        }
                         if(ocrfiller!=0)  MessageBox.Show("A megadott "+m2.ocrresults.Count.ToString()+" oldalból "+ocrfiller+" oldal sikertelen volt!  ", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception )
            {
                // Failures still add an entry with empty text, so the result count can still reach
                // ocrfilelist2.Count and the last thread still shows the summary.
                timer2.Stop();
                ITools.Log.Write("Tesseract ocr hiba " + n.ToString() + "oldal");
                ITools.Log.Write("tesseract ocr hiba");
                PicturesOcrForm.ocrresultdata tmpocrdata = default(PicturesOcrForm.ocrresultdata);
                tmpocrdata.number=n-1 ;
                tmpocrdata.textfromocr = "";
                int done;
                lock (m2.ocrresults) { m2.ocrresults.Add(tmpocrdata); done = m2.ocrresults.Count; }
                // Any grid error is ignored here so that the completion check below still runs.
                try
                {
                    cell(1, "Karakterfelismerés sikertelen");
                }
                catch (Exception)
                {
                }
                // No completion message is shown on this path. This thread's own entry is empty,
                // so ocrfiller is at least 1 and the failure box always appears when this thread
                // adds the last result.
                if (m2.ocrfilelist2.Count == done)
                {
                    int ocrfiller = 0;
                    foreach (PicturesOcrForm.ocrresultdata ocrres in m2.ocrresults)
                    {
                        if (ocrres.textfromocr.Length == 0) ocrfiller++;
                    }
                    if (ocrfiller != 0) MessageBox.Show("A megadott " + m2.ocrresults.Count.ToString() + " oldalból " + ocrfiller + " oldal sikertelen volt!  ", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Logged after both success and failure, once the shared list has this page's entry.
            ITools.Log.Write("Tesseract ocr " + n.ToString() + "oldal feldolgozva");
        }
    }
}
