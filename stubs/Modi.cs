// Stand-in for Microsoft Office Document Imaging (MODI), a Windows COM component: the members that
// DexOcrMODI calls, with the recognition handed on to the Tesseract package.
using System;
using System.Collections.Generic;
using System.IO;
using Tesseract;

namespace MODI
{
    public enum MiLANGUAGES
    {
        miLANG_HUNGARIAN
    }

    public delegate void _IDocumentEvents_OnOCRProgressEventHandler(int progress, ref bool cancel);

    /// <summary>
    /// A document of one picture. OCR reads it with tessdata/hun.traineddata under the working
    /// directory, as the Tesseract engine of the program does, and puts the text into the first
    /// image's layout.
    /// </summary>
    public class Document
    {
        private string file;

        public List<Image> Images { get; } = new List<Image>();

        public event _IDocumentEvents_OnOCRProgressEventHandler OnOCRProgress;

        public void Create(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("A kép nem található.", fileName);
            file = fileName;
            Images.Add(new Image());
        }

        public void OCR(MiLANGUAGES language, bool orient, bool straighten)
        {
            using (TesseractEngine engine = new TesseractEngine(Path.Combine(Environment.CurrentDirectory, "tessdata"), "hun", EngineMode.Default))
            {
                engine.DefaultPageSegMode = PageSegMode.Auto;
                Pix pix = Pix.LoadFromFile(file);
                Progress(10);
                if (straighten) pix = Replace(pix, pix.Deskew());
                if (orient)
                {
                    int degrees;
                    float confidence;
                    using (Page page = engine.Process(pix)) page.DetectBestOrientation(out degrees, out confidence);
                    for (; degrees > 0; degrees -= 90) pix = Replace(pix, pix.Rotate90(-1));
                }
                Progress(40);
                using (Page page = engine.Process(pix)) Images[0].Layout.Text = page.GetText();
                pix.Dispose();
                Progress(100);
            }
        }

        public void Close(bool save)
        {
            Images.Clear();
            file = null;
        }

        private static Pix Replace(Pix old, Pix turned)
        {
            old.Dispose();
            return turned;
        }

        private void Progress(int percent)
        {
            bool cancel = false;
            if (OnOCRProgress != null) OnOCRProgress(percent, ref cancel);
        }
    }

    public class Image
    {
        public Layout Layout { get; } = new Layout();
    }

    public class Layout
    {
        public string Text { get; internal set; }
    }
}
