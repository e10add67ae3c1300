/*
 * Copies contacts, payment types, products, author royalties, shipping methods and orders from an
 * older database into a shared PublishingDataSet, reading them through one shared OleDb
 * connection, and then saves them to the current store. ImportAll drives the whole run: it opens
 * the connection, loads the current store's tables into mDS, runs the Import methods in a fixed
 * order, closes the connection and saves the tables. It then reallocates payments and recalculates
 * royalties on the saved data. The Import methods pass Hashtables to each other that map old keys
 * to new IDs or rows, so a later step can only resolve what an earlier one registered. New rows
 * get their IDs when they are created, before any save, and those IDs link contacts, products,
 * orders, invoices, shipments and inventory changes together.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using Publishing;

/// <summary>
/// Imports the contacts, products, royalties, orders and payments of a
/// previous-version ZenvoLin database through OleDb into the current data store.
/// </summary>
sealed class PublishingImporter
{
  /// <summary>
  /// Set by ImportAll through OpenConnection and read by every Import method, so those methods can
  /// only run between that call and the Close near the end of ImportAll.
  /// </summary>
  internal static OleDbConnection connection;
  /// <summary>
  /// Dataset shared by all methods: ImportAll fills it from the current store, the Import methods
  /// add rows to its tables, and ImportAll saves those tables afterwards.
  /// </summary>
  static PublishingDataSet mDS;
  static List<int> mRowsAdded;
  //Constructor
  public PublishingImporter()
  {
  }
  /// <summary>
  /// Runs the whole import for the database file at path and returns true once every step has
  /// finished. An exception from any step propagates to the caller, and one thrown after the saves
  /// leaves the saved rows in place. The Import methods must run in the order used here, because
  /// each one reads maps that the earlier ones filled.
  /// </summary>
  internal static bool ImportAll(string path)
  {
    PublishingDataSet.solvoliaPublisherInfoRow mPublisher;
    PublishingDataSet.PublisherInfoColumns mAccountReader;
    // Maps the old product key, in string form, to the new ProductInfo row object rather than its
    // ID, so later steps can read both ProductID and Weight. ImportProducts fills it and adds two
    // placeholder entries.
    Hashtable mOldToNewIds_Products = new Hashtable();
    // Maps the old product key to the raw value of one source column, which ImportAuthorRoyalties
    // later uses as a LessOtherAmount.
    Hashtable mProductLessOtherAmounts = new Hashtable();
    // Maps a lower-cased shipping method name to the new ShipMethodID. ImportOrders lower-cases
    // each order's value the same way before the lookup.
    Hashtable mShippingMethodIds = new Hashtable();
    // Maps an old customer number to the new ContactID. Only the type 1 contact group adds to it,
    // so orders whose number belongs to another group fall back to matching by name and address.
    Hashtable mOldToNewIds_Contacts = new Hashtable();
    // Maps a new ContactID to its customer number. Its values are checked with ContainsValue to
    // keep customer numbers unique across every contact group and the orders.
    Hashtable mCustomerIDs = new Hashtable();
    // Maps a ProductID to the ContactID of the first author row seen for that product. Order items
    // take their AuthorID from it.
    Hashtable mProductAuthorIDs = new Hashtable();
    // Maps a key built from the lower-cased name plus billing street, city and state, with one
    // string removed, to a ContactID. Authors and order customers are matched to already imported
    // contacts through this key.
    Hashtable mContactIDs = new Hashtable();
    // Maps the payment slot number, 1 to 9 in the source table, to the new PaymentTypeID.
    Hashtable mOldToNewIds_PaymentTypes = new Hashtable();
    connection = OpenConnection(path);
    // Must run after the connection is open, because it reads the directory out of the connection
    // string. The name it returns is the inventory table that ImportProducts reads.
    string latestTable = FindLatestDbFile(connection.ConnectionString);
    // Each table the import reads later goes through PatchSpreadsheetFile before any data is read,
    // including the inventory table chosen above.
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165749), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285355017), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165772), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165786), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165801), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165823), false);
    DatabaseHelper.PatchSpreadsheetFile(path, latestTable, false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285159950), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285319893), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165812), false);
    DatabaseHelper.PatchSpreadsheetFile(path, ResourceStrings.ResolveString(-1285165825), false);
    mDS = new PublishingDataSet();
    mRowsAdded = new List<int>();
    // The current store's rows are loaded first, so checks made during the import also see stored
    // data. These include the ISBN, order number, payment type description and warehouse row
    // lookups.
    clsConnection.LoadTable(mDS.GetContacts());
    clsConnection.LoadTable(mDS.GetContactTypes());
    clsConnection.LoadTable(mDS.GetContactNames());
    clsConnection.LoadTable(mDS.GetContactPhonesEmails());
    clsConnection.LoadTable(mDS.GetProductInfo());
    clsConnection.LoadTable(mDS.GetProductContact());
    clsConnection.LoadTable(mDS.GetAuthorProductBalance());
    clsConnection.LoadTable(mDS.GetInventoryChanges());
    clsConnection.LoadTable(mDS.GetOrder());
    clsConnection.LoadTable(mDS.GetOrderItems());
    clsConnection.LoadTable(mDS.GetInvoice());
    clsConnection.LoadTable(mDS.GetInvoiceItems());
    clsConnection.LoadTable(mDS.GetShipping());
    clsConnection.LoadTable(mDS.GetShippingItems());
    clsConnection.LoadTable(mDS.GetPayment());
    clsConnection.LoadTable(mDS.GetWarehouseInventory());
    clsConnection.LoadTable(mDS.GetRoyalty());
    clsConnection.LoadTable(mDS.GetRoyaltyBreakPoints());
    clsConnection.LoadTable(mDS.GetShippingMethod());
    clsConnection.LoadTable(mDS.GetPaymentTypes());
    clsConnection.LoadTable(mDS.GetIsbn());
    clsConnection.LoadTable(mDS.GetProductCodeValues());
    // Publisher info is loaded through its own table object. The row taken from it stays in use
    // after that table is disposed: it is passed by ref to NextFreeCustomerNumber and written back
    // after the imports.
    mAccountReader = new PublishingDataSet.PublisherInfoColumns();
    clsConnection.LoadTable(mAccountReader);
    mPublisher = mAccountReader.GetPublisherInfoRow(0);
    mAccountReader.Dispose();
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285165847));
    // Payment types come first, since ImportOrders maps each payment's slot number through this
    // map.
    ImportPaymentTypes(ref mOldToNewIds_PaymentTypes);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180208));
    // Two contact groups are imported, with type IDs 1 and 9, each from its own pair of contact
    // and contact-type tables. Only the type 1 call records old customer numbers in the old-to-new
    // map.
    ImportContacts(1, ResourceStrings.ResolveString(-1285165749), ResourceStrings.ResolveString(-1285355017), ref mOldToNewIds_Contacts, ref mContactIDs, ref mCustomerIDs, ref mPublisher);
    ImportContacts(9, ResourceStrings.ResolveString(-1285165772), ResourceStrings.ResolveString(-1285165786), ref mOldToNewIds_Contacts, ref mContactIDs, ref mCustomerIDs, ref mPublisher);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180210));
    // Products must exist before royalties and orders, which both skip or substitute items whose
    // product key is not in the product map.
    ImportProducts(ref mOldToNewIds_Products, ref mProductLessOtherAmounts, latestTable);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180251));
    // Author rows become type 6 contacts, reusing a contact from the earlier groups when name and
    // address match. Every accepted author row yields a royalty row.
    ImportAuthorRoyalties(6, ResourceStrings.ResolveString(-1285165801), mOldToNewIds_Products, mProductLessOtherAmounts, ref mProductAuthorIDs, ref mContactIDs, mCustomerIDs, ref mPublisher);
    // Shipping methods only need to precede ImportOrders, which resolves each order's method by
    // name.
    ImportShippingMethods(ref mShippingMethodIds);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180278));
    ImportOrders(mOldToNewIds_Contacts, mCustomerIDs, mPublisher, mOldToNewIds_Products, mProductAuthorIDs, mContactIDs, mShippingMethodIds, mOldToNewIds_PaymentTypes);
    // Every read from the source is finished here; the saves below go through clsConnection, not
    // this connection.
    connection.Close();
    // The publisher row was handed to NextFreeCustomerNumber during the imports and is written
    // back before the tables.
    clsConnection.UpdateRow(mPublisher, null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285159028));
    // Tables are saved parents before children: contacts before their names, types and phone rows;
    // products before links, balances, inventory changes and ISBNs; orders before items, invoices
    // and shipments. Each child table is therefore written after the table whose new IDs it refers
    // to.
    clsConnection.SaveTableAndAccept(mDS.GetContacts(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetContactNames(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetContactTypes(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetContactPhonesEmails(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180317));
    clsConnection.SaveTableAndAccept(mDS.GetProductInfo(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetProductContact(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetAuthorProductBalance(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetInventoryChanges(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetIsbn(), null, true); //solvoliaISBN
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180351));
    clsConnection.SaveTableAndAccept(mDS.GetOrder(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetOrderItems(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180383));
    clsConnection.SaveTableAndAccept(mDS.GetInvoice(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetInvoiceItems(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180409));
    clsConnection.SaveTableAndAccept(mDS.GetShipping(), null, true);
    clsConnection.SaveTableAndAccept(mDS.GetShippingItems(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179421));
    clsConnection.SaveTableAndAccept(mDS.GetPayment(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179455));
    clsConnection.SaveTableAndAccept(mDS.GetWarehouseInventory(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179483));
    clsConnection.SaveTableAndAccept(mDS.GetRoyalty(), null, true);
    // Break points are saved with SaveTable rather than SaveTableAndAccept, unlike every other
    // table here.
    clsConnection.SaveTable(mDS.GetRoyaltyBreakPoints(), null);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179509));
    clsConnection.SaveTableAndAccept(mDS.GetShippingMethod(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180409));
    clsConnection.SaveTableAndAccept(mDS.GetPaymentTypes(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285165877));
    clsConnection.SaveTableAndAccept(mDS.GetProductCodeValues(), null, true);
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285165919));
    // One edit form is created on first need, shared by every contact that needs payment
    // allocation, and disposed after the loop.
    ContactEditForm mNextSalesAnalysisToUpdate = null;
    // Contacts are read back from the store after saving, so the scalar queries and ContactModel
    // below work on saved data. This includes contacts that existed before the import.
    PublishingDataSet.ContactsTable dtbl = new PublishingDataSet.ContactsTable();
    clsConnection.LoadTable(dtbl);
    string where;
    foreach (PublishingDataSet.solvoliaContactsRow _dr_ in dtbl)
    {
      ContactModel mNextProductSalesHistory = null;
      where = ResourceStrings.ResolveString(-1285522194) + _dr_.ContactID + ResourceStrings.ResolveString(-1285522396);
      // The query is built around the contact's ID. Its result is negated, and 0 is used when it
      // returns nothing. A nonzero value allocates the contact's payments by invoice, and the
      // contact is then saved.
      double nextDebit = -(Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(where, 0)));
      if (nextDebit != 0)
      {
        if (mNextSalesAnalysisToUpdate == null)
          mNextSalesAnalysisToUpdate = new ContactEditForm(string.Empty, -1, mDS.GetContactTypeDescriptions().NewContactTypeRow());
        mNextProductSalesHistory = new ContactModel(_dr_.ContactID);
        ContactEditForm.AllocatePaymentsByInvoice(mNextProductSalesHistory, mNextSalesAnalysisToUpdate);
        mNextProductSalesHistory.SaveContact(false, true);
      }
      where = ResourceStrings.ResolveString(-1285521417) + _dr_.ContactID + ResourceStrings.ResolveString(-1285521582);
      // A second query for the same contact. A nonzero result allocates payments by order, reusing
      // the ContactModel from the invoice step when one was made, so both allocations act on the
      // same model.
      double nextCredit = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(where, 0));
      if (nextCredit != 0)
      {
        if (mNextProductSalesHistory == null)
          mNextProductSalesHistory = new ContactModel(_dr_.ContactID);
        if (mNextSalesAnalysisToUpdate == null)
          mNextSalesAnalysisToUpdate = new ContactEditForm(string.Empty, -1, mDS.GetContactTypeDescriptions().NewContactTypeRow());
        ContactEditForm.AllocatePaymentsByOrder(mNextProductSalesHistory, mNextSalesAnalysisToUpdate);
        mNextProductSalesHistory.SaveContact(false, true);
      }
    }
    if (mNextSalesAnalysisToUpdate != null)
      mNextSalesAnalysisToUpdate.Dispose();
    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285165968));
    // The first command is the same for both stores; the other five differ between this branch and
    // the other one.
    if (clsConnection.IsSQL())
    {
      where = ResourceStrings.ResolveString(-1285165973);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285165141);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285165352);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285166605);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285166816);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285166999);
      clsConnection.ExecuteCommand(where);
    }
    else //Access
    {
      where = ResourceStrings.ResolveString(-1285165973);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285166186);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285166399);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285163534);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285163716);
      clsConnection.ExecuteCommand(where);
      where = ResourceStrings.ResolveString(-1285163933);
      clsConnection.ExecuteCommand(where);
    }
    // Royalties are recalculated last, once orders, payments and the commands above are stored.
    // Each row's description is shown on the splash screen first.
    foreach (PublishingDataSet.solvoliaRoyaltyRow r in mDS.GetRoyalty())
    {
      SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179575) + r.Description);
      RoyaltyProcessor.RecalculateRoyalty(r);
    }
    return true;
  }
  /// <summary>
  /// Turns value into a string with UiHelper.NotNull and cuts it to the column's MaxLength. For
  /// example, with MaxLength 5 the value Publishing becomes Publi, while Book stays as it is.
  /// </summary>
  internal static string FitToColumn(DataColumn column, object value)
  {
    string ret = UiHelper.NotNull(value);
    if (ret.Length > column.MaxLength)
      return ret.Remove(column.MaxLength);
    return ret;
  }
  /// <summary>
  /// Builds the connection string from two resource strings placed around path and returns the
  /// connection already open. The caller owns it; ImportAll closes it after the imports.
  /// </summary>
  internal static OleDbConnection OpenConnection(string path)
  {
    string sSQL = ResourceStrings.ResolveString(-1285191930) + path + ResourceStrings.ResolveString(-1285163098);
    OleDbConnection mZenvoLinCon;
    mZenvoLinCon = new OleDbConnection(sSQL);
    mZenvoLinCon.Open();
    return mZenvoLinCon;
  }
  /// <summary>
  /// Copies one group of contacts, tagged with typeId, from contactsTable into the shared contact
  /// tables, with their name, phone and email rows from contactTypesTable. Every contact is
  /// registered in customerNumbers and contactKeys; for typeId 1 each is also registered in
  /// oldToNewIds under its old customer number. If the contacts table cannot be read, the method
  /// returns with nothing added.
  /// </summary>
  internal static void ImportContacts(int typeId, string contactsTable, string contactTypesTable, ref Hashtable oldToNewIds, ref Hashtable contactKeys, ref Hashtable customerNumbers, ref PublishingDataSet.solvoliaPublisherInfoRow publisher)
  {
    DataSet daContacts = new DataSet();
    DataSet daContactTypes = new DataSet();
    OleDbDataAdapter adContacts;
    try
    {
      // Any exception while reading the contacts table is swallowed by the catch and ends this
      // group. A failure while reading the contact-type table afterwards is not caught.
      adContacts = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285049217) + contactsTable, connection);
      adContacts.Fill(daContacts);
    }
    catch
    {
      return;
    }
    adContacts.SelectCommand = new OleDbCommand(ResourceStrings.ResolveString(-1285049217) + contactTypesTable, connection);
    adContacts.Fill(daContactTypes);
    #region   Contacts
    adContacts.Dispose();
    DataRow[] dia;
    bool yn;
    PublishingDataSet.ContactsTable mTable = mDS.GetContacts();
    PublishingDataSet.ContactTypesColumns mTableContactTypes = mDS.GetContactTypes();
    PublishingDataSet.ContactNamesDataTable mTableContactNames = mDS.GetContactNames();
    PublishingDataSet.ContactPhonesEmailsDataTable mTablePhonesAndEmails = mDS.GetContactPhonesEmails();
    PublishingDataSet.solvoliaContactsRow dr;
    PublishingDataSet.solvoliaContactTypesRow ctr;
    PublishingDataSet.solvoliaContactNamesRow dcn;
    PublishingDataSet.solvoliaContactPhonesEmailsRow dpe;
    int j;
    int t;
    foreach (DataRow oldRow in daContacts.Tables[0].Rows)
    {
      // A new row whose ContactID is 0 is treated as unusable, so a second row is drawn. The same
      // two-step pattern appears wherever this class checks a new row for an ID of 0.
      dr = mTable.NewContactsRow();
      if (dr.ContactID == 0)
        dr = mTable.NewContactsRow();
      ContactModel.ResetContact(dr);
      // Four pairs of source columns are merged before mapping. When the second column of a pair
      // holds a value, it is appended to the first with one of two separator strings, so each
      // merged pair fills one field of the new row.
      if (!oldRow.IsNull(ResourceStrings.ResolveString(-1285163166)))
        oldRow[ResourceStrings.ResolveString(-1285163181)] = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163181)]) + ResourceStrings.ResolveString(-1285315803) + UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163166)]);
      if (!oldRow.IsNull(ResourceStrings.ResolveString(-1285163197)))
        oldRow[ResourceStrings.ResolveString(-1285163213)] = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163213)]) + ResourceStrings.ResolveString(-1285315803) + UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163197)]);
      if (!oldRow.IsNull(ResourceStrings.ResolveString(-1285163208)))
        oldRow[ResourceStrings.ResolveString(-1285163224)] = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163224)]) + ResourceStrings.ResolveString(-1285048733) + UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163208)]);
      if (!oldRow.IsNull(ResourceStrings.ResolveString(-1285163240)))
        oldRow[ResourceStrings.ResolveString(-1285163260)] = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163260)]) + ResourceStrings.ResolveString(-1285048733) + UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285163240)]);
      // Shipping counts as the same as billing when the shipping name equals one fixed string or
      // all six shipping columns are empty. The billing values are then copied over the source
      // row's shipping columns, so the mapping below writes identical billing and shipping fields
      // and ShipToDifferent is false.
      if (oldRow[ResourceStrings.ResolveString(-1285163280)].ToString() == ResourceStrings.ResolveString(-1285163289) ||
        ((oldRow[ResourceStrings.ResolveString(-1285163280)].ToString() == string.Empty) &&
        (oldRow[ResourceStrings.ResolveString(-1285163260)].ToString() == string.Empty) &&
        (oldRow[ResourceStrings.ResolveString(-1285163327)].ToString() == string.Empty) &&
        (oldRow[ResourceStrings.ResolveString(-1285163314)].ToString() == string.Empty) &&
        (oldRow[ResourceStrings.ResolveString(-1285163213)].ToString() == string.Empty) &&
        (oldRow[ResourceStrings.ResolveString(-1285163340)].ToString() == string.Empty)))
      {
        yn = false;
        oldRow[ResourceStrings.ResolveString(-1285163280)] = oldRow[ResourceStrings.ResolveString(-1285163355)];
        oldRow[ResourceStrings.ResolveString(-1285163260)] = oldRow[ResourceStrings.ResolveString(-1285163224)];
        oldRow[ResourceStrings.ResolveString(-1285163327)] = oldRow[ResourceStrings.ResolveString(-1285163372)];
        oldRow[ResourceStrings.ResolveString(-1285163314)] = oldRow[ResourceStrings.ResolveString(-1285163392)];
        oldRow[ResourceStrings.ResolveString(-1285163213)] = oldRow[ResourceStrings.ResolveString(-1285163181)];
        oldRow[ResourceStrings.ResolveString(-1285163340)] = oldRow[ResourceStrings.ResolveString(-1285163405)];
      }
      else
        yn = true;
      // Each text value is cut to its column's length by FitToColumn, so long source text is
      // truncated rather than rejected.
      dr.Name = FitToColumn(mTable.TextColumn1(), oldRow[ResourceStrings.ResolveString(-1285163355)]);
      SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285179624) + dr.Name);
      dr.CustomerNumber = FitToColumn(mTable.TextColumn2(), oldRow[ResourceStrings.ResolveString(-1285163395)]);
      dr.BillingPhone = FitToColumn(mTable.TextColumn4(), oldRow[ResourceStrings.ResolveString(-1285163409)]);
      dr.BillingEmail = FitToColumn(mTable.TextColumn5(), oldRow[ResourceStrings.ResolveString(-1285163430)]);
      dr.BillingStreet = FitToColumn(mTable.TextColumn6(), oldRow[ResourceStrings.ResolveString(-1285163224)]);
      dr.BillingCity = FitToColumn(mTable.TextColumn7(), oldRow[ResourceStrings.ResolveString(-1285163372)]);
      dr.BillingState = FitToColumn(mTable.TextColumn8(), oldRow[ResourceStrings.ResolveString(-1285163392)]);
      dr.BillingZip = FitToColumn(mTable.TextColumn9(), oldRow[ResourceStrings.ResolveString(-1285163181)]);
      dr.BillingCountry = FitToColumn(mTable.TextColumn10(), oldRow[ResourceStrings.ResolveString(-1285163405)]);
      dr.ShipToDifferent = yn;
      // ShippingName is only set when shipping differs and the name is not the contact's own;
      // otherwise it keeps the value ResetContact gave it.
      if (yn && dr.Name != oldRow[ResourceStrings.ResolveString(-1285163280)].ToString())
        dr.ShippingName = FitToColumn(mTable.TextColumn12(), oldRow[ResourceStrings.ResolveString(-1285163280)]);
      dr.ShippingPhone = FitToColumn(mTable.TextColumn13(), oldRow[ResourceStrings.ResolveString(-1285163409)]);
      dr.ShippingEmail = FitToColumn(mTable.TextColumn14(), oldRow[ResourceStrings.ResolveString(-1285163430)]);
      dr.ShippingStreet = FitToColumn(mTable.TextColumn15(), oldRow[ResourceStrings.ResolveString(-1285163260)]);
      dr.ShippingCity = FitToColumn(mTable.TextColumn16(), oldRow[ResourceStrings.ResolveString(-1285163327)]);
      dr.ShippingState = FitToColumn(mTable.TextColumn17(), oldRow[ResourceStrings.ResolveString(-1285163314)]);
      dr.ShippingZip = FitToColumn(mTable.TextColumn18(), oldRow[ResourceStrings.ResolveString(-1285163213)]);
      dr.ShippingCountry = FitToColumn(mTable.TextColumn19(), oldRow[ResourceStrings.ResolveString(-1285163340)]);
      dr.CustomerDiscount = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285140638)], 0);
      dr.Notes = FitToColumn(mTable.TextColumn22(), oldRow[ResourceStrings.ResolveString(-1285163446)]);
      // The source stores the discount as a percentage, so it is divided by 100: 15 becomes 0.15,
      // and a missing value stays 0.
      dr.CustomerDiscount = dr.CustomerDiscount / 100.0;
      mTable.Rows.Add(dr);
      // The name, phone and email rows are picked from the contact-type table by the contact's old
      // customer number. The contact row was added just before, so its ContactID is final when
      // used below.
      dia = daContactTypes.Tables[0].Select(ResourceStrings.ResolveString(-1285163462) + (oldRow[ResourceStrings.ResolveString(-1285163395)]) + ResourceStrings.ResolveString(-1285315723));
      // An empty customer number, or one equal to a fixed resource string, is replaced by the new
      // ContactID as text, for example 57.
      if (dr.CustomerNumber.Length == 0 ||
        dr.CustomerNumber == ResourceStrings.ResolveString(-1285312506))
        dr.CustomerNumber = dr.ContactID.ToString();
      // Only the first contact with a given old customer number is mapped. Later duplicates keep
      // their own rows, but orders with that number resolve to the first.
      if (typeId == 1)
        if (!oldToNewIds.Contains(oldRow[ResourceStrings.ResolveString(-1285163395)]))
          oldToNewIds.Add(oldRow[ResourceStrings.ResolveString(-1285163395)], dr.ContactID);
      // A customer number already held by another imported contact is replaced with the next free
      // number from UiHelper before it is recorded. Each ContactID therefore has a unique number
      // in customerNumbers.
      if (customerNumbers.ContainsValue(dr.CustomerNumber))
        dr.CustomerNumber = UiHelper.NextFreeCustomerNumber(0, false, publisher, customerNumbers);
      customerNumbers.Add(dr.ContactID, dr.CustomerNumber);
      #region : contactKeys :
      // The key joins name, street, city and state, removes one string and lower-cases the result.
      // When two contacts produce the same key, Hashtable.Add throws and the catch ignores it, so
      // the first contact keeps the key.
      try
      {
        contactKeys.Add((dr.Name + dr.BillingStreet + dr.BillingCity + dr.BillingState).Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).ToLower(), dr.ContactID);
      }
      catch
      {
      }
      #endregion
      // One name row is made per matching contact-type row, in source order. SortOrder follows the
      // index j, and t restarts at 0 so each name's phone rows are numbered from 0.
      for (j = 0; j < dia.Length; j++)
      {
        t = 0;
        dcn = mTableContactNames.NewContactNamesRow();
        if (dcn.ContactNameID == 0)
          dcn = mTableContactNames.NewContactNamesRow();
        dcn.ContactID = dr.ContactID;
        dcn.Name = FitToColumn(mTableContactNames.GetNameColumn(), dia[j][ResourceStrings.ResolveString(-1285163480)]);
        // A second name part, when present, is added after a separator; each part is cut to the
        // column length on its own.
        if (!dia[j].IsNull(ResourceStrings.ResolveString(-1285163499)))
          dcn.Name = dcn.Name + ResourceStrings.ResolveString(-1285316962) + FitToColumn(mTableContactNames.GetNameColumn(), dia[j][ResourceStrings.ResolveString(-1285163499)]);
        dcn.SortOrder = j;
        mTableContactNames.Rows.Add(dcn);
        //add phones and emails
        dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
        if (dpe.PhonesAndEmailsID == 0)
          dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
        // Phone rows point at the name row's ID, which exists from the moment the row is created,
        // before either row is saved.
        dpe.ContactNameID = dcn.ContactNameID;
        dpe.Description = ResourceStrings.ResolveString(-1285163518);
        dpe.Phone = FitToColumn(mTablePhonesAndEmails.GetPhoneColumn(), dia[j][ResourceStrings.ResolveString(-1285163409)]);
        // A second column, when present, is appended to the phone after a separator string.
        if (!dia[j].IsNull(ResourceStrings.ResolveString(-1285164549)))
          dpe.Phone = dpe.Phone + ResourceStrings.ResolveString(-1285164576) + FitToColumn(mTablePhonesAndEmails.GetPhoneColumn(), dia[j][ResourceStrings.ResolveString(-1285164549)]);
        dpe.Email = FitToColumn(mTablePhonesAndEmails.GetEmailColumn(), dia[j][ResourceStrings.ResolveString(-1285164561)]);
        // The first entry is kept only when it has a phone or an email. With neither, t stays at 0
        // and the next entry takes SortOrder 0.
        if (dpe.Email != string.Empty || dpe.Phone != string.Empty)
        {
          dpe.SortOrder = t++;
          mTablePhonesAndEmails.Rows.Add(dpe);
        }
        // Up to three more phone-only rows follow, each with its own fixed description. Each is
        // added only when its source column is not null, and t numbers them after the first entry.
        if (!dia[j].IsNull(ResourceStrings.ResolveString(-1285164582)))
        {
          dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
          if (dpe.PhonesAndEmailsID == 0)
            dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
          dpe.ContactNameID = dcn.ContactNameID;
          dpe.Description = ResourceStrings.ResolveString(-1285181028);
          dpe.Phone = FitToColumn(mTablePhonesAndEmails.GetPhoneColumn(), dia[j][ResourceStrings.ResolveString(-1285164582)]);
          dpe.Email = string.Empty;
          dpe.SortOrder = t++;
          mTablePhonesAndEmails.Rows.Add(dpe);
        }
        if (!dia[j].IsNull(ResourceStrings.ResolveString(-1285164601)))
        {
          dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
          if (dpe.PhonesAndEmailsID == 0)
            dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
          dpe.ContactNameID = dcn.ContactNameID;
          dpe.Description = ResourceStrings.ResolveString(-1285164622);
          dpe.Phone = FitToColumn(mTablePhonesAndEmails.GetPhoneColumn(), dia[j][ResourceStrings.ResolveString(-1285164601)]);
          dpe.Email = string.Empty;
          dpe.SortOrder = t++;
          mTablePhonesAndEmails.Rows.Add(dpe);
        }
        if (!dia[j].IsNull(ResourceStrings.ResolveString(-1285164610)))
        {
          dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
          if (dpe.PhonesAndEmailsID == 0)
            dpe = mTablePhonesAndEmails.NewContactPhonesEmailsRow();
          dpe.ContactNameID = dcn.ContactNameID;
          dpe.Description = ResourceStrings.ResolveString(-1285164630);
          dpe.Phone = FitToColumn(mTablePhonesAndEmails.GetPhoneColumn(), dia[j][ResourceStrings.ResolveString(-1285164610)]);
          dpe.Email = string.Empty;
          dpe.SortOrder = t++;
          mTablePhonesAndEmails.Rows.Add(dpe);
        }
      }
      // Every imported contact gets exactly one contact-type row carrying this group's typeId.
      ctr = mTableContactTypes.NewContactTypesRow();
      if (ctr.ContactTypesID == 0)
        ctr = mTableContactTypes.NewContactTypesRow();
      ctr.ContactID = dr.ContactID;
      ctr.TypeID = typeId;
      mTableContactTypes.Rows.Add(ctr);
    }
    #endregion
  }
  /// <summary>
  /// Reads author rows from authorsTable and handles each row whose product was imported. It makes
  /// or reuses a contact typed typeId and links that contact to the product with a zero balance. It
  /// records the product's first author in productAuthors and adds a royalty row with its break
  /// points. Contacts are matched to earlier ones through contactKeys, and new ones take the next
  /// free customer number.
  /// </summary>
  internal static void ImportAuthorRoyalties(int typeId, string authorsTable, Hashtable products,
    Hashtable productLessOtherAmounts, ref Hashtable productAuthors, ref Hashtable contactKeys, Hashtable customerNumbers, ref PublishingDataSet.solvoliaPublisherInfoRow publisher)
  {
    Hashtable contactProducts;
    #region ProductCustomers (Authors)
    #region Get Original recordset
    DataSet daProductContacts = new DataSet();
    OleDbDataAdapter adProductContacts;
    adProductContacts = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285049217) + authorsTable, connection);
    adProductContacts.Fill(daProductContacts);
    adProductContacts.Dispose();
    #endregion
    double mNextDebitPerUnit;
    bool YesNo;
    string tmp;
    object mTmp;
    contactProducts = new Hashtable();
    PublishingDataSet.ContactsTable mTempContacts = new PublishingDataSet.ContactsTable();
    PublishingDataSet.ContactsTable mTable = mDS.GetContacts();
    PublishingDataSet.ContactTypesColumns mTableContactTypes = mDS.GetContactTypes();
    PublishingDataSet.ProductContactDataTable mTableProductContact = mDS.GetProductContact();
    PublishingDataSet.AuthorProductBalanceDataTable mTableProductAuthorBalance = mDS.GetAuthorProductBalance();
    PublishingDataSet.RoyaltyTable mRoyalty = mDS.GetRoyalty();
    PublishingDataSet.RoyaltyBreakPointsTable mRoyaltyBreakPoints = mDS.GetRoyaltyBreakPoints();
    PublishingDataSet.solvoliaContactsRow dr, drOld;
    PublishingDataSet.solvoliaContactTypesRow d;
    PublishingDataSet.solvoliaProductContactRow dpc;
    PublishingDataSet.solvoliaAuthorProductBalanceRow dapb;
    PublishingDataSet.solvoliaRoyaltyRow drtr;
    PublishingDataSet.solvoliaRoyaltyBreakPointsRow dtc;
    PublishingDataSet.solvoliaProductInfoRow dpi;
    char letter;
    string royaltyRate;
    string calculationBasisOld;
    char subLetter;
    double consignmentSaleRate;
    double consignmentSaleRateLowVolume;
    double consignmentSaleRateHighVolume;
    int rowPos;
    int i;
    foreach (DataRow oldRow in daProductContacts.Tables[0].Rows)
    {
      // The product key column, in string form, is matched against the keys ImportProducts
      // recorded; authors of products that were not imported are dropped.
      if (!products.ContainsKey(UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164649)])))
        continue;
      // The contact is first built in a separate temporary table, so nothing is added to the
      // shared table until it is known whether a matching contact already exists.
      dr = mTempContacts.NewContactsRow();
      if (dr.ContactID == 0)
        dr = mTempContacts.NewContactsRow();
      ContactModel.ResetContact(dr);
      // Two column pairs are merged as in ImportContacts. Authors have no separate shipping
      // address, so the shipping fields copy billing and ShipToDifferent is false.
      if (!oldRow.IsNull(ResourceStrings.ResolveString(-1285164666)))
        oldRow[ResourceStrings.ResolveString(-1285164687)] = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164687)]) + ResourceStrings.ResolveString(-1285315803) + UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164666)]);
      if (!oldRow.IsNull(ResourceStrings.ResolveString(-1285164673)))
        oldRow[ResourceStrings.ResolveString(-1285164700)] = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164700)]) + ResourceStrings.ResolveString(-1285048733) + UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164673)]);
      YesNo = false;
      dr.Name = FitToColumn(mTable.TextColumn1(), oldRow[ResourceStrings.ResolveString(-1285164719)]);
      SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285181147) + dr.Name);
      dr.BillingPhone = FitToColumn(mTable.TextColumn4(), oldRow[ResourceStrings.ResolveString(-1285164706)]);
      dr.BillingEmail = FitToColumn(mTable.TextColumn5(), oldRow[ResourceStrings.ResolveString(-1285164726)]);
      dr.BillingStreet = FitToColumn(mTable.TextColumn6(), oldRow[ResourceStrings.ResolveString(-1285164700)]);
      dr.BillingCity = FitToColumn(mTable.TextColumn7(), oldRow[ResourceStrings.ResolveString(-1285164746)]);
      dr.BillingState = FitToColumn(mTable.TextColumn8(), oldRow[ResourceStrings.ResolveString(-1285164765)]);
      dr.BillingZip = FitToColumn(mTable.TextColumn9(), oldRow[ResourceStrings.ResolveString(-1285164687)]);
      dr.BillingCountry = FitToColumn(mTable.TextColumn10(), oldRow[ResourceStrings.ResolveString(-1285163405)]);
      dr.ShipToDifferent = YesNo;
      dr.ShippingPhone = dr.BillingPhone;
      dr.ShippingEmail = dr.BillingEmail;
      dr.ShippingStreet = dr.BillingStreet;
      dr.ShippingCity = dr.BillingCity;
      dr.ShippingState = dr.BillingState;
      dr.ShippingZip = dr.BillingZip;
      dr.ShippingCountry = dr.BillingCountry;
      // Uses the same normalized key as ImportContacts. On a match, dr is swapped for the existing
      // shared row, so the address values built above are not used for that author.
      tmp = (dr.Name + dr.BillingStreet + dr.BillingCity + dr.BillingState).Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).ToLower();
      mTmp = contactKeys[(tmp)];
      if (mTmp != null)
        dr = mTable.FindByContactsId((int)mTmp);
      else
      {
        // For a new author, a shared-table row is drawn for its ID, the temporary row takes that
        // ID, and the whole ItemArray is copied over. The shared row thus gets every value along
        // with the new ID.
        drOld = dr;
        dr = mTable.NewContactsRow();
        if (dr.ContactID == 0)
          dr = mTable.NewContactsRow();
        drOld.ContactID = dr.ContactID;
        dr.ItemArray = drOld.ItemArray;
        mTable.Rows.Add(dr);
        contactKeys.Add(tmp, dr.ContactID);
        // New authors always take the next free customer number, never one from the source.
        dr.CustomerNumber = UiHelper.NextFreeCustomerNumber(0, false, publisher, customerNumbers);
        customerNumbers.Add(dr.ContactID, dr.CustomerNumber);
      }
      // contactProducts is local to this call and lists the products already linked per contact.
      // The type row is added when a contact first appears in it.
      if (!contactProducts.Contains(dr.ContactID))
      {
        d = mTableContactTypes.NewContactTypesRow();
        if (d.ContactTypesID == 0)
          d = mTableContactTypes.NewContactTypesRow();
        d.ContactID = dr.ContactID;
        d.TypeID = typeId;
        mTableContactTypes.Rows.Add(d);
        contactProducts.Add(dr.ContactID, new ArrayList());
        // An author that matched no earlier contact also gets a type 1 row, besides the typeId
        // row.
        if (mTmp == null)
        {
          d = mTableContactTypes.NewContactTypesRow();
          d.ContactID = dr.ContactID;
          d.TypeID = 1;
          mTableContactTypes.Rows.Add(d);
        }
      }
      dr.TaxIDNum = FitToColumn(mTable.TextColumn23(), oldRow[ResourceStrings.ResolveString(-1285164753)]);
      // The link and balance rows are prepared for every author row but added only when this
      // contact is not yet linked to the product. A repeated author and product pair therefore
      // yields one link.
      dpc = mTableProductContact.NewProductContactRow();
      if (dpc.ProductContactID == 0)
        dpc = mTableProductContact.NewProductContactRow();
      dpc.ContactID = dr.ContactID;
      dpi = (PublishingDataSet.solvoliaProductInfoRow)products[(UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164649)]))];
      dpc.ProductID = dpi.ProductID;
      dpc.ONIXRoleCode = ResourceStrings.ResolveString(-1285549215);
      dapb = mTableProductAuthorBalance.NewRow2();
      if (dapb.ID == 0)
        dapb = mTableProductAuthorBalance.NewRow2();
      dapb.AuthorID = dr.ContactID;
      dapb.ProductID = dpi.ProductID;
      dapb.Balance = 0;
      ArrayList ary = (ArrayList)contactProducts[dr.ContactID];
      if (!ary.Contains(dpc.ProductID))
      {
        mTableProductContact.Rows.Add(dpc);
        mTableProductAuthorBalance.Rows.Add(dapb);
        ary.Add(dpc.ProductID);
        contactProducts[dr.ContactID] = ary;
      }
      // The first author seen for a product is the one order items receive; later authors of the
      // same product are not recorded.
      if (!productAuthors.Contains(dpc.ProductID))
        productAuthors.Add(dpc.ProductID, dpc.ContactID);
      // A royalty row is added for every author row that passed the product check, including
      // repeats of the same author and product.
      drtr = mRoyalty.NewRoyaltyRow();
      if (drtr.RoyaltyID == 0)
        drtr = mRoyalty.NewRoyaltyRow();
      RoyaltyForm.InitializeRoyaltyDefaults(drtr);
      drtr.NoRoyaltyOnSalesToAuthor = false;
      drtr.ProductID = dpc.ProductID;
      drtr.AuthorID = dpc.ContactID;
      drtr.Description = FitToColumn(mRoyalty.DescriptionColumn(), oldRow[ResourceStrings.ResolveString(-1285164779)]);
      SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180570) + drtr.Description);
      // Royalties start at UiHelper.EarliestStoredDate. When the source flag is false, the end
      // date is set to that same date.
      drtr.StartDate = UiHelper.EarliestStoredDate;
      if (!(bool)oldRow[ResourceStrings.ResolveString(-1285164794)])
        drtr.EndDate = UiHelper.EarliestStoredDate;
      #region AmountPerUnit
      // The source basis string maps to AmountPerUnit 1, 2 or 3. A fourth value maps to 2 with
      // LessOther set and LessOtherAmount taken from the amount ImportProducts stored under this
      // product's key, or 0. Any other value keeps the default.
      tmp = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164810)]);
      if (tmp == ResourceStrings.ResolveString(-1285164825))
        drtr.AmountPerUnit = 1;
      else if (tmp == ResourceStrings.ResolveString(-1285164846))
        drtr.AmountPerUnit = 2;
      else if (tmp == ResourceStrings.ResolveString(-1285164840))
        drtr.AmountPerUnit = 3;
      else if (tmp == ResourceStrings.ResolveString(-1285164859))
      {
        drtr.AmountPerUnit = 2;
        drtr.LessOther = true;
        drtr.LessOtherAmount = UiHelper.ToDoubleOrDefault(productLessOtherAmounts[oldRow[ResourceStrings.ResolveString(-1285164649)]], 0);
      }
      #endregion
      #region WhenCalculated
      // One fixed value gives WhenCalculated 1; anything else, including null, gives 2.
      if (UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164880)]) == ResourceStrings.ResolveString(-1285164896))
        drtr.WhenCalculated = 1;
      else
        drtr.WhenCalculated = 2;
      #endregion
      #region LessCreditCard, LessSalesCommisions  
      // Each deduction flag is set when its column equals either of two fixed strings, the same
      // pair ImportOrders uses for its taxable test; otherwise the flag keeps its default.
      tmp = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164910)]);
      if (tmp == ResourceStrings.ResolveString(-1285536851) || tmp == ResourceStrings.ResolveString(-1285164927))
        drtr.LessCreditCard = true;
      tmp = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164914)]);
      if (tmp == ResourceStrings.ResolveString(-1285536851) || tmp == ResourceStrings.ResolveString(-1285164927))
        drtr.LessSalesCommissions = true;
      #endregion
      #region Income Calculation Basis
      // With the flat basis, one number is read, falling back to the default CalculationPercent
      // when missing. With AmountPerUnit 3 it becomes FixedAmount as is; otherwise it is read as a
      // percentage, so 12.5 becomes 0.125.
      calculationBasisOld = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164930)]);
      if (calculationBasisOld == ResourceStrings.ResolveString(-1285164947))
      {
        mNextDebitPerUnit = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164968)], drtr.CalculationPercent);
        if (drtr.AmountPerUnit == 3)
          drtr.FixedAmount = mNextDebitPerUnit;
        else
          drtr.CalculationPercent = mNextDebitPerUnit / 100.0;
      }
      else if (calculationBasisOld == ResourceStrings.ResolveString(-1285164977))
      {
        // The tiered basis moves CalculationMethod one step from its default. It then writes break
        // point rows for lowVolumeCount volume tiers lettered from A, each split into
        // discountBreakCount discount bands.
        drtr.CalculationMethod += 1;
        int lowVolumeCount = (int)UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285165000)], 0);
        int discountBreakCount = (int)UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285165009)], 0);
        letter = 'A';
        rowPos = 0;
        for (i = 0; i < lowVolumeCount; i++)
        {
          dtc = mRoyaltyBreakPoints.NewRoyaltyBreakPointsRow();
          if (dtc.BreakPointID == 0)
            dtc = mRoyaltyBreakPoints.NewRoyaltyBreakPointsRow();
          RoyaltyBreaksForm.SetRowDefaults(dtc);
          dtc.RoyaltyID = drtr.RoyaltyID;
          dtc.SortOrder = rowPos++;
          // A tier's low volume comes from the column named by a prefix and its letter, defaulting
          // to 1. The letter then advances, so the tier's high volume is one below the next tier's
          // low volume: with A at 1 and B at 500, tier A covers 1 to 499.
          dtc.LowVolume = consignmentSaleRateLowVolume = UiHelper.ToDoubleOrDefault(oldRow[(ResourceStrings.ResolveString(-1285165026) + letter)], 1);
          royaltyRate = (ResourceStrings.ResolveString(-1285165046) + letter);
          letter++;
          // Past letter E there is no next column, so the tier is open-ended at double.MaxValue; a
          // missing next column has the same effect.
          if (letter > 'E')
            dtc.HighVolume = double.MaxValue;
          else
            dtc.HighVolume = UiHelper.ToDoubleOrDefault(oldRow[(ResourceStrings.ResolveString(-1285165026) + letter)], double.MaxValue) - 1;
          consignmentSaleRateHighVolume = dtc.HighVolume;
          dtc.LowDiscount = 0;
          subLetter = '1';
          tmp = string.Empty;
          consignmentSaleRate = 0;
          #region Discount Breaks
          // Each band's royalty rate is read from the tier's rate column name plus a separator and
          // a digit, as a percentage divided by 100. Its low discount is the previous band's high
          // discount plus .001, starting at 0, so a band ending at 0.20 is followed by one
          // starting at 0.201.
          for (int d_i = 0; d_i < discountBreakCount; d_i++)
          {
            dtc.LowDiscount = consignmentSaleRate;
            dtc.RoyaltyPercent = (UiHelper.ToDoubleOrDefault(oldRow[(royaltyRate + ResourceStrings.ResolveString(-1285164041) + subLetter)], 0) / 100.0);
            // The high-discount column name starts with tmp, which is empty during the first tier
            // and afterwards holds the rate prefix of the tier before.
            dtc.HighDiscount = (UiHelper.ToDoubleOrDefault(oldRow[(tmp + ResourceStrings.ResolveString(-1285164041) + subLetter)], 0) / 100.0);
            consignmentSaleRate = dtc.HighDiscount + .001;
            subLetter++;
            // Bands after the first in a tier are flagged IsDiscountBreak.
            if (d_i != 0)
              dtc.IsDiscountBreak = true;
            mRoyaltyBreakPoints.AddRoyaltyBreakPointsRow(dtc);
            // After each band is added, a fresh row is prepared with the same tier volumes, ready
            // for the next band.
            dtc = mRoyaltyBreakPoints.NewRoyaltyBreakPointsRow();
            RoyaltyBreaksForm.SetRowDefaults(dtc);
            dtc.RoyaltyID = drtr.RoyaltyID;
            dtc.SortOrder = rowPos++;
            dtc.LowVolume = consignmentSaleRateLowVolume;
            dtc.HighVolume = consignmentSaleRateHighVolume;
          }
          tmp = royaltyRate;
          // With bands, the last prepared row is never added, so rowPos steps back to keep
          // SortOrder gap-free for the next tier. Without bands, that prepared row carries the
          // tier's plain rate and covers discounts up to 1.
          if (discountBreakCount > 0)
          {
            rowPos--;
          }
          else
          {
            dtc.RoyaltyPercent = (UiHelper.ToDoubleOrDefault(oldRow[royaltyRate], 0) / 100.0);
            dtc.HighDiscount = 1;
            mRoyaltyBreakPoints.AddRoyaltyBreakPointsRow(dtc);
          }
          #endregion
        }
      }
      #endregion
      // The royalty row is added after its break points, which already carry its RoyaltyID from
      // the moment it was created.
      mRoyalty.Rows.Add(drtr);
    }
    #endregion
  }
  /// <summary>
  /// Returns the name of the newest inventory file in the directory named in the connection string,
  /// or an empty string when no name starts with the expected prefix. Newness comes from the last
  /// two characters of each name, read as a two-digit year.
  /// </summary>
  internal static string FindLatestDbFile(string connectionString)
  {
    string ret = string.Empty;
    int c = 0;
    // The directory starts twelve characters past where the search text begins and runs to the
    // next semicolon.
    int start = 12 + connectionString.IndexOf(ResourceStrings.ResolveString(-1285182474));
    int end = connectionString.IndexOf(';', start);
    string dir = connectionString.Substring(start, end - start);
    string[] files = Directory.GetFiles(dir, ResourceStrings.ResolveString(-1285164036));
    string[] names = new string[files.GetLength(0)];
    foreach (string item in files)
    {
      // Each name has the directory and two fixed strings removed, leaving the bare name that is
      // later used as a table name.
      names[c] = item.Replace(dir, string.Empty).Replace(ResourceStrings.ResolveString(-1285164056), string.Empty).Replace(ResourceStrings.ResolveString(-1285537759), string.Empty);
      c++;
    }
    int biggest = -1;
    foreach (string i in names)
      if (i.StartsWith(ResourceStrings.ResolveString(-1285164075), StringComparison.OrdinalIgnoreCase))
        if (ret.Length == 0)
        {
          ret = i;
          // The last two characters are windowed into a year from 1950 to 2049: 07 becomes 2007
          // and 98 becomes 1998, so a file ending in 07 wins over one ending in 98. A name that
          // does not end in two digits makes Convert.ToInt32 throw.
          biggest = Convert.ToInt32(i.Substring(i.Length - 2, 2));
          biggest = biggest < 50 ? biggest + 2000 : biggest + 1900;
        }
        else
        {
          int next = Convert.ToInt32(i.Substring(i.Length - 2, 2));
          next = next < 50 ? next + 2000 : next + 1900;
          // Only a strictly later year replaces the current choice, so among equal years the first
          // name in directory order wins.
          if (next > biggest)
          {
            ret = i;
            biggest = next;
          }
        }
    return ret;
  }
  /// <summary>
  /// Copies each source product once, keyed by the string form of its product key, with its ISBN,
  /// weight, carton sizes and notes. When the inventory table from FindLatestDbFile shows a nonzero
  /// quantity, it adds an opening inventory change and sets warehouse 1's stock. It fills the
  /// product and less-other maps that the royalty and order steps read. It ends by adding two
  /// placeholder products under fixed keys.
  /// </summary>
  internal static void ImportProducts(ref Hashtable mOldToNewIds_Products, ref Hashtable mProductLessOtherAmounts, string latestTable)
  {
    DataSet daProducts = new DataSet();
    DataSet daWarehouseInventory = new DataSet();
    OleDbDataAdapter adProducts = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285164096), connection);
    adProducts.Fill(daProducts);
    string tmp;
    int i;
    DataRow[] dia;
    double v;
    DataRow[] dia2;
    PublishingDataSet.solvoliaWarehouseInventoryRow dwir;
    string where = latestTable;
    adProducts.SelectCommand = new OleDbCommand(ResourceStrings.ResolveString(-1285049217) + where, connection);
    adProducts.Fill(daWarehouseInventory);
    adProducts.Dispose();
    PublishingDataSet.ProductInfoDataTable mTableProduct = mDS.GetProductInfo();
    PublishingDataSet.InventoryChangesColumns mTableInventoryChanges = mDS.GetInventoryChanges();
    PublishingDataSet.solvoliaProductInfoRow dpi;
    PublishingDataSet.solvoliaInventoryChangesRow dicr;
    string isbn;
    PublishingDataSet.IsbnRow disb;
    foreach (DataRow oldRow in daProducts.Tables[0].Rows)
    {
      // A key already in the map is skipped, so the first source row for a key wins. The cleaned
      // copy below has two strings removed for the ISBN test.
      if (mOldToNewIds_Products.ContainsKey(isbn = UiHelper.NotNull(oldRow[ResourceStrings.ResolveString(-1285164649)])))
        continue;
      isbn = isbn.Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).Replace(ResourceStrings.ResolveString(-1285315803), string.Empty);
      dpi = mTableProduct.NewProductInfoRow();
      if (dpi.ProductID == 0)
        dpi = mTableProduct.NewProductInfoRow();
      ProductEditorForm.InitializeProductDefaults(dpi);
      #region ISBN
      tmp = FitToColumn(mTableProduct.GetISBNColumn(), oldRow[ResourceStrings.ResolveString(-1285352267)]);
      // The ISBN column is used unless the cleaned key has 13 characters and starts with one of
      // two prefixes while the column's value does not start with the first prefix; in that case
      // the cleaned key is used.
      if (isbn.Length == 13)
      {
        if (isbn.StartsWith(ResourceStrings.ResolveString(-1285164099)) ||
          isbn.StartsWith(ResourceStrings.ResolveString(-1285164117)))
        {
          if (!tmp.StartsWith(ResourceStrings.ResolveString(-1285164099)))
            tmp = isbn;
        }
      }
      // An ISBN already in the Isbn table, whether from the store or from an earlier product, is
      // cleared so no two products share it. Otherwise a non-empty ISBN gets its own Isbn row for
      // this product.
      if (mDS.GetIsbn().FindByISBN(tmp) != null)
        tmp = string.Empty;
      else if (tmp.Length > 0)
      {
        disb = mDS.GetIsbn().NewIsbnRow();
        disb.ProductID = dpi.ProductID;
        disb.ISBN = tmp;
        mDS.GetIsbn().Rows.Add(disb);
      }
      dpi.ISBN = tmp;
      #endregion
      dpi.Title = FitToColumn(mTableProduct.GetTitleColumn(), oldRow[ResourceStrings.ResolveString(-1285164143)]);
      // The product code name is set from the ISBN chosen above, which may be empty.
      ProductEditor.SetProductCodeName(mDS, dpi, 1, tmp);
      SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285180865) + dpi.Title);
      dpi.RetailPrice = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164130)], 0);
      // Weight combines two columns, with each unit of the first counted as 16 of the second, so 1
      // and 4 give 20. WeightType 1 is set along with it below.
      dpi.Weight = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164150)], 0) * 16 +
        UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164165)], 0);
      dpi.ProductsPerCarton = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164188)], 0);
      dpi.CartonLength = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164203)], 0);
      dpi.CartonHeight = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164220)], 0);
      dpi.CartonWidth = UiHelper.ToDoubleOrDefault(oldRow[ResourceStrings.ResolveString(-1285164229)], 0);
      dpi.Notes = FitToColumn(mTableProduct.GetNotesColumn(), oldRow[ResourceStrings.ResolveString(-1285164245)]);
      dpi.DefaultWarehouseNameID = 1;
      dpi.WeightType = 1;
      mTableProduct.Rows.Add(dpi);
      // Source inventory rows are matched by the product's old key, and only the first match is
      // used.
      dia = daWarehouseInventory.Tables[0].Select((ResourceStrings.ResolveString(-1285164265)) + UiHelper.NotNull(oldRow[(ResourceStrings.ResolveString(-1285164649))]) + ResourceStrings.ResolveString(-1285315723));
      // The map holds the row itself, so order items can later read both ProductID and Weight from
      // it.
      mOldToNewIds_Products.Add(UiHelper.NotNull(oldRow[(ResourceStrings.ResolveString(-1285164649))]), dpi);
      mProductLessOtherAmounts.Add(UiHelper.NotNull(oldRow[(ResourceStrings.ResolveString(-1285164649))]), oldRow[ResourceStrings.ResolveString(-1285388649)]);
      dicr = null;
      if (dia.Length != 0)
      {
        // A zero or missing quantity adds no opening change, and dicr stays null.
        i = Convert.ToInt32(UiHelper.ToDoubleOrDefault(dia[0][(ResourceStrings.ResolveString(-1285164278))], 0));
        if (i != 0)
        {
          // The opening change is dated now; ImportOrders later moves it to the day before this
          // product's first change and adjusts its quantity.
          dicr = mTableInventoryChanges.NewInventoryChangesRow();
          if (dicr.InventoryChangeID == 0)
            dicr = mTableInventoryChanges.NewInventoryChangesRow();
          ProductEditorForm.InitializeInventoryChangeDefaults(dicr);
          dicr.ChangeType = 1;
          dicr.ChangeDate = DateTime.Now;
          dicr.WarehouseNameID = 1;
          dicr.Quantity = i;
          dicr.ProductCostPerUnit = UiHelper.ToDoubleOrDefault(dia[0][(ResourceStrings.ResolveString(-1285164295))], 0);
          // Cost is the per-unit cost times the quantity, so 3.50 times 200 gives 700; that figure
          // is stored as both product cost and total cost.
          v = (dicr.ProductCostPerUnit * dicr.Quantity);
          dicr.ProductCost = v;
          dicr.TotalCosts = v;
          dicr.Notes = (ResourceStrings.ResolveString(-1285164309));
          mTableInventoryChanges.Rows.Add(dicr);
          // The warehouse row for this product is found or created, and its quantity is set to the
          // opening quantity, not added to it.
          dia2 = mDS.GetWarehouseInventory().Select((ResourceStrings.ResolveString(-1285537338)) + dpi.ProductID + (ResourceStrings.ResolveString(-1285164364)));
          if (dia2.Length == 0)
          {
            dwir = mDS.GetWarehouseInventory().NewWarehouseInventoryRow();
            mDS.GetWarehouseInventory().Rows.Add(dwir);
            dwir.ProductID = dpi.ProductID;
            dwir.WarehouseNameID = 1;
            dwir.Quantity = 0;
          }
          else
            dwir = (PublishingDataSet.solvoliaWarehouseInventoryRow)dia2[0];
          dwir.Quantity = dicr.Quantity;
        }
      }
      // The opening change receives its ProductID only here, after it was added to the table;
      // ImportOrders keys these changes by that ID.
      if (dicr != null)
        dicr.ProductID = dpi.ProductID;
    }
    // Two placeholder products are added with CanOverride and warehouse 2, under fixed keys with a
    // less-other amount of 0. ImportOrders sends items of two special types to them.
    dpi = mTableProduct.NewProductInfoRow();
    if (dpi.ProductID == 0)
      dpi = mTableProduct.NewProductInfoRow();
    ProductEditorForm.InitializeProductDefaults(dpi);
    dpi.Title = (ResourceStrings.ResolveString(-1285164395));
    dpi.CanOverride = true;
    dpi.DefaultWarehouseNameID = 2;
    mTableProduct.Rows.Add(dpi);
    mOldToNewIds_Products.Add(ResourceStrings.ResolveString(-1285164413), dpi);
    mProductLessOtherAmounts.Add(ResourceStrings.ResolveString(-1285164413), 0);
    dpi = mTableProduct.NewProductInfoRow();
    if (dpi.ProductID == 0)
      dpi = mTableProduct.NewProductInfoRow();
    ProductEditorForm.InitializeProductDefaults(dpi);
    dpi.Title = (ResourceStrings.ResolveString(-1285164422));
    dpi.CanOverride = true;
    dpi.DefaultWarehouseNameID = 2;
    mTableProduct.Rows.Add(dpi);
    mOldToNewIds_Products.Add(ResourceStrings.ResolveString(-1285164443), dpi);
    mProductLessOtherAmounts.Add(ResourceStrings.ResolveString(-1285164443), 0);
  }
  /// <summary>
  /// Copies the source shipping methods, trimming trailing asterisks from each name, and maps each
  /// lower-cased name to its new ID. Rows with an empty name are skipped.
  /// </summary>
  internal static void ImportShippingMethods(ref Hashtable shippingMethodIds)
  {
    OleDbDataAdapter ad;
    DataSet ds = new DataSet();
    PublishingDataSet.ShippingMethodDataTable mTable = mDS.GetShippingMethod();
    PublishingDataSet.solvoliaShippingMethodRow sm = null;
    bool skipSave = false;
    ad = new OleDbDataAdapter((ResourceStrings.ResolveString(-1285164479)), connection);
    ad.Fill(ds);
    ad.Dispose();
    foreach (DataRow dr in ds.Tables[0].Rows)
    {
      // After an empty-named row, the unused new row is reused for the next one, so no extra row
      // is drawn.
      if (!skipSave)
      {
        sm = mTable.NewShippingMethodRow();
        if (sm.ShipMethodID == 0)
          sm = mTable.NewShippingMethodRow();
      }
      sm.URL = string.Empty;
      sm.ShipMethod = FitToColumn(mTable.GetNameColumn(), dr[(ResourceStrings.ResolveString(-1285164483))]);
      if (sm.ShipMethod.Length > 0)
      {
        sm.ShipMethod = sm.ShipMethod.TrimEnd(new char[] { '*' });
        SplashScreen.ShowStatus((ResourceStrings.ResolveString(-1285164498)) + sm.ShipMethod);
        mTable.AddShippingMethodRow(sm);
        skipSave = false;
        // Duplicate names still get their own rows, but the map keeps the first ID.
        if (!shippingMethodIds.Contains(sm.ShipMethod.ToLower()))
          shippingMethodIds.Add(sm.ShipMethod.ToLower(), sm.ShipMethodID);
      }
      else
        skipSave = true;
    }
  }
  /// <summary>
  /// Turns each source order into an order row, one invoice, one shipment when any item ships, up
  /// to two payments, and its order and invoice items. Shipped items also produce warehouse and
  /// inventory changes. It then drops invoices that got no items and adjusts each product's opening
  /// inventory so the stock left after shipments equals the source's count. It reads every map
  /// built by the earlier Import methods and may add contacts and inactive products the earlier
  /// steps did not cover.
  /// </summary>
  internal static void ImportOrders(Hashtable mOldToNewIds_Contacts, Hashtable mCustomerIDs,
    PublishingDataSet.solvoliaPublisherInfoRow mPublisher, Hashtable mOldToNewIds_Products,
    Hashtable mProductAuthorIDs, Hashtable mContactIDs, Hashtable mShippingMethodIds,
    Hashtable mOldToNewIds_PaymentTypes)
  {
    PublishingDataSet.solvoliaWarehouseInventoryRow dwir;
    PublishingDataSet.solvoliaInventoryChangesRow dicr;
    DataSet daOrdersOriginal = new DataSet();
    DataSet daOrderItemsOriginal = new DataSet();
    OleDbDataAdapter adOrders;
    DataRow[] dia;
    bool shipToDifferent;
    DataRow[] dia2;
    object tmp, tmpId;
    bool autoFulfilled;
    bool isVoid;
    DateTime dt;
    int nextRowPos;
    int rowPos;
    int rowPosShip;
    List<PublishingDataSet.solvoliaInvoiceRow> deleteInvoiceRows = new List<PublishingDataSet.solvoliaInvoiceRow>();
    int skippedShipRecords = 0;
    string where;
    string taxable;
    bool isTaxable;
    bool isShipped;
    int paymentTypeKey;
    int warehouseId;
    double shippedWeight, totalAmount, temp;
    // The opening inventory changes added by ImportProducts, one per product, are collected before
    // any order adds more changes; their quantities and dates are corrected at the end.
    SortedList<int, PublishingDataSet.solvoliaInventoryChangesRow> mWhseIncomesToUpdateCosts =
      new SortedList<int, PublishingDataSet.solvoliaInventoryChangesRow>(mDS.GetProductInfo().Rows.Count);
    foreach (PublishingDataSet.solvoliaInventoryChangesRow pending in mDS.GetInventoryChanges())
      if (pending.RowState == DataRowState.Added && pending.ChangeType == 1 &&
        !mWhseIncomesToUpdateCosts.ContainsKey(pending.ProductID))
        mWhseIncomesToUpdateCosts.Add(pending.ProductID, pending);
    // Orders and all order items are read once; items are then picked per order by its source
    // order number.
    adOrders = new OleDbDataAdapter((ResourceStrings.ResolveString(-1285164531)), connection);
    adOrders.Fill(daOrdersOriginal);
    adOrders.SelectCommand = new OleDbCommand((ResourceStrings.ResolveString(-1285161493)), connection);
    adOrders.Fill(daOrderItemsOriginal);
    adOrders.Dispose();
    PublishingDataSet.ContactsTable mTempContacts = new PublishingDataSet.ContactsTable();
    PublishingDataSet.ContactsTable mTableContacts = mDS.GetContacts();
    PublishingDataSet.ContactTypesColumns mTableContactTypes = mDS.GetContactTypes();
    PublishingDataSet.OrderDataTable mTableOrders = mDS.GetOrder();
    PublishingDataSet.OrderItemsDataTable mTableOrderItems = mDS.GetOrderItems();
    PublishingDataSet.InvoiceTable mTableInvoice = mDS.GetInvoice();
    PublishingDataSet.InvoiceItemsTable mTableInvoiceItems = mDS.GetInvoiceItems();
    PublishingDataSet.ShippingDataTable mTableShipping = mDS.GetShipping();
    PublishingDataSet.ShippingItemsDataTable mTableShippingItems = mDS.GetShippingItems();
    PublishingDataSet.PaymentDataTable mTablePayments = mDS.GetPayment();
    PublishingDataSet.ProductInfoDataTable mTableProductCustomer = mDS.GetProductInfo();
    PublishingDataSet.solvoliaContactsRow dr2;
    PublishingDataSet.solvoliaContactsRow dcr;
    PublishingDataSet.solvoliaContactTypesRow ctr;
    PublishingDataSet.solvoliaOrderRow dor;
    PublishingDataSet.solvoliaOrderItemsRow doir;
    PublishingDataSet.solvoliaInvoiceRow dinr;
    PublishingDataSet.solvoliaInvoiceItemsRow dii;
    PublishingDataSet.solvoliaShippingRow disr;
    PublishingDataSet.solvoliaShippingItemsRow dis;
    PublishingDataSet.solvoliaPaymentRow dpr;
    PublishingDataSet.solvoliaProductInfoRow dpi;
    List<PublishingDataSet.solvoliaOrderItemsRow> currentOrderItems;
    double orderDiscount, discountRate;
    foreach (DataRow oldOrderRow in daOrdersOriginal.Tables[0].Rows)
    {
      currentOrderItems = new List<PublishingDataSet.solvoliaOrderItemsRow>();
      isVoid = Convert.ToBoolean(oldOrderRow[(ResourceStrings.ResolveString(-1285161536))]);
      dor = mTableOrders.NewOrderRow();
      if (dor.OrderID == 0)
        dor = mTableOrders.NewOrderRow();
      OrderForm.InitializeOrderDefaults(dor);
      // The invoice is added at once so its ID is fixed, and an ID still reading 0 is set to 1. It
      // is removed again at the end if no item goes on it.
      dinr = mTableInvoice.NewInvoiceRow();
      if (dinr.InvoiceID == 0)
        dinr = mTableInvoice.NewInvoiceRow();
      dinr.RowPos = 0;
      rowPos = 0;
      OrderForm.ResetInvoice(dinr);
      mTableInvoice.Rows.Add(dinr);
      if (dinr.InvoiceID == 0)
        dinr.InvoiceID = 1;
      // The shipment row is added only at the end, and only when at least one item ships.
      disr = mTableShipping.NewShippingRow();
      if (disr.ShippingID == 0)
        disr = mTableShipping.NewShippingRow();
      disr.RowPos = 0;
      rowPosShip = 0;
      OrderForm.ResetShipment(disr);
      shippedWeight = 0;
      #region InvEstAlreadyCombined
      // The same four merges and ship-to-same test as in ImportContacts are applied to the order's
      // own address columns.
      if (!oldOrderRow.IsNull(ResourceStrings.ResolveString(-1285161552)))
        oldOrderRow[ResourceStrings.ResolveString(-1285161566)] = UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161566)]) + ResourceStrings.ResolveString(-1285315803) + UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161552)]);
      if (!oldOrderRow.IsNull(ResourceStrings.ResolveString(-1285161581)))
        oldOrderRow[ResourceStrings.ResolveString(-1285164687)] = UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285164687)]) + ResourceStrings.ResolveString(-1285315803) + UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161581)]);
      if (!oldOrderRow.IsNull(ResourceStrings.ResolveString(-1285161572)))
        oldOrderRow[ResourceStrings.ResolveString(-1285161587)] = UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161587)]) + ResourceStrings.ResolveString(-1285048733) + UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161572)]);
      if (!oldOrderRow.IsNull(ResourceStrings.ResolveString(-1285164673)))
        oldOrderRow[ResourceStrings.ResolveString(-1285164700)] = UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285164700)]) + ResourceStrings.ResolveString(-1285048733) + UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285164673)]);
      if (oldOrderRow[ResourceStrings.ResolveString(-1285161602)].ToString() == ResourceStrings.ResolveString(-1285163289) ||
        ((oldOrderRow[ResourceStrings.ResolveString(-1285161602)].ToString() == string.Empty) &&
        (oldOrderRow[ResourceStrings.ResolveString(-1285164700)].ToString() == string.Empty) &&
        (oldOrderRow[ResourceStrings.ResolveString(-1285161618)].ToString() == string.Empty) &&
        (oldOrderRow[ResourceStrings.ResolveString(-1285161644)].ToString() == string.Empty) &&
        (oldOrderRow[ResourceStrings.ResolveString(-1285164687)].ToString() == string.Empty) &&
        (oldOrderRow[ResourceStrings.ResolveString(-1285163340)].ToString() == string.Empty)))
      {
        shipToDifferent = false;
        oldOrderRow[ResourceStrings.ResolveString(-1285161602)] = oldOrderRow[ResourceStrings.ResolveString(-1285161661)];
        oldOrderRow[ResourceStrings.ResolveString(-1285164700)] = oldOrderRow[ResourceStrings.ResolveString(-1285161587)];
        oldOrderRow[ResourceStrings.ResolveString(-1285161618)] = oldOrderRow[ResourceStrings.ResolveString(-1285164746)];
        oldOrderRow[ResourceStrings.ResolveString(-1285161644)] = oldOrderRow[ResourceStrings.ResolveString(-1285164765)];
        oldOrderRow[ResourceStrings.ResolveString(-1285164687)] = oldOrderRow[ResourceStrings.ResolveString(-1285161566)];
        oldOrderRow[ResourceStrings.ResolveString(-1285163340)] = oldOrderRow[ResourceStrings.ResolveString(-1285163405)];
      }
      else
        shipToDifferent = true;
      #endregion
      // A duplicate order number gets a separator and a counter. If 1001 exists it becomes 1001,
      // the separator and 1, then the separator and 2 if that exists too, trimming the previous
      // counter's digits each time. The new order is not yet in the table, so it cannot match
      // itself.
      dor.OrderNumber = FitToColumn(mTableOrders.GetDetailColumn03(), oldOrderRow[ResourceStrings.ResolveString(-1285161677)]);
      SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285175863) + dor.OrderNumber);
      #region Check if OrderNumber Already Exists
      dia = mDS.GetOrder().Select(ResourceStrings.ResolveString(-1285130606) + dor.OrderNumber + ResourceStrings.ResolveString(-1285315723));
      for (int l = 0; dia.Length > 0; l++)
      {
        if (l == 0)
          dor.OrderNumber += ResourceStrings.ResolveString(-1285315803);
        dor.OrderNumber = dor.OrderNumber.TrimEnd(l.ToString().ToCharArray());
        dor.OrderNumber = dor.OrderNumber + (l + 1).ToString();
        dia = mDS.GetOrder().Select(ResourceStrings.ResolveString(-1285130606) + dor.OrderNumber + ResourceStrings.ResolveString(-1285315723));
      }
      #endregion
      #region BillingName,Phone,Email,Street,Zip,City,State,Country,ShipToDifferent,ShippingName, ...
      dor.BillingName = FitToColumn(mTableOrders.GetDetailColumn05(), oldOrderRow[ResourceStrings.ResolveString(-1285161661)]);
      dor.BillingPhone = FitToColumn(mTableOrders.GetDetailColumn08(), oldOrderRow[ResourceStrings.ResolveString(-1285164706)]);
      dor.BillingEmail = FitToColumn(mTableOrders.GetDetailColumn09(), oldOrderRow[ResourceStrings.ResolveString(-1285161694)]);
      dor.BillingStreet = FitToColumn(mTableOrders.GetDetailColumn11(), oldOrderRow[ResourceStrings.ResolveString(-1285161587)]);
      dor.BillingCity = FitToColumn(mTableOrders.GetDetailColumn12(), oldOrderRow[ResourceStrings.ResolveString(-1285164746)]);
      dor.BillingState = FitToColumn(mTableOrders.GetDetailColumn13(), oldOrderRow[ResourceStrings.ResolveString(-1285164765)]);
      dor.BillingZip = FitToColumn(mTableOrders.GetDetailColumn14(), oldOrderRow[ResourceStrings.ResolveString(-1285161566)]);
      dor.BillingCountry = FitToColumn(mTableOrders.GetDetailColumn15(), oldOrderRow[ResourceStrings.ResolveString(-1285163405)]);
      dor.ShipToDifferent = shipToDifferent;
      dor.ShippingName = FitToColumn(mTableOrders.GetDetailColumn41(), oldOrderRow[ResourceStrings.ResolveString(-1285161602)]);
      dor.ShippingPhone = FitToColumn(mTableOrders.GetDetailColumn44(), oldOrderRow[ResourceStrings.ResolveString(-1285164706)]);
      dor.ShippingEmail = FitToColumn(mTableOrders.GetDetailColumn45(), oldOrderRow[ResourceStrings.ResolveString(-1285161694)]);
      dor.ShippingStreet = FitToColumn(mTableOrders.GetDetailColumn47(), oldOrderRow[ResourceStrings.ResolveString(-1285164700)]);
      dor.ShippingCity = FitToColumn(mTableOrders.GetDetailColumn48(), oldOrderRow[ResourceStrings.ResolveString(-1285161618)]);
      dor.ShippingState = FitToColumn(mTableOrders.GetDetailColumn49(), oldOrderRow[ResourceStrings.ResolveString(-1285161644)]);
      dor.ShippingZip = FitToColumn(mTableOrders.GetDetailColumn50(), oldOrderRow[ResourceStrings.ResolveString(-1285164687)]);
      dor.ShippingCountry = FitToColumn(mTableOrders.GetDetailColumn51(), oldOrderRow[ResourceStrings.ResolveString(-1285163340)]);
      #endregion
      dor.Notes = FitToColumn(mTableOrders.GetDetailColumn16(), oldOrderRow[ResourceStrings.ResolveString(-1285164245)]);
      // The order date comes from the first date column, else from the invoice date column; if
      // neither parses, it keeps its default.
      if (UiHelper.TryParseDate(oldOrderRow[ResourceStrings.ResolveString(-1285161709)], out dt))
        dor.OrderDate = dt;
      else
        if (UiHelper.TryParseDate(oldOrderRow[ResourceStrings.ResolveString(-1285161699)], out dt))
          dor.OrderDate = dt;
      #region Get mNextContact (via ContactID)
      dor.CustomerNumber = FitToColumn(mTableOrders.GetDetailColumn04(), oldOrderRow[ResourceStrings.ResolveString(-1285161714)]);
      // The contact is looked up by old customer number through the type 1 map, with -1 meaning
      // none. In that case a contact is matched or made from the order's billing data.
      dor.ContactID = Convert.ToInt32(UiHelper.ToDoubleOrDefault(mOldToNewIds_Contacts[(dor.CustomerNumber)], -1));
      bool isNew = false;
      if (dor.ContactID == -1)
      {
        dr2 = mTempContacts.NewContactsRow();
        ContactModel.ResetContact(dr2);
        dr2.Name = dor.BillingName;
        // A billing name equal to one fixed string sets order status 3 and isNew, and the contact
        // then holds only that name. isNew later gives status 3 to other parts of the order.
        // Otherwise, a void order gets status 2 and the contact takes the billing fields.
        if (dor.BillingName != ResourceStrings.ResolveString(-1285161736))
        {
          if (isVoid)
            dor.OrderStatus = 2;
          dr2.CustomerNumber = dor.CustomerNumber;
          dr2.BillingPhone = dor.BillingPhone;
          dr2.BillingEmail = dor.BillingEmail;
          dr2.BillingStreet = dor.BillingStreet;
          dr2.BillingCity = dor.BillingCity;
          dr2.BillingState = dor.BillingState;
          dr2.BillingZip = dor.BillingZip;
          dr2.BillingCountry = dor.BillingCountry;
        }
        else
        {
          dor.OrderStatus = 3;
          isNew = true;
        }
        // With no match on the normalized name and address key, a shared contact is created from
        // the temporary one.
        tmp = mContactIDs[(dr2.Name + dr2.BillingStreet + dr2.BillingCity + dr2.BillingState).Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).ToLower()];
        if (tmp == null)
        {
          dcr = dr2;
          dr2 = mTableContacts.NewContactsRow(); //add a new row to the table
          if (dr2.ContactID == 0)
            dr2 = mTableContacts.NewContactsRow();
          // Copying the ItemArray would overwrite the new ID, so the ID is kept aside first and
          // restored after the copy.
          tmpId = dr2.ContactID;
          dcr.ContactID = 0;
          dr2.ItemArray = dcr.ItemArray;
          dr2.ContactID = (int)tmpId;
          dr2.ShipToDifferent = shipToDifferent;
          if (shipToDifferent && 
            dor.ShippingName != dr2.Name)
            dr2.ShippingName = dor.ShippingName;
          dr2.ShippingPhone = dor.ShippingPhone;
          dr2.ShippingEmail = dor.ShippingEmail;
          dr2.ShippingStreet = dor.ShippingStreet;
          dr2.ShippingCity = dor.ShippingCity;
          dr2.ShippingState = dor.ShippingState;
          dr2.ShippingZip = dor.ShippingZip;
          dr2.ShippingCountry = dor.ShippingCountry;
          mTableContacts.Rows.Add(dr2);
          // An empty customer number, or one equal to the fixed resource string, falls back to the
          // new ContactID as text, as in ImportContacts.
          if (dr2.CustomerNumber.Length == 0 || 
            dr2.CustomerNumber == ResourceStrings.ResolveString(-1285312506))
            dr2.CustomerNumber = dr2.ContactID.ToString();
          #region : mContactIDs :
          try
          {
            mContactIDs.Add((dr2.Name + dr2.BillingStreet + dr2.BillingCity + dr2.BillingState).Replace(ResourceStrings.ResolveString(-1285316962), string.Empty).ToLower(), dr2.ContactID);
          }
          catch
          {
          }
          #endregion
          ctr = mTableContactTypes.NewContactTypesRow();
          if (ctr.ContactTypesID == 0)
            ctr = mTableContactTypes.NewContactTypesRow();
          ctr.ContactID = dr2.ContactID;
          ctr.TypeID = 1;
          mTableContactTypes.Rows.Add(ctr);
          dor.ContactID = dr2.ContactID;
          // A customer number that clashes with an existing one is replaced with the next free
          // one, and the order takes it too.
          if (mCustomerIDs.ContainsValue(dr2.CustomerNumber))
          {
            dr2.CustomerNumber = UiHelper.NextFreeCustomerNumber(0, false, mPublisher, mCustomerIDs);
            dor.CustomerNumber = dr2.CustomerNumber;
          }
          mCustomerIDs.Add(dr2.ContactID, dr2.CustomerNumber);
        }
        else
          dor.ContactID = (int)tmp;
        // However the contact was found, the order carries the customer number recorded for that
        // contact.
        dor.CustomerNumber = (string)mCustomerIDs[dor.ContactID];
        dr2.CustomerNumber = (string)mCustomerIDs[dor.ContactID];
      }
      #endregion
      // The billing and shipping links take fixed values, with -3 for the shipping address only
      // when shipping differs.
      dor.BillingContactID = -2;
      dor.ShippingContactID = -2;
      dor.BillingAddressID = -2;
      if (shipToDifferent)
        dor.ShippingAddressID = -3;
      else
        dor.ShippingAddressID = -2;
      #region PurchaseOrderNumber, taxable
      dor.PurchaseOrderNumber = FitToColumn(mTableOrders.GetDetailColumn30(), oldOrderRow[ResourceStrings.ResolveString(-1285161767)]);
      taxable = UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161783)]);
      // The order is taxable when the column equals either of two fixed strings, and the tax
      // fields are copied only then.
      isTaxable = taxable == ResourceStrings.ResolveString(-1285536851) || taxable == ResourceStrings.ResolveString(-1285164927);
      #endregion
      mTableOrders.Rows.Add(dor);
      if (dor.OrderID == 0)
        dor.OrderID = 1;
      autoFulfilled = (bool)oldOrderRow[ResourceStrings.ResolveString(-1285161797)];
      // Items are selected by the source order number, not by the possibly renamed one.
      dia = daOrderItemsOriginal.Tables[0].Select((ResourceStrings.ResolveString(-1285161813)) + oldOrderRow[ResourceStrings.ResolveString(-1285161677)] + (ResourceStrings.ResolveString(-1285315723)));
      dinr.OrderID = dor.OrderID;
      disr.OrderID = dor.OrderID;
      #region update invoice status'
      // A void order gives the invoice and shipment status 2, the isNew case gives them 3, and
      // other orders keep the defaults.
      if (isVoid)
      {
        dinr.InvoiceStatus = 2;
        disr.Status = 2;
      }
      else if (isNew)
      {
        dinr.InvoiceStatus = 3;
        disr.Status = 3;
      }
      #endregion
      #region InvoiceDate & DueDate
      // With a valid invoice date, the due date adds the days column, for example 30 days.
      // Otherwise both dates fall back to the order date.
      if (UiHelper.TryParseDate(oldOrderRow[ResourceStrings.ResolveString(-1285161699)], out dt))
      {
        dinr.InvoiceDate = dor.FinalInvoiceDate = dt;
        dinr.DueDate = dinr.InvoiceDate.AddDays(UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285161826)], 0));
      }
      else
      {
        dinr.InvoiceDate = dor.OrderDate;
        dinr.DueDate = dinr.InvoiceDate;
      }
      #endregion
      #region TrackNum, ShipMethod, FinalShipDate
      disr.TrackNum = UiHelper.NotNull(oldOrderRow[ResourceStrings.ResolveString(-1285161848)]);
      // The ship method is resolved by its lower-cased name; an unknown name leaves the default.
      if (System.DBNull.Value != oldOrderRow[ResourceStrings.ResolveString(-1285161857)])
      {
        tmp = (mShippingMethodIds[((string)oldOrderRow[ResourceStrings.ResolveString(-1285161857)]).ToLower()]);
        if (tmp != null)
          disr.ShipMethodID = (int)tmp;
      }
      // The ship date falls back to the invoice date and also becomes the order's final ship date.
      if (UiHelper.TryParseDate(oldOrderRow[ResourceStrings.ResolveString(-1285161879)], out dt))
        disr.ShipDate = dor.FinalShipDate = dt;
      else
        disr.ShipDate = dor.FinalShipDate = dinr.InvoiceDate;
      #endregion
      disr.ShipAmount = UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285161899)], 0);
      // When this flag is set, the shipping amount stays on the shipment but is not put on the
      // invoice, and a nonzero amount stops the order counting as autofulfilled.
      if ((bool)oldOrderRow[ResourceStrings.ResolveString(-1285161914)])
      {
        if (disr.ShipAmount != 0)
          dor.IsAutofulfilled = false;
      }
      else
        dinr.Shipping = disr.ShipAmount;
      dinr.InvoiceTotal = UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285161935)], 0);
      if (isTaxable)
      {
        dinr.TaxAmount = UiHelper.ToDoubleOrDefault(oldOrderRow[(ResourceStrings.ResolveString(-1285161951))], 0);
        dinr.TaxRate = UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285161937)], 0);
      }
      dor.InvoicesSH = dinr.Shipping;
      dor.InvoiceTaxes = dinr.TaxAmount;
      dor.InvoiceTotal = dinr.InvoiceTotal;
      #region Payment Info
      totalAmount = 0;
      PublishingDataSet.solvoliaPaymentRow pr2 = null;
      PublishingDataSet.solvoliaPaymentRow pr3 = null;
      // The first payment is added only with a nonzero amount and a date that parses. Its type
      // comes from the payment slot map, and a slot of 0 keeps the default type.
      if (UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285161960)], 0) != 0 && 
        UiHelper.TryParseDate(oldOrderRow[ResourceStrings.ResolveString(-1285161975)], out dt))
      {
        dpr = mTablePayments.NewPaymentRow();
        OrderForm.ResetPayment(dpr);
        dpr.OrderID = dor.OrderID;
        // Invoice IDs stored on payments and invoice items are offset by the number of invoices
        // already queued for removal, and both use the same offset.
        dpr.InvoiceID = dinr.InvoiceID - deleteInvoiceRows.Count;
        dpr.PaymentDate = dt;
        // Amounts are rounded to cents, so 19.999 becomes 20.
        dpr.Amount = System.Math.Round(UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285161960)], 0), 2);
        totalAmount = dpr.Amount;
        paymentTypeKey = Convert.ToInt32(UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285160971)], 0));
        if (paymentTypeKey != 0)
          dpr.PaymentTypeID = (int)mOldToNewIds_PaymentTypes[paymentTypeKey];
        if (isVoid)
          dpr.Status = 2;
        else if (isNew)
          dpr.Status = 3;
        else
          dpr.Status = 1;
        dpr.Notes = string.Empty;
        pr2 = dpr;
        mTablePayments.Rows.Add(dpr);
      }
      // The second payment follows the same rules but always uses payment type 1.
      if (UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285160985)], 0) != 0 && 
        UiHelper.TryParseDate(oldOrderRow[ResourceStrings.ResolveString(-1285161008)], out dt))
      {
        dpr = mTablePayments.NewPaymentRow();
        OrderForm.ResetPayment(dpr);
        dpr.OrderID = dor.OrderID;
        dpr.InvoiceID = dinr.InvoiceID - deleteInvoiceRows.Count;
        dpr.PaymentDate = dt;
        dpr.Amount = System.Math.Round(UiHelper.ToDoubleOrDefault(oldOrderRow[ResourceStrings.ResolveString(-1285160985)], 0), 2);
        totalAmount = totalAmount + dpr.Amount;
        dpr.PaymentTypeID = 1;
        if (isVoid)
          dpr.Status = 2;
        else if (isNew)
          dpr.Status = 3;
        else
          dpr.Status = 1;
        dpr.Notes = string.Empty;
        pr3 = dpr;
        mTablePayments.Rows.Add(dpr);
      }
      #endregion
      // The paid total and the invoice balance come from the rounded sum of both payments.
      totalAmount = System.Math.Round(totalAmount, 2);
      dor.OrderPaid = totalAmount;
      dor.InvoiceBalance = System.Math.Round(dinr.InvoiceTotal - totalAmount, 2);
      // The invoice number is the order number after the duplicate check.
      dinr.InvoiceNumber = dor.OrderNumber;
      if (disr.ShippingID == 0)
        disr.ShippingID = 1;
      #region Statuses
      if (isVoid)
      {
        dor.ShippingStatus = 3;
        dor.InvoiceStatus = 3;
        if (dor.InvoiceBalance == 0)
          dor.PaidStatus = 3;
      }
      else if (isNew)
      {
        dor.ShippingStatus = 3;
        dor.InvoiceStatus = 3;
        dor.PaidStatus = 3;
      }
      else
      {
        dor.ShippingStatus = 2;
        dor.InvoiceStatus = 2;
      }
      // The final paid status comes from the amounts. With an invoice total of 50, paying 50 gives
      // 3, paying 20 gives 2, and paying nothing gives 1.
      if (dor.InvoiceBalance == 0 && dor.OrderPaid != 0)
        dor.PaidStatus = 3;
      else if (dor.OrderPaid != 0)
        dor.PaidStatus = 2;
      else
        dor.PaidStatus = 1;
      #endregion
      #region Order Items, prices, quantities, totals, etc.
      doir = null;
      // Each source item becomes an order item and, depending on its type string, an invoice item,
      // a shipment item or both.
      foreach (DataRow d in dia)
      {
        doir = mTableOrderItems.NewOrderItemsRow();
        if (doir.OrderItemsID == 0)
          doir = mTableOrderItems.NewOrderItemsRow();
        OrderForm.InitializeOrderItem(doir);
        if (isNew)
          doir.Status = 3;
        else if (isVoid)
          doir.Status = 2;
        else
          doir.Status = 1;
        dii = mTableInvoiceItems.NewInvoiceItemsRow();
        if (dii.InvoiceItemsID == 0)
          dii = mTableInvoiceItems.NewInvoiceItemsRow();
        OrderForm.ResetInvoiceItem(dii);
        doir.OrderID = dor.OrderID;
        // The item's product is looked up by key. One type string always goes to the first
        // placeholder; another goes to the second placeholder when the key is not mapped.
        dpi = (PublishingDataSet.solvoliaProductInfoRow)mOldToNewIds_Products[(UiHelper.NotNull(d[(ResourceStrings.ResolveString(-1285164649))]))];
        where = (UiHelper.NotNull(d[(ResourceStrings.ResolveString(-1285160996))]));
        if (dpi != null &&
          where != ResourceStrings.ResolveString(-1285328120))
        {
          doir.ProductID = dpi.ProductID;
          // The author comes from productAuthors, so an item only gets an author when
          // ImportAuthorRoyalties linked one to its product.
          if ((tmp = mProductAuthorIDs[(doir.ProductID)]) != null)
            doir.AuthorID = (int)tmp;
        }
        else if (where == ResourceStrings.ResolveString(-1285328120))
          doir.ProductID = ((PublishingDataSet.solvoliaProductInfoRow)mOldToNewIds_Products[(ResourceStrings.ResolveString(-1285164413))]).ProductID;
        else if (where == ResourceStrings.ResolveString(-1285161009))
          doir.ProductID = ((PublishingDataSet.solvoliaProductInfoRow)mOldToNewIds_Products[(ResourceStrings.ResolveString(-1285164443))]).ProductID;
        else
        {
          // An item with an unknown product gets a new inactive product, using the item's key as
          // ISBN and its title. That product is mapped under the ISBN, so later items with the
          // same key reuse it.
          dpi = mTableProductCustomer.NewProductInfoRow();
          if (dpi.ProductID == 0)
            dpi = mTableProductCustomer.NewProductInfoRow();
          ProductEditorForm.InitializeProductDefaults(dpi);
          dpi.ISBN = FitToColumn(mTableProductCustomer.GetISBNColumn(), UiHelper.NotNull(d[(ResourceStrings.ResolveString(-1285164649))]));
          dpi.Title = FitToColumn(mTableProductCustomer.GetTitleColumn(), d[(ResourceStrings.ResolveString(-1285164143))]);
          ProductEditor.SetProductCodeName(mDS, dpi, 1, dpi.ISBN);
          dpi.InActive = true;
          mTableProductCustomer.Rows.Add(dpi);
          if (!mOldToNewIds_Products.Contains(dpi.ISBN))
            mOldToNewIds_Products.Add(dpi.ISBN, dpi);
          doir.ProductID = dpi.ProductID;
        }
        doir.Title = FitToColumn(mTableOrderItems.TitleColumn, d[(ResourceStrings.ResolveString(-1285164143))]);
        // Two type strings make price and quantity negative; one more type string negates the
        // quantity a second time below.
        nextRowPos = where == ResourceStrings.ResolveString(-1285328144) || 
          where == ResourceStrings.ResolveString(-1285161033) ? -1 : 1;
        // One type string makes the item fully discounted and stops the order counting as
        // autofulfilled. Its order type is 4 when the source order was autofulfilled, otherwise 2.
        if (where == ResourceStrings.ResolveString(-1285161025))
        {
          doir.Discount = 1;
          if (autoFulfilled)
            doir.OrderTypeID = 4;
          else
            doir.OrderTypeID = 2;
          dor.IsAutofulfilled = false;
        }
        else
          doir.Discount = UiHelper.ToDoubleOrDefault(d[(ResourceStrings.ResolveString(-1285140638))], 0) / 100;
        doir.RetailPrice = nextRowPos * UiHelper.ToDoubleOrDefault(d[(ResourceStrings.ResolveString(-1285164130))], 0);
        doir.Quantity = nextRowPos * Convert.ToInt32(UiHelper.ToDoubleOrDefault(d[(ResourceStrings.ResolveString(-1285161049))], 0));
        if (where == ResourceStrings.ResolveString(-1285161044))
          doir.Quantity = -doir.Quantity;
        // Gross is price times quantity rounded to cents, and the line total takes off the
        // discount. For example, 12.50 times 3 gives 37.50, and a 0.4 discount leaves 22.50. Gross
        // is added to ProductTotal, and gross times discount to TotalDiscount.
        doir.TotalCosts = System.Math.Round((temp = System.Math.Round(doir.RetailPrice * doir.Quantity, 2)) * (1 - doir.Discount), 2);
        doir.OrderDate = dor.OrderDate;
        mTableOrderItems.Rows.Add(doir);
        currentOrderItems.Add(doir);
        dor.ProductTotal += temp;
        dor.TotalDiscount += System.Math.Round(temp * doir.Discount, 2);
        // In an autofulfilled order, five type strings set the item's order type to 3 and mark the
        // whole order as not autofulfilled.
        if (autoFulfilled)
        {
          if (where == ResourceStrings.ResolveString(-1285328128) ||
            where == ResourceStrings.ResolveString(-1285328144) ||
            where == ResourceStrings.ResolveString(-1285161033) ||
            where == ResourceStrings.ResolveString(-1285161068) ||
            where == ResourceStrings.ResolveString(-1285161044))
          {
            dor.IsAutofulfilled = false;
            doir.OrderTypeID = 3;
          }
        }
        // Items of an autofulfilled order are not shipped unless they have one of two type
        // strings. Every item of any other order gets a shipment item.
        if (autoFulfilled &&
          where != ResourceStrings.ResolveString(-1285161068) && where != ResourceStrings.ResolveString(-1285161044))
        {
          isShipped = false;
          dis = null;
        }
        else
        {
          isShipped = true;
          rowPosShip++;
          dis = mTableShippingItems.NewShippingItemsRow();
          if (dis.ShippingItemsID == 0)
            dis = mTableShippingItems.NewShippingItemsRow();
          OrderForm.ResetShipmentItem(dis);
          dis.RowPos = rowPosShip;
          // The shipment ID is offset by the number of earlier shipments that were skipped for
          // having no items.
          dis.ShippingID = disr.ShippingID - skippedShipRecords;
          mTableShippingItems.Rows.Add(dis);
          dis.OrderItemsID = doir.OrderItemsID;
          // One type string puts the quantity on back order; all others count as shipped on both
          // the shipment item and the order item.
          if (where == ResourceStrings.ResolveString(-1285161060))
          {
            dor.IsAutofulfilled = false;
            dis.QuantityBackOrdered = doir.Quantity;
          }
          else
            dis.QuantityShipped = doir.QuantityShipped = doir.Quantity;
          #region shippedWeight
          // Weight uses the absolute shipped quantity, so negative lines still add weight. dpi is
          // whichever product the lookup or the new-product branch produced.
          if (dpi != null)
            shippedWeight = shippedWeight + (dis.Weight = dpi.Weight * System.Math.Abs(dis.QuantityShipped));
          #endregion
        }
        // Items with the two type strings that ship even in autofulfilled orders are kept off the
        // invoice. All others get an invoice item whose discount, gross and net are summed onto
        // the invoice.
        if (where != ResourceStrings.ResolveString(-1285161068) && where != ResourceStrings.ResolveString(-1285161044))
        {
          rowPos++;
          dii.InvoiceID = dinr.InvoiceID - deleteInvoiceRows.Count;
          dii.RowPos = rowPos;
          dii.OrderItemsID = doir.OrderItemsID;
          dii.Quantity = doir.QuantityInvoiced = doir.Quantity;
          dii.ProductDiscount = doir.Discount;
          dii.ProductGross = doir.RetailPrice;
          dii.ProductNet = doir.TotalCosts;
          dinr.ProductDiscount += dii.ProductDiscount;
          dinr.ProductGross += dii.ProductGross;
          dinr.ProductNet += dii.ProductNet;
          mTableInvoiceItems.Rows.Add(dii);
        }
        #region Warehouse inventory
        // Each shipped item lowers the stock in its product's default warehouse, creating that
        // warehouse row at 0 if needed. It also adds a type 2 change, dated with the ship date and
        // linked to the order and the shipment item.
        if (isShipped && doir.ProductID >= 0)
        {
          warehouseId = mTableProductCustomer.FindById(doir.ProductID).DefaultWarehouseNameID;
          dia2 = mDS.GetWarehouseInventory().Select((ResourceStrings.ResolveString(-1285537338)) + doir.ProductID + (ResourceStrings.ResolveString(-1285112557)) + warehouseId);
          if (dia2.Length == 0)
          {
            dwir = mDS.GetWarehouseInventory().NewWarehouseInventoryRow();
            mDS.GetWarehouseInventory().Rows.Add(dwir);
            dwir.ProductID = doir.ProductID;
            dwir.WarehouseNameID = warehouseId;
            dwir.Quantity = 0;
          }
          else
            dwir = (PublishingDataSet.solvoliaWarehouseInventoryRow)dia2[0];
          dwir.Quantity -= dis.QuantityShipped;
          dicr = mDS.GetInventoryChanges().NewInventoryChangesRow();
          ProductEditorForm.InitializeInventoryChangeDefaults(dicr);
          mDS.GetInventoryChanges().Rows.Add(dicr);
          dicr.ChangeDate = disr.ShipDate;
          dicr.WarehouseNameID = mDS.GetProductInfo().FindById(doir.ProductID).DefaultWarehouseNameID;
          dicr.ChangeType = 2;
          dicr.ProductID = doir.ProductID;
          dicr.OrderID = doir.OrderID;
          dicr.ShippingItemsID = dis.ShippingItemsID;
          dicr.Quantity = -dis.QuantityShipped;
        }
        #endregion
      }
      // An order-level discount is spread over the items only when no item had its own. The stored
      // value is negated into a rate of the product total, so -10 on 100 gives 0.1, and an item
      // totalling 40 drops to 36.
      orderDiscount = (double)oldOrderRow[(ResourceStrings.ResolveString(-1285161084))];
      if (dor.TotalDiscount == 0 && 
        0 != orderDiscount)
      {
        discountRate = -orderDiscount / dor.ProductTotal;
        foreach (PublishingDataSet.solvoliaOrderItemsRow item in currentOrderItems)
        {
          item.Discount = discountRate;
          item.TotalCosts -= System.Math.Round(discountRate * item.TotalCosts, 2);
          // The invoice item copied the line before this discount, so it and the invoice's
          // product sums take the same change.
          foreach (PublishingDataSet.solvoliaInvoiceItemsRow ii in item.GetdbkInvoiceItemsRows())
          {
            dinr.ProductDiscount += discountRate - ii.ProductDiscount;
            dinr.ProductNet += item.TotalCosts - ii.ProductNet;
            ii.ProductDiscount = discountRate;
            ii.ProductNet = item.TotalCosts;
          }
        }
        dor.TotalDiscount = -orderDiscount;
      }
      // Totals are rounded to cents: the order total is product total less discount, shipping and
      // taxes are added to it, and payments are subtracted for the outstanding balance.
      dor.OrderTotal = System.Math.Round(dor.ProductTotal - dor.TotalDiscount, 2);
      dor.OrderTotalPlusSH = System.Math.Round(dor.OrderTotal + dor.InvoicesSH + dor.InvoiceTaxes, 2);
      dor.OSBalance = System.Math.Round(dor.OrderTotalPlusSH - totalAmount, 2);
      dor.InvoiceBalance = System.Math.Round(dinr.InvoiceTotal - totalAmount, 2);
      dinr.InvoiceBalance = dor.InvoiceBalance;
      // An invoice with no items is queued for removal and the order's invoice status becomes 1.
      // Its payments lose their invoice link through an ID of -1.
      if (rowPos == 0)
      {
        deleteInvoiceRows.Add(dinr);
        dor.InvoiceStatus = 1;
        if (pr2 != null)
        {
          pr2.InvoiceID = -1;
          if (pr3 != null)
            pr3.InvoiceID = -1;
        }
      }
      #region ShippingStatus
      // A shipment with no items is not added and is counted for the offset. Its order gets
      // shipping status 3 when void, autofulfilled or isNew, and 1 otherwise.
      if (rowPosShip > 0)
        mTableShipping.Rows.Add(disr);
      else
      {
        skippedShipRecords++;
        if (isVoid || autoFulfilled)
          dor.ShippingStatus = 3;
        else if (isNew)
          dor.ShippingStatus = 3;
        else
          dor.ShippingStatus = 1;
      }
      #endregion
      // The weight is set after the add; the row is the same object, so the value is saved with
      // it.
      disr.ShipWeight = shippedWeight;
      #endregion
    }
    // Queued invoices exist only in memory, so removing them leaves nothing of them to save.
    foreach (PublishingDataSet.solvoliaInvoiceRow inv in deleteInvoiceRows)
      mTableInvoice.Rows.Remove(inv);
    //Recalculate the opening inventory of the imported products after the orders are done
    int available;
    int oldBalance, newBalance, change;
    // Each opening change is moved to one day before the first of its product's changes in the
    // sort order used. The difference between its quantity and the stock left after shipments is
    // then added to both the warehouse row and the opening change. For example, with an opening
    // 200 and 30 shipped, the stock reads 170, so 30 is added: stock returns to 200, the opening
    // becomes 230, and the cost is recomputed.
    foreach (int productId in mWhseIncomesToUpdateCosts.Keys)
    {
      dicr = mWhseIncomesToUpdateCosts[productId];
      dia = mDS.GetInventoryChanges().Select((ResourceStrings.ResolveString(-1285537338)) + dicr.ProductID, (ResourceStrings.ResolveString(-1285388383)));
      dicr.ChangeDate = ((PublishingDataSet.solvoliaInventoryChangesRow)dia[0]).ChangeDate;
      dicr.ChangeDate = dicr.ChangeDate.AddDays(-1);
      dpi = mDS.GetProductInfo().FindById(dicr.ProductID);
      dia = mDS.GetWarehouseInventory().Select((ResourceStrings.ResolveString(-1285537338)) + dicr.ProductID);
      dwir = (PublishingDataSet.solvoliaWarehouseInventoryRow)dia[0];
      available = ProductEditor.GetAvailableQuantity(dicr.ProductID, mDS.GetWarehouseInventory());
      oldBalance = available;
      newBalance = dicr.Quantity;
      change = newBalance - oldBalance;
      dwir.Quantity += change;
      dicr.Quantity += change;
      dicr.ProductCost = dicr.Quantity * dicr.ProductCostPerUnit;
    }
  }
  /// <summary>
  /// Reads the first row of the payment-type table, whose columns share a prefix followed by a
  /// digit from 1 to 9. Each non-null slot is mapped to a payment type, reusing one with the same
  /// description when it already exists in the store or in this run.
  /// </summary>
  static void ImportPaymentTypes(ref Hashtable paymentTypeIds)
  {
    DataSet ds = new DataSet();
    OleDbDataAdapter ad = new OleDbDataAdapter(ResourceStrings.ResolveString(-1285161100), connection);
    ad.Fill(ds);
    ad.Dispose();
    DataRow[] dia;
    DataRow dr;
    PublishingDataSet.PaymentTypesDataTable mTable = mDS.GetPaymentTypes();
    PublishingDataSet.solvoliaPaymentTypesRow ptr;
    int anInt = 1;
    dr = ds.Tables[0].Rows[0];
    object tmp;
    for (char letter = '1'; letter <= '9'; letter++)
    {
      tmp = dr[(ResourceStrings.ResolveString(-1285176174) + letter)];
      if (tmp != System.DBNull.Value)
      {
        // Single quotes are doubled so the description can sit inside the quoted filter
        // expression.
        dia = mDS.GetPaymentTypes().Select((ResourceStrings.ResolveString(-1285180800)) + tmp.ToString().Replace("'", "''") + (ResourceStrings.ResolveString(-1285315723)));
        if (dia.Length == 0)
        {
          ptr = mTable.NewPaymentTypesRow();
          if (ptr.PaymentTypeID == 0)
            ptr = mTable.NewPaymentTypesRow();
          PaymentTypesForm.SetRowDefaults(ptr);
          ptr.Description = tmp.ToString();
          // One fixed description gets type 2; all others get type 0.
          if (ptr.Description == (ResourceStrings.ResolveString(-1285176189)))
            ptr.Type = 2;
          else
            ptr.Type = 0;
          mTable.AddPaymentTypesRow(ptr);
        }
        else
          ptr = (PublishingDataSet.solvoliaPaymentTypesRow)dia[0];
        // The map key is the slot digit as a number. anInt advances for every slot, including
        // empty ones, so the value from column 3 is stored under 3.
        paymentTypeIds.Add(anInt, ptr.PaymentTypeID);
      }
      anInt++;
    }
  }
}
