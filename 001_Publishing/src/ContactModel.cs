/*
 * Loads one contact and the rows that hang off it into a PublishingDataSet, lets callers edit them
 * in memory, and writes every change back inside one database transaction. The constructor either
 * builds a new contact row under a placeholder id or fills the contact, royalty payment,
 * communication history, PayPal and type tables by query, then wraps each contact-name row in a
 * nested ContactName that carries its own phone/email and address lists. User fields, contact
 * types, invoices, orders and payments are loaded on the first Get call and cached in fields; the
 * Set methods replace those caches without touching the database. SaveContact writes images,
 * PayPal details and the contact row first, pushes the database-assigned ids down to child rows,
 * and then writes names, addresses, phones, fields, types, payments, history, orders and invoices
 * in that order. Passing a data set to the second constructor lets several models share the same
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Publishing;

/// <summary>
/// Edits a single contact held in gContactsRow; every other row it touches lives in tables of
/// DataSet, which may also hold rows loaded for other contacts when the data set is shared.
/// </summary>
internal sealed class ContactModel
{
    #region Instance Fields

    /// <summary>
    /// Set when a stored contact has a PayPalID of zero or more, or by a caller; while the model
    /// holds it, ppPassword is kept decrypted, and SaveContact encrypts it only for the duration of
    /// the write.
    /// </summary>
    internal PublishingDataSet.rentaNiaRow PayPalDetails;
    internal PublishingDataSet DataSet;
    /// <summary>
    /// The one contact row this model edits; GetCurrentContact, GetName and GetContactId all read
    /// it.
    /// </summary>
    private PublishingDataSet.solvoliaContactsRow gContactsRow;
    /// <summary>
    /// Filled by LoadContactNames during construction, so it is never null afterwards;
    /// AddContactName and DeleteContactName keep it in step with the contact-names table.
    /// </summary>
    private List<ContactName> gContactName_List;
    /// <summary>
    /// Null until GetUserFields first runs; after that the cached list is returned without a query.
    /// </summary>
    private List<PublishingDataSet.solvoliaContactUserFieldsRow> gContactUserFields_List;
    /// <summary>
    /// A new contact gets an empty list here at construction, so GetContactTypes never queries for
    /// it; for a stored contact it stays null until the first GetContactTypes call.
    /// </summary>
    private List<PublishingDataSet.solvoliaContactTypesRow> gContactTypes_List;
    private List<PublishingDataSet.solvoliaOrderRow> gOrders;
    /// <summary>
    /// When true, SaveContact throws if the lookup of a non-empty CustomerNumber in
    /// solvoliaContacts returns a row.
    /// </summary>
    internal bool UniqueCustomerNumbers;
    /// <summary>
    /// Both caches are set to null at the end of a save that reaches the end of its try block, so
    /// the next Get reloads them.
    /// </summary>
    private List<PublishingDataSet.solvoliaPaymentRow> gPayment_List;
    private List<PublishingDataSet.solvoliaInvoiceRow> gInvoice_List;
    #endregion

    #region Constructors

    //constructors

    /// <summary>
    /// with input = -1, initialize new contact
    /// </summary>
    internal ContactModel(int iContactID)
    {
        // A private data set, so this model's tables hold only what it loads itself.
        DataSet = new PublishingDataSet();
        Initialize(iContactID, DataSet);
    }

    /// <summary>
    /// Shares the caller's data set; the queries below add rows to tables that may already hold
    /// other contacts' rows.
    /// </summary>
    internal ContactModel(int iContactID, PublishingDataSet ds)
    {
        DataSet = ds;
        Initialize(iContactID, ds);
    }
    #endregion

    #region Methods

    /// <summary>
    /// Scans every contact name's address list in order and returns the first row with the id, or
    /// null; FormatAddress uses the result without a null check, so ids passed there must exist in
    /// these lists.
    /// </summary>
    internal PublishingDataSet.solvoliaContactAddressesRow FindAddress(int AddressID)
    {
        foreach (ContactName ctn in GetContactNames())
        {
            foreach (PublishingDataSet.solvoliaContactAddressesRow dr in ctn.GetAddresses())
            {
                if (dr.AddressID == AddressID)
                {
                    return dr;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Same linear scan as FindAddress, over each name's phone/email rows; null when no row carries
    /// the id.
    /// </summary>
    internal PublishingDataSet.solvoliaContactPhonesEmailsRow FindPhoneEmail(int EmailPhoneID)
    {
        foreach (ContactName cn in GetContactNames())
        {
            foreach (PublishingDataSet.solvoliaContactPhonesEmailsRow drow in cn.GetPhoneEmails())
            {
                if (drow.PhonesAndEmailsID == EmailPhoneID)
                {
                    return drow;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// string.Equals is an ordinal, case-sensitive comparison, so "Smith" does not match "smith";
    /// the first match in list order wins, and null comes back when nothing matches.
    /// </summary>
    internal ContactName FindContactByName(string sContactName)
    {
        ContactName ccReturn = null;

        foreach (ContactName ccTest in GetContactNames())
        {
            if (ccTest.GetNameRow().Name.Equals(sContactName))
            {
                ccReturn = ccTest;
                break;
            }
        }

        return ccReturn;
    }


    /// <summary>
    /// Puts a contact row into its blank state: text fields empty, flags false, id links -1 for
    /// none, money fields 0, plus three defaults read from the database.
    /// </summary>
    internal static void ResetContact(PublishingDataSet.solvoliaContactsRow dr)
    {
        dr.Name = string.Empty;
        dr.CustomerNumber = string.Empty;
        dr.BillingName = string.Empty;
        dr.BillingPhone = string.Empty;
        dr.BillingEmail = string.Empty;
        dr.BillingStreet = string.Empty;
        dr.BillingCity = string.Empty;
        dr.BillingState = string.Empty;
        dr.BillingZip = string.Empty;
        dr.BillingCountry = string.Empty;
        dr.ShipToDifferent = false;
        dr.ShippingName = string.Empty;
        dr.ShippingPhone = string.Empty;
        dr.ShippingEmail = string.Empty;
        dr.ShippingStreet = string.Empty;
        dr.ShippingCity = string.Empty;
        dr.ShippingState = string.Empty;
        dr.ShippingZip = string.Empty;
        dr.ShippingCountry = string.Empty;
        dr.ImageID = -1;
        dr.SicCode = string.Empty;
        dr.SAN = string.Empty;
        dr.TaxAreaID = -1;
        dr.CustomerDiscount = -1;
        dr.Notes = string.Empty;
        dr.PayPalID = -1;
        dr.RoyaltiesDue = 0;
        dr.RoyaltyPayThreshold = 0.0;
        dr.HoldPayments = false;
        // Each of these lookups takes the first row its ORDER BY yields, for example the sales
        // channel whose Name sorts first; the cast needs the query to return an integer.
        dr.SalesChannelID = (int)DatabaseHelper.ExecuteScalarOrNull("SELECT SalesChannelID FROM solvoliaSalesChannels ORDER BY Name");
        dr.DefaultPaymentTerms = (int)DatabaseHelper.ExecuteScalarOrNull("SELECT TaxAreaID FROM solvoliaTaxAreas ORDER BY PercentTax");
        dr.TaxIDNum = string.Empty;
        // Falls back to -1 when the setup query returns nothing.
        dr.PublisherContactID = (int)DatabaseHelper.ExecuteScalarOrDefault("SELECT PublisherContactID FROM solvoliaSetupRow", -1);
    }

    // Handle initialization tasks.
    private void Initialize(int iContactID, PublishingDataSet ds)
    {

        // Any id of -1 or lower builds a new contact instead of loading one.
        if (iContactID <= -1)
        {
            gContactTypes_List = new List<PublishingDataSet.solvoliaContactTypesRow>();
            gContactsRow = DataSet.GetContacts().NewContactsRow();
            // -1 stays -1, which no stored contact has. A lower id -n gives the unused id n that the
            // contact import picked (ContactImportForm passes minus the next free id).
            gContactsRow.ContactID = (iContactID == -1 ? iContactID : -iContactID);
            // The row is added to the table before ResetContact, so its RowState is Added;
            // SaveContact relies on that state to know it must copy the new ContactID to the child
            // rows.
            DataSet.GetContacts().Rows.Add(gContactsRow);
            ResetContact(gContactsRow);
        }
        else
        {
            // The id is an int, so appending it to the SQL text cannot change the query's shape.
            string cmd = "SELECT * FROM solvoliaContacts WHERE ContactID = " + iContactID.ToString();				//get contacts
            clsConnection.FillTableFromQuery(DataSet.GetContacts(), cmd);

            clsConnection.FillTableFromQuery(DataSet.GetPayments(), "SELECT * FROM solvoliaRoyaltyPayments WHERE AuthorID = " + iContactID.ToString());									//royalty payments

            clsConnection.FillTableFromQuery(DataSet.GetRoyalty(), ResourceStrings.ResolveString(-1285553456) + iContactID.ToString());

            // This assumes the query returned the contact row. A data set shared by the contact
            // import holds other contacts too, so the row is picked by id.
            gContactsRow = DataSet.GetContacts().FindByContactsId(iContactID);
            // ResetContact stores -1 for no PayPal link, so only a real link triggers the load.
            if (gContactsRow.PayPalID >= 0)										//if paypalID set, retrieve contact's PayPal information
            {
                clsConnection.FillTableFromQuery(DataSet.GetPayPal(), "SELECT * FROM rentaNia WHERE ppID = " + gContactsRow.PayPalID.ToString());
                // Takes row 0 of the PayPal table as this contact's details; this throws if the
                // query found no row.
                PayPalDetails = DataSet.GetPayPal()[0];
                // Empty passwords are left as they are, because SaveContact likewise encrypts only
                // non-empty ones.
                if (PayPalDetails.ppPassword.Length > 0)
                {
                    PayPalDetails.ppPassword = TextCipher.Decrypt(PayPalDetails.ppPassword, "YOUR_ENCRYPTION_KEY");
                }
            }

            cmd = ResourceStrings.ResolveString(-1285522144) + gContactsRow.ContactID.ToString();
            clsConnection.FillTableFromQuery(DataSet.GetCommunicationHistory(), cmd);

            // gContactTypes_List is left null on this path, so the first GetContactTypes call runs
            // its own ContactID-filtered query.
            clsConnection.LoadTable(DataSet.GetContactTypes());
        }

        // Runs on both paths; for a new contact the query filters on the placeholder id, which no
        // stored name row carries.
        LoadContactNames();
    }

    /// <summary>
    /// ResetCommunicationHistory sets ContactID to -1, so it is overwritten after the add; for a
    /// new contact it gets the placeholder id, which SaveContact rewrites once the contact has been
    /// inserted.
    /// </summary>
    internal PublishingDataSet.solvoliaCommunicationHistoryRow AddCommunicationHistory()
    {
        PublishingDataSet.solvoliaCommunicationHistoryRow chdr = DataSet.GetCommunicationHistory().NewCommunicationHistoryRow();
        ResetCommunicationHistory(chdr);
        DataSet.GetCommunicationHistory().Rows.Add(chdr);
        chdr.ContactID = gContactsRow.ContactID;
        return chdr;
    }
    /// <summary>
    /// Gives a history row its defaults: no contact, no type, the current time and empty notes.
    /// </summary>
    internal static void ResetCommunicationHistory(PublishingDataSet.solvoliaCommunicationHistoryRow chdr)
    {
        chdr.ContactID = -1;
        chdr.CommunicationType = -1;
        chdr.HistoryDate = DateTime.Now;
        chdr.Notes = string.Empty;
    }

    /// <summary>
    /// Blank PayPal details, with USD as the default currency.
    /// </summary>
    internal static void ResetPayPal(PublishingDataSet.rentaNiaRow row)
    {
        row.ppEmail = string.Empty;
        row.ppPassword = string.Empty;
        row.ppCurrency = "USD";
        row.ppSignature = string.Empty;
    }

    /// <summary>
    /// Sums InvoiceNetPayment over this contact's rows with PaymentStatus 0 and Invoices 0, then
    /// negates it, so credits come back negative: rows of 30 and 20 give -50. The default argument
    /// supplies 0 when the query yields no value.
    /// </summary>
    internal double GetTotalCredits()
    {
        double dBalance;

        string cmd = "SELECT Sum(InvoiceNetPayment) FROM solvoliaInvoices WHERE (PaymentStatus = 0 AND Invoices = 0 AND ContactID = " + this.GetContactId().ToString() + ")";
        dBalance = -Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(cmd, 0));

        return dBalance;
    }
    /// <summary>
    /// The same sum over rows with Invoices 1, kept positive: outstanding invoices of 100 and 20
    /// return 120.
    /// </summary>
    internal double GetTotalDebits()
    {
        double dBalance;

        //get the sum of outstanding invoices
        string cmd = "SELECT Sum(InvoiceNetPayment) FROM solvoliaInvoices WHERE (PaymentStatus = 0 AND Invoices = 1 AND ContactID = " + this.GetContactId().ToString() + ")";
        dBalance = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(cmd, 0));

        return dBalance;
    }

    /// <summary>
    /// On first call, collects payments linked to this contact's invoices through
    /// solvoliaInvoicesVsPayment; later calls return the cached list until SetPayments or a save
    /// replaces it.
    /// </summary>
    internal List<PublishingDataSet.solvoliaPaymentRow> GetPayments()
    {
        if (gPayment_List == null)
        {
            gPayment_List = new List<PublishingDataSet.solvoliaPaymentRow>();

            PublishingDataSet.PaymentDataTable tdsPayments = new PublishingDataSet.PaymentDataTable();
            // The join returns only PaymentID values, which act as a key filter for the shared
            // payment table in the loop below.
            string cmd = "SELECT solvoliaInvoicesVsPayment.PaymentID FROM solvoliaInvoicesVsPayment INNER JOIN solvoliaInvoices on solvoliaInvoices.InvoiceID = solvoliaInvoicesVsPayment.InvoiceID WHERE solvoliaInvoices.ContactID = " + this.GetContactId().ToString() + " ORDER BY solvoliaInvoicesVsPayment.PaymentID";
            clsConnection.FillTableFromQuery(tdsPayments, cmd);

            DataSet.GetPayment().Merge(tdsPayments);

            // The list follows the row order of the shared payment table, not the ORDER BY of the
            // query, and keeps only rows whose id the temporary table holds.
            foreach (PublishingDataSet.solvoliaPaymentRow dr in DataSet.GetPayment())
            {
                if (tdsPayments.FindByPaymentId(dr.PaymentID) != null)
                {
                    gPayment_List.Add(dr);
                }
            }

            // The temporary table is no longer needed once its ids have been checked; the listed
            // rows belong to DataSet.
            tdsPayments.Dispose();
        }

        return gPayment_List;
    }
    /// <summary>
    /// Replaces the cached list only; nothing is written to the database.
    /// </summary>
    internal void SetPayments(List<PublishingDataSet.solvoliaPaymentRow> drList)
    {
        gPayment_List = drList;
    }

    /// <summary>
    /// On first call, fills the invoice table with this contact's invoice rows and lists every row
    /// in that table, then fills the order and payment tables for the same contact so SaveContact
    /// can write them; later calls return the cache.
    /// </summary>
    internal List<PublishingDataSet.solvoliaInvoiceRow> GetInvoices()
    {
        if (gInvoice_List == null)
        {
            gInvoice_List = new List<PublishingDataSet.solvoliaInvoiceRow>();

            string cmd = "SELECT * FROM solvoliaInvoices WHERE ContactID = " + this.GetContactId().ToString() + " AND Invoices = 1 ORDER BY FormReceivedDate";
            clsConnection.FillTableFromQuery(DataSet.GetInvoice(), cmd);

            // Iterates the whole invoice table, so with a shared data set any invoice rows already
            // loaded are listed as well.
            foreach (PublishingDataSet.solvoliaInvoiceRow dr in DataSet.GetInvoice())
            {
                gInvoice_List.Add(dr);
            }

            // The command text is built from resource strings around the table name and this
            // contact's id.
            cmd = ResourceStrings.ResolveString(-1285317927) + UiHelper.GetTableName(DataSet.GetOrder()) + ResourceStrings.ResolveString(-1285523078) + GetContactId().ToString() + " AND Invoices = 1 ORDER BY FormReceivedDate";
            clsConnection.FillTableFromQuery(DataSet.GetOrder(), cmd);

            cmd = ResourceStrings.ResolveString(-1285317927) + UiHelper.GetTableName(DataSet.GetPayment()) + ResourceStrings.ResolveString(-1285523191) + GetContactId().ToString() + ResourceStrings.ResolveString(-1285523368);
            clsConnection.FillTableFromQuery(DataSet.GetPayment(), cmd);
        }

        return gInvoice_List;
    }
    internal void SetInvoices(List<PublishingDataSet.solvoliaInvoiceRow> drList)
    {
        gInvoice_List = drList;
    }

    internal List<PublishingDataSet.solvoliaOrderRow> GetOrders()
    {
        // Orders are read into a private table, so they are not added to DataSet.solvoliaOrder.
        if (gOrders == null)
        {
            PublishingDataSet.OrderDataTable tdsOrders = new PublishingDataSet.OrderDataTable();

            gOrders = new List<PublishingDataSet.solvoliaOrderRow>();
            // Filters the qOrdersByContact query on the current contact's id; for an unsaved
            // contact that is the placeholder id.
            string sql = "SELECT * FROM qOrdersByContact WHERE ContactID = " + this.GetCurrentContact().ContactID.ToString();
            clsConnection.FillTableFromQuery(tdsOrders, sql);

            foreach (PublishingDataSet.solvoliaOrderRow dr in tdsOrders)
            {
                gOrders.Add(dr);
            }
            tdsOrders.Dispose();
        }

        return gOrders;
    }
    internal void SetOrders(List<PublishingDataSet.solvoliaOrderRow> drList)
    {
        gOrders = drList;
    }

    /// <summary>
    /// Does nothing when no details are loaded. Otherwise the row is marked deleted, the contact
    /// loses its link, and the field is cleared, so SaveContact takes its else branch, whose
    /// SaveTable writes the deletion.
    /// </summary>
    internal void DeletePayPalDetails()
    {
        if (PayPalDetails != null)
        {
            PayPalDetails.Delete();
            GetCurrentContact().PayPalID = -1;
            PayPalDetails = null;
        }
    }
    /// <summary>
    /// Creates blank PayPal details in the table but does not assign PayPalDetails; only after a
    /// caller assigns it will SaveContact encrypt its password and copy its ppID into the contact's
    /// PayPalID.
    /// </summary>
    internal PublishingDataSet.rentaNiaRow AddPayPalDetails()
    {
        PublishingDataSet.rentaNiaRow result = DataSet.GetPayPal().NewrentaNiaRow();
        ResetPayPal(result);
        DataSet.GetPayPal().Rows.Add(result);

        return result;
    }

    public override string ToString()
    {
        return this.GetName();
    }

    // duplicate a contact
    internal ContactModel CopyContact()
    {
        // Builds a new contact in its own data set, copies this contact's fields, history, types,
        // names, phones/emails and addresses into it, and saves it; the copy is returned whatever
        // Save reports.
        ContactModel cDup;
        ContactName dupContactName;

        cDup = new ContactModel(-1);

        // ItemArray copies every column, ContactID and ImageID included; the lines after it
        // replace the name, customer number and royalties due.
        cDup.GetCurrentContact().ItemArray = this.GetCurrentContact().ItemArray;
        cDup.SetName("Copy of " + this.GetName());
        // A fresh customer number keeps the copy from carrying the original's number into the
        // uniqueness check in SaveContact.
        cDup.GetCurrentContact().CustomerNumber = DatabaseHelper.GetNextNumber(0, true);
        cDup.GetCurrentContact().RoyaltiesDue = 0.0;

        //duplicate the CommunicationHistory
        foreach (PublishingDataSet.solvoliaCommunicationHistoryRow commRow in DataSet.GetCommunicationHistory())
        {
            PublishingDataSet.solvoliaCommunicationHistoryRow commRowNew;
            // AddCommunicationHistory sets ContactID, but the ItemArray copy below overwrites
            // every column with the source values; SaveContact later sets ContactID again because
            // the copy is a new contact.
            commRowNew = cDup.AddCommunicationHistory();
            commRowNew.ItemArray = commRow.ItemArray;

        }

        foreach (PublishingDataSet.solvoliaContactTypesRow dr in this.GetContactTypes())
        {
            // AddContactType skips type ids already present in the copy's list.
            cDup.AddContactType(dr.TypeID);

        }

        foreach (ContactName ccThis in GetContactNames())
        {
            // AddContactName gives each new name the current list count as SortOrder, so the
            // copied names keep the source order.
            dupContactName = cDup.AddContactName();

            dupContactName.GetNameRow().Name = "Copy of " + ccThis.GetNameRow().Name;

            foreach (PublishingDataSet.solvoliaContactPhonesEmailsRow row in ccThis.GetPhoneEmails())
            {
                PublishingDataSet.solvoliaContactPhonesEmailsRow drPhonesEmails = dupContactName.AddPhoneEmail(row.Description, row.Phone, row.Email);
                // AddPhoneEmail does not link the row to a name, so the link is set here to the
                // new name's temporary id; SaveContact swaps that for the stored id when the name
                // is inserted.
                drPhonesEmails.ContactNameID = dupContactName.GetNameRow().ContactNameID;
            }

            foreach (PublishingDataSet.solvoliaContactAddressesRow row in ccThis.GetAddresses())
            {
                // Passing a non-empty name skips AddAddress's unique-name step; the link and
                // address fields are then copied by hand.
                PublishingDataSet.solvoliaContactAddressesRow drAddresses = dupContactName.AddAddress("Copy of " + row.Name);
                drAddresses.ContactNameID = dupContactName.GetNameRow().ContactNameID;
                drAddresses.Street = row.Street;
                drAddresses.City = row.City;
                drAddresses.State = row.State;
                drAddresses.Zip = row.Zip;
                drAddresses.Country = row.Country;
            }
        }

        // Save shows notifications and is not silent; its result is not checked here.
        cDup.Save();
        return cDup;
    }


    /// <summary>
    /// Adds a royalty payment row with defaults: current time, type 1, zero amount, check number -1
    /// and status PaymentHold.
    /// </summary>
    internal PublishingDataSet.solvoliaRoyaltyPaymentsRow AddRoyaltyPayment()
    {
        PublishingDataSet.solvoliaRoyaltyPaymentsRow rpRow = DataSet.GetPayments().NewRoyaltyPaymentsRow();
        DataSet.GetPayments().Rows.Add(rpRow);

        // AuthorID comes from the first row of the contacts table rather than from gContactsRow.
        rpRow.AuthorID = DataSet.GetContacts().GetContactsRow(0).ContactID;
        rpRow.PaymentDate = DateTime.Now;
        rpRow.PaymentTypeID = 1;
        rpRow.Amount = 0;
        rpRow.CheckNum = -1;
        rpRow.Notes = string.Empty;
        rpRow.Status = (int)solvoliaPaymentTracking.PaymentHold;

        return rpRow;
    }

    /// <summary>
    /// Returns the sum of RoyaltyCredit over all of this contact's invoice items and puts into
    /// lastpayment the sum for the most recent RoyaltyPaymentDate.
    /// </summary>
    internal double GetDueAmounts(out double lastpayment)
    {

        //sum up all payments made to this author
        string sql = "SELECT Sum(RoyaltyCredit) FROM solvoliaInvoices INNER JOIN solvoliaInvoicesVsItems ON solvoliaInvoices.InvoiceID = solvoliaInvoicesVsItems.InvoiceID WHERE solvoliaInvoices.ContactID=" + GetContactId().ToString();
        double totalroyaltypaymentstodate = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(sql, 0));
        // Grouping by date in descending order makes the scalar read take the newest date's total:
        // groups of 40 for the later date and 25 for the earlier one give lastpayment 40. With no
        // dated rows, the default of 0 is used.
        sql = "SELECT Sum(RoyaltyCredit) FROM solvoliaInvoices INNER JOIN solvoliaInvoicesVsItems ON solvoliaInvoices.InvoiceID = solvoliaInvoicesVsItems.InvoiceID WHERE RoyaltyPaymentDate IS NOT NULL AND solvoliaInvoices.ContactID=" + GetContactId().ToString() + " Group By RoyaltyPaymentDate ORDER BY RoyaltyPaymentDate DESC";
        lastpayment = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(sql, 0));

        return totalroyaltypaymentstodate;
    }
    /// <summary>
    /// Adds up Amount over the non-deleted royalty payment rows whose Status is below Paid, across
    /// the whole payments table.
    /// </summary>
    internal double GetPendingRoyalties()
    {
        double amount = 0;
        foreach (PublishingDataSet.solvoliaRoyaltyPaymentsRow dr in DataSet.GetPayments())
        {
            // The deleted check must come first, because reading Amount or Status from a deleted
            // row throws; && stops before those reads.
            if (!UiHelper.IsRowDeleted(dr) && dr.Status < (int)solvoliaPaymentTracking.Paid)
            {
                amount += dr.Amount;
            }
        }
        return amount;
    }

    /// <summary>
    /// True only when solvoliaCurrentUser yields a non-null LoginContactID equal to this contact's
    /// id.
    /// </summary>
    internal bool IsAuthorContact()
    {
        bool bIsLoggedInUser = false;
        string comm = "SELECT LoginContactID FROM solvoliaCurrentUser";
        object obj = DatabaseHelper.ExecuteScalarOrNull(comm);
        if (!UiHelper.IsNull(obj))
        {
            int iContactID = Convert.ToInt32(obj);
            if (iContactID == this.GetContactId())
                bIsLoggedInUser = true;
        }
        return bIsLoggedInUser;
    }

    /// <summary>
    /// Deleted rows are skipped before TypeID is read, since a deleted row's current values cannot
    /// be read.
    /// </summary>
    internal bool HasPublisherType()
    {
        foreach (PublishingDataSet.solvoliaContactTypesRow cvtRow in this.GetContactTypes())
        {
            if (cvtRow.RowState != DataRowState.Deleted &&
                cvtRow.TypeID == 10)		// PUBLISHER
                return true;
        }
        return false;
    }

    internal bool HasVendorType()
    {
        foreach (PublishingDataSet.solvoliaContactTypesRow cvtRow in this.GetContactTypes())
        {
            if (cvtRow.RowState != DataRowState.Deleted &&
                cvtRow.TypeID == 6)		// VENDOR
                return true;
        }
        return false;
    }

    internal bool HasCustomerType()
    {
        foreach (PublishingDataSet.solvoliaContactTypesRow cvtRow in this.GetContactTypes())
        {
            if (cvtRow.RowState != DataRowState.Deleted &&
                cvtRow.TypeID == 1)		// CUSTOMER
                return true;
        }
        return false;
    }

    /// <summary>
    /// Creates a name row linked to this contact (to the placeholder id while the contact is
    /// unsaved) with SortOrder equal to the count before the add: with two names, the new one gets
    /// 2.
    /// </summary>
    internal ContactName AddContactName()
    {

        ContactName ccNew = new ContactName(this.DataSet, -1);
        ccNew.GetNameRow().ContactID = this.GetContactId();
        ccNew.GetNameRow().Name = string.Empty;
        ccNew.GetNameRow().SortOrder = GetContactNames().Count;
        GetContactNames().Add(ccNew);

        return ccNew;
    }

    /// <summary>
    /// Fills the names table for this contact, then wraps every row of that table in a new
    /// ContactName, whose constructor queries its row again and loads its phones/emails, addresses
    /// and royalty payments; the previous list is replaced.
    /// </summary>
    internal List<ContactName> LoadContactNames()
    {
        string sql = "SELECT * FROM solvoliaContactNames WHERE ContactID=" + this.GetCurrentContact().ContactID.ToString() + " ORDER BY SortOrder";
        clsConnection.FillTableFromQuery(DataSet.GetContactNames(), sql);

        gContactName_List = new List<ContactName>(DataSet.GetContactNames().Rows.Count);

        foreach (PublishingDataSet.solvoliaContactNamesRow cnRow in DataSet.GetContactNames())
        {
            // Iterates the whole names table, so in a shared data set names already loaded for
            // other contacts are wrapped as well.
            gContactName_List.Add(new ContactName(DataSet, cnRow.ContactNameID));
        }

        return gContactName_List;
    }
    internal List<ContactName> GetContactNames() { return gContactName_List; }
    /// <summary>
    /// Each Remove call shortens the list, so taking element 0 until the count reaches 0 removes
    /// every child; the children are deleted before the name row, and the name is then dropped from
    /// this model's list.
    /// </summary>
    internal void DeleteContactName(ContactName ccD)
    {

        while (ccD.GetPhoneEmails().Count > 0)
        {
            ccD.RemovePhoneEmail(ccD.GetPhoneEmails()[0]);
        }

        while (ccD.GetAddresses().Count > 0)
        {
            ccD.RemoveAddress(ccD.GetAddresses()[0]);
        }

        ccD.GetNameRow().Delete();
        GetContactNames().Remove(ccD);
    }

    /// <summary>
    /// Adds a user field row linked to this contact and appends it to the list returned by
    /// GetUserFields.
    /// </summary>
    internal PublishingDataSet.solvoliaContactUserFieldsRow AddUserField()
    {

        PublishingDataSet.solvoliaContactUserFieldsRow cuFieldsRow = DataSet.GetContactUserFields().NewContactUserFieldsRow();
        DataSet.GetContactUserFields().Rows.Add(cuFieldsRow);
        GetUserFields().Add(cuFieldsRow);

        cuFieldsRow.ContactID = GetContactId();

        return cuFieldsRow;
    }

    /// <summary>
    /// Lazy load: fills the user-fields table for this contact once, then lists every row in that
    /// table.
    /// </summary>
    internal List<PublishingDataSet.solvoliaContactUserFieldsRow> GetUserFields()
    {
        if (gContactUserFields_List == null)
        {

            string sql = "SELECT * FROM solvoliaContactUserFields WHERE ContactID=" + this.GetContactId().ToString();
            clsConnection.FillTableFromQuery(DataSet.GetContactUserFields(), sql);

            gContactUserFields_List = new List<PublishingDataSet.solvoliaContactUserFieldsRow>(DataSet.GetContactUserFields().Rows.Count);

            foreach (PublishingDataSet.solvoliaContactUserFieldsRow cuRow in DataSet.GetContactUserFields())
            {
                gContactUserFields_List.Add(cuRow);
            }
        }
        return gContactUserFields_List;
    }

    internal PublishingDataSet.solvoliaContactsRow GetCurrentContact() { return gContactsRow; }

    /// <summary>
    /// The plain form of FormatAddress, without the billing-name substitution.
    /// </summary>
    internal string GetFormattedAddress(int AddressID)
    {
        return FormatAddress(AddressID, false);
    }
    /// <summary>
    /// Builds a four-line address block of name, street, "City, State  Zip" and country. An id of
    /// -1 reads the contact's billing fields, -2 its shipping fields, and any other id a stored
    /// address row; for example Name, 1 Main St, Springfield, IL  62701, USA.
    /// </summary>
    internal string FormatAddress(int AddressID, bool bUseBillTo)
    {
        string returnString;

        if (AddressID == -1)		// custom or edited Bill To address
        {
            if (bUseBillTo && GetCurrentContact().BillingName.Length > 0)
                returnString = GetCurrentContact().BillingName + Environment.NewLine;
            else
                returnString = GetName() + Environment.NewLine;

            returnString = returnString + GetCurrentContact().BillingStreet + Environment.NewLine;
            returnString += GetCurrentContact().BillingCity;
            returnString += ", ";
            returnString += GetCurrentContact().BillingState;
            returnString += "  ";	// change to blank to match Ship To string
            returnString += GetCurrentContact().BillingZip;
            returnString += Environment.NewLine;
            returnString += GetCurrentContact().BillingCountry;
        }
        else if (AddressID == -2)	// custom or edited Ship To address
        {
            if (bUseBillTo && GetCurrentContact().BillingName.Length > 0)
                returnString = GetCurrentContact().ShippingName + Environment.NewLine;
            else
                returnString = GetName() + Environment.NewLine;
            returnString = returnString + GetCurrentContact().ShippingStreet + Environment.NewLine;
            returnString += GetCurrentContact().ShippingCity;
            returnString += ", ";
            returnString += GetCurrentContact().ShippingState;
            returnString += "  ";
            returnString += GetCurrentContact().ShippingZip;
            returnString += Environment.NewLine;
            returnString += GetCurrentContact().ShippingCountry;
        }
        else
        {
            // FindAddress returns null for an unknown id, and the next line then throws.
            PublishingDataSet.solvoliaContactAddressesRow dr = FindAddress(AddressID);
            returnString = dr.Name + Environment.NewLine;
            returnString = returnString + dr.Street + Environment.NewLine;

            returnString += dr.City;
            returnString += ", ";
            returnString += dr.State;
            returnString += "  ";
            returnString += dr.Zip;
            returnString += Environment.NewLine;
            returnString += dr.Country;
        }

        return returnString;

    }
    /// <summary>
    /// Three lines of name or description, phone and email: -1 uses the billing fields, -2 the
    /// shipping fields, and other ids a stored phone/email row, which must exist.
    /// </summary>
    internal string GetFormattedPhoneEmail(int EmailPhoneID)
    {
        string returnString;

        if (EmailPhoneID == -1)
        {
            returnString = GetName() + Environment.NewLine;
            returnString = returnString + GetCurrentContact().BillingPhone + Environment.NewLine;
            returnString += GetCurrentContact().BillingEmail;
        }
        else if (EmailPhoneID == -2)
        {
            returnString = GetName() + Environment.NewLine;
            returnString = returnString + GetCurrentContact().ShippingPhone + Environment.NewLine;
            returnString += GetCurrentContact().ShippingEmail;
        }
        else
        {
            PublishingDataSet.solvoliaContactPhonesEmailsRow dr = FindPhoneEmail(EmailPhoneID);
            returnString = dr.Description + Environment.NewLine;
            returnString = returnString + dr.Phone + Environment.NewLine;
            returnString += dr.Email;
        }

        return returnString;

    }

    /// <summary>
    /// Saves with notifications on and prompts allowed.
    /// </summary>
    internal bool Save()
    {
        return SaveContact(true, false);
    }
    /// <summary>
    /// Writes every pending change in DataSet to the database in a fixed order, inside either the
    /// caller's transaction or one it opens. Validation and database errors are shown through
    /// UiHelper and return false; true means there was nothing to save or every step completed.
    /// </summary>
    internal bool SaveContact(bool bShowNotification, bool bSilently)
    {
        bool retval;
        bool bLocalTransaction;
        bool bPasswordEncrypted = false;
        retval = true;

        // HasChanges covers every table in the data set, so with no pending change the method
        // returns true without touching the database.
        if (DataSet.HasChanges())
        {
            // True when a transaction is already open; in that case this call neither commits nor
            // rolls back, and the owner of that transaction decides.
            bLocalTransaction = (clsConnection.GetTransaction() != null);
            if (!bLocalTransaction)
                clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());

            try
            {
                // A thrown Exception lands in the catch below, which shows its message, returns
                // false and rolls back a locally opened transaction.
                if (GetCurrentContact().RowState != DataRowState.Deleted &&
                    GetCurrentContact().Name.Trim().Length == 0)
                {
                    throw (new Exception("This contact doesn't have a name."));
                }

                string cmd;
                if (!UiHelper.IsRowDeleted(GetCurrentContact()))
                {
                    if (GetCurrentContact().CustomerNumber.Length == 0)
                    {
                        GetCurrentContact().CustomerNumber = DatabaseHelper.GetNextNumber(0, true);
                    }
                    else
                    {
                        // Doubling single quotes keeps the number a single SQL literal: A'B is
                        // sent as A''B.
                        cmd = "SELECT ContactID FROM solvoliaContacts WHERE (CustomerNumber='" + GetCurrentContact().CustomerNumber.ToString().Replace("'", "''") + "')";
                        object obj = DatabaseHelper.ExecuteScalarOrNull(cmd);
                        if (!UiHelper.IsNull(obj) && UniqueCustomerNumbers)
                        {
                            throw (new Exception("Another contact already has that reference number.  Please enter a unique reference number."));
                        }
                    }
                }

                // Deleted image rows are gathered and written after the loop, so that writing a
                // deletion does not alter the table while it is being enumerated.
                List<PublishingDataSet.solvoliaImagesRow> delimagelist = new List<PublishingDataSet.solvoliaImagesRow>(); //rows marked for deletion whose deletion we want to halt
                int temp;
                //save image changes
                foreach (PublishingDataSet.solvoliaImagesRow dr in DataSet.GetImages())
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        delimagelist.Add(dr);
                    }
                    else
                    {
                        // Keeps the image's id before the write; if the database assigns a new id,
                        // a contact pointing at the old one follows it, for example from -1 to 57.
                        temp = dr.ImageID;
                        clsConnection.UpdateRowCurrent(dr, DataSet.GetImages().GetImageIdColumn());
                        if (GetCurrentContact().ImageID == temp)
                            GetCurrentContact().ImageID = dr.ImageID;//get new imageID
                    }
                }
                foreach (PublishingDataSet.solvoliaImagesRow dr in delimagelist)
                {
                    clsConnection.UpdateRowCurrent(dr, null);
                }

                //paypal
                if (PayPalDetails != null && !UiHelper.IsRowDeleted(PayPalDetails))
                {
                    if (PayPalDetails.ppPassword.Length > 0)
                    {
                        PayPalDetails.ppPassword = TextCipher.Encrypt(PayPalDetails.ppPassword, "YOUR_ENCRYPTION_KEY");
                        bPasswordEncrypted = true;
                    }
                    clsConnection.SaveTable(DataSet.GetPayPal(), DataSet.GetPayPal().ppIDColumn);
                    if (!UiHelper.IsRowDeleted(this.gContactsRow))
                    {
                        // Copied after SaveTable, so a newly inserted PayPal row's database id
                        // reaches the contact before the contact row is written.
                        this.gContactsRow.PayPalID = PayPalDetails.ppID;
                    }
                }
                else
                {
                    // Still called when the details were removed, so that a deletion made by
                    // DeletePayPalDetails reaches the database.
                    clsConnection.SaveTable(DataSet.GetPayPal(), DataSet.GetPayPal().ppIDColumn);
                }

                // Read before the contact row is written, because the write changes its RowState.
                bool bContactAdded = (GetCurrentContact().RowState == DataRowState.Added);
                // An Added row has no Original version, so the new-contact test must come first;
                // && stops before the Original read. When an existing publisher's
                // PublisherContactID has changed, every type link of the contact is updated to the
                // new value.
                if (!bContactAdded && !UiHelper.IsRowDeleted(this.gContactsRow) &&
                    GetCurrentContact().PublisherContactID != (int)this.GetCurrentContact()[DataSet.GetContacts().IntColumn4(), DataRowVersion.Original] &&
                    HasPublisherType())
                {
                    cmd = "UPDATE solvoliaContactsVsTypes SET PublisherContactID = " + GetCurrentContact().PublisherContactID + " WHERE ContactID = " + GetCurrentContact().ContactID.ToString();
                    clsConnection.ExecuteCommand(cmd);
                }

                // For a new contact this insert yields the database ContactID, which the block
                // below hands to the dependent rows.
                clsConnection.UpdateRowCurrent(this.GetCurrentContact(), DataSet.GetContacts().IdColumn());

                if (bContactAdded)
                {
                    // Replaces the placeholder id on names, user fields and types, and on every
                    // royalty payment and communication history row in their tables.
                    int iContactID = this.GetCurrentContact().ContactID;
                    foreach (ContactName cn in GetContactNames())
                    {
                        cn.GetNameRow().ContactID = iContactID;
                    }

                    foreach (PublishingDataSet.solvoliaContactUserFieldsRow dr in GetUserFields())
                    {
                        dr.ContactID = iContactID;
                    }

                    foreach (PublishingDataSet.solvoliaContactTypesRow dr in this.GetContactTypes())
                    {
                        dr.ContactID = iContactID;
                    }

                    //update new royaltypayments with save ContactID
                    foreach (PublishingDataSet.solvoliaRoyaltyPaymentsRow dr in DataSet.GetPayments())
                    {
                        dr.AuthorID = iContactID;
                    }

                    //update new communicationhistory with save ContactID
                    foreach (PublishingDataSet.solvoliaCommunicationHistoryRow dr in DataSet.GetCommunicationHistory())
                    {
                        dr.ContactID = iContactID;
                    }
                }

                //save contact names
                List<PublishingDataSet.solvoliaContactNamesRow> CNListToSave = new List<PublishingDataSet.solvoliaContactNamesRow>();
                // BeginLoadData suspends notifications, index upkeep and constraints while the ids
                // are being rewritten; EndLoadData below restores them.
                DataSet.GetContactNames().BeginLoadData();
                foreach (PublishingDataSet.solvoliaContactNamesRow drow in DataSet.GetContactNames())
                {
                    // New names are inserted one at a time so that their database ids are known;
                    // changed and deleted names are collected and written after the loop.
                    if (drow.RowState == DataRowState.Added)
                    {
                        // The temporary id lets the loops below find the phone/email and address
                        // rows still pointing at it: rows holding -3 are moved to the id the
                        // insert returned.
                        int iTempContactNameID = drow.ContactNameID;
                        clsConnection.UpdateRowCurrent(drow, DataSet.GetContactNames().GetContactNameIDColumn());
                        {
                            //the update doesn't change the contactnameid's of existing children, so carry the new id over
                            foreach (PublishingDataSet.solvoliaContactPhonesEmailsRow tempRow in DataSet.GetContactPhonesEmails())
                            {
                                if (tempRow.ContactNameID == iTempContactNameID)
                                    tempRow.ContactNameID = drow.ContactNameID;
                            }
                            foreach (PublishingDataSet.solvoliaContactAddressesRow addRow in DataSet.GetContactAddresses())
                            {
                                if (addRow.ContactNameID == iTempContactNameID)
                                    addRow.ContactNameID = drow.ContactNameID;
                            }
                        }
                    }
                    else if (drow.RowState != DataRowState.Unchanged)
                    {
                        CNListToSave.Add(drow);
                    }
                }
                foreach (PublishingDataSet.solvoliaContactNamesRow drow in CNListToSave)
                {
                    clsConnection.UpdateRowCurrent(drow, DataSet.GetContactNames().GetContactNameIDColumn());//must save contactname updates after contacts
                }
                DataSet.GetContactNames().EndLoadData();

                clsConnection.SaveTable(DataSet.GetContactAddresses(), DataSet.GetContactAddresses().GetAddressIdColumn());				//addresses must be saved after contactnames update

                clsConnection.SaveTable(DataSet.GetContactPhonesEmails(), DataSet.GetContactPhonesEmails().GetPhonesAndEmailsIDColumn());		//phones/emails too

                clsConnection.SaveTable(DataSet.GetContactUserFields(), DataSet.GetContactUserFields().GetIdColumn());				// - user contact fields

                clsConnection.SaveTable(this.DataSet.GetContactTypes(), this.DataSet.GetContactTypes().GetContactTypeIdColumn());		// - contact types

                // Indexed loop over the royalty payments; rows with no changes are skipped.
                for (int i = 0; i < DataSet.GetPayments().Rows.Count; i++)									//royalty payments
                {
                    PublishingDataSet.solvoliaRoyaltyPaymentsRow dr = DataSet.GetPayments()[i];

                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        // Original values are those last accepted from the database. When the
                        // original status was not Paid, a logging command built from a resource
                        // string runs with the old check number, contact id and old product id
                        // before the row is written.
                        string LogOldCheckNum = dr[DataSet.GetPayments().CheckNumColumn(), DataRowVersion.Original].ToString();
                        string LogOldProductID = dr[DataSet.GetPayments().ProductIDColumn(), DataRowVersion.Original].ToString();
                        int iStatus = (int)dr[DataSet.GetPayments().StatusColumn(), DataRowVersion.Original];
                        if (iStatus != (int)solvoliaPaymentTracking.Paid)
                        {
                            cmd = ResourceStrings.ResolveString(-1285061422) + LogOldCheckNum + ", " + GetContactId() + "," + LogOldProductID;
                            clsConnection.ExecuteCommand(cmd);
                        }
                        clsConnection.UpdateRowCurrent(dr, DataSet.GetPayments().PaymentIDColumn);
                        // After the write, a payment that still exists and is not Paid is recorded
                        // through recordroyaltypaymenthistory with its current amount and product.
                        if (!UiHelper.IsRowDeleted(dr) && dr.Status != (int)solvoliaPaymentTracking.Paid)
                        {
                            cmd = "EXEC recordroyaltypaymenthistory " + dr.Amount.ToString() + ", " + GetContactId() + "," + dr.ProductID.ToString();
                            clsConnection.ExecuteCommand(cmd);
                        }
                    }
                }

                // Written after the new ContactID has been copied onto the history rows.
                clsConnection.SaveTable(DataSet.GetCommunicationHistory(), DataSet.GetCommunicationHistory().GetHistoryIDColumn());

                // Now check for modified orders.
                List<PublishingDataSet.solvoliaOrderRow> modifiedorders_list = new List<PublishingDataSet.solvoliaOrderRow>();
                bool bPromptToCloseOrder = false;

                // Only Modified orders count; added or deleted orders never start the prompt, the
                // royalty recalculation or the close step.
                foreach (PublishingDataSet.solvoliaOrderRow dr in DataSet.GetOrder())
                {
                    if (dr.RowState == DataRowState.Modified)
                    {
                        modifiedorders_list.Add(dr);
                    }
                }

                // In silent mode no prompt is shown and closing is decided later by bSilently
                // alone. Otherwise an AutoCloseOrders value of 1 closes without asking; any other
                // value shows the dialog, whose Accepted result decides.
                if (!bSilently && modifiedorders_list.Count > 0)
                {
                    clsConnection.LoadTable(DataSet.GetPublisherInfo());
                    if (DataSet.GetPublisherInfo()[0].AutoCloseOrders == 1)
                    {
                        bPromptToCloseOrder = true;
                    }
                    else
                    {
                        ExitPromptForm changeDialog = new ExitPromptForm();
                        changeDialog.ShowDialog();
                        if (changeDialog.ConnectionSaved)
                        {
                            // Stores the user's choice to stop asking. It is persisted by the save
                            // of solvoliaBusLog that follows.
                            DataSet.GetPublisherInfo()[0].AutoCloseOrders = 1;
                        }
                        bPromptToCloseOrder = changeDialog.Accepted;
                    }
                }

                // Saved on every call, so an AutoCloseOrders change made in the dialog is stored
                // in this transaction.
                clsConnection.SaveTable(DataSet.GetPublisherInfo(), null);

                clsConnection.SaveTable(DataSet.GetOrder(), DataSet.GetInvoice().InvoiceIDColumn());

                clsConnection.SaveTable(DataSet.GetInvoice(), DataSet.GetInvoice().InvoiceIDColumn());

                //delete any user entered $0 length payments if unused (not committed to an invoice somewhere)
                for (int ii = 0; ii < DataSet.GetPayment().Rows.Count; ii++)
                {
                    if ((DataSet.GetPayment()[ii].Amount == 0) &&
                        DataSet.GetPayment()[ii].RowState == DataRowState.Added)
                    {
                        DataSet.GetPayment()[ii].Delete();
                        ii--;
                    }
                }
                clsConnection.SaveTable(DataSet.GetPayment(), DataSet.GetPayment().GetPaymentIdColumn());

                //if vendor, calculate the royalties due and save
                if (HasVendorType())
                {
                    // For vendor contacts, the solvoliaRoyaltiesDue procedure fills the balance
                    // table, and the first balance RoyaltyProcessor returns becomes RoyaltiesDue
                    // on the first contact row.
                    PublishingDataSet.AuthorProductBalanceDataTable Royalties_DueDataSet = DataSet.GetAuthorProductBalance();
                    cmd = "EXEC solvoliaRoyaltiesDue ";
                    clsConnection.FillTableFromQuery(Royalties_DueDataSet, cmd + GetContactId().ToString());
                    List<double> royalties = RoyaltyProcessor.GetAuthorBalances(DataSet.GetAuthorProductBalance());
                    if (royalties.Count > 0)
                    {
                        DataSet.GetContacts().GetContactsRow(0).RoyaltiesDue = royalties[0];
                    }
                }

                // Royalties of the modified orders are recalculated only when notifications are on
                // and the CloseOrFulfillOrder query yields a non-null value.
                if (bShowNotification && modifiedorders_list.Count > 0)
                {
                    cmd = "SELECT CloseOrFulfillOrder FROM solvoliaBusLog";
                    if (DatabaseHelper.ExecuteScalarOrDefault(cmd, null) != null)
                    {
                        foreach (PublishingDataSet.solvoliaOrderRow order in modifiedorders_list)
                        {
                            RoyaltyProcessor.RecalculateOrderRoyalties(order, null);
                        }
                    }
                }

                // A silent save, or one where closing was accepted, writes an order log for each
                // modified order that OrderForm reports as ready to close.
                if (bSilently || bPromptToCloseOrder)
                {
                    foreach (PublishingDataSet.solvoliaOrderRow dr in modifiedorders_list)
                    {
                        if (OrderForm.IsReadyToClose(dr))
                        {
                            OrderForm.WriteOrderLog(dr.OrderID);
                        }
                    }
                }
                this.gPayment_List = null;
                this.gInvoice_List = null;
            }
            catch (DBConcurrencyException)
            {
                // A concurrency failure from any write shows a refresh message and makes the save
                // fail, so a locally opened transaction is rolled back.
                UiHelper.ShowError("DashBook needs to refresh. Save your work now if possible and close DashBook.");
                retval = false;
            }
            catch (Exception e)
            {
                // Also receives the two validation exceptions thrown above, so their text is shown
                // to the user.
                UiHelper.ShowError(e.Message.ToString());
                retval = false;
            }
            finally
            {
                // Runs on success and on failure. It undoes the encryption done before saving, so
                // the in-memory password goes back to the form the rest of the class reads. A
                // password that was not encrypted (empty, or the save failed before) is skipped.
                if (bPasswordEncrypted)
                {
                    PayPalDetails.ppPassword = TextCipher.Decrypt(PayPalDetails.ppPassword, "YOUR_ENCRYPTION_KEY");
                }

                // Only a transaction opened by this call is finished here: committed on success,
                // rolled back otherwise.
                if (!bLocalTransaction)
                {
                    if (retval)
                        clsConnection.CommitTransaction();
                    else
                        clsConnection.RollbackTransaction();
                }

            }
        }

        return retval;
    }

    internal string GetName() { return this.GetCurrentContact().Name; }
    /// <summary>
    /// The value passes through UiHelper.TrimTrailingSpaces with the contacts table's TextColumn1
    /// before it is stored.
    /// </summary>
    internal void SetName(string value) { this.GetCurrentContact().Name = UiHelper.TrimTrailingSpaces(value, DataSet.GetContacts().TextColumn1()); }

    internal int GetContactId()
    {
        return GetCurrentContact().ContactID;
    }

    /// <summary>
    /// Returns contact notes, null if none
    /// </summary>
    internal string GetNotes()
    {
        if (this.GetCurrentContact().IsNotesNull())
        {
            return null;
        }
        return this.GetCurrentContact().Notes;
    }
    internal void SetNotes(string value)
    {
        this.GetCurrentContact().Notes = value;
    }

    /// <summary>
    /// ImageID is reset to -1 only when a matching image row was found and deleted.
    /// </summary>
    internal void ClearImage()
    {
        if (RemoveImageRow())
        {
            GetCurrentContact().ImageID = -1;
        }
    }
    /// <summary>
    /// Marks the first live image row matching the contact's ImageID as deleted and reports whether
    /// one was found; does nothing when ImageID is null.
    /// </summary>
    internal bool RemoveImageRow()
    {
        bool iReturn = false;
        if (!GetCurrentContact().IsImageIDNull())
        {
            foreach (PublishingDataSet.solvoliaImagesRow dr in DataSet.GetImages())
            {
                // Deleted rows are skipped before ImageID is read, since reading a deleted row's
                // current value throws.
                if (dr.RowState != DataRowState.Deleted && dr.ImageID == GetCurrentContact().ImageID)
                {
                    dr.Delete();
                    iReturn = true;
                    break;
                }
            }
        }
        return iReturn;
    }

    /// <summary>
    /// Replaces the contact's image with the file's bytes and returns the decoded bitmap, or null
    /// after showing a message when reading or decoding fails.
    /// </summary>
    internal Bitmap LoadImageFromFile(string filename)
    {
        Bitmap iman = null;
        RemoveImageRow();

        try
        {
            FileStream fstream = new FileStream(filename, FileMode.Open);
            FileInfo fInfo = new FileInfo(filename);
            long tempnum = fInfo.Length;
            // Convert.ToInt32 throws for files longer than int.MaxValue bytes; the catch turns
            // that into the error message.
            int numBytes = System.Convert.ToInt32(tempnum);
            byte[] image = new byte[numBytes];

            fstream.Read(image, 0, numBytes);
            fstream.Close();

            PublishingDataSet.solvoliaImagesRow dr = DataSet.GetImages().NewImagesRow();
            dr.solvoliaImage = image;
            dr.FileName = filename;
            DataSet.GetImages().Rows.Add(dr);
            // The new row's ImageID is its in-table id; SaveContact updates the contact's ImageID
            // when the database assigns the real one.
            this.GetCurrentContact().ImageID = dr.ImageID;

            // The stream wraps the row's own byte array, so the Write rewrites the same bytes;
            // width and height are stored from the decoded image. If decoding fails, the added row
            // and the new ImageID remain.
            MemoryStream copystream = new MemoryStream(dr.solvoliaImage, true);
            copystream.Write(dr.solvoliaImage, 0, dr.solvoliaImage.Length);
            iman = new Bitmap(copystream);
            dr.width = iman.Width;
            dr.height = iman.Height;
        }
        catch (Exception excep)
        {
            UiHelper.ShowMessage("There was an error adding the image.  Exception : " + excep.Message, MessageBoxButtons.OK);
        }

        return iman;
    }

    /// <summary>
    /// Returns row 0 of the images table when it has rows, otherwise loads the contact's image by
    /// ImageID; null for a deleted contact or when no image is found. Row 0 may be a deleted row,
    /// which GetImageBitmap checks.
    /// </summary>
    internal PublishingDataSet.solvoliaImagesRow GetImageRow()
    {
        PublishingDataSet.solvoliaImagesRow dimage = null;
        if (!UiHelper.IsRowDeleted(GetCurrentContact()))
        {
            if (DataSet.GetImages().Rows.Count > 0)
            {
                dimage = DataSet.GetImages().GetRow(0);
            }
            else if (GetCurrentContact().ImageID >= 0)
            {
                string comm = "SELECT * FROM solvoliaImages WHERE ImageID = " + GetCurrentContact().ImageID.ToString();
                clsConnection.FillTableFromQuery(DataSet.GetImages(), comm);
                if (DataSet.GetImages().Rows.Count > 0)
                {
                    dimage = DataSet.GetImages().GetRow(0);
                }
            }
        }
        return dimage;
    }

    internal Bitmap GetImageBitmap()
    {
        Bitmap image = null;
        PublishingDataSet.solvoliaImagesRow drow = GetImageRow();
        // A deleted image row yields null, because its bytes cannot be read.
        if (drow != null && (!UiHelper.IsRowDeleted(drow)))
        {
            MemoryStream copystream = new MemoryStream(drow.solvoliaImage, true);
            copystream.Write(drow.solvoliaImage, 0, drow.solvoliaImage.Length);
            image = new Bitmap(copystream, false);
        }

        return image;
    }

    /// <summary>
    /// Only the first row with the type id is removed, and the loop stops right away, since
    /// changing the list inside foreach would throw on the next step.
    /// </summary>
    internal void RemoveContactType(int iTypeID)
    {
        foreach (PublishingDataSet.solvoliaContactTypesRow dr in GetContactTypes())
        {
            if (dr.TypeID == iTypeID)
            {
                dr.Delete();
                gContactTypes_List.Remove(dr);
                break;
            }
        }
    }
    /// <summary>
    /// Rows are marked deleted during the loop and the list is cleared only afterwards, because
    /// removing items inside foreach would throw.
    /// </summary>
    internal void ClearContactTypes()
    {
        foreach (PublishingDataSet.solvoliaContactTypesRow dr in GetContactTypes())
        {
            dr.Delete();
        }
        gContactTypes_List.Clear();
    }
    internal void AddContactType(int iTypeID)
    {
        // A type already present is not added twice.
        foreach (PublishingDataSet.solvoliaContactTypesRow dr in GetContactTypes())
        {
            if (dr.TypeID == iTypeID)
                return;		// don't add this type, already present
        }

        PublishingDataSet.solvoliaContactTypesRow cvtRow = DataSet.GetContactTypes().NewContactTypesRow();
        DataSet.GetContactTypes().Rows.Add(cvtRow);
        cvtRow.ContactID = this.GetContactId();
        cvtRow.TypeID = iTypeID;
        GetContactTypes().Add(cvtRow);
    }

    /// <summary>
    /// With bPub, looks up the stored PublisherContactID of the contact's link for this type and
    /// runs the resource-string command only when the lookup gives -1; without bPub the command
    /// always runs.
    /// </summary>
    internal static void EnsureContactLink(int ContactID, int TypeID, bool bPub)
    {
        string sql;
        // make sure publisher val set
        int iSetTypeContactID = -1;

        if (bPub)
        {
            sql = "SELECT PublisherContactID FROM solvoliaContactsVsTypes WHERE ContactID=" + ContactID.ToString() + " AND TypeID=" + TypeID.ToString();
            iSetTypeContactID = (int)DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
        }

        if (iSetTypeContactID == -1)
        {
            sql = ResourceStrings.ResolveString(-1285060789) + ContactID.ToString() +
                ResourceStrings.ResolveString(-1285315896) + TypeID.ToString() + ResourceStrings.ResolveString(-1285314708);
            clsConnection.ExecuteCommand(sql);
        }
    }
    /// <summary>
    /// Lazy load: fills the types table for this contact once, then lists every row in that table.
    /// </summary>
    internal List<PublishingDataSet.solvoliaContactTypesRow> GetContactTypes()
    {
        if (gContactTypes_List == null)
        {
            string sql = "SELECT * FROM solvoliaContactsVsTypes WHERE ContactID=" + this.GetCurrentContact().ContactID.ToString();
            clsConnection.FillTableFromQuery(DataSet.GetContactTypes(), sql);

            gContactTypes_List = new List<PublishingDataSet.solvoliaContactTypesRow>(DataSet.GetContactTypes().Rows.Count);

            foreach (PublishingDataSet.solvoliaContactTypesRow cvtRow in DataSet.GetContactTypes())
            {
                gContactTypes_List.Add(cvtRow);
            }
        }
        return gContactTypes_List;
    }

    //Contact Name
    internal sealed class ContactName
    {
        /// <summary>
        /// The name row this wrapper edits; the two lists hold its child rows, which also stay in
        /// the shared data set's tables.
        /// </summary>
        private PublishingDataSet.solvoliaContactNamesRow gContactNameRow;
        private List<PublishingDataSet.solvoliaContactPhonesEmailsRow> gPhonesEmails;
        private List<PublishingDataSet.solvoliaContactAddressesRow> gAddresses;
        private PublishingDataSet dataSet;

        /// <summary>
        /// The id parameter is treated as a ContactNameID: -1 creates a new name row with empty
        /// child lists, and any other value loads that row with its phones/emails and addresses.
        /// </summary>
        internal ContactName(PublishingDataSet dsTemp, int iContactID)
        {
            dataSet = dsTemp;
            if (iContactID == -1)
            {
                gContactNameRow = dataSet.GetContactNames().NewContactNamesRow();
                dataSet.GetContactNames().Rows.Add(gContactNameRow);

                gPhonesEmails = new List<PublishingDataSet.solvoliaContactPhonesEmailsRow>();
                gAddresses = new List<PublishingDataSet.solvoliaContactAddressesRow>();
            }
            else
            {
                string cmd = "SELECT * FROM solvoliaContactNames WHERE ContactNameID = " + iContactID.ToString();
                clsConnection.FillTableFromQuery(dataSet.GetContactNames(), cmd);
                // Select picks the row by id from a table that can hold other names; indexing [0]
                // throws when no row has the id.
                gContactNameRow = (PublishingDataSet.solvoliaContactNamesRow)(dataSet.GetContactNames().Select("ContactNameID = " + iContactID.ToString()))[0];

                LoadPhoneEmails();
                LoadAddresses();
                clsConnection.FillTableFromQuery(dataSet.GetPayments(), "SELECT * FROM solvoliaRoyaltyPayments WHERE AuthorID = " + iContactID.ToString());									//royalty payments
            }
        }

        internal PublishingDataSet.solvoliaContactNamesRow GetNameRow()
        {
            return gContactNameRow;
        }

        /// <summary>
        /// Fills the table for this name, then lists only the rows Select finds for its
        /// ContactNameID, so other names' rows in the shared table are left out; the previous list
        /// is replaced.
        /// </summary>
        internal void LoadPhoneEmails()
        {
            string cmd = "SELECT * FROM solvoliaContactPhonesEmails WHERE ContactNameID=" + gContactNameRow.ContactNameID.ToString();
            clsConnection.FillTableFromQuery(dataSet.GetContactPhonesEmails(), cmd);

            cmd = "ContactNameID = " + gContactNameRow.ContactNameID.ToString();
            gPhonesEmails = new List<PublishingDataSet.solvoliaContactPhonesEmailsRow>();
            foreach (DataRow dr in dataSet.GetContactPhonesEmails().Select(cmd))
            {
                PublishingDataSet.solvoliaContactPhonesEmailsRow dbc = (PublishingDataSet.solvoliaContactPhonesEmailsRow)dr;
                gPhonesEmails.Add(dbc);
            }
        }
        internal List<PublishingDataSet.solvoliaContactPhonesEmailsRow> GetPhoneEmails() { return gPhonesEmails; }

        /// <summary>
        /// SortOrder is the list count before the add, so the first entry gets 0. ContactNameID is
        /// not set here; the caller has to set it.
        /// </summary>
        internal PublishingDataSet.solvoliaContactPhonesEmailsRow AddPhoneEmail(string description, string phone, string email)
        {
            PublishingDataSet.solvoliaContactPhonesEmailsRow cpeRow = dataSet.GetContactPhonesEmails().NewContactPhonesEmailsRow();
            dataSet.GetContactPhonesEmails().Rows.Add(cpeRow);

            cpeRow.Description = description;
            cpeRow.Phone = phone;
            cpeRow.Email = email;
            cpeRow.SortOrder = GetPhoneEmails().Count;

            GetPhoneEmails().Add(cpeRow);

            return cpeRow;
        }
        /// <summary>
        /// Taken out of the list before Delete; an Added row is removed from the table at once, a
        /// loaded row stays marked for deletion until saved.
        /// </summary>
        internal void RemovePhoneEmail(PublishingDataSet.solvoliaContactPhonesEmailsRow cpeRow)
        {
            GetPhoneEmails().Remove(cpeRow);
            cpeRow.Delete();
        }
        internal void LoadAddresses()
        {
            string cmd = "SELECT * FROM solvoliaContactAddresses WHERE ContactNameID=" + gContactNameRow.ContactNameID.ToString();
            clsConnection.FillTableFromQuery(dataSet.GetContactAddresses(), cmd);

            cmd = "ContactNameID = " + gContactNameRow.ContactNameID.ToString();
            gAddresses = new List<PublishingDataSet.solvoliaContactAddressesRow>();
            foreach (DataRow dr in dataSet.GetContactAddresses().Select(cmd))
            {
                PublishingDataSet.solvoliaContactAddressesRow dbc = (PublishingDataSet.solvoliaContactAddressesRow)dr;
                gAddresses.Add(dbc);
            }
        }
        internal List<PublishingDataSet.solvoliaContactAddressesRow> GetAddresses() { return gAddresses; }

        /// <summary>
        /// An empty name is replaced by UiHelper.MakeUniqueName based on "Address" and the names
        /// already on this contact name. ContactNameID is not set here; the caller must set it, as
        /// CopyContact does.
        /// </summary>
        internal PublishingDataSet.solvoliaContactAddressesRow AddAddress(string AddressName)
        {
            PublishingDataSet.solvoliaContactAddressesRow cpaRow = dataSet.GetContactAddresses().NewContactAddressesRow();
            dataSet.GetContactAddresses().Rows.Add(cpaRow);

            if (AddressName.Length == 0)
            {
                List<string> names = new List<string>();
                foreach (PublishingDataSet.solvoliaContactAddressesRow dc in this.GetAddresses())
                {
                    names.Add(dc.Name);
                }
                AddressName = UiHelper.MakeUniqueName("Address", names);
            }

            cpaRow.Name = AddressName;
            cpaRow.Street = string.Empty;
            cpaRow.City = string.Empty;
            cpaRow.State = string.Empty;
            cpaRow.Zip = string.Empty;
            cpaRow.Country = string.Empty;
            cpaRow.SortOrder = GetAddresses().Count;

            GetAddresses().Add(cpaRow);

            return cpaRow;
        }
        internal void RemoveAddress(PublishingDataSet.solvoliaContactAddressesRow cpaRow)
        {
            GetAddresses().Remove(cpaRow);
            cpaRow.Delete();
        }
        /// <summary>
        /// Deletes all addresses, phones/emails and the name row, but unlike DeleteContactName it
        /// leaves the wrapper in the owner's list of names.
        /// </summary>
        internal void Delete2()
        {
            while (GetAddresses().Count > 0)
            {
                RemoveAddress(GetAddresses()[0]);
            }
            while (GetPhoneEmails().Count > 0)
            {
                RemovePhoneEmail(GetPhoneEmails()[0]);
            }
            GetNameRow().Delete();
        }
    }
    #endregion

}
