// Stand-in for Syncfusion Essential Tools docking (Syncfusion.Windows.Forms.Tools.DockingManager and
// DockingClientPanel): only the members the program calls. A panel with docking enabled is put into
// the host control on the left side; the client panel fills the rest.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class DockingManager : Component, ISupportInitialize
    {
        private readonly List<Control> dockedControls = new List<Control>();

        public DockingManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public Font ActiveCaptionFont { get; set; }

        public Font InActiveCaptionFont { get; set; }

        public MemoryStream DockLayoutStream { get; set; }

        public Control HostControl { get; set; }

        public bool PersistState { get; set; }

        public bool ShowCaption { get; set; }

        public void SetEnableDocking(Control control, bool enable)
        {
            dockedControls.Remove(control);
            if (enable)
            {
                dockedControls.Add(control);
            }
        }

        public void SetDockLabel(Control control, string label)
        {
            control.Text = label;
        }

        public void SetHiddenOnLoad(Control control, bool hidden)
        {
            control.Visible = !hidden;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (HostControl == null)
            {
                return;
            }
            foreach (Control control in dockedControls)
            {
                control.Dock = DockStyle.Left;
                if (control.Parent != HostControl)
                {
                    HostControl.Controls.Add(control);
                }
            }
        }
    }

    public class DockingClientPanel : Panel
    {
        private bool sizeToFit;

        public bool SizeToFit
        {
            get { return sizeToFit; }
            set
            {
                sizeToFit = value;
                Dock = value ? DockStyle.Fill : DockStyle.None;
            }
        }
    }
}
