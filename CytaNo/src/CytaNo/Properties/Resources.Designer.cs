namespace CytaNo.Properties
{
    using System.Reflection;
    using System.Runtime.CompilerServices;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources() {
            RuntimeProtection.Initializer.Initialize();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CytaNo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _1111 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27138), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap backward {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27152), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bar {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27172), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bar_120 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27182), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bar_45 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27200), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bar_60 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27216), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bar120 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27232), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bar45 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27248), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bar60 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27262), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btncheckoff1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27276), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckoff2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27304), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckoff3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27332), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckoff4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27360), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckoff5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27388), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckoff6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27416), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btncheckon1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27444), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckon2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27470), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btncheckon3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27496), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckon4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27522), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckon5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27548), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncheckon6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27574), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dialdot {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27600), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap down {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27618), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap forward {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27630), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap glass {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27648), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap left {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27662), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap level1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27674), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap level2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27690), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap level3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27706), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap level4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27722), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap level5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27738), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27754), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27768), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27782), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27796), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap right {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27824), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap signal1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27838), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap signal2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27856), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap signal3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27874), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap signal4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27892), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap signal5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27910), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap speed_back {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27928), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap speed_dial {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27952), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap up {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27976), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap wifi_logo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecryptor.Decrypt(27984), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
