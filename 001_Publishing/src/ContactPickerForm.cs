using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Lets the user pick one of a contact's addresses. selectedTag is -2 for the contact's own billing
/// fields, -3 for its own shipping fields, or the chosen solvoliaContactAddressesRow; cancelled stays
/// true unless OK is pressed with an entry selected.
/// </summary>
public sealed class ContactPickerForm : Form
{
	private IContainer components;

	private ListBox addressList;

	private Button okButton;

	private Button cancelButton;

	private readonly List<object> tags = new List<object>();

	internal object selectedTag;

	internal bool cancelled = true;

	/// <summary>
	/// Every caller passes true and reads addresses back.
	/// </summary>
	internal ContactPickerForm(bool showAddresses, ContactModel contact)
	{
		this.InitializeComponent();
		new FormBinder(this);
		// The same entries and texts as the order form's address combos: -2 always, -3 only when
		// the contact ships elsewhere, then every stored address of every contact name.
		this.AddEntry(-2, contact.GetName() + ResourceStrings.ResolveString(-1285336190));
		if (contact.GetCurrentContact().ShipToDifferent)
		{
			this.AddEntry(-3, contact.GetName() + ResourceStrings.ResolveString(-1285336205));
		}
		foreach (ContactModel.ContactName name in contact.GetContactNames())
		{
			foreach (PublishingDataSet.solvoliaContactAddressesRow address in name.GetAddresses())
			{
				this.AddEntry(address, name.GetNameRow().Name + ResourceStrings.ResolveString(-1285315803) + address.Name);
			}
		}
	}

	private void AddEntry(object tag, string text)
	{
		this.tags.Add(tag);
		this.addressList.Items.Add(text);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.addressList = new ListBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		base.SuspendLayout();
		this.addressList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.addressList.Location = new Point(12, 12);
		this.addressList.Size = new Size(300, 212);
		this.addressList.TabIndex = 0;
		this.addressList.DoubleClick += new EventHandler(this.okButton_Click);
		this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.okButton.Location = new Point(324, 12);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.cancelButton.Location = new Point(324, 41);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AcceptButton = this.okButton;
		base.CancelButton = this.cancelButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(411, 236);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.addressList);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.ResumeLayout(false);
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		if (this.addressList.SelectedIndex >= 0)
		{
			this.selectedTag = this.tags[this.addressList.SelectedIndex];
			this.cancelled = false;
			base.Close();
		}
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}
}
