namespace WcfServiceLibrary.Resources {
    /// <summary>
    ///   Trida pro vyhledani lokalizovanych retezcu atd.
    /// </summary>
    // Generovano pomoci tridy StronglyTypedResourceBuilder
    // pres nastroj, napriklad ve Visual Studiu .NET.
    // Chcete-li pridat nebo odebrat clena, upravte soubor .ResX a potom program spustte znovu s prepinacem /str,
    // nebo znovu sestavte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Icon {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Icon() {
        }
        
        /// <summary>
        ///   Vraci ukladaci tridu ResourceManager pouzivanou touto tridou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WcfServiceLibrary.Resources.Icon", typeof(Icon).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Prislusi vsem prostredkum pouzivajicim tuto silne typovanou tridu prostredku, manipuluje s vlastnosti
        ///   CurrentUICulture aktualniho vlakna.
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
        
        internal static byte[] custom {
            get {
                object obj = ResourceManager.GetObject("custom", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] disable_download {
            get {
                object obj = ResourceManager.GetObject("disable_download", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] everyone {
            get {
                object obj = ResourceManager.GetObject("everyone", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] friends {
            get {
                object obj = ResourceManager.GetObject("friends", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] friends_of_friends {
            get {
                object obj = ResourceManager.GetObject("friends_of_friends", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] invisible {
            get {
                object obj = ResourceManager.GetObject("invisible", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] pwd {
            get {
                object obj = ResourceManager.GetObject("pwd", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] wtm {
            get {
                object obj = ResourceManager.GetObject("wtm", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
