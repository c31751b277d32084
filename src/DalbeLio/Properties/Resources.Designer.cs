namespace DalbeLio.Properties {
    /// <summary>
    ///   Egy erősen hozzárendelt erőforrásosztály, a keresések lokalizálásához stb.
    /// </summary>
    // Az osztályt a StronglyTypedResourceBuilder automatikusan létrehozta
    // az StronglyTypedResourceBuilder osztály eszközével
    // a ResGen vagy a Visual Studio újraépítéséből.
    // Az erősen hozzárendelt név módosításához szerkessze a .ResX fájlt, majd futtassa újból a ResGent
    // az /str kapcsolóval, vagy újraépíti a VS projektet.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja az ehhez az osztályhoz használt gyorsítótárazott ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DalbeLio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülírja az aktuális szál CurrentUICulture tulajdonságát az összes
        ///   erőforrás-hozzárendelési kereséshez, amelyhez ez az erősen hozzárendelt osztály használatos.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap beolvas4_png {
            get {
                object obj = ResourceManager.GetObject("beolvas4_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap beolvasasvege3 {
            get {
                object obj = ResourceManager.GetObject("beolvasasvege3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap beolvasberallit6 {
            get {
                object obj = ResourceManager.GetObject("beolvasberallit6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap eszkozkeres2 {
            get {
                object obj = ResourceManager.GetObject("eszkozkeres2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap eszkozkeres21 {
            get {
                object obj = ResourceManager.GetObject("eszkozkeres21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap fajlbol_ocr2 {
            get {
                object obj = ResourceManager.GetObject("fajlbol_ocr2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap helyesir2 {
            get {
                object obj = ResourceManager.GetObject("helyesir2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap helyesirasindit3 {
            get {
                object obj = ResourceManager.GetObject("helyesirasindit3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap ila {
            get {
                object obj = ResourceManager.GetObject("ila", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap javit2 {
            get {
                object obj = ResourceManager.GetObject("javit2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap kihagy2 {
            get {
                object obj = ResourceManager.GetObject("kihagy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap kivetel2 {
            get {
                object obj = ResourceManager.GetObject("kivetel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap megse2 {
            get {
                object obj = ResourceManager.GetObject("megse2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap mentes_png {
            get {
                object obj = ResourceManager.GetObject("mentes_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap mentesmaskent {
            get {
                object obj = ResourceManager.GetObject("mentesmaskent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap minusz2 {
            get {
                object obj = ResourceManager.GetObject("minusz2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap nevjegy3 {
            get {
                object obj = ResourceManager.GetObject("nevjegy3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap ok2 {
            get {
                object obj = ResourceManager.GetObject("ok2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap plusz2 {
            get {
                object obj = ResourceManager.GetObject("plusz2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap programclose {
            get {
                object obj = ResourceManager.GetObject("programclose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap szunetgomb3 {
            get {
                object obj = ResourceManager.GetObject("szunetgomb3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap szunetgomb31 {
            get {
                object obj = ResourceManager.GetObject("szunetgomb31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Bitmap) típusú lokalizált erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap ujbeolvas2 {
            get {
                object obj = ResourceManager.GetObject("ujbeolvas2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
