using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class InfoForm : Form {
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    public InfoForm() {
        InitializeComponent();
    }

    public InfoForm(string details) {
        InitializeComponent();
        this.txtDetails.Text = details;
    }

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    ///  true if managed resources should be disposed; otherwise, false.
    ///  </param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
        this.btnClose = new System.Windows.Forms.Button();
        this.btnDetails = new System.Windows.Forms.Button();
        this.lblBlurb = new System.Windows.Forms.Label();
        this.grpDetails = new System.Windows.Forms.GroupBox();
        this.txtDetails = new System.Windows.Forms.TextBox();
        this.grpDetails.SuspendLayout();
        this.SuspendLayout();
        // btnClose
        this.btnClose.Location = new System.Drawing.Point(355, 4);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = "&Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // btnDetails
        this.btnDetails.Location = new System.Drawing.Point(355, 33);
        this.btnDetails.Name = "btnDetails";
        this.btnDetails.Size = new System.Drawing.Size(75, 23);
        this.btnDetails.TabIndex = 2;
        this.btnDetails.Text = "&Details >>";
        this.btnDetails.UseVisualStyleBackColor = true;
        this.btnDetails.Click += new System.EventHandler((System.Object sender, System.EventArgs e)=> { if (_detailsVisible) { _detailsVisible = false; this.Height = 100; this.btnDetails.Text = "&Details >>"; } else { _detailsVisible = true; this.btnDetails.Text = "&Details <<"; this.Height = _fullSize.Height; }});
        // lblBlurb
        this.lblBlurb.AutoSize = true;
        this.lblBlurb.Location = new System.Drawing.Point(81, 24);
        this.lblBlurb.Name = "lblBlurb";
        this.lblBlurb.Size = new System.Drawing.Size(176, 13);
        this.lblBlurb.TabIndex = 0;
        this.lblBlurb.Text = "Notepad++ extensions for Frontways";
        this.lblBlurb.Click += new System.EventHandler(this.lblBlurb_Click);
        // grpDetails
        this.grpDetails.Controls.Add(this.txtDetails);
        this.grpDetails.Location = new System.Drawing.Point(4, 69);
        this.grpDetails.Name = "grpDetails";
        this.grpDetails.Size = new System.Drawing.Size(426, 173);
        this.grpDetails.TabIndex = 5;
        this.grpDetails.TabStop = false;
        this.grpDetails.Text = " Details ";
        // txtDetails
        this.txtDetails.Location = new System.Drawing.Point(8, 19);
        this.txtDetails.Multiline = true;
        this.txtDetails.Name = "txtDetails";
        this.txtDetails.ReadOnly = true;
        this.txtDetails.Size = new System.Drawing.Size(409, 146);
        this.txtDetails.TabIndex = 5;
        // Publishing
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(433, 246);
        this.Controls.Add(this.grpDetails);
        this.Controls.Add(this.lblBlurb);
        this.Controls.Add(this.btnDetails);
        this.Controls.Add(this.btnClose);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Publishing";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "About Publishing";
        this.Load += new System.EventHandler(this.Publishing_Load);
        this.grpDetails.ResumeLayout(false);
        this.grpDetails.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void lblBlurb_Click(System.Object sender, System.EventArgs e) {
    }
    private void Publishing_Load(System.Object sender, System.EventArgs e) {
        _fullSize = this.Size;
        this.Height = 100;
    }
    private void btnClose_Click(System.Object sender, System.EventArgs e) {
        this.Close();
    }

    #region UI
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btnDetails;
    private System.Windows.Forms.Label lblBlurb;
    private System.Windows.Forms.GroupBox grpDetails;
    private System.Windows.Forms.TextBox txtDetails;
    #endregion
    private Size _fullSize;
    private bool _detailsVisible;
}
