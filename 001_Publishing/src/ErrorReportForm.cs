/*
 * Shows an exception's details in a read-only text box and offers two links: one rebuilds a report
 * from the stored exception plus the running assembly's product version and hands it to the shell
 * as a URL, the other closes the window. The constructor keeps the exception in a field so the
 * send handler can rebuild its text when clicked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.Design;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

sealed internal class ErrorReportForm: System.Windows.Forms.Form
{
	private System.Windows.Forms.RichTextBox errorTextBox;
	private System.Windows.Forms.LinkLabel sendLinkLabel;
	private System.Windows.Forms.LinkLabel exitLinkLabel;
	private Exception exception;

	private System.ComponentModel.Container components = null;

	public ErrorReportForm()
	{
		InitializeComponent();
	}
	
	public ErrorReportForm(Exception ex)
	{
		exception = ex;
		// InitializeComponent must run before the assignment below because it creates
		// errorTextBox; the resource text it puts into the box is then replaced.
		this.InitializeComponent();
	    new FormBinder(this);

		string text;

		Assembly assembly = Assembly.GetExecutingAssembly();
		string location = assembly.Location;
		FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(location);

		text = ResourceStrings.ResolveString(-1285131977) + ex.Message + ResourceStrings.ResolveString(-1285131986) + ex.Source + ResourceStrings.ResolveString(-1285095926) + ex.StackTrace + ResourceStrings.ResolveString(-1285096963) + versionInfo.ProductVersion;
		text = text + ResourceStrings.ResolveString(-1285132032) + ex.InnerException + ResourceStrings.ResolveString(-1285132035) + ex.TargetSite;

		errorTextBox.Text = text;
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorReportForm));
		this.errorTextBox = new System.Windows.Forms.RichTextBox();
		this.sendLinkLabel = new System.Windows.Forms.LinkLabel();
		this.exitLinkLabel = new System.Windows.Forms.LinkLabel();
		this.SuspendLayout();
		// 
		// errorTextBox
		// 
		this.errorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right;
		this.errorTextBox.Location = new System.Drawing.Point(0, 0);
		this.errorTextBox.Name = ResourceStrings.ResolveString(-1285132080);
		this.errorTextBox.ReadOnly = true;
		this.errorTextBox.Size = new System.Drawing.Size(448, 264);
		this.errorTextBox.TabIndex = 0;
		this.errorTextBox.Text = ResourceStrings.ResolveString(-1285132080);
		// 
		// sendLinkLabel
		// 
		this.sendLinkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.sendLinkLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.sendLinkLabel.Location = new System.Drawing.Point(256, 272);
		this.sendLinkLabel.Name = "TxLink";
		this.sendLinkLabel.Size = new System.Drawing.Size(100, 23);
		this.sendLinkLabel.TabIndex = 1;
		this.sendLinkLabel.TabStop = true;
		this.sendLinkLabel.Text = "Send Error Info";
		this.sendLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.sendLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.sendLinkLabel_LinkClicked);
		// 
		// exitLinkLabel
		// 
		this.exitLinkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.exitLinkLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.exitLinkLabel.Location = new System.Drawing.Point(352, 272);
		this.exitLinkLabel.Name = "TxExit";
		this.exitLinkLabel.Size = new System.Drawing.Size(100, 23);
		this.exitLinkLabel.TabIndex = 2;
		this.exitLinkLabel.TabStop = true;
		this.exitLinkLabel.Text = "Exit";
		this.exitLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.exitLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.exitLinkLabel_LinkClicked);
		// 
		// ErrorReportForm
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
		this.ClientSize = new System.Drawing.Size(448, 302);
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.exitLinkLabel,
																	  this.sendLinkLabel,
																	  this.errorTextBox});
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("AxThis.Icon")));
		this.Name = "AsB";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Oops ...";
		this.ResumeLayout(false);

	}
	#endregion

	private void sendLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		Process process = new System.Diagnostics.Process();
		string body = String.Empty;
		string address;

		Assembly assembly = Assembly.GetExecutingAssembly();
		string location = assembly.Location;
		FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(location);

		body = body + "Message      : " + this.exception.Message + "%0D%0A";
		body = body + "Source       : " + this.exception.Source + "%0D%0A";
		body = body + "StackTrace   : " + this.exception.StackTrace + ResourceStrings.ResolveString(-1285132197);
		body = body + "Version      : " + versionInfo.ProductVersion + ResourceStrings.ResolveString(-1285132197);
		body += "----------";

		// Removing raw line breaks and ampersands keeps the body on one URL line and stops
		// exception text from opening another query field; the %0D%0A separators survive because
		// they contain neither character.
		body = body.Replace("\r", String.Empty);
		body = body.Replace("&", String.Empty);
		body = body.Replace("\n", String.Empty);

		address = "support@publisher.example";
		string url = ResourceStrings.ResolveString(-1285132275) + address + ResourceStrings.ResolveString(-1285131265) + versionInfo.ProductVersion + "&Body=" + body;
		// An overlong URL is cut to its first 2048 characters, so a long stack trace loses its
		// tail and the closing dashes.
		if(url.Length>2049){
			url = url.Substring(0, 2048);
		}
		// With UseShellExecute set, the shell opens the URL with whatever handler is registered
		// for its scheme.
		process.StartInfo = new System.Diagnostics.ProcessStartInfo(url);
		process.StartInfo.UseShellExecute = true;
		process.Start();
	}

	private void exitLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
	{
		Close();
	}

}
