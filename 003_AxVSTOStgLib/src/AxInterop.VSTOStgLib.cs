/*
 * Wraps a COM ActiveX control for Windows Forms hosting through AxHost. AttachInterfaces casts the
 * created control to VSTOStgLib.IVoidDispatch, CreateSink then uses that reference to connect an
 * event multicaster to the IVoidEvents connection point, and DetachSink disconnects it. Every step
 * swallows its exceptions.
 */
#pragma warning disable 1591

namespace AxVSTOStgLib {
    
    
    /// <summary>
    /// This CLSID matches the string passed to the base constructor.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{868fbe40-b964-453c-bea2-77f32f2c294f}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxTrinStgClass : System.Windows.Forms.AxHost {
        
        private VSTOStgLib.IVoidDispatch ocx;
        
        private AxTrinStgClassEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxTrinStgClass() : 
                base("868fbe40-b964-453c-bea2-77f32f2c294f") {
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxTrinStgClassEventMulticaster(this);
                // Needs ocx from AttachInterfaces; if this throws, cookie stays unset.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VSTOStgLib.IVoidEvents));
            }
            catch (System.Exception) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // Disconnects through the cookie that CreateSink stored.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((VSTOStgLib.IVoidDispatch)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None exposes only IVoidEvents to COM; the class keeps its parent control
    /// reference.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTrinStgClassEventMulticaster : VSTOStgLib.IVoidEvents {
        
        private AxTrinStgClass parent;
        
        public AxTrinStgClassEventMulticaster(AxTrinStgClass parent) {
            this.parent = parent;
        }
    }
}
