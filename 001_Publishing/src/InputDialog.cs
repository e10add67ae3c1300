/*
 * Asks the user for a name and accepts it only if a database lookup finds it. The OK handler
 * doubles single quotes in the text, wraps it in resource strings and runs it as a scalar query; a
 * null result shows an error and keeps the dialog open. Otherwise it sets Cancelled to false,
 * stores the text in ResultText and closes, so callers read both fields after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Dialog asking for an object id that must exist in the database.
/// </summary>
public sealed class InputDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button _cancelBtn;
	private System.Windows.Forms.Button _okBtn;
	private System.Windows.Forms.TextBox _nameTxt;
	private System.Windows.Forms.Label _label1;
	internal string ResultText = string.Empty;
	/// <summary>
	/// Starts true, so closing by the close box or Escape reads as cancelled.
	/// </summary>
	internal bool Cancelled = true;

	public InputDialog()
	{
		InitializeComponent();

		new FormBinder( this );

		_nameTxt.Focus();
	}


	private void OnCancelClick(object sender, System.EventArgs e)
	{
		Cancelled = true;
		Close();
	}

	private void OnLoad(object sender, System.EventArgs e)
	{
	
	}

	/// <summary>
	/// Focus is set again here because the form is not yet visible when the constructor sets it.
	/// </summary>
	private void OnShown(object sender, System.EventArgs e)
	{
		_nameTxt.Focus();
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialog));
		this._cancelBtn = new System.Windows.Forms.Button();
		this._okBtn = new System.Windows.Forms.Button();
		this._nameTxt = new System.Windows.Forms.TextBox();
		this._label1 = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// _cancelBtn
		// 
		this._cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this._cancelBtn.Location = new System.Drawing.Point(240, 38);
		this._cancelBtn.Name = ResourceStrings.ResolveString(-1285310215);
		this._cancelBtn.Size = new System.Drawing.Size(75, 25);
		this._cancelBtn.TabIndex = 3;
		this._cancelBtn.Text = ResourceStrings.ResolveString(-1285356368);
		this._cancelBtn.UseVisualStyleBackColor = true;
		this._cancelBtn.Click += new System.EventHandler(OnCancelClick);
		// 
		// _okBtn
		// 
		this._okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this._okBtn.Location = new System.Drawing.Point(240, 8);
		this._okBtn.Name = ResourceStrings.ResolveString(-1285313643);
		this._okBtn.Size = new System.Drawing.Size(75, 24);
		this._okBtn.TabIndex = 2;
		this._okBtn.Text = ResourceStrings.ResolveString(-1285313662);
		this._okBtn.UseVisualStyleBackColor = true;
        this._okBtn.Click += new System.EventHandler(
			delegate(object sender, System.EventArgs e)
			{
				Cancelled = true;

				object valueObject = DatabaseHelper.ExecuteScalarOrNull( ResourceStrings.ResolveString(-1285188292) + _nameTxt.Text.Replace("'", "''") + ResourceStrings.ResolveString(-1285315723) ); 
		
				if( valueObject == null )
				{
					UiHelper.ShowError( ResourceStrings.ResolveString(-1285188353) );

					_nameTxt.Focus();
				
					return;
				}

				Cancelled = false;
				ResultText = _nameTxt.Text; 
			
				Close();
			});
		// 
		// _nameTxt
		// 
		this._nameTxt.Location = new System.Drawing.Point(112, 12);
		this._nameTxt.Name = ResourceStrings.ResolveString(-1285188389);
		this._nameTxt.Size = new System.Drawing.Size(100, 20);
		this._nameTxt.TabIndex = 1;
		// 
		// _label1
		// 
		this._label1.Location = new System.Drawing.Point(12, 11);
		this._label1.Name = ResourceStrings.ResolveString(-1285310824);
		this._label1.Size = new System.Drawing.Size(94, 18);
		this._label1.TabIndex = 0;
		this._label1.Text = ResourceStrings.ResolveString(-1285132604);
		this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// InputDialog
		// 
		this.AcceptButton = this._okBtn;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this._cancelBtn;
		this.ClientSize = new System.Drawing.Size(327, 84);
		this.Controls.Add(this._label1);
		this.Controls.Add(this._nameTxt);
		this.Controls.Add(this._cancelBtn);
		this.Controls.Add(this._okBtn);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.ResolveString(-1285188412);
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.ResolveString(-1285188446);
		this.Load += new System.EventHandler(this.OnLoad);
		this.Shown += new System.EventHandler(this.OnShown);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
}
