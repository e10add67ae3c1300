/*
 * A user control that pairs a toolbar with a list box docked to the bottom, and exposes both
 * through accessors.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemListControl : UserControl
{
    private IContainer components;
    
    public ListBox ItemList;
    
    internal ToolStrip Toolbar;

    public ItemListControl()
    {
        InitializeComponent();
    }

    public ListBox GetItemList()
    {
        return this.ItemList;
    }

    public ToolStrip GetToolbar()
    {
        return this.Toolbar;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while the children are sized, docked and added, then resumed and run
    /// once, so both are positioned in a single pass.
    /// </summary>
    private void InitializeComponent()
    {
        this.ItemList = new ListBox();
        this.Toolbar = new ToolStrip();
        base.SuspendLayout();
        this.ItemList.Dock = DockStyle.Bottom;
        this.ItemList.FormattingEnabled = true;
        this.ItemList.Location = new Point(0, 0x1d);
        this.ItemList.Name = ResourceStrings.ResolveString(-1285192985);
        this.ItemList.Size = new Size(150, 0x79);
        this.ItemList.TabIndex = 0;
        this.Toolbar.Location = new Point(0, 0);
        this.Toolbar.Name = ResourceStrings.ResolveString(-1285319781);
        this.Toolbar.Size = new Size(150, 0x19);
        this.Toolbar.TabIndex = 1;
        this.Toolbar.Text = ResourceStrings.ResolveString(-1285319781);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.Toolbar);
        base.Controls.Add(this.ItemList);
        base.Name = ResourceStrings.ResolveString(-1285174909);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
