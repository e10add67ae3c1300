/*
 * Hosts a GroupBox that must be assigned to contentGroup before Load. On Load it is placed at
 * (10,10), the back button goes 10 pixels to its right, and the form widens to fit.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed class GroupHostForm : Form
{
    private IContainer components;

    private Button btnBack;
    internal GroupBox contentGroup;

    public GroupHostForm()
    {
        InitializeComponent();
        new FormBinder(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof (GroupHostForm));
        this.btnBack = new Button();
        SuspendLayout();
        // 
        // btnBack
        // 
        btnBack.Anchor = AnchorStyles.None;
        btnBack.Location = new System.Drawing.Point(371, 12);
        btnBack.Name = ResourceStrings.ResolveString(-1285055526);
        btnBack.Size = new System.Drawing.Size(104, 23);
        btnBack.TabIndex = 4;
        btnBack.Text = ResourceStrings.ResolveString(-1285055548);
        btnBack.UseVisualStyleBackColor = true;
        btnBack.Click += delegate { Close(); };
        // 
        // GroupHostForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(487, 148);
        Controls.Add(btnBack);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon) (resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.ResolveString(-1285171546);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.ResolveString(-1285171558);
        this.Load += delegate
                         {
                             Controls.Add(contentGroup);
                             contentGroup.Location = new System.Drawing.Point(10, 10);
                             btnBack.Left = contentGroup.Right + 10;
                             Width = 10 + btnBack.Right;
                         };
        ResumeLayout(false);
    }
}
