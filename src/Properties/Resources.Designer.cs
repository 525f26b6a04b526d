namespace DorbeZa.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DorbeZa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Signal_0 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Signal_0"); }
        }
        
        internal static System.Drawing.Bitmap Signal_1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Signal_1"); }
        }
        
        internal static System.Drawing.Bitmap Signal_2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Signal_2"); }
        }
        
        internal static System.Drawing.Bitmap Signal_3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Signal_3"); }
        }
        
        internal static System.Drawing.Bitmap Signal_4 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Signal_4"); }
        }
    }
}
