using System;
using System.Windows.Forms;

namespace PLC_Sharp
{
    /// <summary>
    /// PropriedadesBobina for set and reset coils. A set or reset coil drives an output that
    /// another coil may also use, so outputs already in use stay selectable.
    /// </summary>
    public class PropriedadesBobinaSetReset : PropriedadesBobina
    {
        public PropriedadesBobinaSetReset(Elemento el, Hardware Clp) : base(el, Clp)
        {
            Text = "PropriedadesBobinaSetReset";
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base Load handler disables the outputs in use; enable them again.
            base.OnLoad(e);
            foreach (Control c in Controls.Find("groupBox1", true)[0].Controls)
                c.Enabled = true;
        }
    }
}
