namespace SalesShop.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SalesShop.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static global::System.Drawing.Bitmap _016926_3d_transparent_glass_icon_symbols_shapes_minimize {
            get {
                object obj = ResourceManager.GetObject("016926-3d-transparent-glass-icon-symbols-shapes-minimize", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _1600 {
            get {
                object obj = ResourceManager.GetObject("1600", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _3977188_wallpaper_blur {
            get {
                object obj = ResourceManager.GetObject("3977188-wallpaper-blur", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _40140372 {
            get {
                object obj = ResourceManager.GetObject("40140372", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _4e77c1b05bf7e361197a5adb20faa212 {
            get {
                object obj = ResourceManager.GetObject("4e77c1b05bf7e361197a5adb20faa212", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _524529_799745836748453_981372633_n {
            get {
                object obj = ResourceManager.GetObject("524529_799745836748453_981372633_n", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap RaldariaSR {
            get {
                object obj = ResourceManager.GetObject("RaldariaSR", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap download {
            get {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap HD_Pink_Abstract_Background_with_White_Background_Background {
            get {
                object obj = ResourceManager.GetObject("HD-Pink-Abstract-Background-with-White-Background-Background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_cheap_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-cheap-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_cheap_641 {
            get {
                object obj = ResourceManager.GetObject("icons8-cheap-641", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Help_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Help-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Minimize_Window_Filled_50__1_ {
            get {
                object obj = ResourceManager.GetObject("icons8-Minimize Window Filled-50 (1)", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Minimize_Window_Filled_50__1_1 {
            get {
                object obj = ResourceManager.GetObject("icons8-Minimize Window Filled-50 (1)1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Minimize_Window_Filled_50__1_2 {
            get {
                object obj = ResourceManager.GetObject("icons8-Minimize Window Filled-50 (1)2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Report_Card_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Report Card-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Report_Card_641 {
            get {
                object obj = ResourceManager.GetObject("icons8-Report Card-641", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Return_Purchase_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Return Purchase-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Sale_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Sale-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Settings_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Settings-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Smart_Card_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Smart Card-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Today_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Today-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap icons8_Update_Tag_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-Update Tag-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap if_6_67719 {
            get {
                object obj = ResourceManager.GetObject("if_6_67719", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap mini {
            get {
                object obj = ResourceManager.GetObject("mini", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap minimize_window1600 {
            get {
                object obj = ResourceManager.GetObject("minimize_window1600", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap minimize_window16001 {
            get {
                object obj = ResourceManager.GetObject("minimize_window16001", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap MM__WithLine {
            get {
                object obj = ResourceManager.GetObject("MM _WithLine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap MM_Logo {
            get {
                object obj = ResourceManager.GetObject("MM-Logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap MMNew1 {
            get {
                object obj = ResourceManager.GetObject("MMNew1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap MMNew2 {
            get {
                object obj = ResourceManager.GetObject("MMNew2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap MMNew21 {
            get {
                object obj = ResourceManager.GetObject("MMNew21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap money {
            get {
                object obj = ResourceManager.GetObject("money", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap money_icon_200x200 {
            get {
                object obj = ResourceManager.GetObject("money_icon_200x200", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Programming_Minimize_Window {
            get {
                object obj = ResourceManager.GetObject("Programming Minimize Window", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap purple_gaussian_blur_wallpaper_3217_3421_hd_wallpapers {
            get {
                object obj = ResourceManager.GetObject("purple-gaussian-blur-wallpaper-3217-3421-hd-wallpapers", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap rjBLVk {
            get {
                object obj = ResourceManager.GetObject("rjBLVk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap rjBLVk1 {
            get {
                object obj = ResourceManager.GetObject("rjBLVk1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Sale_PNG_Picture {
            get {
                object obj = ResourceManager.GetObject("Sale-PNG-Picture", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap shop_icon_hi {
            get {
                object obj = ResourceManager.GetObject("shop-icon-hi", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap shopping_cart_512 {
            get {
                object obj = ResourceManager.GetObject("shopping_cart-512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap stockmarket {
            get {
                object obj = ResourceManager.GetObject("stockmarket", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Supermarket_trolley_fille_014_Guardian {
            get {
                object obj = ResourceManager.GetObject("Supermarket-trolley-fille-014-Guardian", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Supermarket_trolley_fille_014_Guardian1 {
            get {
                object obj = ResourceManager.GetObject("Supermarket-trolley-fille-014-Guardian1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap unnamed__1_ {
            get {
                object obj = ResourceManager.GetObject("unnamed (1)", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
