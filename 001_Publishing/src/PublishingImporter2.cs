/*
 * Imports contacts, authors, products, stock, royalties, shipping methods, payment types, tax
 * areas and order history from a file opened over OLE DB into the shared PublishingDataSet, then
 * saves it and reruns payment allocation, order processing and royalty calculation. ImportDatabase
 * drives the rest: it opens the static Connection, loads the stored tables into m_dsSOLVOLIA, and
 * calls the import steps in a fixed order, because later steps read Hashtables built by earlier
 * ones. Those maps turn source keys into new rows: customer key to ContactID, product key to
 * product row and source row, author key to contact row, and shipping-method and payment-type keys
 * to their new rows. The connection is closed before any table is saved, and the passes after the
 * save work on the stored data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices; // for Marshal

using Publishing;

/// <summary>
/// All members are static and share Connection and m_dsSOLVOLIA, which ImportDatabase sets up at
/// the start of each run, so the other methods only work after that setup.
/// </summary>
internal sealed class PublishingImporter2
	{
	/// <summary>
	/// Opened by ImportDatabase through OpenConnection and used by every import step's data
	/// adapter; it is closed once ImportOrders returns, so all reads from the source must happen
	/// before that.
	/// </summary>
	internal  static  OleDbConnection            Connection;
	/// <summary>
	/// Target dataset: ImportDatabase fills it with the stored tables, every import step adds rows
	/// to it, and this same instance is saved afterwards; a new instance replaces it on each run.
	/// </summary>
	private         static PublishingDataSet           m_dsSOLVOLIA;


	/// <summary>
	/// Recreated empty at the start of each ImportDatabase call.
	/// </summary>
	private			static List<int>					mlistMissingProductIDs;

	/// <summary>
	/// The type holds no instance state; all work goes through the static members.
	/// </summary>
	public PublishingImporter2()
		{
		}


	/// <summary>
	/// Runs the whole import and returns true when every step completes; nothing here catches
	/// exceptions, so a step that throws before the save calls leaves the stored tables unchanged.
	/// blnImportHistory is handed to ImportOrders, where it decides how fully paid invoices are
	/// treated.
	/// </summary>
	internal static bool ImportDatabase(string strFilePath , bool blnImportHistory )
		{
		// Source product key, as a string, to the new product row; filled by ImportProducts and
		// read by the royalty and order steps.
		Hashtable								htProducts               = new Hashtable();
		// Same keys as htProducts, but mapped to the source DataRow, so the royalty step can read
		// source product columns.
		Hashtable								htProductSourceRows      = new Hashtable();
		Hashtable								htProductIDs             = new Hashtable();
		// Source shipping-method key to its new row, filled by ImportShippingMethods and looked up
		// for each order.
		Hashtable								htShippingMethods        = new Hashtable();
		// Source customer key to new ContactID; only table type 1 fills it, and ImportOrders skips
		// any invoice whose customer key is missing here.
		Hashtable								htCustomerContactIDs     = new Hashtable();
		// Source author key to an author contact row, filled by ImportAuthorsAndRoyalties and read
		// when royalties are linked.
		Hashtable								htAuthors                = new Hashtable();
		// Lower-cased name-and-address key to ContactID; it lets an author reuse the contact of a
		// customer with the same name and address.
		Hashtable								htContactAddressKeys     = new Hashtable();
		// Source payment-type key to its new row, looked up for each payment.
		Hashtable								htPaymentTypes           = new Hashtable();
		List<string>							listOrderDiscrepancies;

		// The static connection must be set before any import step runs, since each step builds
		// its data adapters on it.
		Connection							= OpenConnection( strFilePath );
		m_dsSOLVOLIA								= new PublishingDataSet();
		mlistMissingProductIDs 				= new List<int>();

		// Load the existing data before adding to it
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContacts() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContactTypes() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContactNames() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContactPhonesEmails() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContactTypeDescriptions() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContactUserFieldDescriptions() );
		if( m_dsSOLVOLIA.GetContactUserFieldDescriptions().Rows.Count == 0)
			m_dsSOLVOLIA.GetContactUserFieldDescriptions().NewContactUserFieldDescriptionsRow();
		clsConnection.LoadTable( m_dsSOLVOLIA.GetContactUserFields() );
		if( m_dsSOLVOLIA.GetContactUserFields().Rows.Count == 0)
			m_dsSOLVOLIA.GetContactUserFields().NewContactUserFieldsRow();
		clsConnection.LoadTable( m_dsSOLVOLIA.GetProductInfo() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetProductContact() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetAuthorProductBalance() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetInventoryChanges() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetOrder() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetOrderItems() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetInvoice() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetInvoiceItems() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetShipping() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetShippingItems() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetPayment() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetWarehouseList() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetWarehouseInventory() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetRoyalty() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetRoyaltyBreakPoints() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetShippingMethod() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetSalesChannels() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetSalesChannelRoyalty() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetPaymentTerms() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetPaymentTypes() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetIsbn() );
		clsConnection.LoadTable( m_dsSOLVOLIA.GetTaxArea() );

		//now copy the data
		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180208));
		// Contacts come first because their address keys and customer map feed the author and
		// order steps; table type 1 is the only type that fills htCustomerContactIDs.
		ImportContactsFromTable(1, ResourceStrings.ResolveString(-1285187983), string.Empty, ref htCustomerContactIDs, ref htContactAddressKeys);
		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180210));
		// Products must exist before authors and royalties, which link each royalty to a product
		// row taken from htProducts.
		ImportProducts(ref htProducts, htProductSourceRows, ref htProductIDs);
		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180251));
		// 6 is the contact type given to every imported author.
		ImportAuthorsAndRoyalties( 6, htProducts, htProductSourceRows, htProductIDs, ref htAuthors, ref htContactAddressKeys);
		// Shipping methods and payment types are imported before orders because ImportOrders looks
		// them up by source key; tax areas use none of the maps.
		ImportShippingMethods(ref htShippingMethods);
		ImportPaymentTypes(ref htPaymentTypes);
		ImportTaxAreas();
		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180278));
		// Orders read every map built above; blnImportHistory decides whether a fully paid invoice
		// becomes an order or only adds to royalty volume.
		ImportOrders( htCustomerContactIDs, htProducts, htProductSourceRows, htAuthors, htContactAddressKeys, htShippingMethods, htPaymentTypes, out listOrderDiscrepancies, blnImportHistory);
		// Closed before saving; the saves below go through clsConnection and not through this
		// connection.
		Connection.Close();

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285159028));

		// Tables are saved in groups: contacts, products and stock, orders, invoices, shipments,
		// payments, warehouses, royalties and channels, shipping methods, payment types and tax
		// areas, each group after a status message.
		clsConnection.SaveTable( m_dsSOLVOLIA.GetContacts() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetContactNames() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetContactTypes() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetContactPhonesEmails() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetContactUserFields() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetContactUserFieldDescriptions() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180317));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetProductInfo() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetProductContact() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetAuthorProductBalance() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetInventoryChanges() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetIsbn() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180351));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetOrder() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetOrderItems() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180383));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetInvoice() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetInvoiceItems() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180409));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetShipping() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetShippingItems() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179421));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetPayment() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179455));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetWarehouseInventory() , null );
		clsConnection.SaveTable( m_dsSOLVOLIA.GetWarehouseList() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179483));
		clsConnection.SaveTableAndAccept( m_dsSOLVOLIA.GetRoyalty() , null , true );
		clsConnection.SaveTableAndAccept( m_dsSOLVOLIA.GetRoyaltyBreakPoints() , null , true );
		clsConnection.SaveTableAndAccept( m_dsSOLVOLIA.GetSalesChannels() , null , true );
		clsConnection.SaveTableAndAccept( m_dsSOLVOLIA.GetSalesChannelRoyalty() , null , true );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179509));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetShippingMethod() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180409));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetPaymentTypes() , null );

		SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179567));
		clsConnection.SaveTable( m_dsSOLVOLIA.GetTaxArea() , null );

		ContactEditForm commissionCalculation = null;

		// Loaded into a separate table only after the saves above, so the loop walks the contacts
		// as stored, including the ones just imported.
		PublishingDataSet.ContactsTable dtCommissionContacts = new PublishingDataSet.ContactsTable();
		clsConnection.LoadTable( dtCommissionContacts );

		string strKey;
		ContactModel ct;
		double amtPaidToEditor, amtAddedToEditor;

		foreach(PublishingDataSet.solvoliaContactsRow solvoliaContactRow in dtCommissionContacts)
			{
			ct = null;
			// The query text wraps the contact ID between two resolved strings; the scalar result,
			// or 0 when none comes back, is negated, so a stored -250 becomes 250.
			strKey = ResourceStrings.ResolveString(-1285522194) + solvoliaContactRow.ContactID.ToString() + ResourceStrings.ResolveString(-1285522396);

			amtPaidToEditor = -System.Convert.ToDouble( DatabaseHelper.ExecuteScalarOrDefault( strKey , 0 ) );

			if( amtPaidToEditor != 0d )
				{
				// The form serves only as a calculation helper: it is built on first need, reused
				// for every contact, and disposed after the loop.
				if( commissionCalculation == null )
					commissionCalculation = new ContactEditForm(string.Empty , -1 , m_dsSOLVOLIA.GetContactTypeDescriptions().NewContactTypeRow() );

				ct          = new ContactModel(solvoliaContactRow.ContactID );
				// Only contacts with a nonzero amount are reallocated and saved, so most contacts
				// never get a ContactModel.
				ContactEditForm.AllocatePaymentsByInvoice(ct , commissionCalculation );
				ct.SaveContact(false , true );
				}


			//Added commissions
			strKey = ResourceStrings.ResolveString(-1285521417) + solvoliaContactRow.ContactID.ToString() + ResourceStrings.ResolveString(-1285521582);
			// A second scalar per contact, not negated; a nonzero value triggers allocation by
			// order, reusing the ContactModel from the invoice pass when one was made, so such a
			// contact is saved twice.
			amtAddedToEditor = System.Convert.ToDouble( DatabaseHelper.ExecuteScalarOrDefault( strKey , 0  ) );

			if( amtAddedToEditor != 0d )
				{
				if( ct == null )
					ct = new ContactModel(solvoliaContactRow.ContactID );

				if( commissionCalculation == null )
					commissionCalculation = new ContactEditForm(string.Empty , -1 , m_dsSOLVOLIA.GetContactTypeDescriptions().NewContactTypeRow() );

				ContactEditForm.AllocatePaymentsByOrder(ct , commissionCalculation );
				ct.SaveContact(false , true );
				}
			}

		if( commissionCalculation != null )
			commissionCalculation.Dispose();


		// Runs after all saves and allocations so order processing sees the imported rows;
		// royalties are recalculated last, one row at a time with a status message.
		OrderForm.ProcessAllOrders();

		foreach(PublishingDataSet.solvoliaRoyaltyRow row in m_dsSOLVOLIA.GetRoyalty() )
			{
			SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179575) + row.Description);
			RoyaltyProcessor.RecalculateRoyalty( row );
			}

		return true;
		}

	/// <summary>
	/// Turns any value into a string through UiHelper.NotNull and cuts it to the column's
	/// MaxLength; with MaxLength 5 a 10-character value keeps its first five characters, and
	/// shorter values pass through unchanged.
	/// </summary>
	internal static  string FitToColumn(DataColumn typeData , object objInput )
		{
		string strVal = UiHelper.NotNull(objInput);
		if( strVal.Length > typeData.MaxLength)
			{
			return strVal.Remove(typeData.MaxLength);
			}
		return strVal;
		}

	/// <summary>
	/// Builds the connection string by appending the file path to a resolved prefix and opens it at
	/// once; the caller owns the open connection and must close it, as ImportDatabase does after
	/// ImportOrders.
	/// </summary>
	internal static OleDbConnection OpenConnection(string strFileName)
		{
		string					@string = ResourceStrings.ResolveString(-1285191930) + strFileName ;
		OleDbConnection 	conn;

		conn = new OleDbConnection( @string );
		conn.Open();

		return conn;
		}

	/// <summary>
	/// Copies every row of the named source table into new contact, contact-type and user-field
	/// rows. For table type 1 it records each source customer key's new ContactID, and for every
	/// contact a name-and-address key; in both maps the first contact for a key wins.
	/// </summary>
	internal static void ImportContactsFromTable(int intTableType , string strTableName , string strTableIDValue , ref Hashtable htNewContactIDFromOldAccountNumber , ref Hashtable htContactAddressKeys)
		{
		DataSet 							ds = new DataSet();
		OleDbDataAdapter	  oleDA;


		oleDA = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285179611) + strTableName , Connection);
		try
			{
			// A failed read ends this method silently and leaves both maps untouched; ImportOrders
			// then finds no customers and skips every invoice.
			oleDA.Fill(ds);
			}
		catch
			{
			return;
			}

		PublishingDataSet.ContactsTable contactData = m_dsSOLVOLIA.GetContacts();
		PublishingDataSet.ContactTypesColumns whoRelationshipData      = m_dsSOLVOLIA.GetContactTypes();

		PublishingDataSet.solvoliaContactsRow contactsRow;
		PublishingDataSet.solvoliaContactTypesRow typeRow;
		string strPhone2;
		PublishingDataSet.solvoliaContactUserFieldsRow fieldsRow;
		string strAddressKey;

		foreach( DataRow dr in ds.Tables[0].Rows )
			{
			//Contacts
			contactsRow = contactData.NewContactsRow();

			// A new row whose ContactID is 0 is replaced once by a second new row, to avoid
			// handing 0 to the maps and child rows below.
			if( contactsRow.ContactID == 0 )
					contactsRow = contactData.NewContactsRow();
			ContactModel.ResetContact( contactsRow);

			contactsRow.Name = FitToColumn(contactData.TextColumn1() , dr[ResourceStrings.ResolveString(-1285187485)] );
			SplashScreen.ShowStatus( ResourceStrings.ResolveString(-1285179624) + contactsRow.Name );
			// The billing name joins two source fields with a resolved separator, is cut to the
			// column width and then trimmed of surrounding white space.
			contactsRow.BillingName      = FitToColumn( contactData.TextColumn3() , UiHelper.NotNull( dr[ResourceStrings.ResolveString(-1285179658)] ) + ResourceStrings.ResolveString(-1285316962) + UiHelper.NotNull( dr[ResourceStrings.ResolveString(-1285179665)] ) );
			contactsRow.BillingName      = contactsRow.BillingName.Trim();
			// An empty or white-space Name falls back to the billing name.
			if (contactsRow.Name.Trim() == string.Empty)
				contactsRow.Name = contactsRow.BillingName;
			contactsRow.BillingPhone     = FitToColumn( contactData.TextColumn4() , dr[ResourceStrings.ResolveString(-1285179711)] ).Trim();
			// Only values of exactly ten characters are reformatted: 5551234567 is split into 555,
			// 123 and 4567 and passed to the resolved format string, and any other length is kept
			// as read. The empty catch keeps a format failure from stopping the import.
			if (contactsRow.BillingPhone.Length == 10)
				try
					{
					contactsRow.BillingPhone = string.Format(ResourceStrings.ResolveString(-1285179721),contactsRow.BillingPhone.Substring(0,3),contactsRow.BillingPhone.Substring(3,3),contactsRow.BillingPhone.Substring(6));
					}
				catch
					{
					}
			// Bill
			contactsRow.BillingEmail     = FitToColumn( contactData.TextColumn5() , dr[ResourceStrings.ResolveString(-1285355507)] );
			contactsRow.BillingStreet    = FitToColumn( contactData.TextColumn6() , dr[ResourceStrings.ResolveString(-1285179733)] );
			contactsRow.BillingCity      = FitToColumn( contactData.TextColumn7() , dr[ResourceStrings.ResolveString(-1285353806)] );
			contactsRow.BillingState     = FitToColumn( contactData.TextColumn8() , dr[ResourceStrings.ResolveString(-1285179746)] );
			contactsRow.BillingZip       = FitToColumn( contactData.TextColumn9() , dr[ResourceStrings.ResolveString(-1285179792)] );
			contactsRow.BillingCountry   = FitToColumn( contactData.TextColumn10() , dr[ResourceStrings.ResolveString(-1285353919)] );
			// Ship
			contactsRow.ShippingName     = FitToColumn( contactData.TextColumn12() , dr[ResourceStrings.ResolveString(-1285179801)] );
			contactsRow.ShippingPhone    = FitToColumn( contactData.TextColumn13() , dr[ResourceStrings.ResolveString(-1285179810)] );
			contactsRow.ShippingStreet   = FitToColumn( contactData.TextColumn15() , dr[ResourceStrings.ResolveString(-1285179851)] );
			contactsRow.ShippingCity     = FitToColumn( contactData.TextColumn16() , dr[ResourceStrings.ResolveString(-1285179864)] );
			contactsRow.ShippingState    = FitToColumn( contactData.TextColumn17() , dr[ResourceStrings.ResolveString(-1285179874)] );
			contactsRow.ShippingZip      = FitToColumn( contactData.TextColumn18() , dr[ResourceStrings.ResolveString(-1285180935)] );
			contactsRow.ShippingCountry  = FitToColumn( contactData.TextColumn19() , dr[ResourceStrings.ResolveString(-1285180975)] );

			// When every shipping field is empty, the billing address, phone and email are copied
			// to shipping; any nonempty shipping field instead marks the contact as shipping to a
			// different address.
			if(contactsRow.ShippingName == string.Empty && contactsRow.ShippingPhone == string.Empty &&
					contactsRow.ShippingStreet == string.Empty && contactsRow.ShippingCity == string.Empty &&
					contactsRow.ShippingState == string.Empty && 	contactsRow.ShippingZip == string.Empty &&
					contactsRow.ShippingCountry == string.Empty)
				{
				contactsRow.ShippingName     = contactsRow.BillingName;
				contactsRow.ShippingPhone    = contactsRow.BillingPhone;
				contactsRow.ShippingStreet   = contactsRow.BillingStreet;
				contactsRow.ShippingCity     = contactsRow.BillingCity;
				contactsRow.ShippingState    = contactsRow.BillingState;
				contactsRow.ShippingZip      = contactsRow.BillingZip;
				contactsRow.ShippingCountry  = contactsRow.BillingCountry;
				contactsRow.ShippingEmail    = contactsRow.BillingEmail;
				}
			else
				contactsRow.ShipToDifferent = true;

			// A missing value and an explicit 0 both end up as -1, so 0 is never stored as the
			// customer discount here.
			contactsRow.CustomerDiscount   = UiHelper.ToDoubleOrDefault( dr[ResourceStrings.ResolveString(-1285180988)] , -1d );
			if( contactsRow.CustomerDiscount == 0d )
				contactsRow.CustomerDiscount = -1d;

			contactsRow.Notes = FitToColumn(contactData.TextColumn22(),dr[ResourceStrings.ResolveString(-1285181021)]);

			// The second phone is cut to the notes column width and, when present, stored as a
			// user-field row under a field description that is created on first use.
			strPhone2 = FitToColumn(contactData.TextColumn22(),dr[ResourceStrings.ResolveString(-1285181012)]);
			if( strPhone2.Length > 0 )
				{
				if (strPhone2.Length == 10)
					try
						{
						strPhone2 = string.Format(ResourceStrings.ResolveString(-1285179721),strPhone2.Substring(0,3),strPhone2.Substring(3,3),strPhone2.Substring(6));
						}
					catch
						{
						}
				fieldsRow = m_dsSOLVOLIA.GetContactUserFields().NewContactUserFieldsRow();
				fieldsRow.Description = FitToColumn( m_dsSOLVOLIA.GetContactUserFields().GetValueColumn() , strPhone2 );
				fieldsRow.FieldID     = GetOrCreateContactUserField( ResourceStrings.ResolveString(-1285181028) ).FieldID;
				fieldsRow.ContactID   = contactsRow.ContactID;
				m_dsSOLVOLIA.GetContactUserFields().Rows.Add( fieldsRow );
				}

			// CustomerNumber is checked after the row is added; when it is empty or equals a
			// resolved marker value, it is taken from the source customer key column.
			contactData.Rows.Add(contactsRow);
			if( contactsRow.CustomerNumber.Length == 0 || contactsRow.CustomerNumber == ResourceStrings.ResolveString(-1285312506) )
				contactsRow.CustomerNumber = UiHelper.NotNull( dr[ResourceStrings.ResolveString(-1285193263)] );

			// Only the first occurrence of a source key is mapped; a later duplicate still becomes
			// a contact, but its orders go to the first contact.
			if( intTableType == 1 && !htNewContactIDFromOldAccountNumber.Contains(dr[ResourceStrings.ResolveString(-1285193263)]) )
				htNewContactIDFromOldAccountNumber.Add(dr[ResourceStrings.ResolveString(-1285193263)],contactsRow.ContactID );

			try
				{
				// The key is name, street, city and state run together, with the resolved
				// separator removed and the result lower-cased, so two contacts that differ only
				// in letter case share a key and only the first is stored. Errors while building
				// it are swallowed.
				strAddressKey = (contactsRow.Name + contactsRow.BillingStreet + contactsRow.BillingCity + contactsRow.BillingState).Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).ToLower();
				if( !htContactAddressKeys.ContainsKey(strAddressKey) )
					htContactAddressKeys.Add(strAddressKey, contactsRow.ContactID);
				}
			catch
				{
				}

			typeRow	= whoRelationshipData.NewContactTypesRow();

			if (typeRow.ContactTypesID == 0)
					typeRow = whoRelationshipData.NewContactTypesRow();
			typeRow.ContactID = contactsRow.ContactID;

			// Type 9 is chosen when the flag column equals the resolved comparison value; every
			// other row gets type 1.
			if( dr[ResourceStrings.ResolveString(-1285181046)].ToString() == ResourceStrings.ResolveString(-1285090462) )
				typeRow.TypeID = 9;
			else
				typeRow.TypeID = 1;

			whoRelationshipData.Rows.Add(typeRow);
			} //foreach
		}


	/// <summary>
	/// Imports authors as contacts, then sales channels, then royalty rules that tie each author to
	/// products. An author whose name-and-address key is already known reuses that contact instead
	/// of getting a new one. The author read has no try block, so its failure propagates; the
	/// channel and royalty reads are optional, and when the royalty tables cannot be read the
	/// method returns after authors and channels.
	/// </summary>
	internal static void ImportAuthorsAndRoyalties(int intContactType, Hashtable htProducts, Hashtable htProductSourceRows, Hashtable htProductIDs, ref Hashtable htAuthors, ref Hashtable htContactAddressKeys)
		{
		OleDbDataAdapter     oleDA;
		DataTable            dtRoyaltyProducts = null;
		DataTable            dtRoyaltyRates = null;
		string               strKey;
		object               objContactID;
		DataTable            dtAuthors = new DataTable();

		oleDA                  = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285181061),Connection);
		oleDA.Fill(dtAuthors);
		oleDA.Dispose();

		PublishingDataSet.ContactsTable authorData = new PublishingDataSet.ContactsTable();
		PublishingDataSet.ContactsTable contactData = m_dsSOLVOLIA.GetContacts();
		PublishingDataSet.ContactTypesColumns contactTypesData = m_dsSOLVOLIA.GetContactTypes();
		PublishingDataSet.ProductContactDataTable productContactData = m_dsSOLVOLIA.GetProductContact();
		PublishingDataSet.AuthorProductBalanceDataTable balanceData = m_dsSOLVOLIA.GetAuthorProductBalance();
		PublishingDataSet.RoyaltyTable royaltyData = m_dsSOLVOLIA.GetRoyalty();
		PublishingDataSet.RoyaltyBreakPointsTable royaltyBreakData = m_dsSOLVOLIA.GetRoyaltyBreakPoints();

		PublishingDataSet.solvoliaContactsRow authorRow, newContactRow;
		PublishingDataSet.solvoliaContactTypesRow typeRow;
		PublishingDataSet.solvoliaProductContactRow productContactRow;
		PublishingDataSet.solvoliaAuthorProductBalanceRow balanceRow;
		PublishingDataSet.solvoliaRoyaltyRow royaltyRow;
		PublishingDataSet.solvoliaRoyaltyBreakPointsRow breakRow;
		PublishingDataSet.solvoliaProductInfoRow productRow;
		PublishingDataSet.solvoliaContactUserFieldsRow fieldsRow;
		string strPhone, strComment;

		foreach( DataRow dr in dtAuthors.Rows )
			{
			// The row is built in a separate local ContactsTable that is not saved; it becomes the
			// value in htAuthors and the template copied into the real contacts table.
			authorRow = authorData.NewContactsRow();
			if( authorRow.ContactID == 0 )
				authorRow = authorData.NewContactsRow();
			// Hashtable.Add throws on a repeated key, so source author keys must be unique.
			htAuthors.Add(dr[ResourceStrings.ResolveString(-1285193359)], authorRow);
			ContactModel.ResetContact(authorRow);

			// The name is two source name fields joined by the resolved separator and cut to the
			// name column width.
			authorRow.Name = FitToColumn(contactData.TextColumn1(), UiHelper.NotNull(dr[ResourceStrings.ResolveString(-1285181100)]) + ResourceStrings.ResolveString(-1285316962) + UiHelper.NotNull(dr[ResourceStrings.ResolveString(-1285181108)]));
			SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285181147) + authorRow.Name);
			authorRow.BillingPhone     = FitToColumn( contactData.TextColumn4() , dr[ResourceStrings.ResolveString(-1285181155)] );
			authorRow.BillingEmail     = FitToColumn( contactData.TextColumn5() , dr[ResourceStrings.ResolveString(-1285181199)] );
			authorRow.BillingStreet    = FitToColumn( contactData.TextColumn6() , dr[ResourceStrings.ResolveString(-1285181211)] );
			authorRow.BillingCity      = FitToColumn( contactData.TextColumn7() , dr[ResourceStrings.ResolveString(-1285181218)] );
			authorRow.BillingState     = FitToColumn( contactData.TextColumn8() , dr[ResourceStrings.ResolveString(-1285181261)] );
			authorRow.BillingZip       = FitToColumn( contactData.TextColumn9() , dr[ResourceStrings.ResolveString(-1285181273)] );
			authorRow.BillingCountry   = FitToColumn( contactData.TextColumn10() , dr[ResourceStrings.ResolveString(-1285181282)] );
			authorRow.ShipToDifferent  = false;
			authorRow.ShippingPhone    = authorRow.BillingPhone;
			authorRow.ShippingEmail    = authorRow.BillingEmail;
			authorRow.ShippingStreet   = authorRow.BillingStreet;
			authorRow.ShippingCity     = authorRow.BillingCity;
			authorRow.ShippingState    = authorRow.BillingState;
			authorRow.ShippingZip      = authorRow.BillingZip;
			authorRow.ShippingCountry  = authorRow.BillingCountry;

			// Reuse a contact with the same name and address
			strKey = (authorRow.Name + authorRow.BillingStreet + authorRow.BillingCity + authorRow.BillingState).Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).ToLower();
			// The key is built exactly as in ImportContactsFromTable, so an author who was also
			// imported as a customer matches that contact.
			objContactID = htContactAddressKeys[strKey];
			if( objContactID != null )
				{
				// Writing the found ID into the template first keeps the htAuthors entry pointing
				// at the reused contact; later author fields go onto the existing contact row,
				// whose address stays as imported.
				authorRow.ContactID = (int) objContactID;
				authorRow = contactData.FindByContactsId((int) objContactID);
				}
			else
				{
				newContactRow = authorRow;
				authorRow = contactData.NewContactsRow();
				if( authorRow.ContactID == 0 )
					authorRow = contactData.NewContactsRow();
				// The template takes the new row's ID before its values are copied across, so the
				// contacts-table row and the htAuthors entry share one ContactID; the key is then
				// registered so later authors with the same name and address reuse it.
				newContactRow.ContactID = authorRow.ContactID;
				authorRow.ItemArray = newContactRow.ItemArray;
				contactData.Rows.Add(authorRow);
				htContactAddressKeys.Add(strKey, authorRow.ContactID);
				}

			typeRow = contactTypesData.NewContactTypesRow();
			if( typeRow.ContactTypesID == 0 )
				typeRow = contactTypesData.NewContactTypesRow();
			typeRow.ContactID = authorRow.ContactID;
			typeRow.TypeID = intContactType;
			contactTypesData.Rows.Add(typeRow);

			// The tax ID and the user fields below go onto whichever contact row was chosen above,
			// reused or new.
			authorRow.TaxIDNum = FitToColumn(contactData.TextColumn23(), dr[ResourceStrings.ResolveString(-1285181328)]);

			strPhone = FitToColumn(contactData.TextColumn22(), dr[ResourceStrings.ResolveString(-1285181333)]);
			if( strPhone.Length > 0 )
				{
				if (strPhone.Length == 10)
					try
						{
						strPhone = string.Format(ResourceStrings.ResolveString(-1285179721),strPhone.Substring(0,3),strPhone.Substring(3,3),strPhone.Substring(6));
						}
					catch
						{
						}
				fieldsRow = m_dsSOLVOLIA.GetContactUserFields().NewContactUserFieldsRow();
				fieldsRow.Description = FitToColumn( m_dsSOLVOLIA.GetContactUserFields().GetValueColumn() , strPhone );
				fieldsRow.FieldID     = GetOrCreateContactUserField( ResourceStrings.ResolveString(-1285181028) ).FieldID;
				fieldsRow.ContactID   = authorRow.ContactID;
				m_dsSOLVOLIA.GetContactUserFields().Rows.Add( fieldsRow );
				}

			// The comment field is stored like the phone, under its own user-field description.
			strComment = FitToColumn(contactData.TextColumn22(), dr[ResourceStrings.ResolveString(-1285181351)]);
			if( strComment.Length > 0 )
				{
				fieldsRow = m_dsSOLVOLIA.GetContactUserFields().NewContactUserFieldsRow();
				fieldsRow.Description = FitToColumn( m_dsSOLVOLIA.GetContactUserFields().GetValueColumn() , strComment );
				fieldsRow.FieldID     = GetOrCreateContactUserField( ResourceStrings.ResolveString(-1285181390) ).FieldID;
				fieldsRow.ContactID   = authorRow.ContactID;
				m_dsSOLVOLIA.GetContactUserFields().Rows.Add( fieldsRow );
				}
			}

		//*********************************
		// Sales Channels
		//*********************************
		string strQuery;
		DataTable dtSalesChannels = new DataTable();
		bool blnChannelsLoaded;

		// Reading sales channels is optional; any exception just skips them.
		try
			{
			strQuery = ResourceStrings.ResolveString(-1285181405);
			oleDA = new OleDbDataAdapter(strQuery, Connection);
			oleDA.Fill(dtSalesChannels);
			oleDA.Dispose();
			blnChannelsLoaded = true;
			}
		catch (Exception)
			{
			blnChannelsLoaded = false;
			}

		PublishingDataSet.solvoliaSalesChannelsRow channelRow;
		if( blnChannelsLoaded )
			{
			foreach( DataRow dr in dtSalesChannels.Rows )
				{
				channelRow = m_dsSOLVOLIA.GetSalesChannels().NewSalesChannelsRow();
				// Each source channel becomes a new, non-default row; its description is what
				// ImportOrders and the channel-royalty lookup below match on.
				channelRow.Description = FitToColumn(m_dsSOLVOLIA.GetSalesChannels().GetDescriptionColumn(), dr[ResourceStrings.ResolveString(-1285181437)]);
				channelRow.UseAsDefault = false;
				m_dsSOLVOLIA.GetSalesChannels().Rows.Add(channelRow);
				}
			}

		//*********************************
		// Royalties
		//*********************************
		DataRow drProductSource;
		int intSortOrder;
		double dblVolume, dblDiscount;
		int intTier, intChannel;
		PublishingDataSet.solvoliaSalesChannelRoyaltyRow channelRoyaltyRow;
		PublishingDataSet.solvoliaSalesChannelsRow[] channelRows;
		int intAuthorKey, intRoyaltyKey, intProductKey;
		List<string> listDescriptions = new List<string>();
		bool blnRoyaltiesLoaded;

		// Both royalty tables must load; if either read throws, no royalty rows are created.
		try
			{
			dtRoyaltyProducts = new DataTable();
			strQuery = ResourceStrings.ResolveString(-1285180426);
			oleDA = new OleDbDataAdapter(strQuery, Connection);
			oleDA.Fill(dtRoyaltyProducts);
			oleDA.Dispose();
			dtRoyaltyRates = new DataTable();
			strQuery = ResourceStrings.ResolveString(-1285180464);
			oleDA = new OleDbDataAdapter(strQuery, Connection);
			oleDA.Fill(dtRoyaltyRates);
			oleDA.Dispose();
			blnRoyaltiesLoaded = true;
			}
		catch
			{
			blnRoyaltiesLoaded = false;
			}

		if( !blnRoyaltiesLoaded )
			return;

		foreach( DataRow drRate in dtRoyaltyRates.Rows )
			{
			intRoyaltyKey = System.Convert.ToInt32(drRate[ResourceStrings.ResolveString(-1285180492)]);
			intAuthorKey = System.Convert.ToInt32(drRate[ResourceStrings.ResolveString(-1285180512)]);
			// Each rate row applies to every product linked to its royalty key, and each link
			// yields one product-contact row, one zero balance row and one royalty row.
			foreach( DataRow drLink in dtRoyaltyProducts.Select(ResourceStrings.ResolveString(-1285180525) + intRoyaltyKey.ToString()) )
				{
				intProductKey = System.Convert.ToInt32(drLink[ResourceStrings.ResolveString(-1285180542)]);
				// Products are looked up by the key's string form, as ImportProducts stored them;
				// authors by a boxed int, so the stored source author key must be an Int32 for the
				// lookup to find it.
				productRow = (PublishingDataSet.solvoliaProductInfoRow) htProducts[intProductKey.ToString()];
				drProductSource = (DataRow) htProductSourceRows[intProductKey.ToString()];
				authorRow = (PublishingDataSet.solvoliaContactsRow) htAuthors[intAuthorKey];

				productContactRow = productContactData.NewProductContactRow();
				balanceRow = balanceData.NewRow2();
				if( productContactRow.ProductContactID == 0 )
					productContactRow = productContactData.NewProductContactRow();
				if( balanceRow.ID == 0 )
					balanceRow = balanceData.NewRow2();
				productContactRow.ContactID = authorRow.ContactID;
				productContactRow.ProductID = productRow.ProductID;
				productContactRow.ONIXRoleCode = ResourceStrings.ResolveString(-1285549215);
				productContactData.Rows.Add(productContactRow);
				balanceRow.AuthorID = authorRow.ContactID;
				balanceRow.ProductID = productRow.ProductID;
				balanceRow.Balance = 0d;
				balanceData.Rows.Add(balanceRow);

				royaltyRow = royaltyData.NewRoyaltyRow();
				if( royaltyRow.RoyaltyID == 0 )
					royaltyRow = royaltyData.NewRoyaltyRow();
				RoyaltyForm.InitializeRoyaltyDefaults(royaltyRow);
				royaltyData.Rows.Add(royaltyRow);
				// A missing or false source flag gives WhenCalculated 1; a true flag gives 2.
				if( UiHelper.IsNullOrEmpty(drProductSource[ResourceStrings.ResolveString(-1285180559)]) || !System.Convert.ToBoolean(drProductSource[ResourceStrings.ResolveString(-1285180559)]) )
					royaltyRow.WhenCalculated = 1;
				else
					royaltyRow.WhenCalculated = 2;
				royaltyRow.NoRoyaltyOnSalesToAuthor = false;
				royaltyRow.ProductID = productRow.ProductID;
				royaltyRow.AuthorID = authorRow.ContactID;
				// MakeUniqueName checks against every description made in this run, and each new
				// one is added, so two links for the same author and title get distinct
				// descriptions.
				royaltyRow.Description = UiHelper.MakeUniqueName(authorRow.Name + ResourceStrings.ResolveString(-1285316699) + productRow.Title + ResourceStrings.ResolveString(-1285315803), listDescriptions);
				listDescriptions.Add(royaltyRow.Description);
				SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180570) + royaltyRow.Description);
				// The rule spans from UiHelper.EarliestStoredDate to DateTime.MaxValue, so its
				// date range covers every stored date.
				royaltyRow.StartDate = UiHelper.EarliestStoredDate;
				royaltyRow.EndDate = DateTime.MaxValue;

				// AmountPerUnit is 2 or 1 when the rate column equals one of two resolved values;
				// anything else gives 3 and turns on LessOther.
				if( ResourceStrings.ResolveString(-1285312506) == UiHelper.NotNull(drRate[ResourceStrings.ResolveString(-1285180579)]) )
					royaltyRow.AmountPerUnit = 2;
				else if( ResourceStrings.ResolveString(-1285536859) == UiHelper.NotNull(drRate[ResourceStrings.ResolveString(-1285180579)]) )
					royaltyRow.AmountPerUnit = 1;
				else
					{
					royaltyRow.AmountPerUnit = 3;
					royaltyRow.LessOther = true;
					}

				// The product's source column picks the calculation: the first value gives a
				// single percentage or volume breaks, the second discount breaks, the third
				// sales-channel percentages; any other value leaves the defaults from
				// InitializeRoyaltyDefaults.
				if( ResourceStrings.ResolveString(-1285536859) == UiHelper.NotNull(drProductSource[ResourceStrings.ResolveString(-1285180617)]) )
					{
					if( ResourceStrings.ResolveString(-1285312506) == UiHelper.NotNull(drRate[ResourceStrings.ResolveString(-1285180629)]) )
						{
						royaltyRow.CalculationMethod = 1;
						royaltyRow.CalculationPercent = UiHelper.ToDoubleOrDefault(drRate[ResourceStrings.ResolveString(-1285180648)], 0d);
						}
					else
						{
						// Volume breaks
						intSortOrder = 0;
						// Up to three volume ranges are built: limits 500 and 1000 give [1,500],
						// [500,1000] and [1000,int.MaxValue] with SortOrder 0, 1 and 2. If the
						// second limit equals the resolved marker, the second range ends at
						// double.MaxValue and no third is made; a missing first limit becomes
						// double.MaxValue.
						royaltyRow.CalculationMethod = 2;
						breakRow = royaltyBreakData.NewRoyaltyBreakPointsRow();
						if( breakRow.BreakPointID == 0 )
							breakRow = royaltyBreakData.NewRoyaltyBreakPointsRow();
						RoyaltyBreaksForm.SetRowDefaults(breakRow);
						royaltyBreakData.Rows.Add(breakRow);
						breakRow.RoyaltyID = royaltyRow.RoyaltyID;
						breakRow.SortOrder = intSortOrder++;
						breakRow.LowVolume = 1d;
						breakRow.HighVolume = dblVolume = UiHelper.ToDoubleOrDefault(drRate[ResourceStrings.ResolveString(-1285180658)], double.MaxValue);

						breakRow = royaltyBreakData.NewRoyaltyBreakPointsRow();
						RoyaltyBreaksForm.SetRowDefaults(breakRow);
						royaltyBreakData.Rows.Add(breakRow);
						breakRow.RoyaltyID = royaltyRow.RoyaltyID;
						breakRow.SortOrder = intSortOrder++;
						breakRow.LowVolume = dblVolume;
						if( ResourceStrings.ResolveString(-1285312506) == UiHelper.NotNull(drRate[ResourceStrings.ResolveString(-1285180675)]) )
							breakRow.HighVolume = double.MaxValue;
						else
							{
							breakRow.HighVolume = dblVolume = UiHelper.ToDoubleOrDefault(drRate[ResourceStrings.ResolveString(-1285180675)], double.MaxValue);
							breakRow = royaltyBreakData.NewRoyaltyBreakPointsRow();
							RoyaltyBreaksForm.SetRowDefaults(breakRow);
							royaltyBreakData.Rows.Add(breakRow);
							breakRow.RoyaltyID = royaltyRow.RoyaltyID;
							breakRow.SortOrder = intSortOrder++;
							breakRow.LowVolume = dblVolume;
							breakRow.HighVolume = int.MaxValue;
							}
						}
					}
				else if( ResourceStrings.ResolveString(-1285090462) == UiHelper.NotNull(drProductSource[ResourceStrings.ResolveString(-1285180617)]) )
					{
					// Discount breaks
					royaltyRow.CalculationMethod = 2;
					// Tier 1 is always made, tiers 2 and 3 only when the previous tier's upper
					// discount was nonzero. Percentages above 1 in size are divided by 100, so 15
					// becomes 0.15 while 0.15 stays. Upper discounts 0.4 and 0.55 give ranges
					// 0-0.4, 0.4-0.55 and 0.55-1; a missing first upper discount reads as 0 and
					// stops after tier 1.
					intSortOrder = 0;
					dblDiscount = 0d;
					for( intTier = 1; intTier <= 3; intTier++ )
						{
						if( intTier <= 1 || dblDiscount != 0d )
							{
							strKey = ResourceStrings.ResolveString(-1285180692) + intTier.ToString();
							breakRow = royaltyBreakData.NewRoyaltyBreakPointsRow();
							if( breakRow.BreakPointID == 0 )
								breakRow = royaltyBreakData.NewRoyaltyBreakPointsRow();
							RoyaltyBreaksForm.SetRowDefaults(breakRow);
							royaltyBreakData.Rows.Add(breakRow);
							breakRow.RoyaltyID = royaltyRow.RoyaltyID;
							breakRow.SortOrder = intSortOrder++;
							breakRow.RoyaltyPercent = UiHelper.ToDoubleOrDefault(drRate[strKey], 0d);
							if( breakRow.RoyaltyPercent > 1d || breakRow.RoyaltyPercent < -1d )
								breakRow.RoyaltyPercent = breakRow.RoyaltyPercent / 100d;
							strKey = ResourceStrings.ResolveString(-1285180730) + (intTier + 1).ToString();
							breakRow.LowDiscount = dblDiscount;
							if( intTier < 3 )
								breakRow.HighDiscount = dblDiscount = UiHelper.ToDoubleOrDefault(drRate[strKey], 0d);
							else
								breakRow.HighDiscount = 1d;
							// Only tiers after the first are flagged as discount breaks.
							if( intTier != 1 )
								breakRow.IsDiscountBreak = true;
							}
						}
					}
				else if( ResourceStrings.ResolveString(-1285088055) == UiHelper.NotNull(drProductSource[ResourceStrings.ResolveString(-1285180617)]) )
					{
					// Sales channel percentages
					royaltyRow.CalculationMethod = 3;
					// Each of three channel slots whose percent column is not the resolved marker
					// value becomes a channel royalty row; the channel is found by matching its
					// description among the channel rows, and -1 is stored when none matches.
					for( intChannel = 1; intChannel <= 3; intChannel++ )
						{
						strKey = ResourceStrings.ResolveString(-1285180742) + intChannel.ToString();
						if( ResourceStrings.ResolveString(-1285312506) != UiHelper.NotNull(drRate[strKey]) )
							{
							channelRoyaltyRow = m_dsSOLVOLIA.GetSalesChannelRoyalty().NewSalesChannelRoyaltyRow();
							if( channelRoyaltyRow.ID == 0 )
								channelRoyaltyRow = m_dsSOLVOLIA.GetSalesChannelRoyalty().NewSalesChannelRoyaltyRow();
							channelRoyaltyRow.RoyaltyID = royaltyRow.RoyaltyID;
							channelRoyaltyRow.PercentValue = UiHelper.ToDoubleOrDefault(drRate[strKey], 0d);
							strKey = ResourceStrings.ResolveString(-1285180756) + intChannel.ToString();
							channelRows = (PublishingDataSet.solvoliaSalesChannelsRow[]) m_dsSOLVOLIA.GetSalesChannels().Select(ResourceStrings.ResolveString(-1285180800) + drRate[strKey].ToString() + ResourceStrings.ResolveString(-1285315723));
							if( channelRows.Length != 0 )
								channelRoyaltyRow.SalesChannelID = channelRows[0].SalesChannelID;
							else
								channelRoyaltyRow.SalesChannelID = -1;
							m_dsSOLVOLIA.GetSalesChannelRoyalty().Rows.Add(channelRoyaltyRow);
							}
						}
					}
				}
			}
		}

	/// <summary>
	/// Creates a deletable warehouse with the given name and stocking flag in the given dataset and
	/// returns the added row; it does not look for an existing one, so callers search first, as
	/// ImportProducts does.
	/// </summary>
	internal static PublishingDataSet.solvoliaWarehouseListRow AddWarehouse( string strNewName, PublishingDataSet zData, bool blnNonStocking )
		{
		PublishingDataSet.solvoliaWarehouseListRow drNew;

		drNew = zData.GetWarehouseList().NewWarehouseListRow();
		drNew.CanDelete                  = true;
		drNew.WarehouseName              = strNewName;
		drNew.IsNonStocking              = blnNonStocking;

		zData.GetWarehouseList().Rows.Add(drNew);
		return drNew;
		}


	//*********************************
	// Products and Inventory
	//*********************************
	internal static void ImportProducts(ref Hashtable htProducts, Hashtable htProductSourceRows, ref Hashtable htProductIDs)
		{
		// Creates a product row per distinct source key, with its ISBN record, warehouse stock
		// rows and an opening inventory change for each stocked warehouse. Stock rows start at 0
		// and the change rows hold the source quantity; the end of ImportOrders reconciles the
		// two.
		DataSet              ds = new DataSet();
		OleDbDataAdapter     oleDA;
		string               strLocation;
		int                  intHighestQty = -1;
		PublishingDataSet.solvoliaWarehouseListRow nonStockingWarehouse = null;

		oleDA = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285180806), Connection);
		oleDA.Fill(ds);

		PublishingDataSet.solvoliaWarehouseListRow warehouseRow;
		string strISBN;
		int intQty;
		DataRow[] foundRows;
		PublishingDataSet.solvoliaWarehouseInventoryRow whseRow;
		PublishingDataSet.ProductInfoDataTable productData = m_dsSOLVOLIA.GetProductInfo();
		PublishingDataSet.InventoryChangesColumns inventoryChanges = m_dsSOLVOLIA.GetInventoryChanges();
		PublishingDataSet.solvoliaProductInfoRow productRow;
		PublishingDataSet.solvoliaInventoryChangesRow changeRow;

		// The first stored non-stocking warehouse receives the stock of every product flagged
		// non-stocking; it stays null when none exists.
		foreach( PublishingDataSet.solvoliaWarehouseListRow row in m_dsSOLVOLIA.GetWarehouseList() )
			{
			if( row.IsNonStocking )
				{
				nonStockingWarehouse = row;
				break;
				}
			}

		string strProductKey;
		PublishingDataSet.IsbnRow isbnRow;
		bool blnNonStocking;
		int intWarehouse;

		foreach( DataRow dr in ds.Tables[0].Rows )
			{
			strProductKey = UiHelper.NotNull(dr[ResourceStrings.ResolveString(-1285336586)]);
			// A repeated source key is skipped, so the first row for a key wins.
			if( htProducts.ContainsKey(strProductKey) )
				continue;

			productRow = productData.NewProductInfoRow();
			if( productRow.ProductID == 0 )
				productRow = productData.NewProductInfoRow();
			ProductEditorForm.InitializeProductDefaults(productRow);

			strISBN = FitToColumn(productData.GetISBNColumn(), dr[ResourceStrings.ResolveString(-1285180843)]);
			// An ISBN already in the ISBN table is cleared from the new product instead of
			// duplicated; a new nonempty ISBN gets its own ISBN row pointing at this product.
			if( m_dsSOLVOLIA.GetIsbn().FindByISBN(strISBN) != null )
				strISBN = string.Empty;
			else if( strISBN.Length > 0 )
				{
				isbnRow = m_dsSOLVOLIA.GetIsbn().NewIsbnRow();
				isbnRow.ProductID = productRow.ProductID;
				isbnRow.ISBN = strISBN;
				m_dsSOLVOLIA.GetIsbn().Rows.Add(isbnRow);
				}
			productRow.ISBN = strISBN;
			productRow.Title = FitToColumn(productData.GetTitleColumn(), dr[ResourceStrings.ResolveString(-1285180855)]);
			// The product code is derived from the ISBN as settled above, which may be empty.
			ProductEditor.SetProductCodeName(m_dsSOLVOLIA, productRow, 1, productRow.ISBN);
			SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180865) + productRow.Title);
			productRow.RetailPrice = UiHelper.ToDoubleOrDefault(dr[ResourceStrings.ResolveString(-1285193501)], 0d);
			productRow.Weight = UiHelper.ToDoubleOrDefault(dr[ResourceStrings.ResolveString(-1285180907)], 0d);
			productRow.ProductsPerCarton = UiHelper.ToDoubleOrDefault(dr[ResourceStrings.ResolveString(-1285180924)], 0d);
			productRow.WeightType = 1;
			productData.Rows.Add(productRow);
			// Both maps use the same key, so the royalty and order steps can get the new row and
			// its source row from one product key.
			htProducts.Add(strProductKey, productRow);
			htProductSourceRows.Add(strProductKey, dr);

			blnNonStocking = !UiHelper.IsNullOrEmpty(dr[ResourceStrings.ResolveString(-1285193280)]) && System.Convert.ToBoolean(dr[ResourceStrings.ResolveString(-1285193280)]);
			// int.MaxValue marks that no default warehouse has been chosen yet for this product.
			intHighestQty = int.MaxValue;
			for( intWarehouse = 1; intWarehouse <= 4; intWarehouse++ )
				{
				// Warehouse 1's quantity column has no suffix, while warehouses 2 to 4 add their
				// number; location columns always carry the number. Warehouse 1 is always
				// processed, the others only with a nonzero quantity.
				if( intWarehouse == 1 )
					intQty = System.Convert.ToInt32(UiHelper.ToDoubleOrDefault(dr[ResourceStrings.ResolveString(-1285193328)], 0d));
				else
					intQty = System.Convert.ToInt32(UiHelper.ToDoubleOrDefault(dr[ResourceStrings.ResolveString(-1285193328) + intWarehouse.ToString()], 0d));

				if( intQty != 0 || intWarehouse == 1 )
					{
					strLocation = dr[ResourceStrings.ResolveString(-1285177868) + intWarehouse.ToString()].ToString();
					if( !blnNonStocking )
						{
						// Stocking products go to the warehouse whose name matches the location,
						// created on first sight; non-stocking products all go to the shared
						// non-stocking warehouse.
						foundRows = m_dsSOLVOLIA.GetWarehouseList().Select(ResourceStrings.ResolveString(-1285177881) + strLocation + ResourceStrings.ResolveString(-1285315723));
						if( foundRows.Length == 0 )
							warehouseRow = AddWarehouse(strLocation, m_dsSOLVOLIA, false);
						else
							warehouseRow = (PublishingDataSet.solvoliaWarehouseListRow) foundRows[0];
						}
					else
						warehouseRow = nonStockingWarehouse;

					whseRow = m_dsSOLVOLIA.GetWarehouseInventory().NewWarehouseInventoryRow();
					m_dsSOLVOLIA.GetWarehouseInventory().Rows.Add(whseRow);
					whseRow.ProductID = productRow.ProductID;
					whseRow.WarehouseNameID = warehouseRow.WarehouseNameID;
					// The stock row starts at 0; the quantity lives in the change row until the
					// reconciliation at the end of ImportOrders sets the stock.
					whseRow.Quantity = 0;

					changeRow = inventoryChanges.NewInventoryChangesRow();
					if( changeRow.InventoryChangeID == 0 )
						changeRow = inventoryChanges.NewInventoryChangesRow();
					ProductEditorForm.InitializeInventoryChangeDefaults(changeRow);
					changeRow.ChangeType = 1;
					// Dated now for the moment; ImportOrders later moves it to the day before the
					// earliest change for that warehouse and product.
					changeRow.ChangeDate = DateTime.Now;
					changeRow.WarehouseNameID = warehouseRow.WarehouseNameID;
					changeRow.ProductID = productRow.ProductID;
					changeRow.Quantity = intQty;
					changeRow.ProductCostPerUnit = UiHelper.ToDoubleOrDefault(dr[ResourceStrings.ResolveString(-1285177889)], 0d);
					// Cost is per-unit cost times quantity, so 4.50 for 20 units gives 90.
					changeRow.ProductCost = changeRow.TotalCosts = changeRow.ProductCostPerUnit * changeRow.Quantity;
					changeRow.Notes = string.Concat(ResourceStrings.ResolveString(-1285177912), System.Environment.NewLine.ToString(), dr[ResourceStrings.ResolveString(-1285177959)]);
					inventoryChanges.Rows.Add(changeRow);

					// The warehouse with the most stock becomes the default
					if( intHighestQty == int.MaxValue || intQty > intHighestQty )
						{
						// The first processed warehouse is always taken, then a later one replaces
						// it only with a strictly larger quantity: 10 in warehouse 1, 0 in 2
						// (skipped) and 25 in 3 give warehouse 3, and a tie keeps the earlier one.
						productRow.DefaultWarehouseNameID = warehouseRow.WarehouseNameID;
						intHighestQty = intQty;
						}
					}
				}
			}
		}



	//*********************************
	// Tax Area
	//*********************************
	internal static void ImportTaxAreas()
		{
		// Reads tax areas when the source has them; a failed read imports none. Each row becomes a
		// deletable tax area with its name and rate.
		DataTable			dtTaxes = new DataTable();
		OleDbDataAdapter	oleDA;
		bool @is;


		try
			{
			oleDA = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285177969),Connection);
			oleDA.Fill(dtTaxes);
			oleDA.Dispose();
			@is = true;
			}
		catch
			{
			@is = false;
			}


		if( @is == true )
			{
			PublishingDataSet.solvoliaTaxAreaRow taxAreaRow;

			foreach(DataRow r in dtTaxes.Rows)
				{
				taxAreaRow = m_dsSOLVOLIA.GetTaxArea().NewTaxAreaRow();
				if (taxAreaRow.TaxAreaID == 0)
					taxAreaRow = m_dsSOLVOLIA.GetTaxArea().NewTaxAreaRow();
				taxAreaRow.TaxArea     = r[ResourceStrings.ResolveString(-1285384510)].ToString();
				taxAreaRow.CanDelete   = true;
				taxAreaRow.TaxRate = Convert.ToDouble(r[ResourceStrings.ResolveString(-1285178008)]);

				m_dsSOLVOLIA.GetTaxArea().Rows.Add(taxAreaRow);
				}
			}
		}


	//*********************************
	// PayTypes
	//*********************************
	internal static void ImportPaymentTypes( ref Hashtable htOtherChanges)
		{
		// Reads payment types when present; each becomes a deletable type with no card fees and is
		// recorded in htOtherChanges under its source key for ImportOrders. Hashtable.Add throws
		// on a repeated source key.
		DataTable			dtPayTypes = new DataTable();
		OleDbDataAdapter	oleDA;
		bool @is;


		try
			{
			oleDA = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285178017),Connection);
			oleDA.Fill(dtPayTypes);
			oleDA.Dispose();
			@is = true;
			}
		catch
			{
			@is = false;
			}


		if( @is == true)
			{
			PublishingDataSet.solvoliaPaymentTypesRow payRow;

			foreach( DataRow r in dtPayTypes.Rows)
					{
					payRow = m_dsSOLVOLIA.GetPaymentTypes().NewPaymentTypesRow();
					if (payRow.PaymentTypeID == 0)
						payRow = m_dsSOLVOLIA.GetPaymentTypes().NewPaymentTypesRow();
					PaymentTypesForm.SetRowDefaults(payRow);
					payRow.Description   = UiHelper.FitToColumn(r[ResourceStrings.ResolveString(-1285178079)] , m_dsSOLVOLIA.GetPaymentTypes().DescriptionColumn );
					payRow.CCFixedAmount = 0.0;
					payRow.CCPercent     = 0.0;
					payRow.CanDelete     = true;
					if( System.Convert.ToBoolean(r[ResourceStrings.ResolveString(-1285178091)]) )
						payRow.Type = 2; //'Gift Certificate' = 2

					m_dsSOLVOLIA.GetPaymentTypes().Rows.Add(payRow);
					// ImportOrders looks this map up with an int key, so the stored source key
					// must be an Int32 for payments to find their type.
					htOtherChanges.Add(r[ResourceStrings.ResolveString(-1285178108)],payRow);
					}
			}
		}


	//*********************************
	// ShippingMethod
	//*********************************
	internal static void ImportShippingMethods( ref Hashtable htShippingMethods)
			{
			// Same pattern for shipping methods: an optional read, one deletable method with an
			// empty URL per row, mapped by source key; ImportOrders looks it up with the raw value
			// of the same column on each order line.
			DataTable						dtShippingMethod = new DataTable();
			OleDbDataAdapter	oleDA;
			bool @is;


			try
				{
				oleDA = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285178114),Connection);
				oleDA.Fill(dtShippingMethod);
				oleDA.Dispose();
				@is = true;
				}
			catch
				{
				@is = false;
				}


			if( @is == true)
				{
				PublishingDataSet.solvoliaShippingMethodRow shMeth;

				foreach( DataRow r in dtShippingMethod.Rows)
					{
					shMeth = m_dsSOLVOLIA.GetShippingMethod().NewShippingMethodRow();
					if (shMeth.ShipMethodID == 0)
						shMeth = m_dsSOLVOLIA.GetShippingMethod().NewShippingMethodRow();
					shMeth.URL          = string.Empty;
					shMeth.ShipMethod   = FitToColumn(m_dsSOLVOLIA.GetShippingMethod().GetNameColumn(),r[ResourceStrings.ResolveString(-1285178169)]);
					shMeth.CanDelete    = true;

					m_dsSOLVOLIA.GetShippingMethod().Rows.Add(shMeth);

					htShippingMethods.Add(r[ResourceStrings.ResolveString(-1285178182)],shMeth);
					}

				}
			}


	//*************************************************************
	// Helper Functions - Get Custom field (Create if necessary)
	//*************************************************************
	internal static PublishingDataSet.solvoliaContactUserFieldDescriptionsRow GetOrCreateContactUserField(string strDescription)
		{
		// Linear, case-sensitive search by description; a missing one is created and added to the
		// same table, so later calls in the run reuse it and each description gets one row.
		PublishingDataSet.solvoliaContactUserFieldDescriptionsRow row;
		foreach(PublishingDataSet.solvoliaContactUserFieldDescriptionsRow rowFind in m_dsSOLVOLIA.GetContactUserFieldDescriptions())
			{
			if(rowFind.Description.Equals(strDescription))
				return rowFind;
			}

		row = m_dsSOLVOLIA.GetContactUserFieldDescriptions().NewContactUserFieldDescriptionsRow();
		row.Description = strDescription;
		row.CanDelete = true;

		m_dsSOLVOLIA.GetContactUserFieldDescriptions().Rows.Add(row);
		return row;
		}


	//*********************************
	// Orders, Invoices, Shipments and Payments
	//*********************************
	internal static void ImportOrders(Hashtable htCustomerContactIDs, Hashtable htProducts, Hashtable htProductSourceRows,
									Hashtable htAuthors, Hashtable htContactAddressKeys, Hashtable htShippingMethods,
									Hashtable htPaymentTypes, out List<string> listOrderDiscrepancies, bool blnImportHistory)
		{
		// Turns source order lines into orders, invoices, shipments, payments and stock movements.
		// Lines are grouped by invoice number: a new order and invoice start whenever the number
		// differs from the previous line, so lines of one invoice must be consecutive or the
		// invoice is split. After all lines, the opening stock changes from ImportProducts are
		// rebased so each warehouse ends at the source quantity.
		PublishingDataSet.solvoliaWarehouseInventoryRow whseRow;
		PublishingDataSet.solvoliaInventoryChangesRow changeRow;
		string strOData;
		PublishingDataSet.solvoliaProductContactRow[] productContacts;
		int intShipPos = 0;
		int intInvoicePos = 0;
		int intQuantity;

		// Three source reads without try blocks: order lines, payments and invoice headers.
		DataTable rows = new DataTable();
		strOData = ResourceStrings.ResolveString(-1285178221);
		OleDbDataAdapter oleDA = new OleDbDataAdapter(strOData, Connection);
		oleDA.Fill(rows);
		oleDA.Dispose();

		DataTable dtPayments = new DataTable();
		strOData = ResourceStrings.ResolveString(-1285179363);
		oleDA = new OleDbDataAdapter(strOData, Connection);
		oleDA.Fill(dtPayments);
		oleDA.Dispose();

		DataTable dtInvoices = new DataTable();
		strOData = ResourceStrings.ResolveString(-1285178376);
		oleDA = new OleDbDataAdapter(strOData, Connection);
		oleDA.Fill(dtInvoices);
		oleDA.Dispose();

		DataRow[] foundRows;
		bool blnDelete;
		DateTime parsedDate, dtParsed;
		double dblLineGross;
		int intPaymentType;

		PublishingDataSet.OrderDataTable orderData = m_dsSOLVOLIA.GetOrder();
		PublishingDataSet.OrderItemsDataTable orderItemsData = m_dsSOLVOLIA.GetOrderItems();
		PublishingDataSet.InvoiceTable invoicesData = m_dsSOLVOLIA.GetInvoice();
		PublishingDataSet.InvoiceItemsTable invoiceItemData = m_dsSOLVOLIA.GetInvoiceItems();
		PublishingDataSet.ShippingDataTable shippingData = m_dsSOLVOLIA.GetShipping();
		PublishingDataSet.ShippingItemsDataTable shippingItemData = m_dsSOLVOLIA.GetShippingItems();
		PublishingDataSet.solvoliaContactsRow contactRow;
		PublishingDataSet.PaymentDataTable paymentData = m_dsSOLVOLIA.GetPayment();

		PublishingDataSet.solvoliaOrderRow orderRow = null;
		PublishingDataSet.solvoliaOrderItemsRow orderItemsRow;
		PublishingDataSet.solvoliaInvoiceRow invoicesRow = null;
		PublishingDataSet.solvoliaInvoiceItemsRow invoiceItems;
		PublishingDataSet.solvoliaShippingRow shippingRow = null;
		PublishingDataSet.solvoliaShippingItemsRow shippingItemsRow;
		PublishingDataSet.solvoliaPaymentRow paymentsRow;
		PublishingDataSet.solvoliaProductInfoRow productInfoRow;

		bool blnAmountsDiffer;
		int intContactID;
		// Invoice number of the group being built; setting it to empty forces the next line
		// through the header branch.
		String strCurrentInvoiceNumber = string.Empty;
		// Payment sum of the current invoice, used for paid status and for the balances computed
		// on every line.
		double dblInvoiceTotal = 0.0;

		// Collect the payment rows of the invoice - there may be more than one payment
		List<DataRow> listInvoiceRows = new List<DataRow>();
		listOrderDiscrepancies = new List<string>();

		double InvoiceTotal;
		DataRow drData;
		PublishingDataSet.solvoliaShippingMethodRow shipMethodRow;
		int intCheckNum, intCCLength;
		PublishingDataSet.solvoliaInventoryChangesRow firstChangeRow;
		DataRow[] earlierChanges;
		DataRow[] stockRows;

		foreach (DataRow r in rows.Rows)
			{
			if( string.Compare(strCurrentInvoiceNumber , r[ResourceStrings.ResolveString(-1285330263)].ToString() ) != 0 )
				{
				strCurrentInvoiceNumber = r[ResourceStrings.ResolveString(-1285330263)].ToString();

				// An invoice whose customer was not imported is skipped; clearing the current
				// number makes every later line of it re-enter this check and be skipped too.
				if (htCustomerContactIDs[r[ResourceStrings.ResolveString(-1285193263)]] == null)
					{
					strCurrentInvoiceNumber = string.Empty;
					continue;
					}

				// The invoice header must exist, since indexing the Select result with [0] throws
				// when no header row matches.
				drData = dtInvoices.Select(ResourceStrings.ResolveString(-1285178738) + r[ResourceStrings.ResolveString(-1285330263)].ToString() + ResourceStrings.ResolveString(-1285315723))[0];

				listInvoiceRows.Clear();
				listInvoiceRows.AddRange(dtPayments.Select(ResourceStrings.ResolveString(-1285178738) + r[ResourceStrings.ResolveString(-1285330263)].ToString() + ResourceStrings.ResolveString(-1285315723)));

				InvoiceTotal = Math.Round(System.Convert.ToDouble(drData[ResourceStrings.ResolveString(-1285380665)]),2);

				//Get the Sum of all Payments on this Invoice
				dblInvoiceTotal = 0;
				foreach (DataRow prodPaymentRow in listInvoiceRows)
					{
					// Rounded to cents after each addition; payments of 40 and 60 against an
					// invoice total of 100 make the invoice count as fully paid below.
					dblInvoiceTotal = Math.Round(dblInvoiceTotal + System.Convert.ToDouble(prodPaymentRow[ResourceStrings.ResolveString(-1285178754)]), 2);
					}

				// Paid history only adds to the previous royalty volume
				if( blnImportHistory && dblInvoiceTotal == InvoiceTotal )
					{
					// With history on, a fully paid invoice creates no order; the line's quantity
					// is added to PreviousVolume of the royalty for the product's first linked
					// contact. Clearing the number sends each further line of the invoice back
					// here, so every line adds its own quantity. An invoice of 0 with no payments
					// also counts as fully paid.
					productInfoRow = (PublishingDataSet.solvoliaProductInfoRow) htProducts[UiHelper.NotNull(r[ResourceStrings.ResolveString(-1285336586)])];
					productContacts = (PublishingDataSet.solvoliaProductContactRow[]) m_dsSOLVOLIA.GetProductContact().Select(ResourceStrings.ResolveString(-1285537338) + productInfoRow.ProductID.ToString());
					if( productContacts.Length > 0 )
						{
						intQuantity = System.Convert.ToInt32(UiHelper.ToDoubleOrDefault(r[ResourceStrings.ResolveString(-1285308985)], 0d));
						intContactID = productContacts[0].ContactID;
						foundRows = m_dsSOLVOLIA.GetRoyalty().Select(ResourceStrings.ResolveString(-1285125935) + intContactID.ToString() + ResourceStrings.ResolveString(-1285306572) + productInfoRow.ProductID.ToString());
						if( foundRows.Length > 0 )
							((PublishingDataSet.solvoliaRoyaltyRow) foundRows[0]).PreviousVolume += intQuantity;
						}
					strCurrentInvoiceNumber = string.Empty;
					continue;
					}

				//Generate OrderRow
				orderRow = orderData.NewOrderRow();
				if (orderRow.OrderID == 0)
						orderRow = orderData.NewOrderRow();
				OrderForm.InitializeOrderDefaults(orderRow);
				orderData.Rows.Add(orderRow);

				//Generate Invoice Row
				invoicesRow                 = invoicesData.NewInvoiceRow();
				if (invoicesRow.InvoiceID == 0)
						invoicesRow = invoicesData.NewInvoiceRow();
				intInvoicePos = 0;
				invoicesRow.RowPos          = intInvoicePos;
				OrderForm.ResetInvoice(invoicesRow);
				invoicesData.Rows.Add(invoicesRow);

				// Billing details come from the imported contact, not from the order line;
				// shipping details come from the line.
				contactRow = m_dsSOLVOLIA.GetContacts().FindByContactsId(System.Convert.ToInt32(htCustomerContactIDs[r[ResourceStrings.ResolveString(-1285193263)]]));

				orderRow.ContactID          = contactRow.ContactID;
				orderRow.CustomerNumber     = contactRow.CustomerNumber;
				orderRow.BillingName        = contactRow.Name;
				orderRow.BillingStreet      = contactRow.BillingStreet;
				orderRow.BillingCity        = contactRow.BillingCity;
				orderRow.BillingState       = contactRow.BillingState;
				orderRow.BillingZip         = contactRow.BillingZip;
				orderRow.BillingCountry     = contactRow.BillingCountry;
				orderRow.BillingPhone       = contactRow.BillingPhone;
				orderRow.BillingEmail       = contactRow.BillingEmail;

				orderRow.ShipToDifferent    = true;

				orderRow.ShippingName       = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285178798)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn41() );
				orderRow.ShippingStreet     = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285178813)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn47() );
				orderRow.ShippingCity       = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285178831)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn48() );
				orderRow.ShippingState      = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285178846)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn49() );
				orderRow.ShippingZip        = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285178856)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn50() );
				orderRow.ShippingCountry    = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285175821)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn51() );
				orderRow.ShippingPhone      = UiHelper.FitToColumn( r[ResourceStrings.ResolveString(-1285175839)] , m_dsSOLVOLIA.GetOrder().GetDetailColumn44() );

				// A nonempty channel name is matched exactly against the channel descriptions; the
				// first match wins, and no match leaves the default.
				if (r[ResourceStrings.ResolveString(-1285175845)].ToString().Length > 0)
					{
					foreach( PublishingDataSet.solvoliaSalesChannelsRow row in m_dsSOLVOLIA.GetSalesChannels() )
						{
						if (row.Description.Equals(r[ResourceStrings.ResolveString(-1285175845)]) )
							{
							orderRow.SalesChannelID = row.SalesChannelID;
							break;
							}
						}
                    }

				// blnAmountsDiffer is true when the invoice total is nonzero and equals the
				// payment sum; it picks the paid, shipping and invoice statuses below.
				if (InvoiceTotal != 0 && InvoiceTotal == dblInvoiceTotal )
					blnAmountsDiffer = true;
				else
					blnAmountsDiffer = false;

				orderRow.OrderNumber        = FitToColumn( orderData.GetDetailColumn03() , r[ResourceStrings.ResolveString(-1285330263)] );
				invoicesRow.InvoiceNumber = orderRow.OrderNumber;
				SplashScreen.ShowStatus( ResourceStrings.ResolveString(-1285175863) + orderRow.OrderNumber );

				orderRow.PurchaseOrderNumber= FitToColumn( orderData.GetDetailColumn30() , r[ResourceStrings.ResolveString(-1285380800)] );
				if( UiHelper.TryParseDate( r[ResourceStrings.ResolveString(-1285341750)] , out parsedDate ) )
					orderRow.OrderDate          = parsedDate;
				invoicesRow.OrderID        = orderRow.OrderID;
				invoicesRow.InvoiceStatus   = 2;
				invoicesRow.Shipping        = UiHelper.ToDoubleOrDefault(r[ResourceStrings.ResolveString(-1285193439)],0d);

				// Use the Printed date for the invoice date if available, otherwise use the order date
				if( UiHelper.TryParseDate( r[ResourceStrings.ResolveString(-1285175902)] , out dtParsed ) )
					{
					// The due date adds the term length of the terms already on the invoice row;
					// without a printed date both dates fall back to the order date.
					invoicesRow.InvoiceDate      = orderRow.FinalInvoiceDate = dtParsed;
					invoicesRow.DueDate          = invoicesRow.InvoiceDate.AddDays(m_dsSOLVOLIA.GetPaymentTerms().FindByTermsID(invoicesRow.TermsID).TermLength);
					}
				else
					{
					invoicesRow.InvoiceDate      = orderRow.OrderDate;
					invoicesRow.DueDate          = invoicesRow.InvoiceDate;
					}

				//Shipment
				shipMethodRow = (PublishingDataSet.solvoliaShippingMethodRow) htShippingMethods[r[ResourceStrings.ResolveString(-1285178182)]];
				// Only invoices whose shipping method maps to an imported method get a shipment;
				// it is dated from the ship-date column or else the order date, and its amount
				// comes from the same shipping column as the invoice's.
				if( shipMethodRow != null )
					{
					shippingRow = shippingData.NewShippingRow();
					if( shippingRow.ShippingID == 0 )
						shippingRow = shippingData.NewShippingRow();
					OrderForm.ResetShipment(shippingRow);
					intShipPos = 0;
					shippingRow.RowPos = intShipPos;
					shippingRow.OrderID = orderRow.OrderID;
					shippingRow.ShipMethodID = shipMethodRow.ShipMethodID;
					shippingData.Rows.Add(shippingRow);
					shippingRow.Status = 2;
					shippingRow.ShipAmount = UiHelper.ToDoubleOrDefault(r[ResourceStrings.ResolveString(-1285193439)], 0d);
					if( UiHelper.TryParseDate( r[ResourceStrings.ResolveString(-1285339229)] , out dtParsed ) )
						orderRow.FinalShipDate = shippingRow.ShipDate = dtParsed;
					else
						shippingRow.ShipDate = orderRow.FinalShipDate = orderRow.OrderDate;
					// Autofulfilled starts true here and is cleared by any backordered line.
					orderRow.IsAutofulfilled = true;
					}
				else
					{
					shippingRow = null;
					orderRow.IsAutofulfilled = false;
					}

				//Payments
				foreach( DataRow drPayment in listInvoiceRows )
					{
					paymentsRow = paymentData.NewPaymentRow();
					OrderForm.ResetPayment(paymentsRow);
					paymentsRow.OrderID = orderRow.OrderID;
					paymentsRow.InvoiceID = invoicesRow.InvoiceID;
					// The payment date starts from the last value written to dtParsed above and is
					// replaced when the payment's own date parses.
					paymentsRow.PaymentDate = dtParsed;
					paymentsRow.Amount = Math.Round(UiHelper.ToDoubleOrDefault(drPayment[ResourceStrings.ResolveString(-1285178754)], 0d), 2);
					if( UiHelper.TryParseDate( drPayment[ResourceStrings.ResolveString(-1285387015)] , out dtParsed ) )
						paymentsRow.PaymentDate = dtParsed;
					// A missing type reads as 1; a type of 0 or one absent from htPaymentTypes
					// leaves the type set by ResetPayment.
					intPaymentType = System.Convert.ToInt32(UiHelper.ToDoubleOrDefault(drPayment[ResourceStrings.ResolveString(-1285178108)], 1d));
					if( intPaymentType != 0 && htPaymentTypes[intPaymentType] != null )
						paymentsRow.PaymentTypeID = ((PublishingDataSet.solvoliaPaymentTypesRow) htPaymentTypes[intPaymentType]).PaymentTypeID;
					paymentsRow.Status = 2;
					paymentsRow.Notes = string.Empty;
					if( int.TryParse(drPayment[ResourceStrings.ResolveString(-1285193600)].ToString(), out intCheckNum) )
						paymentsRow.CheckNum = intCheckNum;

					// Keep only the last four digits of the card number
					paymentsRow.CCNumber = UiHelper.FitToColumn(drPayment[ResourceStrings.ResolveString(-1285193620)], m_dsSOLVOLIA.GetPayment().GetCCNumberColumn());
					// A 10-digit number becomes six asterisks followed by its last four digits;
					// four digits or fewer become all asterisks.
					intCCLength = paymentsRow.CCNumber.Length;
					if( intCCLength > 0 )
						{
						if( intCCLength <= 4 )
							paymentsRow.CCNumber = string.Empty.PadRight(intCCLength, '*');
						else
							paymentsRow.CCNumber = string.Empty.PadRight(intCCLength - 4, '*') + paymentsRow.CCNumber.Substring(intCCLength - 4, 4);
						}
					if( UiHelper.TryParseDate( drPayment[ResourceStrings.ResolveString(-1285193690)] , out dtParsed ) )
						paymentsRow.CCExpiration = dtParsed;
					paymentsRow.CCApprovalCode = UiHelper.FitToColumn(drPayment[ResourceStrings.ResolveString(-1285192710)], m_dsSOLVOLIA.GetPayment().GetCCNumberColumn());
					paymentData.Rows.Add(paymentsRow);
					}

				// Header total and tax come from the invoice row, the tax rate from the order
				// line.
				invoicesRow.InvoiceTotal = UiHelper.ToDoubleOrDefault(drData[ResourceStrings.ResolveString(-1285380665)], 0d);
				invoicesRow.TaxAmount = UiHelper.ToDoubleOrDefault(drData[ResourceStrings.ResolveString(-1285353991)], 0d);
				invoicesRow.TaxRate = UiHelper.ToDoubleOrDefault(r[ResourceStrings.ResolveString(-1285175920)], 0d);
				orderRow.InvoicesSH = invoicesRow.Shipping;
				orderRow.InvoiceTaxes = invoicesRow.TaxAmount;
				orderRow.InvoiceTotal = invoicesRow.InvoiceTotal;
				orderRow.OrderPaid = dblInvoiceTotal;
				// No payments give PaidStatus 1; otherwise 3 when blnAmountsDiffer is set and 2
				// when not, so a total of 100 with payments of 100 gives 3 and with payments of 40
				// gives 2.
				if( dblInvoiceTotal != 0d )
					{
					if( blnAmountsDiffer )
						orderRow.PaidStatus = 3;
					else
						orderRow.PaidStatus = 2;
					}
				else
					orderRow.PaidStatus = 1;

				invoicesRow.InvoiceNumber = orderRow.OrderNumber;
				// Without a shipment the status is 1 here, but the step at the end of each line
				// sets 2 for such orders; with a shipment, blnAmountsDiffer picks 3 or 2 for both
				// shipping and invoice status.
				if( shippingRow == null )
					orderRow.ShippingStatus = 1;
				else if( blnAmountsDiffer && shippingRow != null )
					{
					orderRow.ShippingStatus = 3;
					orderRow.InvoiceStatus = 3;
					}
				else
					{
					orderRow.ShippingStatus = 2;
					orderRow.InvoiceStatus = 2;
					}
				}

			//add item data
			orderItemsRow = orderItemsData.NewOrderItemsRow();
			// Every line, first or not, adds an order item and an invoice item to the current
			// order and invoice.
			if (orderItemsRow.OrderItemsID == 0)
				orderItemsRow = orderItemsData.NewOrderItemsRow();
			OrderForm.InitializeOrderItem(orderItemsRow);

			orderItemsRow.Status = 2;

			invoiceItems = invoiceItemData.NewInvoiceItemsRow();
			if (invoiceItems.InvoiceItemsID == 0)
				invoiceItems = invoiceItemData.NewInvoiceItemsRow();
			OrderForm.ResetInvoiceItem(invoiceItems);

			// RowPos counts up from the header's 0, so the first item of each invoice is 1.
			invoiceItems.RowPos = intInvoicePos = intInvoicePos + 1;

			orderItemsRow.OrderID      = orderRow.OrderID;
			productInfoRow  = (PublishingDataSet.solvoliaProductInfoRow) htProducts[UiHelper.NotNull(r[ResourceStrings.ResolveString(-1285336586)])];
			orderItemsRow.ProductID    = productInfoRow.ProductID;

			productContacts = (PublishingDataSet.solvoliaProductContactRow[]) m_dsSOLVOLIA.GetProductContact().Select(ResourceStrings.ResolveString(-1285537338) + productInfoRow.ProductID.ToString());
			// The product's first product-contact link, if any, becomes the item's author.
			if( productContacts.Length > 0)
				orderItemsRow.AuthorID = productContacts[0].ContactID;

			orderItemsRow.Title        = productInfoRow.Title;

			orderItemsRow.RetailPrice  = UiHelper.ToDoubleOrDefault( r[ResourceStrings.ResolveString(-1285193501)] , 0d );
			orderItemsRow.Quantity = System.Convert.ToInt32(UiHelper.ToDoubleOrDefault(r[ResourceStrings.ResolveString(-1285308985)], 0d));

			// When quantity and price have opposite signs both are negated, which keeps the line
			// total but moves the sign: quantity -2 at 10 becomes 2 at -10, and 2 at -10 becomes
			// -2 at 10.
			if( orderItemsRow.Quantity != 0 && orderItemsRow.RetailPrice != 0 && Math.Sign(orderItemsRow.Quantity) != Math.Sign(orderItemsRow.RetailPrice) )
				{
				orderItemsRow.RetailPrice = -orderItemsRow.RetailPrice;
				orderItemsRow.Quantity    = -orderItemsRow.Quantity;
				}

			orderItemsRow.Discount     = UiHelper.ToDoubleOrDefault( r[ResourceStrings.ResolveString(-1285309956)] , 0d );
			// The discount is a fraction: price 12.50, quantity 3 and discount 0.4 give a gross of
			// 37.50 and a net of 22.50, each rounded to cents; the gross and the 15.00 of discount
			// are added to the order totals.
			orderItemsRow.TotalCosts   = Math.Round((dblLineGross = Math.Round( orderItemsRow.RetailPrice * orderItemsRow.Quantity , 2 )) * (1 - orderItemsRow.Discount ) ,2);
			orderItemsRow.OrderDate = orderRow.OrderDate;

			// Add the information to the database
			orderItemsData.Rows.Add( orderItemsRow );

			orderRow.ProductTotal += dblLineGross;
			orderRow.TotalDiscount += Math.Round(dblLineGross * orderItemsRow.Discount , 2);

			// Lines of an order without a shipment do not touch stock; with a shipment each line
			// gets a shipment item and, below, a stock deduction.
			if( shippingRow == null )
				{
				blnDelete = false;
				shippingItemsRow = null;
				orderRow.IsAutofulfilled = false;
				}
			else
				{
				blnDelete = true;
				shippingItemsRow                 = shippingItemData.NewShippingItemsRow();
				if (shippingItemsRow.ShippingItemsID == 0)
						shippingItemsRow = shippingItemData.NewShippingItemsRow();
				OrderForm.ResetShipmentItem(shippingItemsRow);
				shippingItemsRow.RowPos    = intShipPos = intShipPos + 1;
				shippingItemsRow.ShippingID      = shippingRow.ShippingID;
				shippingItemData.Rows.Add(shippingItemsRow);
				shippingItemsRow.OrderItemsID    = orderItemsRow.OrderItemsID;
				// A backordered line records its full quantity as backordered and clears
				// autofulfilment; otherwise the full quantity is marked shipped on both the order
				// item and the shipment item.
				if( System.Convert.ToBoolean(r[ResourceStrings.ResolveString(-1285175931)]) )
					{
					orderRow.IsAutofulfilled = false;
					shippingItemsRow.QuantityBackOrdered         = orderItemsRow.Quantity;
					}
				else
					{
					intQuantity = orderItemsRow.Quantity;
					orderItemsRow.QuantityShipped = intQuantity;
					shippingItemsRow.QuantityShipped = intQuantity;
					}
				// Shipment weight grows by product weight times the absolute shipped quantity, so
				// negative quantities add weight too.
				if (productInfoRow != null)
					shippingRow.ShipWeight       +=  shippingItemsRow.Weight = productInfoRow.Weight * Math.Abs(shippingItemsRow.QuantityShipped) ;
				}

			invoiceItems.InvoiceID    = invoicesRow.InvoiceID;
			invoiceItems.OrderItemsID = orderItemsRow.OrderItemsID;
			intQuantity = orderItemsRow.Quantity;
			orderItemsRow.QuantityInvoiced = intQuantity;
			invoiceItems.Quantity = intQuantity;
			invoiceItems.ProductDiscount = orderItemsRow.Discount;
			invoiceItems.ProductGross = orderItemsRow.RetailPrice;
			invoiceItems.ProductNet =  orderItemsRow.TotalCosts;

			// The invoice header sums are built line by line from the item's discount, its unit
			// gross price and its net line total.
			invoicesRow.ProductDiscount   +=  invoiceItems.ProductDiscount;
			invoicesRow.ProductGross      +=  invoiceItems.ProductGross;
			invoicesRow.ProductNet        +=  invoiceItems.ProductNet;

			// Add the information to the database
			invoiceItemData.Rows.Add( invoiceItems );

			// Stock is taken from the product's default warehouse, and a missing stock row is
			// created at 0; shipping 3 moves a stock row from 0 to -3 and records a type 2 change
			// of -3 on the ship date.
			if ( blnDelete == true && orderItemsRow.ProductID >= 0 )
				{
				foundRows = m_dsSOLVOLIA.GetWarehouseInventory().Select(ResourceStrings.ResolveString(-1285537338) + orderItemsRow.ProductID.ToString() + ResourceStrings.ResolveString(-1285112557) + productInfoRow.DefaultWarehouseNameID.ToString());
				if ( foundRows.Length == 0 )
					{
					whseRow = m_dsSOLVOLIA.GetWarehouseInventory().NewWarehouseInventoryRow();
					m_dsSOLVOLIA.GetWarehouseInventory().Rows.Add(whseRow );
					whseRow.ProductID = orderItemsRow.ProductID;
					whseRow.WarehouseNameID = m_dsSOLVOLIA.GetProductInfo().FindById( orderItemsRow.ProductID).DefaultWarehouseNameID ;
					whseRow.Quantity = 0;
					}
				else
					whseRow = (PublishingDataSet.solvoliaWarehouseInventoryRow) foundRows[0];

				whseRow.Quantity -= shippingItemsRow.QuantityShipped;

				changeRow = m_dsSOLVOLIA.GetInventoryChanges().NewInventoryChangesRow();
				ProductEditorForm.InitializeInventoryChangeDefaults(changeRow);
				m_dsSOLVOLIA.GetInventoryChanges().Rows.Add( changeRow );
				changeRow.ChangeDate = shippingRow.ShipDate;
				changeRow.WarehouseNameID = productInfoRow.DefaultWarehouseNameID;
				changeRow.ChangeType = 2;
				changeRow.ProductID = orderItemsRow.ProductID;
				changeRow.OrderID = orderItemsRow.OrderID;
				changeRow.ShippingItemsID = shippingItemsRow.ShippingItemsID;
				changeRow.Quantity = -shippingItemsRow.QuantityShipped;
				}

			// Order totals are recomputed after every line, so they are complete once the
			// invoice's last line is read: product total 37.50, discount 15, shipping 5, tax 1.80
			// and payments of 20 give 22.50, 29.30 and a balance of 9.30.
			orderRow.OrderTotal             = Math.Round(orderRow.ProductTotal - orderRow.TotalDiscount , 2);
			orderRow.OrderTotalPlusSH       = Math.Round(orderRow.OrderTotal + orderRow.InvoicesSH + orderRow.InvoiceTaxes, 2);
			orderRow.OSBalance              = Math.Round(orderRow.OrderTotalPlusSH - dblInvoiceTotal,2);
			orderRow.InvoiceBalance         = Math.Round(invoicesRow.InvoiceTotal - dblInvoiceTotal , 2);
			invoicesRow.InvoiceBalance      = orderRow.InvoiceBalance;

			if( shippingRow == null )
				orderRow.ShippingStatus = 2;
			}

		// Turn the initial stock entries into the opening balance before the shipments
		foreach( object objKey in htProducts.Keys )
			{
			// For each product, each initial entry selected here is dated one day before the first
			// change of its warehouse and product in the sorted selection, and its quantity is
			// rebased against the stock row.
			productInfoRow = (PublishingDataSet.solvoliaProductInfoRow) htProducts[objKey];
			foundRows = m_dsSOLVOLIA.GetInventoryChanges().Select(ResourceStrings.ResolveString(-1285537338) + productInfoRow.ProductID.ToString() + ResourceStrings.ResolveString(-1285175943), ResourceStrings.ResolveString(-1285388383));
			if( foundRows.Length > 0 )
				{
				foreach( DataRow drChange in foundRows )
					{
					changeRow = (PublishingDataSet.solvoliaInventoryChangesRow) drChange;
					earlierChanges = m_dsSOLVOLIA.GetInventoryChanges().Select(ResourceStrings.ResolveString(-1285175977) + changeRow.WarehouseNameID.ToString() + ResourceStrings.ResolveString(-1285306572) + changeRow.ProductID.ToString(), ResourceStrings.ResolveString(-1285388383));
					if( earlierChanges.Length > 0 )
						{
						firstChangeRow = (PublishingDataSet.solvoliaInventoryChangesRow) earlierChanges[0];
						changeRow.ChangeDate = firstChangeRow.ChangeDate.AddDays(-1d);
						}
					stockRows = m_dsSOLVOLIA.GetWarehouseInventory().Select(ResourceStrings.ResolveString(-1285176030) + changeRow.WarehouseNameID.ToString() + ResourceStrings.ResolveString(-1285306572) + changeRow.ProductID.ToString());
					// Each initial change has a stock row from ImportProducts for the same
					// warehouse and product, which the [0] index relies on.
					whseRow = (PublishingDataSet.solvoliaWarehouseInventoryRow) stockRows[0];
					// With a source quantity of 100 and shipments of 30, the stock row stands at
					// -30; the change becomes 100 - (-30) = 130 and the stock row -30 + 130 = 100,
					// so stock ends at the source quantity and the opening entry covers the later
					// shipments. The cost is then recomputed for the new quantity.
					changeRow.Quantity -= whseRow.Quantity;
					whseRow.Quantity += changeRow.Quantity;
					changeRow.ProductCost = changeRow.TotalCosts = changeRow.ProductCostPerUnit * changeRow.Quantity;
					}
				}
			}
		}
	}
