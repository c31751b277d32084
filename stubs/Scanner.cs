// Stand-in for the scanner device: each scan takes the next picture from the feeder folder.
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Scanning
{
    /// <summary>
    /// The feeder is the folder scanner/ under the working directory. Each scan takes its first
    /// picture in file-name order out of the feeder and hands it out; an empty feeder gives null.
    /// </summary>
    public class Scanner
    {
        public Image Scan()
        {
            string feeder = Path.Combine(Environment.CurrentDirectory, "scanner");
            string sheet = Directory.Exists(feeder) ? Directory.GetFiles(feeder).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault() : null;
            if (sheet == null) return null;
            Image page;
            using (Image file = Image.FromFile(sheet)) page = new Bitmap(file);
            File.Delete(sheet);
            return page;
        }
    }
}
