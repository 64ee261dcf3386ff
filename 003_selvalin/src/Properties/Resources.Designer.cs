namespace selvalin.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("selvalin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap add_32x32 {
            get {
                object obj = ResourceManager.GetObject("add_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Alram {
            get {
                object obj = ResourceManager.GetObject("Alram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap bosaleitem_32x32 {
            get {
                object obj = ResourceManager.GetObject("bosaleitem_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static byte[] dayreport {
            get {
                object obj = ResourceManager.GetObject("dayreport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreport_blank {
            get {
                object obj = ResourceManager.GetObject("dayreport_blank", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreport_chn {
            get {
                object obj = ResourceManager.GetObject("dayreport_chn", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreport_viet {
            get {
                object obj = ResourceManager.GetObject("dayreport_viet", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static byte[] dayreportDetail {
            get {
                object obj = ResourceManager.GetObject("dayreportDetail", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreportDetail_blank {
            get {
                object obj = ResourceManager.GetObject("dayreportDetail_blank", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreportDetail_chn {
            get {
                object obj = ResourceManager.GetObject("dayreportDetail_chn", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreportDetail_eng {
            get {
                object obj = ResourceManager.GetObject("dayreportDetail_eng", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] dayreportDetail_viet {
            get {
                object obj = ResourceManager.GetObject("dayreportDetail_viet", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static System.Drawing.Bitmap export_img {
            get {
                object obj = ResourceManager.GetObject("export_img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap export_pdf {
            get {
                object obj = ResourceManager.GetObject("export_pdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap export_xls {
            get {
                object obj = ResourceManager.GetObject("export_xls", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap invoice_chn {
            get {
                object obj = ResourceManager.GetObject("invoice_chn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap invoice_eng {
            get {
                object obj = ResourceManager.GetObject("invoice_eng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap invoice_kor {
            get {
                object obj = ResourceManager.GetObject("invoice_kor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap invoice_viet {
            get {
                object obj = ResourceManager.GetObject("invoice_viet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap loading {
            get {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap loading1 {
            get {
                object obj = ResourceManager.GetObject("loading1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap loading2 {
            get {
                object obj = ResourceManager.GetObject("loading2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NEW_EASY_LEFT {
            get {
                object obj = ResourceManager.GetObject("NEW_EASY_LEFT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap NEW_EASY_LEFT1 {
            get {
                object obj = ResourceManager.GetObject("NEW_EASY_LEFT1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap no {
            get {
                object obj = ResourceManager.GetObject("no", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap order_chn {
            get {
                object obj = ResourceManager.GetObject("order_chn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap order_eng {
            get {
                object obj = ResourceManager.GetObject("order_eng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap order_kor {
            get {
                object obj = ResourceManager.GetObject("order_kor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap order_viet {
            get {
                object obj = ResourceManager.GetObject("order_viet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap quotation_chn {
            get {
                object obj = ResourceManager.GetObject("quotation_chn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap quotation_eng {
            get {
                object obj = ResourceManager.GetObject("quotation_eng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap quotation_kor {
            get {
                object obj = ResourceManager.GetObject("quotation_kor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap quotation_viet {
            get {
                object obj = ResourceManager.GetObject("quotation_viet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap step1 {
            get {
                object obj = ResourceManager.GetObject("step1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap step2 {
            get {
                object obj = ResourceManager.GetObject("step2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap step3 {
            get {
                object obj = ResourceManager.GetObject("step3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap step4 {
            get {
                object obj = ResourceManager.GetObject("step4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap tax {
            get {
                object obj = ResourceManager.GetObject("tax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap tooltip {
            get {
                object obj = ResourceManager.GetObject("tooltip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap trans {
            get {
                object obj = ResourceManager.GetObject("trans", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap trans_full {
            get {
                object obj = ResourceManager.GetObject("trans_full", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
