/*
 * Lists Outlook contacts that have a business or home address in a grid, and writes the ticked
 * ones into the publishing contact tables. The Load handler reads the three local contact tables
 * and walks the default Outlook contacts folder, keeping each ContactItem in its grid row's Tag.
 * The OK handler reads those tagged items back and builds one ContactModel per ticked row. It
 * fills billing fields from the contact's selected mailing address and adds the other phones,
 * e-mails and addresses as child rows through AddPhoneEmail and AddAddress, which share the form's
 * sort-order counters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Publishing;

internal sealed class ContactExportForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.DataGridView dgrdContactList;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.DataGridViewTextBoxColumn colContactName;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colImport;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colCustomer;
    private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    private System.Windows.Forms.Button cmdSelectAll;
    private System.Windows.Forms.Button cmdClear;

    /// <summary>
    /// These hold the most recently created child rows. dtrName is read again at the end of the OK
    /// handler to decide whether the name row is dropped.
    /// </summary>
    private PublishingDataSet.solvoliaContactPhonesEmailsRow dtrPhoneEmail;
    private PublishingDataSet.solvoliaContactNamesRow dtrName;
    private PublishingDataSet.solvoliaContactAddressesRow dtrAddress;

    /// <summary>
    /// Next SortOrder for phone and e-mail rows. The OK handler resets it to 0 for each contact, so
    /// those rows are numbered 0, 1, 2 and so on within one contact.
    /// </summary>
    private int iSortOrder = 0;
    /// <summary>
    /// Next SortOrder for address rows. It is never reset, so values keep rising across contacts,
    /// and the OK handler compares it with the value saved before each contact.
    /// </summary>
    private int iSortOrderAdd = 0;

    /// <summary>
    /// These tables are only read for column metadata that FitToColumn uses to size the text
    /// fields.
    /// </summary>
    private PublishingDataSet.ContactPhonesEmailsDataTable tblPhoneEmail = 
        new PublishingDataSet.ContactPhonesEmailsDataTable();
    private PublishingDataSet.ContactNamesDataTable tblName = 
        new PublishingDataSet.ContactNamesDataTable();
    private PublishingDataSet.ContactAddressesDataTable tblAddress = 
        new PublishingDataSet.ContactAddressesDataTable();

    public ContactExportForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Disposes the designer container only when called from Dispose(), not from the finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Grid column order matters: handlers address cells by index, with 0 as the import tick, 1 as
    /// the customer tick and 2 as the display name.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactExportForm));
        this.dgrdContactList = new System.Windows.Forms.DataGridView();
        this.colImport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colCustomer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmdOK = new System.Windows.Forms.Button();
        this.cmdCancel = new System.Windows.Forms.Button();
        this.colContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmdSelectAll = new System.Windows.Forms.Button();
        this.cmdClear = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.dgrdContactList)).BeginInit();
        this.SuspendLayout();
        // 
        // dgrdContactList
        // 
        this.dgrdContactList.AllowUserToAddRows = false;
        this.dgrdContactList.AllowUserToDeleteRows = false;
        this.dgrdContactList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dgrdContactList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgrdContactList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImport,
            this.colCustomer,
            this.colName});
        this.dgrdContactList.Location = new System.Drawing.Point(0, 59);
        this.dgrdContactList.Name = ResourceStrings.ResolveString(-1285314047);
        this.dgrdContactList.RowHeadersVisible = false;
        this.dgrdContactList.Size = new System.Drawing.Size(472, 262);
        this.dgrdContactList.TabIndex = 0;
        // 
        // colImport
        // 
        this.colImport.HeaderText = ResourceStrings.ResolveString(-1285159307);
        this.colImport.Name = ResourceStrings.ResolveString(-1285159307);
        // 
        // colCustomer
        // 
        this.colCustomer.HeaderText = ResourceStrings.ResolveString(-1285225614);
        this.colCustomer.Name = ResourceStrings.ResolveString(-1285314661);
        // 
        // colName
        // 
        this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.colName.HeaderText = ResourceStrings.ResolveString(-1285355017);
        this.colName.MinimumWidth = 20;
        this.colName.Name = ResourceStrings.ResolveString(-1285355017);
        // 
        // cmdOK
        // 
        this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.cmdOK.Location = new System.Drawing.Point(512, 59);
        this.cmdOK.Name = ResourceStrings.ResolveString(-1285313643);
        this.cmdOK.Size = new System.Drawing.Size(75, 23);
        this.cmdOK.TabIndex = 1;
        this.cmdOK.Text = ResourceStrings.ResolveString(-1285061044);
        this.cmdOK.UseVisualStyleBackColor = true;
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
        // 
        // cmdCancel
        // 
        this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdCancel.Location = new System.Drawing.Point(512, 88);
        this.cmdCancel.Name = ResourceStrings.ResolveString(-1285310215);
        this.cmdCancel.Size = new System.Drawing.Size(75, 23);
        this.cmdCancel.TabIndex = 2;
        this.cmdCancel.Text = ResourceStrings.ResolveString(-1285061055);
        this.cmdCancel.UseVisualStyleBackColor = true;
        // 
        // colContactName
        // 
        this.colContactName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.colContactName.HeaderText = ResourceStrings.ResolveString(-1285355017);
        this.colContactName.MinimumWidth = 20;
        this.colContactName.Name = ResourceStrings.ResolveString(-1285310411);
        // 
        // cmdSelectAll
        // 
        this.cmdSelectAll.Location = new System.Drawing.Point(16, 3);
        this.cmdSelectAll.Name = ResourceStrings.ResolveString(-1285172739);
        this.cmdSelectAll.Size = new System.Drawing.Size(75, 23);
        this.cmdSelectAll.TabIndex = 3;
        this.cmdSelectAll.Text = ResourceStrings.ResolveString(-1285172781);
        this.cmdSelectAll.UseVisualStyleBackColor = true;
        this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
        // 
        // cmdClear
        // 
        this.cmdClear.Location = new System.Drawing.Point(16, 30);
        this.cmdClear.Name = ResourceStrings.ResolveString(-1285171681);
        this.cmdClear.Size = new System.Drawing.Size(75, 23);
        this.cmdClear.TabIndex = 4;
        this.cmdClear.Text = ResourceStrings.ResolveString(-1285171698);
        this.cmdClear.UseVisualStyleBackColor = true;
        this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
        // 
        // ContactExportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(599, 319);
        this.Controls.Add(this.cmdClear);
        this.Controls.Add(this.cmdSelectAll);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.cmdOK);
        this.Controls.Add(this.dgrdContactList);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        this.Name = ResourceStrings.ResolveString(-1285225630);
        this.Text = ResourceStrings.ResolveString(-1285225637);
        this.Load += new System.EventHandler(this.ContactExportForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgrdContactList)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Runs once when the form loads. Any failure while opening Outlook or the contacts folder
    /// shows a message and closes the form before anything is listed.
    /// </summary>
    private void ContactExportForm_Load(object sender, EventArgs e)
    {
        // Fills the local tables so their column definitions are ready before any text is fitted
        // to them.
        clsConnection.LoadTable(tblPhoneEmail);
        clsConnection.LoadTable(tblName);
        clsConnection.LoadTable(tblAddress);

        NameSpace mapi = null;
        Items items = null;
        ContactItem item = null;
        try
        {
            Microsoft.Office.Interop.Outlook.Application oApp = new Microsoft.Office.Interop.Outlook.ApplicationClass();
            mapi = oApp.GetNamespace("MAPI");
            // Uses the default profile without a logon dialog and asks for a new session.
            mapi.Logon("", "", false, true);

            MAPIFolder folder = (MAPIFolder)mapi.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
            items = folder.Items;
            // GetFirst returns null for an empty folder, which skips the loop and leaves the grid
            // empty. Entries that are not a ContactItem are skipped as in the loop below.
            object first = items.GetFirst();
            while (first != null && !(first is ContactItem))
            {
                first = items.GetNext();
            }
            item = (ContactItem)first;
        }
        catch
        {
            string strMessage = "MS Outlook not found";

            UiHelper.ShowMessage(strMessage);
            Close();
            return;
        }

        // Walks the folder one ContactItem at a time. item is null once the folder is exhausted or
        // a read fails.
        while (item != null)
        {
            try
            {
                // Contacts with only an "other" address, or no address at all, are not listed and
                // so cannot be exported.
                if (item.BusinessAddress != null || item.HomeAddress != null)
                {
                    // Both tick cells start false because the OK handler casts cell 0 and cell 1
                    // straight to bool.
                    int nIndex = dgrdContactList.Rows.Add();
                    dgrdContactList[0, nIndex].Value = false;
                    dgrdContactList[1, nIndex].Value = false;

                    // Builds the display text. For example, company "C" with full name "N" gives
                    // "C, N"; an empty company gives just "N".
                    string Company = UiHelper.NotNull(item.CompanyName);
                    if (Company == string.Empty)
                    {
                        Company = UiHelper.NotNull(item.FullName);
                    }
                    else
                    {
                        Company += ", " + UiHelper.NotNull(item.FullName);
                    }

                    dgrdContactList[2, nIndex].Value = Company;
                    // The live ContactItem is kept on the row so the OK handler can read every
                    // field without looking it up again.
                    dgrdContactList.Rows[nIndex].Tag = item;
                }
            }
            catch
            {
                // Any failure while reading a contact, for example a COM error, ends the whole
                // listing; contacts after it are not shown.
                break;
            }

            try
            {
                // Entries that are not a ContactItem are skipped silently. If GetNext throws, the
                // listing ends.
                object next = items.GetNext();
                while (next != null && !(next is ContactItem))
                {
                    next = items.GetNext();
                }
                item = (ContactItem)next;
            }
            catch
            {
                item = null;
            }
        }

        // Sorts by display text only after all rows are added; the Tag travels with its row.
        dgrdContactList.Sort(dgrdContactList.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
    }

    /// <summary>
    /// Adds one phone or e-mail child row under the given name row. Phone-only calls pass
    /// string.Empty as the e-mail, and e-mail-only calls pass string.Empty as the number.
    /// </summary>
    private void AddPhoneEmail(ContactModel.ContactName contactName, string strName, string strNum, string strE)
    {
        // Only the number goes through FitToColumn here; the name and the e-mail are passed
        // unchanged.
        dtrPhoneEmail = contactName.AddPhoneEmail(strName, UiHelper.FitToColumn(strNum, tblPhoneEmail.GetEmailColumn()), strE);
        dtrPhoneEmail.ContactNameID = contactName.GetNameRow().ContactNameID;
        // Post-increment: the first row of a contact gets 0, and iSortOrder then counts the rows
        // added, which the OK handler tests afterwards.
        dtrPhoneEmail.SortOrder = iSortOrder++;
    }

    /// <summary>
    /// Adds one address child row under the given name row. Each text part is cut to the width of
    /// its matching column in tblAddress.
    /// </summary>
    private void AddAddress(ContactModel.ContactName contactName, string strName, 
        string City, string Country, string State, string Street, string ZIP)
    {
        dtrAddress = contactName.AddAddress(strName);
        // Links the address to its parent name row by ID.
        dtrAddress.ContactNameID = contactName.GetNameRow().ContactNameID;
        dtrAddress.SortOrder = iSortOrderAdd++;

        dtrAddress.City = UiHelper.FitToColumn(City, tblAddress.GetCityColumn());
        dtrAddress.Country = UiHelper.FitToColumn(Country, tblAddress.GetCountryColumn());
        dtrAddress.State = UiHelper.FitToColumn(State, tblAddress.GetRegionColumn());
        dtrAddress.Street = UiHelper.FitToColumn(Street, tblAddress.GetLine2Column());
        dtrAddress.Zip = UiHelper.FitToColumn(ZIP, tblAddress.GetPostalCodeColumn());
    }

    /// <summary>
    /// Runs when OK is clicked; because the button has DialogResult.OK, a modally shown form closes
    /// after this handler returns. Each ticked row becomes one saved contact.
    /// </summary>
    private void cmdOK_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewRow row in dgrdContactList.Rows)
        {
            // Column 0 is the import tick, set to false at load and changed by the tick box or the
            // Select All and Clear buttons.
            if ((bool)row.Cells[0].Value == true)
            {
                int iSortOrderName = 0;
                ContactItem itm = (ContactItem)row.Tag;

                {
                    // A new ContactModel per row, so no field carries over between exported
                    // contacts.
                    ContactModel pe = new ContactModel(-1);
                    PublishingDataSet.ContactsTable contacts = pe.DataSet.GetContacts();

                    // The full name is the default contact name; the business branch below may
                    // replace it with the company name.
                    pe.SetName(UiHelper.FitToColumn(itm.FullName, contacts.TextColumn1()));

                    pe.GetCurrentContact().BillingEmail = UiHelper.FitToColumn(itm.Email1Address, contacts.TextColumn5());
                    pe.GetCurrentContact().CustomerNumber = DatabaseHelper.GetNextNumber(0, false);

                    pe.SetNotes(UiHelper.FitToColumn(itm.Body, contacts.TextColumn22()));

                    // Resets the per-contact phone and e-mail numbering and records where address
                    // numbering starts, so the end test can see whether this contact added any
                    // rows.
                    iSortOrder = 0;
                    int iSortOrderAddStart = iSortOrderAdd;
                    ContactModel.ContactName order = pe.AddContactName();

                    dtrName = order.GetNameRow();
                    dtrName.Name = UiHelper.FitToColumn(pe.GetName(), tblName.GetNameColumn());
                    dtrName.SortOrder = iSortOrderName++;

                    // The selected mailing address supplies the billing city, country, phone,
                    // state, street and zip. The other two addresses, and the phones not used for
                    // billing, are added as child rows instead.
                    if (itm.SelectedMailingAddress == OlMailingAddress.olBusiness)
                    {
                        pe.GetCurrentContact().BillingCity = UiHelper.FitToColumn(itm.BusinessAddressCity, contacts.TextColumn7());
                        pe.GetCurrentContact().BillingCountry = UiHelper.FitToColumn(itm.BusinessAddressCountry, contacts.TextColumn10());
                        // For a business contact with a company, the company becomes the contact
                        // name and the person's full name moves to BillingName.
                        if (itm.CompanyName != null)
                        {
                            pe.SetName(UiHelper.FitToColumn(itm.CompanyName, contacts.TextColumn1()));
                            pe.GetCurrentContact().BillingName = UiHelper.FitToColumn(itm.FullName, contacts.TextColumn3());
                        }
                        pe.GetCurrentContact().BillingPhone = UiHelper.FitToColumn(itm.BusinessTelephoneNumber, contacts.TextColumn4());
                        pe.GetCurrentContact().BillingState = UiHelper.FitToColumn(itm.BusinessAddressState, contacts.TextColumn8());
                        pe.GetCurrentContact().BillingStreet = UiHelper.FitToColumn(itm.BusinessAddressStreet, contacts.TextColumn6());
                        pe.GetCurrentContact().BillingZip = UiHelper.FitToColumn(itm.BusinessAddressPostalCode, contacts.TextColumn9());

                        if (itm.HomeTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285319830), itm.HomeTelephoneNumber, string.Empty);
                        if (itm.OtherTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285310085), itm.OtherTelephoneNumber, string.Empty);

                        if (itm.HomeAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225774), itm.HomeAddressCity, itm.HomeAddressCountry, itm.HomeAddressState,
                                itm.HomeAddressStreet, itm.HomeAddressPostalCode);

                        if (itm.OtherAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225785), itm.OtherAddressCity, itm.OtherAddressCountry,
                                itm.OtherAddressState, itm.OtherAddressStreet, itm.OtherAddressPostalCode);

                    }
                    else if (itm.SelectedMailingAddress == OlMailingAddress.olHome)
                    {
                        pe.GetCurrentContact().BillingCity = UiHelper.FitToColumn(itm.HomeAddressCity, contacts.TextColumn7());
                        pe.GetCurrentContact().BillingCountry = UiHelper.FitToColumn(itm.HomeAddressCountry, contacts.TextColumn10());
                        pe.GetCurrentContact().BillingPhone = UiHelper.FitToColumn(itm.HomeTelephoneNumber, contacts.TextColumn4());
                        pe.GetCurrentContact().BillingState = UiHelper.FitToColumn(itm.HomeAddressState, contacts.TextColumn8());
                        pe.GetCurrentContact().BillingStreet = UiHelper.FitToColumn(itm.HomeAddressStreet, contacts.TextColumn6());
                        pe.GetCurrentContact().BillingZip = UiHelper.FitToColumn(itm.HomeAddressPostalCode, contacts.TextColumn9());

                        if (itm.BusinessTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225797), itm.BusinessTelephoneNumber, string.Empty);
                        if (itm.OtherTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285310085), itm.OtherTelephoneNumber, string.Empty);

                        if (itm.BusinessAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225820), itm.BusinessAddressCity, itm.BusinessAddressCountry,
                                itm.BusinessAddressState, itm.BusinessAddressStreet, itm.BusinessAddressPostalCode);

                        if (itm.OtherAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225785), itm.OtherAddressCity, itm.OtherAddressCountry,
                                itm.OtherAddressState, itm.OtherAddressStreet, itm.OtherAddressPostalCode);

                    }
                    else if (itm.SelectedMailingAddress == OlMailingAddress.olOther)
                    {
                        {
                            pe.GetCurrentContact().BillingCity = UiHelper.FitToColumn(itm.OtherAddressCity, contacts.TextColumn7());
                            pe.GetCurrentContact().BillingCountry = UiHelper.FitToColumn(itm.OtherAddressCountry, contacts.TextColumn10());
                            pe.GetCurrentContact().BillingPhone = UiHelper.FitToColumn(itm.OtherTelephoneNumber, contacts.TextColumn4());
                            pe.GetCurrentContact().BillingState = UiHelper.FitToColumn(itm.OtherAddressState, contacts.TextColumn8());
                            pe.GetCurrentContact().BillingStreet = UiHelper.FitToColumn(itm.OtherAddressStreet, contacts.TextColumn6());
                            pe.GetCurrentContact().BillingZip = UiHelper.FitToColumn(itm.OtherAddressPostalCode, contacts.TextColumn9());

                            if (itm.BusinessTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225797), itm.BusinessTelephoneNumber, string.Empty);
                            if (itm.HomeTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285319830), itm.HomeTelephoneNumber, string.Empty);

                            if (itm.HomeAddress != null)
                                AddAddress(order, ResourceStrings.ResolveString(-1285225774), itm.HomeAddressCity, itm.HomeAddressCountry, itm.HomeAddressState,
                                    itm.HomeAddressStreet, itm.HomeAddressPostalCode);

                            if (itm.BusinessAddress != null)
                                AddAddress(order, ResourceStrings.ResolveString(-1285225820), itm.BusinessAddressCity, itm.BusinessAddressCountry,
                                    itm.BusinessAddressState, itm.BusinessAddressStreet, itm.BusinessAddressPostalCode);
                        }
                    }
                    else if (itm.SelectedMailingAddress == OlMailingAddress.olNone)
                    {
                        // With no selected mailing address, no billing fields are set; every
                        // present address and all three main phones become child rows.
                        if (itm.HomeAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225774), itm.HomeAddressCity, itm.HomeAddressCountry, itm.HomeAddressState,
                                itm.HomeAddressStreet, itm.HomeAddressPostalCode);

                        if (itm.BusinessAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225820), itm.BusinessAddressCity, itm.BusinessAddressCountry,
                                itm.BusinessAddressState, itm.BusinessAddressStreet, itm.BusinessAddressPostalCode);

                        if (itm.OtherAddress != null)
                            AddAddress(order, ResourceStrings.ResolveString(-1285225785), itm.OtherAddressCity, itm.OtherAddressCountry,
                                itm.OtherAddressState, itm.OtherAddressStreet, itm.OtherAddressPostalCode);

                        if (itm.BusinessTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225797), itm.BusinessTelephoneNumber, string.Empty);
                        if (itm.HomeTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285319830), itm.HomeTelephoneNumber, string.Empty);
                        if (itm.OtherTelephoneNumber != null) AddPhoneEmail(order, ResourceStrings.ResolveString(-1285310085), itm.OtherTelephoneNumber, string.Empty);
                    }

                    // These are added for every contact after the branch-specific rows, so their
                    // SortOrder follows them. For example, a business-address contact with a home
                    // phone and a mobile gets the home phone as 0 and the mobile as 1.
                    if (itm.MobileTelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225827), itm.MobileTelephoneNumber, string.Empty);

                    if (itm.BusinessFaxNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225848), itm.BusinessFaxNumber, string.Empty);

                    if (itm.CarTelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225859), itm.CarTelephoneNumber, string.Empty);

                    if (itm.PagerNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285164622), itm.PagerNumber, string.Empty);

                    if (itm.OtherFaxNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225877), itm.OtherFaxNumber, string.Empty);

                    if (itm.HomeFaxNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225893), itm.HomeFaxNumber, string.Empty);

                    // The assistant number is labelled with the assistant's name when there is
                    // one, else with the literal "Assistant".
                    if (itm.AssistantTelephoneNumber != null)
                        AddPhoneEmail(order, itm.AssistantName == null ? "Assistant" : itm.AssistantName,
                            itm.AssistantTelephoneNumber, string.Empty);

                    if (itm.Business2TelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225932), itm.Business2TelephoneNumber, string.Empty);

                    if (itm.Home2TelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225948), itm.Home2TelephoneNumber, string.Empty);

                    if (itm.CallbackTelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225968), itm.CallbackTelephoneNumber, string.Empty);

                    if (itm.PrimaryTelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285129816), itm.PrimaryTelephoneNumber, string.Empty);

                    if (itm.TelexNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225983), itm.TelexNumber, string.Empty);

                    if (itm.TTYTDDTelephoneNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285225971), itm.TTYTDDTelephoneNumber, string.Empty);

                    // E-mail 1 went to BillingEmail above; e-mails 2 and 3 become child rows
                    // labelled by their display name, or by a resource string when it is null.
                    if (itm.Email2Address != null)
                        AddPhoneEmail(order, itm.Email2DisplayName == null ? ResourceStrings.ResolveString(-1285222920) : itm.Email2DisplayName, string.Empty, itm.Email2Address);

                    if (itm.Email3Address != null)
                        AddPhoneEmail(order, itm.Email3DisplayName == null ? ResourceStrings.ResolveString(-1285222933) : itm.Email3DisplayName, string.Empty, itm.Email3Address);

                    if (itm.IMAddress != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285222954), string.Empty, itm.IMAddress);

                    if (itm.ISDNNumber != null)
                        AddPhoneEmail(order, ResourceStrings.ResolveString(-1285222947), itm.ISDNNumber, string.Empty);

                    // Looks for the picture attachment by its file name, saves it to a new temp
                    // file and loads the image from there. The loop stops at the first match.
                    if (itm.HasPicture)
                    {
                        foreach (Attachment att in itm.Attachments)
                        {
                            if (att.FileName == "ContactPicture.jpg")
                            {
                                string file;
                                att.SaveAsFile(
                                   file = System.IO.Path.GetTempFileName());

                                pe.LoadImageFromFile(file);

                                PublishingDataSet.solvoliaImagesRow imagerow = pe.GetCurrentContact().solvoliaImagesRow;

                                break;
                            }
                        }
                    }


                    // Contact type 1 is added to every exported contact; type 6 is added as well
                    // when the customer tick, column 1, is set.
                    pe.AddContactType(1);

                    if ((bool)row.Cells[1].Value)
                        pe.AddContactType(6);

                    // When the contact got only its one name row and no phone or e-mail rows
                    // (iSortOrder still 0), that name row is deleted and written straight away, so
                    // a bare name entry is not kept. A name row that got extra addresses is kept.
                    if (iSortOrderName == 1 && iSortOrder == 0 && iSortOrderAdd == iSortOrderAddStart)
                    {
                        dtrName.Delete();

                        clsConnection.UpdateRowCurrent(dtrName, null);
                    }


                    // Persists the contact with its child rows. Each ticked row is saved in turn,
                    // in the grid's sorted order.
                    pe.Save();
                }
            }
        }
    }

    /// <summary>
    /// Ticks only the import column on every row; the customer column is left as it is.
    /// </summary>
    private void cmdSelectAll_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewRow row in dgrdContactList.Rows)
        {
            row.Cells[0].Value = true;
        }
    }

    /// <summary>
    /// Clears only the import column; customer ticks stay, but they are ignored for rows that are
    /// not imported.
    /// </summary>
    private void cmdClear_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewRow row in dgrdContactList.Rows)
        {
            row.Cells[0].Value = false;
        }
    }
}
