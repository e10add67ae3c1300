/*
 * Lets the user pick a contact, then one of that contact's products. Contacts load when the form
 * loads, and changing the contact reloads its products and selects the first one. OK requires both
 * choices and takes the data rows at the two combo indices, so each combo's item order must match
 * its table's row order. The add buttons open editor dialogs, reload the lists and restore a
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProductSelectionForm : Form
{
    /// <summary>
    /// Holds the contact and product tables that the two combo boxes mirror row for row.
    /// </summary>
    internal Publishing.PublishingDataSet dataSet;
    public Publishing.PublishingDataSet.solvoliaProductInfoRow SelectedProduct;
    public Publishing.PublishingDataSet.solvoliaContactsRow SelectedContact;

    public ProductSelectionForm()
    {
        InitializeComponent();

        new FormBinder(this);
        dataSet = new Publishing.PublishingDataSet();
    }

    public bool Confirmed = true;

    IContainer components;
    Label contactLabel, productLabel;
    Button cancelButton, okButton;
    ComboBox productComboBox;
    ComboBox contactComboBox;
    Button addProductButton;
    Button addContactButton;
    GroupBox contactGroupBox;

    void cancelButton_Click(object sender, EventArgs e)
    {
        Confirmed = true;
        Close();
    }


    /// <summary>
    /// Loads the contact type whose TypeID is 1 and returns row 0 of the filled table; the
    /// add-contact handler opens the contact editor only when this result is non-null.
    /// </summary>
    Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow GetContactTypeDescription()
    {
        const string query = "SELECT * from solvoliaContactTypeDescriptions WHERE TypeID = 1";

        var adapter = new OleDbDataAdapter(query, Publishing.clsConnection.GetConnection());
        var table = new Publishing.PublishingDataSet.ContactTypeDescriptionsColumns();
        adapter.Fill(table);
        var row = table.GetContactTypeRow(0);
        table.Dispose();

        return row;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(ProductSelectionForm));
        this.contactLabel = new System.Windows.Forms.Label();
        this.productLabel = new System.Windows.Forms.Label();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.productComboBox = new System.Windows.Forms.ComboBox();
        this.contactComboBox = new System.Windows.Forms.ComboBox();
        this.addProductButton = new System.Windows.Forms.Button();
        this.addContactButton = new System.Windows.Forms.Button();
        this.contactGroupBox = new System.Windows.Forms.GroupBox();
        this.contactGroupBox.SuspendLayout();
        this.SuspendLayout();
        this.contactLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.contactLabel.AutoSize = true;
        this.contactLabel.BackColor = System.Drawing.Color.Transparent;
        this.contactLabel.Location = new System.Drawing.Point(12, 22);
        this.contactLabel.Name = "cdj";
        this.contactLabel.Size = new System.Drawing.Size(41, 13);
        this.contactLabel.TabIndex = 0;
        this.contactLabel.Text = "Contact";
        this.productLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.productLabel.AutoSize = true;
        this.productLabel.BackColor = System.Drawing.Color.Transparent;
        this.productLabel.Location = new System.Drawing.Point(6, 51);
        this.productLabel.Name = "cdk";
        this.productLabel.Size = new System.Drawing.Size(47, 13);
        this.productLabel.TabIndex = 3;
        this.productLabel.Text = "Product";
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(407, 43);
        this.cancelButton.Name = "cdl";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(407, 14);
        this.okButton.Name = "cdm";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "&OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler((
                sender, e) =>
            {
                if (this.contactComboBox.SelectedIndex == -1)
                {
                    UiHelper.ShowQuestion("You must select a contact.", MessageBoxButtons.OK);
                    return;
                }

                if (this.productComboBox.SelectedIndex == -1)
                {
                    UiHelper.ShowQuestion("You must select a product.", MessageBoxButtons.OK);
                    return;
                }

                this.SelectedProduct = this.dataSet.GetProductInfo().GetRow(this.productComboBox.SelectedIndex);
                this.SelectedContact = this.dataSet.GetContacts().GetContactsRow(this.contactComboBox.SelectedIndex);
                this.Confirmed = false;
                this.Close();
            });
        this.productComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.productComboBox.Enabled = false;
        this.productComboBox.FormattingEnabled = true;
        this.productComboBox.Location = new System.Drawing.Point(59, 48);
        this.productComboBox.Name = "cdn";
        this.productComboBox.Size = new System.Drawing.Size(158, 21);
        this.productComboBox.TabIndex = 4;
        this.contactComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.contactComboBox.FormattingEnabled = true;
        this.contactComboBox.Location = new System.Drawing.Point(59, 19);
        this.contactComboBox.Name = "cdo";
        this.contactComboBox.Size = new System.Drawing.Size(158, 21);
        this.contactComboBox.TabIndex = 1;
        this.contactComboBox.SelectedIndexChanged += new System.EventHandler((
                sender, e) =>
            {
                LoadProducts();

                if ((this.productComboBox.Items.Count >= 1) && (this.productComboBox.SelectedIndex == -1))
                {
                    this.productComboBox.SelectedIndex = 0;
                }
            });
        this.addProductButton.Enabled = false;
        this.addProductButton.Location = new System.Drawing.Point(223, 48);
        this.addProductButton.Name = "cdp";
        this.addProductButton.Size = new System.Drawing.Size(128, 23);
        this.addProductButton.TabIndex = 5;
        this.addProductButton.Text = "Add Product...";
        this.addProductButton.UseVisualStyleBackColor = true;
        this.addProductButton.Click += new System.EventHandler(addProductButton_Click);
        this.addContactButton.Location = new System.Drawing.Point(223, 17);
        this.addContactButton.Name = "cdq";
        this.addContactButton.Size = new System.Drawing.Size(128, 23);
        this.addContactButton.TabIndex = 2;
        this.addContactButton.Text = "Add Contact...";
        this.addContactButton.UseVisualStyleBackColor = true;
        this.addContactButton.Click += new System.EventHandler((
                sender, e) =>
            {
                Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow typeDescription = GetContactTypeDescription();

                if (typeDescription != null)
                {
                    ContactModel contact;
                    string selectedName = null;
                    var editor = new ContactEditForm(string.Empty, -1, typeDescription);
                    UiHelper.BeginDialog(editor);
                    editor.ShowDialog(this);

                    if (!editor.ResultPending)
                    {
                        if (editor.SelectedContact != null)
                        {
                            contact = editor.SelectedContact;
                        }
                        else if (this.contactComboBox.SelectedItem != null)
                        {
                            contact = null;
                            selectedName = (string)this.contactComboBox.SelectedItem;
                        }
                        else
                        {
                            contact = null;
                        }

                        LoadContacts();

                        foreach (string name in this.contactComboBox.Items)
                        {
                            if ((contact != null && name.Equals(contact.GetName())) || (contact == null && name.Equals(selectedName)))
                            {
                                this.contactComboBox.SelectedItem = name;
                                break;
                            }
                        }
                    }
                }
            });

        #region GroupBox The Contact

        this.contactGroupBox.Controls.Add(this.contactComboBox);
        this.contactGroupBox.Controls.Add(this.addProductButton);
        this.contactGroupBox.Controls.Add(this.productLabel);
        this.contactGroupBox.Controls.Add(this.addContactButton);
        this.contactGroupBox.Controls.Add(this.contactLabel);
        this.contactGroupBox.Controls.Add(this.productComboBox);
        this.contactGroupBox.Location = new System.Drawing.Point(12, 9);
        this.contactGroupBox.Name = "cdr";
        this.contactGroupBox.Size = new System.Drawing.Size(380, 100);
        this.contactGroupBox.TabIndex = 0;
        this.contactGroupBox.TabStop = false;
        this.contactGroupBox.Enter += new System.EventHandler((
                sender, e) =>
            {
            });

        #endregion

        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(495, 121);
        this.Controls.Add(this.contactGroupBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "cv";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Add/Edit DashBook Reports";
        this.Load += new System.EventHandler(
            (
                sender, e) =>
            {
                LoadContacts();
            });

        this.contactGroupBox.ResumeLayout(false);
        this.contactGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Refills the products for the selected contact, taking its ContactID from the contacts row at
    /// the combo's selected index.
    /// </summary>
    void LoadProducts()
    {
        this.productComboBox.Items.Clear();

        if (this.contactComboBox.SelectedItem != null)
        {
            int contactId = this.dataSet.GetContacts().GetContactsRow(this.contactComboBox.SelectedIndex).ContactID;

            this.dataSet.GetProductInfo().Rows.Clear();

            string query = "SELECT * FROM solvoliaProductInfo WHERE ContactID = " + contactId + " ORDER BY Product";
            Publishing.clsConnection.FillTableFromQuery(this.dataSet.GetProductInfo(), query);

            this.productComboBox.Items.Clear();

            foreach (Publishing.PublishingDataSet.solvoliaProductInfoRow product in this.dataSet.GetProductInfo())
            {
                this.productComboBox.Items.Add(product.Title);
            }
        }

        // Add Product is enabled after every call, even when no contact is selected.
        this.productComboBox.Enabled = (this.productComboBox.Items.Count > 0);
        this.addProductButton.Enabled = true;
    }

       void LoadContacts()
    {
        this.contactComboBox.Items.Clear();
        this.dataSet.GetContacts().Clear();

        string query = "SELECT * FROM solvoliaContactInfo where GWCode like 'DashBo%' order by Name";
        Publishing.clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), query);

        System.Collections.Generic.List<string> names =
            new System.Collections.Generic.List<string>(this.dataSet.GetContacts().RowCount());

        // Empty-named rows are removed rather than skipped so that combo item i and table row i
        // stay the same contact; with names A, empty, B, row 1 is removed, i steps back, and B is
        // then read as row 1.
        for (int i = 0; i < this.dataSet.GetContacts().RowCount(); i++)
        {
            if (this.dataSet.GetContacts().GetContactsRow(i).Name.Length > 0)
            {
                names.Add(this.dataSet.GetContacts().GetContactsRow(i).Name);
            }
            else
            {
                this.dataSet.GetContacts().Rows.RemoveAt(i);
                i--;
            }
        }

        this.contactComboBox.Items.AddRange(names.ToArray());
    }

    void addProductButton_Click(object sender, EventArgs e)
    {
        ProductEditorForm editor = new ProductEditorForm();
        UiHelper.BeginDialog(editor);
        editor.ShowDialog(this);

        if (editor.IsLoaded == false)
        {
            // Remembers the product position, treating no selection (-1) as 0, and clamps it after
            // the reload; e.g. index 3 with two products left selects index 1.
            int previousIndex = Math.Max(0, this.productComboBox.SelectedIndex);
            LoadProducts();

            if (this.productComboBox.Items.Count > 0)
            {
                this.productComboBox.SelectedIndex = Math.Min(previousIndex, this.productComboBox.Items.Count - 1);
            }
        }

        editor.Dispose();
    }
}
