/*
 * Exposes embedded images and one string from the assembly's resources as strongly typed static
 * properties. Every property goes through the lazily created ResourceManager, which looks keys up
 * under the base name DravoNex.renveTra.SkinLoader.Resource. Each lookup passes the shared
 * resourceCulture field, so setting Culture once changes which localized variant all later lookups
 * return. Bitmap getters cast the returned object, so a missing key yields null, while a stored
 * resource of another type fails the cast.
 */
namespace DravoNex.renveTra.SkinLoader {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource {
        /// <summary>
        /// Cached manager; it stays null until ResourceManager is first read and is then reused by
        /// every property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture passed to every lookup; while it is null, the ResourceManager falls back to the
        /// current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created on first use only, so merely loading the class does no
                // resource work.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name in the assembly, or
                    // lookups fail with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DravoNex.renveTra.SkinLoader.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Set this before reading the properties; bitmaps and strings that were already
            // returned are not updated by a later change.
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap skin_冬天 {
            get {
                // The lookup walks the culture fallback chain and ends at the neutral resources
                // when no localized entry exists.
                object obj = ResourceManager.GetObject("skin_冬天", resourceCulture);
                // A null result stays null through this cast; a stored object of another type
                // throws InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 Skin 的本地化字符串。
        /// </summary>
        internal static string SkinSystemGroup {
            get {
                // GetString returns null for a missing key and throws InvalidOperationException if
                // the stored value is not a string.
                return ResourceManager.GetString("SkinSystemGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 企业版_后台 {
            get {
                // Same lookup pattern as skin_冬天; the key string must equal the resource name
                // exactly, including its non-ASCII characters.
                object obj = ResourceManager.GetObject("企业版_后台", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 企业版_默认 {
            get {
                object obj = ResourceManager.GetObject("企业版_默认", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 健康生活 {
            get {
                object obj = ResourceManager.GetObject("健康生活", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 功夫熊猫 {
            get {
                object obj = ResourceManager.GetObject("功夫熊猫", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 可爱lomo {
            get {
                // The key mixes Latin and other characters; lookups are case-sensitive by default,
                // so 可爱lomo must match the stored name's casing.
                object obj = ResourceManager.GetObject("可爱lomo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 旅行 {
            get {
                object obj = ResourceManager.GetObject("旅行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 暮光 {
            get {
                object obj = ResourceManager.GetObject("暮光", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 清夏 {
            get {
                object obj = ResourceManager.GetObject("清夏", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 粉红 {
            get {
                object obj = ResourceManager.GetObject("粉红", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 音乐 {
            get {
                object obj = ResourceManager.GetObject("音乐", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 默认 {
            get {
                // Each getter calls GetObject anew, so callers that use a bitmap repeatedly can
                // keep their own reference instead of reading the property again.
                object obj = ResourceManager.GetObject("默认", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
