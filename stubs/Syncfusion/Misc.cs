// Stand-in for Syncfusion Essential Tools (Syncfusion.Windows.Forms.Tools TreeNodeAdv,
// TreeViewAdvCancelableNodeEventArgs, WizardControlPage; Syncfusion.Drawing.BrushInfo): only the members
// the program calls, each on the Windows Forms type that does its work.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TreeNodeAdv : TreeNode
    {
        public TreeNodeAdv(string text) : base(text)
        {
        }
    }

    public class TreeViewAdvCancelableNodeEventArgs : CancelEventArgs
    {
        public TreeNodeAdv Node { get; }
    }

    public class WizardControlPage : Panel, ISupportInitialize
    {
        public WizardControlPage(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public Syncfusion.Drawing.BrushInfo BackgroundColor { get; set; }

        public Color BorderColor { get; set; }

        public string Description { get; set; }

        public bool FullPage { get; set; }

        public string LayoutName { get; set; }

        public WizardControlPage NextPage { get; set; }

        public WizardControlPage PreviousPage { get; set; }

        public string Title { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Syncfusion.Drawing
{
    public class BrushInfo
    {
    }
}
