/*
 * Imports products from a chosen XML file into the database inside one transaction. The
 * constructor fills the contact-type table of the form's dataset. Import checks that the file
 * exists, begins the transaction, loads product types, adds any type names from the file that are
 * missing, then builds and saves one ProductEditor per product node with its ISBN, title, price,
 * type and contact. The product-type table is saved and the transaction committed at the end; any
 * exception shows the message and rolls back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

public sealed class ImportForm : System.Windows.Forms.Form
{
	public ImportForm()
	{
		InitializeComponent();

		new FormBinder(this);

		products = new Publishing.PublishingDataSet();
		// The using block disposes the adapter once the table is filled.
		using (System.Data.OleDb.OleDbDataAdapter adapProductTypes = Publishing.clsConnection.CreateTableAdapter(products.GetContactTypeDescriptions()))
		{
			adapProductTypes.Fill(products.GetContactTypeDescriptions());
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
	#region Windows Form Designer generated code
	/// <summary>
	///  Required method for Designer support - do not modify
	///  the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
		this.btnCancel = new System.Windows.Forms.Button();
		this.btnImport = new System.Windows.Forms.Button();
		this.colJobCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.label1 = new System.Windows.Forms.Label();
		this.txtMDMFileName = new System.Windows.Forms.TextBox();
		this.btnBrowse = new System.Windows.Forms.Button();
		this.label2 = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// btnCancel
		// 
		this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnCancel.Location = new System.Drawing.Point(439, 7);
		this.btnCancel.Name = ((string)(ResourceStrings.ResolveString(-1285356503)));
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 11;
		this.btnCancel.Text = ((string)(ResourceStrings.ResolveString(-1285055548)));
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// btnImport
		// 
		this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnImport.Location = new System.Drawing.Point(439, 36);
		this.btnImport.Name = ((string)(ResourceStrings.ResolveString(-1285327932)));
		this.btnImport.Size = new System.Drawing.Size(75, 23);
		this.btnImport.TabIndex = 10;
		this.btnImport.Text = ((string)(ResourceStrings.ResolveString(-1285327947)));
		this.btnImport.UseVisualStyleBackColor = true;
		this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
		// 
		// colJobCode
		// 
		this.colJobCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.colJobCode.HeaderText = ((string)(ResourceStrings.ResolveString(-1285356801)));
		this.colJobCode.Name = ((string)(ResourceStrings.ResolveString(-1285310411)));
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(12, 17);
		this.label1.Name = ((string)(ResourceStrings.ResolveString(-1285323926)));
		this.label1.Size = new System.Drawing.Size(90, 13);
		this.label1.TabIndex = 13;
		this.label1.Text = ((string)(ResourceStrings.ResolveString(-1285174961)));
		// 
		// txtMDMFileName
		// 
		this.txtMDMFileName.Location = new System.Drawing.Point(108, 17);
		this.txtMDMFileName.Name = ((string)(ResourceStrings.ResolveString(-1285054403)));
		this.txtMDMFileName.Size = new System.Drawing.Size(292, 20);
		this.txtMDMFileName.TabIndex = 14;
		// 
		// btnBrowse
		// 
		this.btnBrowse.Location = new System.Drawing.Point(108, 43);
		this.btnBrowse.Name = ((string)(ResourceStrings.ResolveString(-1285159276)));
		this.btnBrowse.Size = new System.Drawing.Size(67, 23);
		this.btnBrowse.TabIndex = 15;
		this.btnBrowse.Text = ((string)(ResourceStrings.ResolveString(-1285537410)));
		this.btnBrowse.UseVisualStyleBackColor = true;
		this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(15, 78);
		this.label2.Name = ((string)(ResourceStrings.ResolveString(-1285175001)));
		this.label2.Size = new System.Drawing.Size(499, 38);
		this.label2.TabIndex = 16;
		this.label2.Text = ((string)(ResourceStrings.ResolveString(-1285175017)));
		// 
		// ImportForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CausesValidation = false;
		this.ClientSize = new System.Drawing.Size(526, 127);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.btnBrowse);
		this.Controls.Add(this.txtMDMFileName);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnImport);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(177, 99);
		this.Name = ((string)(ResourceStrings.ResolveString(-1285175038)));
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = ((string)(ResourceStrings.ResolveString(-1285175046)));
		this.Load += new System.EventHandler(this.ImportForm_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnImport;
	private System.Windows.Forms.DataGridViewTextBoxColumn colJobCode;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox txtMDMFileName;
	private System.Windows.Forms.Button btnBrowse;
	private System.Windows.Forms.Label label2;
	private Publishing.PublishingDataSet products;
	internal bool Cancelled;

	/// <summary>
	/// DoEvents lets the label repaint while the import holds the UI thread.
	/// </summary>
	private void SetStatus(string status)
	{
		this.label2.Text = status;
		System.Windows.Forms.Application.DoEvents();
	}

	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		Cancelled = true;
		this.Close();
	}

	private void btnImport_Click(object sender, System.EventArgs e)
	{
		// The file is checked before any transaction is started, so a bad path needs no rollback.
		if (!System.IO.File.Exists(txtMDMFileName.Text))
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285175060));
			txtMDMFileName.Focus();
			return;
		}

		// SetStatus lets clicks run mid-import, so Import and Cancel are off until the import ends.
		btnImport.Enabled = btnCancel.Enabled = false;
		try
		{
			Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
			SetStatus(ResourceStrings.ResolveString(-1285175103) + Publishing.clsConnection.ExtractValue(Publishing.clsConnection.ResolveConnectionString()));
			Publishing.clsConnection.LoadTable(products.GetProductTypes());

			int maxLength;
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// With no resolver, Load does not fetch external resources referenced by the document.
			doc.XmlResolver = null;
			doc.Load(txtMDMFileName.Text);

			System.Xml.XmlNodeList typeNodes = doc.SelectNodes(ResourceStrings.ResolveString(-1285175105));
			foreach (System.Xml.XmlNode typeNode in typeNodes)
			{
				// The type name is taken from the node's first attribute by position, not by name.
				string typeName = typeNode.Attributes[0].Value;
				// A type is added only when the select finds no row; the name goes into the filter
				// expression with its quotes doubled.
				if (products.GetProductTypes().Select(ResourceStrings.ResolveString(-1285175124) + typeName.Replace("'", "''") + ResourceStrings.ResolveString(-1285315723)).Length == 0)
				{
					Publishing.PublishingDataSet.solvoliaProductTypesRow typeRow = products.GetProductTypes().NewProductTypesRow();
					products.GetProductTypes().Rows.Add(typeRow);
					// Names longer than the Name column allow are cut to its MaxLength before they
					// are stored.
					maxLength = products.GetProductTypes().GetNameColumn().MaxLength;
					if (typeName.Length > maxLength)
					{
						typeName = typeName.Substring(0, maxLength);
					}
					typeRow.Description = typeName;
					SetStatus(ResourceStrings.ResolveString(-1285175168) + typeRow.Description);
				}
			}

			System.Xml.XmlNodeList productNodes = doc.SelectNodes(ResourceStrings.ResolveString(-1285175199));
			// contacts maps each contact name to one ContactModel, so a name shared by several
			// products creates one contact. isbns records ISBNs already given out, so a repeated
			// ISBN leaves later products without one.
			System.Collections.Hashtable contacts = new System.Collections.Hashtable(productNodes.Count);
			System.Collections.Hashtable isbns = new System.Collections.Hashtable(productNodes.Count);
			foreach (System.Xml.XmlNode productNode in productNodes)
			{
				ProductEditor editor = new ProductEditor(-1);

				System.Xml.XmlNode isbnNode = productNode.SelectSingleNode(ResourceStrings.ResolveString(-1285175188));
				// If the first path finds nothing, a second path is tried.
				if (isbnNode == null)
				{
					isbnNode = productNode.SelectSingleNode(ResourceStrings.ResolveString(-1285175242));
				}
				if (isbnNode != null)
				{
					string isbn = isbnNode.Attributes.GetNamedItem(ResourceStrings.ResolveString(-1285537571)).Value;
					// An empty ISBN is skipped. A long one is cut to the column's MaxLength before
					// the duplicate check, so two values that agree in their leading characters
					// count as the same.
					if (isbn.Length > 0)
					{
						maxLength = products.GetIsbn().ISBNColumn().MaxLength;
						if (isbn.Length > maxLength)
						{
							isbn = isbn.Substring(0, maxLength);
						}
						if (!isbns.ContainsKey(isbn))
						{
							editor.product.ISBN = isbn;
							editor.SetCodeValue(1, isbn);
							isbns.Add(isbn, null);
						}
					}
				}

				System.Xml.XmlNode titleNode = productNode.SelectSingleNode(ResourceStrings.ResolveString(-1285175272));
				// Every product node is expected to have a title node; the title is cut to the
				// Title column's MaxLength.
				string title = titleNode.Attributes.GetNamedItem(ResourceStrings.ResolveString(-1285537571)).Value;
				maxLength = products.GetProductInfo().GetTitleColumn().MaxLength;
				if (title.Length > maxLength)
				{
					editor.product.Title = title.Substring(0, maxLength);
				}
				else
				{
					editor.product.Title = title;
				}
				SetStatus(ResourceStrings.ResolveString(-1285174302) + editor.product.Title);

				System.Xml.XmlNode priceNode = productNode.SelectSingleNode(ResourceStrings.ResolveString(-1285174309));
				if (priceNode != null)
				{
					double price = 0d;
					// A value that does not parse leaves price at 0, because TryParse sets its out
					// argument to 0 on failure.
					double.TryParse(priceNode.Attributes.GetNamedItem(ResourceStrings.ResolveString(-1285537571)).Value, out price);
					editor.product.RetailPrice = price;
				}

				System.Xml.XmlNode typeAttribute = productNode.Attributes.GetNamedItem(ResourceStrings.ResolveString(-1285174340));
				if (typeAttribute != null)
				{
					string productTypeName = typeAttribute.Value;
					// Uses the same filter as the type pass above and takes the first matching
					// row.
					Publishing.PublishingDataSet.solvoliaProductTypesRow productType = products.GetProductTypes().Select(ResourceStrings.ResolveString(-1285175124) + productTypeName.Replace("'", "''") + ResourceStrings.ResolveString(-1285315723))[0] as Publishing.PublishingDataSet.solvoliaProductTypesRow;
					editor.product.ProductTypeID = productType.ProductTypeID;
				}

				System.Xml.XmlNode contactNode = productNode.SelectSingleNode(ResourceStrings.ResolveString(-1285174354));
				if (contactNode != null)
				{
					string contactName = contactNode.Attributes.GetNamedItem(ResourceStrings.ResolveString(-1285537571)).Value;
					maxLength = products.GetContacts().TextColumn1().MaxLength;
					if (contactName.Length > maxLength)
					{
						contactName = contactName.Substring(0, maxLength);
					}
					ContactModel contact;
					if (!contacts.ContainsKey(contactName))
					{
						contact = new ContactModel(-1);
						contact.SetName(contactName);
						// The contact is created and given contact type 6 only the first time its
						// name is seen. It is saved and linked for each product that names it.
						contact.AddContactType(6);
						contacts.Add(contactName, contact);
					}
					contact = (ContactModel)contacts[contactName];
					contact.Save();
					editor.AddContact(contact.GetContactId());
				}

				editor.Save();
			}

			SetStatus(ResourceStrings.ResolveString(-1285174403));
			// The product-type table is saved after all products, just before the commit.
			Publishing.clsConnection.SaveTable(products.GetProductTypes(), null);
			SetStatus(ResourceStrings.ResolveString(-1285174403));
			SetStatus(ResourceStrings.ResolveString(-1285174437));
			Publishing.clsConnection.CommitTransaction();
		}
		catch (System.Exception ex)
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285174473) + System.Environment.NewLine + ex.Message);
			Publishing.clsConnection.RollbackTransaction();
		}
		finally
		{
			btnImport.Enabled = btnCancel.Enabled = true;
		}
	}

	private void ImportForm_Load(object sender, System.EventArgs e)
	{	

	}

	private void btnBrowse_Click(object sender, System.EventArgs e)
	{
		System.Windows.Forms.OpenFileDialog fileDlg = new System.Windows.Forms.OpenFileDialog();

		fileDlg.Filter = ResourceStrings.ResolveString(-1285174505);
	
		System.Windows.Forms.DialogResult fileDlgResult = fileDlg.ShowDialog(this);

		// The file path is changed only when the user confirms the dialog.
		if(fileDlgResult == System.Windows.Forms.DialogResult.OK)
		{
			txtMDMFileName.Text = fileDlg.FileName;
		}
	}
}
