/*
 * Shows a small modal dialog in which the user picks or types a contact name. The Load handler
 * fills the combo box from the model's contact names each time the form loads. OK stores the text
 * in SelectedName and closes only after it is non-empty and passes the length check against the
 * name column. Callers read SelectedName and IsCancelled after the dialog closes. Use the
 * model-taking constructor, because loading and validation both read contactModel.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

internal sealed class SelectionDialog : System.Windows.Forms.Form
{ 
  #region Constructor
  public SelectionDialog(){
    //
    // Required for Windows Form Designer support
    //
    InitializeComponent();
  }       
  #endregion

    internal string SelectedName= string.Empty;
    /// <summary>
    /// Starts true, so any close other than a successful OK reports cancellation.
    /// </summary>
    internal bool IsCancelled = true;

		private ContactModel contactModel;
		internal SelectionDialog(ContactModel model) {
			InitializeComponent();
	 	    new FormBinder(this);
	    	contactModel=model;
	    }

	  
  private void OnOkClick(object sender, System.EventArgs e) {
    SelectedName=this.nameComboBox.Text;
    if (SelectedName.Length==0) {
      UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285061019));
      this.nameComboBox.Focus();
      return;
    }
    // A fresh CancelEventArgs is passed and only the return value decides. On false, focus goes
    // back to the combo box and the dialog stays open.
    if (!UiHelper.ValidateLength(SelectedName,contactModel.DataSet.GetContactNames().GetNameColumn(),new System.ComponentModel.CancelEventArgs())) {
      this.nameComboBox.Focus();
      return;
    }
    IsCancelled=false;
    Close();
  }

  /// <summary>
  /// cancelButton's DialogResult of Cancel closes the form by itself, so this handler only resets
  /// the flag.
  /// </summary>
  private void OnCancelClick(object sender, System.EventArgs e) {
    IsCancelled=true;
  }

  protected override void Dispose(bool disposing) {
    if (disposing) { if (components != null) {components.Dispose();}}
    base.Dispose(disposing);
  }

	#region Designercode
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button okButton;
    private System.Windows. Forms. Label  nameLabel;
    private System.Windows.Forms.ComboBox nameComboBox;
  private System.ComponentModel.IContainer components;        
  private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionDialog));
    this.cancelButton = new System.Windows.Forms.Button();
    this.okButton = new System.Windows.Forms.Button();
    this.nameLabel = new System.Windows.Forms.Label();
    this.nameComboBox = new System.Windows.Forms.ComboBox();
    this.SuspendLayout();
    this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.cancelButton.Location = new System.Drawing.Point(262, 38);
    this.cancelButton.Name = ResourceStrings.ResolveString(-1285310215);
    this.cancelButton.Size = new System.Drawing.Size(75, 25);
    this.cancelButton.TabIndex = 9;
    this.cancelButton.Text = ResourceStrings.ResolveString(-1285061055);
    this.cancelButton.UseVisualStyleBackColor=true;
    this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
    this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.okButton.Location = new System.Drawing.Point(262, 8);
    this.okButton.Name = ResourceStrings.ResolveString(-1285313643);
    this.okButton.Size = new System.Drawing.Size(75, 24);
    this.okButton.TabIndex = 8;
    this.okButton.Text = ResourceStrings.ResolveString(-1285061044);
    this.okButton.UseVisualStyleBackColor=true;
    this.okButton.Click += new System.EventHandler(this.OnOkClick);
		this.nameLabel.AutoSize=true;
    this.nameLabel.Location = new System.Drawing.Point(13, 8);
    this.nameLabel.Name = ResourceStrings.ResolveString(-1285323926);
    this.nameLabel.Size = new System.Drawing.Size(35,13);
    this.nameLabel.TabIndex = 11;
    this.nameLabel.Text = ResourceStrings.ResolveString(-1285355300);
    this.nameComboBox.FormattingEnabled=true;
    this.nameComboBox.Location = new System.Drawing.Point(16, 24);
    this.nameComboBox.Name = ResourceStrings.ResolveString(-1285061061);
    this.nameComboBox.Size = new System.Drawing.Size(240,21);
    this.nameComboBox.TabIndex = 12;
    this.AcceptButton = this.okButton;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.cancelButton;
    this.ClientSize = new System.Drawing.Size(347, 71);
    this.Controls.AddRange(new System.Windows.Forms.Control[] {
    this.nameComboBox,
    this.nameLabel,
    this.cancelButton,
    this.okButton});
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = ResourceStrings.ResolveString(-1285061083);
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = ResourceStrings.ResolveString(-1285061119);
    this.Load += new System.EventHandler((o, e) => {
      this.nameComboBox.Items.Clear();
      foreach (ContactModel.ContactName entry in contactModel.GetContactNames()) {
        this.nameComboBox.Items.Add(entry.GetNameRow().Name);
      }
    });
    this.ResumeLayout(false);
    this.PerformLayout();
  }
  #endregion
}
