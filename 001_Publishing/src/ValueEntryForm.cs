/*
 * A small dialog for entering one text value. The caller may set Result before showing it, and
 * Load copies Result into the text box. OK checks the text length against the OrderItems Title
 * column; on success it stores the text in Result and clears cancelled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class ValueEntryForm : System.Windows.Forms.Form
{
	public ValueEntryForm()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) 
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#region Windows Form Designer generated code
	/// <summary>
	///  Required method for Designer support - do not modify
	///  the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueEntryForm));
		this.btn_OK = new System.Windows.Forms.Button();
		this.txtLogin = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.btnCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// btn_OK
		// 
		this.btn_OK.Location = new System.Drawing.Point(299, 8);
		this.btn_OK.Name = ((string)(ResourceStrings.ResolveString(-1285313643)));
		this.btn_OK.Size = new System.Drawing.Size(75, 23);
		this.btn_OK.TabIndex = 4;
		this.btn_OK.Text = ((string)(ResourceStrings.ResolveString(-1285313662)));
		this.btn_OK.UseVisualStyleBackColor = true;
		this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
		// 
		// txtLogin
		// 
		this.txtLogin.Location = new System.Drawing.Point(12, 25);
		this.txtLogin.Name = ((string)(ResourceStrings.ResolveString(-1285052788)));
		this.txtLogin.Size = new System.Drawing.Size(270, 20);
		this.txtLogin.TabIndex = 1;
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(9, 7);
		this.label1.Name = ((string)(ResourceStrings.ResolveString(-1285323926)));
		this.label1.Size = new System.Drawing.Size(30, 13);
		this.label1.TabIndex = 0;
		this.label1.Text = ((string)(ResourceStrings.ResolveString(-1285542260)));
		// 
		// btnCancel
		// 
		this.btnCancel.Location = new System.Drawing.Point(299, 37);
		this.btnCancel.Name = ((string)(ResourceStrings.ResolveString(-1285310215)));
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 5;
		this.btnCancel.Text = ((string)(ResourceStrings.ResolveString(-1285356368)));
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// ValueEntryForm
		// 
		this.AcceptButton = this.btn_OK;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(386, 78);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.txtLogin);
		this.Controls.Add(this.btn_OK);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ((string)(ResourceStrings.ResolveString(-1285187888)));
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ((string)(ResourceStrings.ResolveString(-1285347117)));
		this.Load += new System.EventHandler(this.ValueEntryForm_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button btn_OK;
	private System.Windows.Forms.TextBox txtLogin;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button btnCancel;
	internal string Result;
	/// <summary>
	/// Starts true, so any close other than a successful OK counts as cancelled.
	/// </summary>
	internal bool cancelled = true;

	private void btn_OK_Click(object sender, System.EventArgs e)
	{
		Publishing.PublishingDataSet data = new Publishing.PublishingDataSet();
		try
		{
			// A throwaway dataset supplies the Title column for the length check and is disposed
			// in finally. Only the check's return value decides whether the form closes.
			if (UiHelper.ValidateLength(txtLogin.Text, data.GetOrderItems().TitleColumn, new System.ComponentModel.CancelEventArgs()))
			{
				cancelled = false;
				Result = txtLogin.Text;
				this.Close();
			}
		}
		finally
		{
			data.Dispose();
		}
	}
	
	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	private void ValueEntryForm_Load(object sender, System.EventArgs e)
	{	
		txtLogin.Text = Result;
	}
}
