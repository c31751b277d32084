using System;
using ITools;
using System.Windows.Forms;
using MODI;

namespace QuaveDor
{
    partial class DexOcrMODI
    {
        private DataGridView dv;
        private int n;
        private string path;
        private string fname;
        private MainScanWindow m;

        private PicturesOcrForm m2;


        /// <summary>
        /// Scanner entry point: fname is set to "-" so the scanner source has a placeholder name,
        /// and m2 stays null.
        /// </summary>
        public DexOcrMODI(int _n, DataGridView _d, string _p, MainScanWindow _m)
        {
            dv = _d;
            n = _n;
            path = _p;
            m = _m;
            fname="-";
            Log.Write("Optikai karakterfelsismerés lapolvasóról  ");
        }


        /// <summary>
        /// File entry point: m stays null, so code running after this constructor must not assume a
        /// MainScanWindow.
        /// </summary>
        public DexOcrMODI(int _n, DataGridView _d, string _p,string _f, PicturesOcrForm _m2)
        {
            dv = _d;
            n = _n;
            path = _p;
            fname = _f;
            m2 = _m2;
            Log.Write("Optikai karakterfelsismerés input fájlból  ");
        }
        

        /// <summary>
        /// The check passes only if the InprocServer32 path text contains "12.0". OpenSubKey
        /// returns null for a missing key, and any missing key or value counts as not installed.
        /// </summary>
        private bool isMODI2007Install()
        {
            Log.Write("MODI ellenőrzése...");
            bool is2007 = false;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("MODI.Document");
            if (key != null)//van egy rekord
            {
                Microsoft.Win32.RegistryKey clsid = key.OpenSubKey("CLSID"); // ugorjunk bele és nézzük a CLSID egyedi kulcsot
                string vs = clsid?.GetValue("") as string; // lekérjük az értékét, ami a GUID-ra hivatkozik
                if (!string.IsNullOrEmpty(vs))//ha nincs üres a GUID hivatkozásunk...
                {
                    Microsoft.Win32.RegistryKey perClassesKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID"); // nyissuk meg a per class adattartalmat
                    Microsoft.Win32.RegistryKey perSubCLSIDKey = perClassesKey?.OpenSubKey(vs); // nyissuk meg a GUID kulcsot
                    Microsoft.Win32.RegistryKey inProcServer32Key = perSubCLSIDKey?.OpenSubKey("InprocServer32"); // keressük meg belőle az InprocServer32-t
                    string v = inProcServer32Key?.GetValue("") as string;// kérjük le az értékét
                    is2007 = v != null && v.Contains("12.0");//van-e benne, hogy 12?
                }
            }
            if (is2007) Log.Write("MODI elérhető"); else Log.Write("MODI nincs telepítve");
            return is2007;
        }

        /// <summary>
        /// Reads the server DLL's file version, so major version 12 is detected even when the path
        /// text lacks "12.0". A missing key or value counts as not installed; GetVersionInfo throws
        /// if the file is missing.
        /// </summary>
        private bool isMODI2007Install2()
        {
            bool is2007 = false;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("MODI.Document");
            if (key != null)//van egy rekord
            {
                Microsoft.Win32.RegistryKey clsid = key.OpenSubKey("CLSID"); // ugorjunk bele és nézzük a CLSID egyedi kulcsot
                string vs = clsid?.GetValue("") as string; // lekérjük az értékét, ami a GUID-ra hivatkozik
                if (!string.IsNullOrEmpty(vs))//ha nincs üres a GUID hivatkozásunk...
                {
                    Microsoft.Win32.RegistryKey perClassesKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID"); // nyissuk meg a per class adattartalmat
                    Microsoft.Win32.RegistryKey perSubCLSIDKey = perClassesKey?.OpenSubKey(vs); // nyissuk meg a GUID kulcsot
                    Microsoft.Win32.RegistryKey inProcServer32Key = perSubCLSIDKey?.OpenSubKey("InprocServer32"); // keressük meg belőle az InprocServer32-t
                    string v = inProcServer32Key?.GetValue("") as string;// kérjük le az értékét
                    if (v != null)
                    {
                        System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(v);
                        is2007 = myFileVersionInfo.FileMajorPart == 12;//van-e benne, hogy 12?
                    }
                }
            }
            if (is2007) Log.Write("MODI elérhető");else Log.Write("MODI nincs telepítve");
            return is2007;
        }

        /// <summary>
        /// Row n-1 is used, so n is 1-based and must be at least 1 and no greater than the row
        /// count.
        /// </summary>
        private void showmodiprogress(int progress, ref bool cancel)
        {
            if (dv.IsHandleCreated) dv.BeginInvoke((MethodInvoker)delegate { dv.Rows[n-1].Cells[1].Value = progress.ToString() + "%"; });
        }

        /// <summary>
        /// The OCR runs on a new thread and this method returns at once; the caller gets no
        /// completion signal from here.
        /// </summary>
        public void doOCRModi()
        {
            System.Threading.Thread t = new System.Threading.Thread(modiocrfile_thread);
            t.Start();
        }

    }
}
