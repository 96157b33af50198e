namespace EventProc.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("EventProc.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap print {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap 메뉴상단여백1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("메뉴상단여백1", resourceCulture)));
            }
        }
    }
}
