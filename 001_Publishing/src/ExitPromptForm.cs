/*
 * A fixed dialog with confirm and cancel buttons and a checkbox. Either button runs SaveConnection
 * and then closes the form, but only confirm sets Accepted. After the form closes, callers read
 * Accepted and ConnectionSaved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

public sealed class ExitPromptForm : Form
{
    internal bool Accepted;
    internal bool ConnectionSaved;

    private IContainer components;

    private Button btnConfirm;
    private Button btnCancel;
    private CheckBox chbOneTime;
    private Label lblConfirmation;

    public ExitPromptForm()
    {
        InitializeComponent();
    }

    private void btnConfirm_Click(object sender, EventArgs e)
    {
        Accepted = true;
        SaveConnection();
        Close();
    }

    internal void SaveConnection()
    {
        // Closing from the title bar skips this method, so ConnectionSaved stays false unless a
        // button was clicked while the box was checked.
        if (chbOneTime.Checked)
        {
            string connName = ResourceStrings.ResolveString(-1285128824);
            clsConnection.ExecuteCommand(connName);
            ConnectionSaved = true;
        }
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
        var resources = new ComponentResourceManager(typeof(ExitPromptForm));
        btnConfirm = (new Button());
        btnCancel = (new Button());
        chbOneTime = (new CheckBox());
        lblConfirmation = (new Label());
        SuspendLayout();
        // 
        // btnConfirm
        // 
        btnConfirm.Location = (new Point(57, 39));
        btnConfirm.Name = (ResourceStrings.ResolveString(-1285128894));
        btnConfirm.Size = (new Size(75, 23));
        btnConfirm.TabIndex = (0);
        btnConfirm.Text = (ResourceStrings.ResolveString(-1285128882));
        btnConfirm.UseVisualStyleBackColor = (true);
        btnConfirm.Click += btnConfirm_Click;
        // 
        // btnCancel
        // 
        btnCancel.Location = (new Point(138, 39));
        btnCancel.Name = (ResourceStrings.ResolveString(-1285128901));
        btnCancel.Size = (new Size(75, 23));
        btnCancel.TabIndex = (1);
        btnCancel.Text = (ResourceStrings.ResolveString(-1285128928));
        btnCancel.UseVisualStyleBackColor = (true);
        btnCancel.Click += delegate
            {
                SaveConnection();
                Close();
            };
        // 
        // chbOneTime
        // 
        chbOneTime.AutoSize = (true);
        chbOneTime.Location = (new Point(57, 77));
        chbOneTime.Name = (ResourceStrings.ResolveString(-1285543627));
        chbOneTime.Size = (new Size(166, 17));
        chbOneTime.TabIndex = (2);
        chbOneTime.Text = (ResourceStrings.ResolveString(-1285128914));
        chbOneTime.UseVisualStyleBackColor = (true);
        // 
        // lblConfirmation
        // 
        lblConfirmation.AutoSize = (true);
        lblConfirmation.Location = (new Point(12, 9));
        lblConfirmation.Name = (ResourceStrings.ResolveString(-1285323926));
        lblConfirmation.Size = (new Size(268, 13));
        lblConfirmation.TabIndex = (3);
        lblConfirmation.Text = (ResourceStrings.ResolveString(-1285128976));
        lblConfirmation.TextAlign = (ContentAlignment.MiddleCenter);
        // 
        // ExitPromptForm
        // 
        AutoScaleDimensions = (new SizeF(6F, 13F));
        AutoScaleMode = (AutoScaleMode.Font);
        ClientSize = (new Size(303, 106));
        Controls.Add(lblConfirmation);
        Controls.Add(chbOneTime);
        Controls.Add(btnCancel);
        Controls.Add(btnConfirm);
        FormBorderStyle = (FormBorderStyle.FixedDialog);
        Icon = ((Icon) (resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        MaximizeBox = (false);
        MinimizeBox = (false);
        Name = (ResourceStrings.ResolveString(-1285129040));
        ShowInTaskbar = (false);
        StartPosition = (FormStartPosition.CenterScreen);
        Text = (ResourceStrings.ResolveString(-1285157788));
        ResumeLayout(false);
        PerformLayout();
    }
}
