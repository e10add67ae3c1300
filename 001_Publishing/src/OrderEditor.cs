/*
 * Keeps one order and its related rows (items, shipments, shipment items, invoices, invoice items,
 * payments, commissions) in a single PublishingDataSet, with methods that create child rows, fill
 * them from order, contact and product data, and keep running totals on the parent rows in step.
 * The constructor needs an open Publishing.clsConnection transaction; it either creates and
 * numbers a new order or loads an existing one by id. Each Add method passes the row it creates to
 * clsConnection.UpdateRow, products touched by shipments and returns are cached per id in
 * productCache, and returns are kept in returnCases. SaveAll writes the tables in a fixed order,
 * then each return and cached product, and rolls the transaction back if any step throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;

internal sealed class OrderEditor
{

    #region Member variables


    /// <summary>
    /// Set only by ApplyContact. While it is null, AddOrderItem copies no customer discount,
    /// AddInvoice keeps the publisher's default terms, and AddReturn leaves the return's tax rate
    /// unset.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaContactsRow contact;

    /// <summary>
    /// Holds every order table. GetOrder reads row 0 of the order table, so that row must be the
    /// order being edited.
    /// </summary>
    internal Publishing.PublishingDataSet DataSet;


    /// <summary>
    /// Returns created by AddReturn, in creation order. Its count numbers the next return, and
    /// SaveAll and PrintReturnForms walk it.
    /// </summary>
    internal List<ReturnOrder> returnCases = new List<ReturnOrder>();

    /// <summary>
    /// Maps a boxed int product id to its ProductEditor. GetProduct fills it on first use, so
    /// shipments and returns of the same product share one editor, which SaveAll saves once.
    /// AddReturn passes the same table to each ReturnOrder.
    /// </summary>
    internal Hashtable productCache = new Hashtable();

    // Keeps track of pairs of shipping items and their inventory changes
    internal List<object[]> shippingChanges = new List<object[]>();


    #endregion



    /// <summary>
    /// Passing -1 creates and numbers a new order; any other value loads that order and its child
    /// tables.
    /// </summary>
    internal OrderEditor(int orderid)
    {
        DataSet = new Publishing.PublishingDataSet();

        Publishing.PublishingDataSet.solvoliaOrderRow order;

        // This check runs before anything is created or loaded, so no order number is taken
        // outside a transaction.
        if (Publishing.clsConnection.GetTransaction() == null)
        {
            throw new Exception(ResourceStrings.ResolveString(-1285552300));
        }

        if (orderid == -1)
        {
            // create a new order
            order = DataSet.GetOrder().NewOrderRow();
            // Defaults are set before the row joins the table, and the number is assigned after it
            // has joined.
            OrderForm.InitializeOrderDefaults(order);
            DataSet.GetOrder().Rows.Add(order);
            order.OrderNumber = DatabaseHelper.GetNextNumber(1, true);
            // The weight unit comes from the current thread culture: metric regions get WeightType
            // 2, all others 1. AddShipmentItem compares this value with each product's WeightType
            // to decide whether to convert weights.
            System.Globalization.RegionInfo reg = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);

            if (reg.IsMetric)
            {
                order.WeightType = 2;
            }
            else
            {
                order.WeightType = 1;
            }
            Publishing.clsConnection.UpdateRow(GetOrder(), DataSet.GetOrder().GetDetailColumn01(), true);
        }
        else
        {
            // Each of the seven child tables is filled from a resolved string with the order id
            // appended.
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetOrder(), ResourceStrings.ResolveString(-1285552368) + orderid.ToString());
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetOrderItems(), ResourceStrings.ResolveString(-1285333514) + orderid.ToString());
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetShipping(), ResourceStrings.ResolveString(-1285331442) + orderid.ToString());
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetShippingItems(), ResourceStrings.ResolveString(-1285552414) + orderid.ToString());
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetInvoice(), ResourceStrings.ResolveString(-1285552574) + orderid.ToString());
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetInvoiceItems(), ResourceStrings.ResolveString(-1285552609) + orderid.ToString());
            Publishing.clsConnection.FillTableFromQuery(DataSet.GetPayment(), ResourceStrings.ResolveString(-1285332711) + orderid.ToString());
        }
        // These tables are loaded for both new and existing orders. Row 0 of DataSet.GetPublisherInfo()
        // supplies the default ship method, terms and payment type used by the Add methods, so it
        // must hold at least one row.
        Publishing.clsConnection.LoadTable(DataSet.GetPublisherInfo());
        Publishing.clsConnection.LoadTable(DataSet.GetPaymentTerms());
        Publishing.clsConnection.LoadTable(DataSet.GetPaymentTypes());
    }



    /// <summary>
    /// Loads contact cusid into a throwaway table and copies its fields onto the order. It then
    /// updates open invoices and items and keeps the row in contact for later Add calls.
    /// </summary>
    internal void ApplyContact(int cusid)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow objOrder = GetOrder();

        Publishing.PublishingDataSet.ContactsTable dt = new Publishing.PublishingDataSet.ContactsTable();
        Publishing.clsConnection.FillTableFromQuery(dt, ResourceStrings.ResolveString(-1285553802) + cusid.ToString());

        Publishing.PublishingDataSet.solvoliaContactsRow objCon = dt.FindByContactsId(cusid);

        objOrder.ContactID = objCon.ContactID;
        objOrder.CustomerNumber = objCon.CustomerNumber;
        objOrder.ShipToDifferent = objCon.ShipToDifferent;

        //save contact to primary order
        objOrder.BillingName = objCon.Name;
        // Billing address and contact IDs get the marker -2. Shipping gets -3 only when
        // ShipToDifferent is set; otherwise it reuses -2.
        objOrder.BillingAddressID = -2;
        objOrder.BillingContact = objCon.BillingName;
        objOrder.BillingStreet = objCon.BillingStreet;
        objOrder.BillingCity = objCon.BillingCity;
        objOrder.BillingState = objCon.BillingState;
        objOrder.BillingCountry = objCon.BillingCountry;
        objOrder.BillingZip = objCon.BillingZip;
        objOrder.BillingContactID = -2;
        objOrder.BillingPhone = objCon.BillingPhone;
        objOrder.BillingEmail = objCon.BillingEmail;

        // only need to save shipping contact if different from billing contact
        if (objOrder.ShipToDifferent)
        {
            objOrder.ShippingName = objCon.Name;
            objOrder.ShippingAddressID = -3;
            objOrder.ShippingContact = objCon.ShippingName;
            objOrder.ShippingStreet = objCon.ShippingStreet;
            objOrder.ShippingCity = objCon.ShippingCity;
            objOrder.ShippingState = objCon.ShippingState;
            objOrder.ShippingCountry = objCon.ShippingCountry;
            objOrder.ShippingZip = objCon.ShippingZip;
            objOrder.ShippingContactID = -3;
            objOrder.ShippingPhone = objCon.ShippingPhone;
            objOrder.ShippingEmail = objCon.ShippingEmail;
        }
        else
        {
            // When shipping is the same as billing, the billing fields are still copied into the
            // shipping fields, so the order always carries a full shipping address.
            objOrder.ShippingName = objCon.Name;
            objOrder.ShippingAddressID = -2;
            objOrder.ShippingContact = objCon.BillingName;
            objOrder.ShippingCity = objCon.BillingCity;
            objOrder.ShippingStreet = objCon.BillingStreet;
            objOrder.ShippingState = objCon.BillingState;
            objOrder.ShippingCountry = objCon.BillingCountry;
            objOrder.ShippingZip = objCon.BillingZip;
            objOrder.ShippingContactID = -2;
            objOrder.ShippingPhone = objCon.BillingPhone;
            objOrder.ShippingEmail = objCon.BillingEmail;
        }


        objOrder.TaxAreaID = objCon.TaxAreaID;

        // Example: TaxAreaID -1 with DefaultPaymentTerms 3 enters the block. A rate is still
        // looked up but not applied because of the check below, and each open invoice gets TermsID
        // 3.
        if (objCon.TaxAreaID >= 0 | objCon.DefaultPaymentTerms > 0)
        {
            string key = ResourceStrings.ResolveString(-1285553845) + objCon.TaxAreaID.ToString();
            // A missing rate falls back to 0, so invoices in the area then get a zero tax rate.
            double dblTaxRate = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(key, 0));

            foreach (Publishing.PublishingDataSet.solvoliaInvoiceRow i in DataSet.GetInvoice())
            {
                // Only rows that pass UiHelper.IsRowDeleted and have status 1 are changed, so invoices in
                // any other status keep their tax rate and terms. The same filter applies to the
                // discount loop below.
                if (!UiHelper.IsRowDeleted(i) && i.InvoiceStatus == 1)
                {
                    if (objCon.TaxAreaID >= 0)
                        i.TaxRate = dblTaxRate;
                    if (objCon.DefaultPaymentTerms >= 0)
                        i.TermsID = objCon.DefaultPaymentTerms;
                }
            }
        }

        // A discount of zero or less leaves every item as it was. Otherwise only items with Status
        // 1 that are not deleted take the contact's discount, which AddInvoiceItem treats as a
        // fraction of the gross.
        if (objCon.CustomerDiscount > 0)
        {
            foreach (Publishing.PublishingDataSet.solvoliaOrderItemsRow item in DataSet.GetOrderItems())
            {
                if (!UiHelper.IsRowDeleted(item) && item.Status == 1)
                    item.Discount = objCon.CustomerDiscount;
            }
        }

        objOrder.SalesChannelID = objCon.SalesChannelID;

        // Stored last, after all fields are copied, so later AddOrderItem, AddInvoice and
        // AddReturn calls use this contact's discount, terms and tax area.
        this.contact = objCon;
    }


    // function counts total units in order from all chosen titles
    internal int TotalQuantity()
    {
        int intValue = 0;

        foreach (Publishing.PublishingDataSet.solvoliaOrderItemsRow rw in DataSet.GetOrderItems())
        {
            if (!UiHelper.IsRowDeleted(rw))
            {
                // Status 3 items are left out of the count. Example: a Status 1 item of 5, a
                // Status 3 item of 2 and a deleted item of 4 give 5.
                if (rw.Status != 3)
                {
                    intValue += rw.Quantity;
                }
            }
        }

        return intValue;
    }



    /// <summary>
    /// Collects the order items that are not deleted and lets PaymentAllocator.ApplyOrderTotals
    /// work the totals onto the order row. This method writes nothing to the database itself.
    /// </summary>
    internal void SaveOrderItems()
    {
        // The constructor argument is the int from GetRowCount(), which becomes the list's initial
        // capacity. No rows are copied in this step.
        List<Publishing.PublishingDataSet.solvoliaOrderItemsRow> temp = new List<Publishing.PublishingDataSet.solvoliaOrderItemsRow>(DataSet.GetOrderItems().GetRowCount());

        foreach (Publishing.PublishingDataSet.solvoliaOrderItemsRow rw in DataSet.GetOrderItems())
        {
            if (!UiHelper.IsRowDeleted(rw))
            {
                temp.Add(rw);
            }
        }
        PaymentAllocator.ApplyOrderTotals(GetOrder(), temp.ToArray());
    }


    /// <summary>
    /// Pairs each invoice row, in table order, with the invoice items whose InvoiceID matches it.
    /// There is no deleted-row filter here, so every invoice row gets an entry. Each invoice scans
    /// the whole item table, so the work grows as invoices times items.
    /// </summary>
    internal OrderForm.InvoiceEntry[] BuildInvoiceGroups()
    {
        List<Publishing.PublishingDataSet.solvoliaInvoiceItemsRow> inv = new List<Publishing.PublishingDataSet.solvoliaInvoiceItemsRow>();
        OrderForm.InvoiceEntry[] activeInvoices = new OrderForm.InvoiceEntry[DataSet.GetInvoice().RowCount()];

        for (int i = 0; i < DataSet.GetInvoice().RowCount(); i++)
        {
            inv.Clear();

            foreach (Publishing.PublishingDataSet.solvoliaInvoiceItemsRow rw in DataSet.GetInvoiceItems())
            {
                if (rw.InvoiceID == DataSet.GetInvoice().GetRow(i).InvoiceID)
                {
                    inv.Add(rw);
                }
            }
            // inv is cleared and reused on every pass; ToArray gives each entry its own copy, so
            // later clears leave earlier entries intact.
            activeInvoices[i] = new OrderForm.InvoiceEntry(DataSet.GetInvoice().GetRow(i), inv.ToArray());
        }

        return activeInvoices;
    }


    /// <summary>
    /// Passes the invoice groups and every payment row, with no returns and the TotalQuantity
    /// count, to PaymentAllocator.CalculateOrderTotals; the work is done there.
    /// </summary>
    internal void PrintInvoice()
    {
        OrderForm.InvoiceEntry[] activeInvoices = BuildInvoiceGroups();

        List<Publishing.PublishingDataSet.solvoliaPaymentRow> paying = new List<Publishing.PublishingDataSet.solvoliaPaymentRow>();
        foreach (Publishing.PublishingDataSet.solvoliaPaymentRow rw in DataSet.GetPayment())
        {
            paying.Add(rw);
        }

        PaymentAllocator.CalculateOrderTotals(DataSet.GetOrder().GetOrderRowAt(0), activeInvoices, paying.ToArray(), DataSet.GetPaymentTerms(),
                            DataSet.GetPaymentTypes(), DataSet.GetOrderItems(), new ReturnOrder[0], TotalQuantity());
    }



    /// <summary>
    /// Same inputs as PrintInvoice without terms, items or quantity, handed to
    /// PaymentAllocator.AllocatePayments.
    /// </summary>
    internal void PrintOrderConfirmation()
    {
        OrderForm.InvoiceEntry[] activeInvoices = BuildInvoiceGroups();

        List<Publishing.PublishingDataSet.solvoliaPaymentRow> paying = new List<Publishing.PublishingDataSet.solvoliaPaymentRow>();
        foreach (Publishing.PublishingDataSet.solvoliaPaymentRow rw in DataSet.GetPayment())
        {
            paying.Add(rw);
        }

        PaymentAllocator.AllocatePayments(DataSet.GetOrder().GetOrderRowAt(0), activeInvoices, paying.ToArray(), DataSet.GetPaymentTypes(), new ReturnOrder[0]);
    }



    /// <summary>
    /// Calls AllocateReturn once per return, each time with a fresh array of every payment. With no
    /// returns, only the invoice groups are built.
    /// </summary>
    internal void PrintReturnForms()
    {
        OrderForm.InvoiceEntry[] activeInvoices = BuildInvoiceGroups();

        List<Publishing.PublishingDataSet.solvoliaPaymentRow> paying = new List<Publishing.PublishingDataSet.solvoliaPaymentRow>();
        foreach (Publishing.PublishingDataSet.solvoliaPaymentRow rw in DataSet.GetPayment())
        {
            paying.Add(rw);
        }

        foreach (ReturnOrder rtn in returnCases)
        {
            PaymentAllocator.AllocateReturn(rtn, paying.ToArray(), activeInvoices);
        }
    }



    /// <summary>
    /// Saves the order row first, then each header table before its items (shipping before shipping
    /// items, invoice before invoice items), then payments, returns and cached products. When
    /// nothing throws, it returns true and lastException stays empty.
    /// </summary>
    internal bool SaveAll(out string lastException)
    {
        lastException = string.Empty;
        bool outcome = true;

        try
        {

            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetOrder(), DataSet.GetOrder().GetDetailColumn01(), true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetOrderCommission(), DataSet.GetOrderCommission().GetIdColumn(), true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetOrderItems(), DataSet.GetOrderItems().OrderItemsIDColumn, true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetShipping(), DataSet.GetShipping().GetShippingIDColumn(), true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetShippingItems(), DataSet.GetShippingItems().GetShippingItemsIDColumn(), true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetInvoice(), DataSet.GetInvoice().InvoiceIDColumn(), true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetInvoiceItems(), DataSet.GetInvoiceItems().KeyColumn(), true);
            Publishing.clsConnection.SaveTableAndAccept(DataSet.GetPayment(), DataSet.GetPayment().GetPaymentIdColumn(), true);

            // Returns are saved after the order tables. Products are saved last; their editors
            // created the inventory changes in AddShipmentItem and AddReturnItem.
            foreach (ReturnOrder rtn in returnCases)
            {
                rtn.SaveReturn();
            }

            foreach (ProductEditor pr in GetProducts())
            {
                pr.Save();
            }
        }
        catch (Exception ex)
        {
            outcome = false;
            // The transaction is rolled back before the exception goes on to the caller, so a
            // failure part way through the table saves is not left half applied in that
            // transaction.
            Publishing.clsConnection.RollbackTransaction();
            throw ex;
        }

        return outcome;
    }

    #region Object Generators
    /// <summary>
    /// ApplyContact and every Add method read the order through this method.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaOrderRow GetOrder()
    {
        return DataSet.GetOrder().GetOrderRowAt(0);
    }


    /// <summary>
    /// SortID is set after the row is added. With two rows already in the table, the new one is the
    /// third and gets 2. OrderDate is the local current time. A contact discount of 0 is copied
    /// here, while ApplyContact copies only discounts above 0.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaOrderItemsRow AddOrderItem()
    {
        Publishing.PublishingDataSet.solvoliaOrderItemsRow oirw = DataSet.GetOrderItems().NewOrderItemsRow();
        OrderForm.InitializeOrderItem(oirw);
        DataSet.GetOrderItems().Rows.Add(oirw);
        oirw.SortID = DataSet.GetOrderItems().GetRowCount() - 1;
        oirw.OrderID = GetOrder().OrderID;
        oirw.OrderDate = System.DateTime.Now;

        if (contact != null && contact.CustomerDiscount >= 0)
            oirw.Discount = contact.CustomerDiscount;

        Publishing.clsConnection.UpdateRow(oirw, DataSet.GetOrderItems().OrderItemsIDColumn, true);

        return oirw;
    }


    /// <summary>
    /// Returns a new list, so callers can iterate it while GetProduct adds entries. Hashtable order
    /// is unspecified, so SaveAll saves products in no fixed order.
    /// </summary>
    internal List<ProductEditor> GetProducts()
    {
        List<ProductEditor> ptc = new List<ProductEditor>(productCache.Count);

        foreach (object key in productCache.Keys)
        {
            ptc.Add((ProductEditor)productCache[key]);
        }
        return ptc;
    }


    /// <summary>
    /// The ProductEditor is built on first request and reused afterwards; the int id is boxed as
    /// the key, matching the lookups in GetProducts.
    /// </summary>
    internal ProductEditor GetProduct(int productid)
    {
        ProductEditor pr;
        if (!productCache.ContainsKey(productid))
        {
            pr = new ProductEditor(productid);
            productCache.Add(productid, pr);
        }
        else
            pr = (ProductEditor)productCache[productid];

        return pr;
    }


    /// <summary>
    /// Fills the order item orderitemsid from product productid. An authorid of -1 means the author
    /// is looked up from the product, and stays -1 if no value is found.
    /// </summary>
    internal void LoadProductInfo(int orderitemsid, int productid, int authorid)
    {
        Publishing.PublishingDataSet.solvoliaOrderItemsRow rw = DataSet.GetOrderItems().FindByOrderItemsID(orderitemsid);

        Publishing.PublishingDataSet.ProductInfoDataTable dt = new Publishing.PublishingDataSet.ProductInfoDataTable();
        Publishing.clsConnection.FillTableFromQuery(dt, ResourceStrings.ResolveString(-1285326898)
                                    + productid.ToString());

        Publishing.PublishingDataSet.solvoliaProductInfoRow titlerw = dt.FindById(productid);

        if (authorid == -1)
            authorid = (int)DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285553917) + productid.ToString(), -1);
        rw.AuthorID = authorid;

        // Items with OrderTypeID 5 get a resolved prefix before the product title; all other types
        // get the title as is.
        if (rw.OrderTypeID == 5)
            rw.Title = ResourceStrings.ResolveString(-1285333792) + titlerw.Title;
        else
            rw.Title = titlerw.Title;

        rw.ProductWeight = titlerw.Weight;
        rw.RetailPrice = titlerw.RetailPrice;
        rw.ProductID = titlerw.ProductID;

        // The lookup table serves only this call and is disposed once its values have been copied.
        dt.Dispose();

    }


    /// <summary>
    /// Builds the new shipment's description from a resolved base name made unique against every
    /// existing shipping description, deleted rows included. The ship method comes from row 0 of
    /// the publisher info.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaShippingRow AddShipment()
    {
        List<string> packages = new List<string>();

        foreach (Publishing.PublishingDataSet.solvoliaShippingRow r in DataSet.GetShipping())
        {
            packages.Add(r.Description);
        }
        string packageName = UiHelper.MakeUniqueName(ResourceStrings.ResolveString(-1285331123), packages);

        Publishing.PublishingDataSet.solvoliaShippingRow shiprw = DataSet.GetShipping().NewShippingRow();
        OrderForm.ResetShipment(shiprw);
        DataSet.GetShipping().Rows.Add(shiprw);

        shiprw.ShipMethodID = DataSet.GetPublisherInfo().GetPublisherInfoRow(0).DefaultShipmentID;
        shiprw.OrderID = GetOrder().OrderID;
        shiprw.Description = packageName;

        Publishing.clsConnection.UpdateRow(shiprw, DataSet.GetShipping().GetShippingIDColumn(), true);

        return shiprw;
    }


    /// <summary>
    /// Adds quantity units of order item orderitemsid to shipment shipid from warehouse. It raises
    /// the item's shipped count and the shipment's weight, and records a stock change that takes
    /// the units out of inventory.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaShippingItemsRow AddShipmentItem(int orderitemsid, int shipid, int quantity, int warehouse)
    {
        Publishing.PublishingDataSet.solvoliaShippingRow shiprw = DataSet.GetShipping().FindByShippingID(shipid);
        Publishing.PublishingDataSet.solvoliaShippingItemsRow sirw;

        Publishing.PublishingDataSet.solvoliaOrderItemsRow orderitemsrow = DataSet.GetOrderItems().FindByOrderItemsID(orderitemsid);

        sirw = DataSet.GetShippingItems().NewShippingItemsRow();
        OrderForm.ResetShipmentItem(sirw);
        DataSet.GetShippingItems().Rows.Add(sirw);

        Publishing.clsConnection.UpdateRow(sirw, DataSet.GetShippingItems().GetShippingItemsIDColumn(), true);

        // The count is read after the new row is added. Example: a shipment with RowPos 10 and 3
        // shipping items including this one gives 13.
        sirw.RowPos = shiprw.RowPos + DataSet.GetShippingItems().Rows.Count;
        sirw.ShippingID = shipid;

        int ordered = orderitemsrow.Quantity;
        int shipped = orderitemsrow.QuantityShipped;

        ProductEditor pr = GetProduct(orderitemsrow.ProductID);
        Publishing.PublishingDataSet.solvoliaProductInfoRow titlerw = pr.product;

        sirw.WarehouseNameID = warehouse;
        // Ships the requested quantity and adds it to the order item's shipped count.
        sirw.QuantityShipped = quantity;
        orderitemsrow.QuantityShipped += quantity;

        sirw.OrderItemsID = orderitemsrow.OrderItemsID;
        double unitweight;

        // Example: order WeightType 2 and product WeightType 1 weighing 16 give 16 × 0.0283495231
        // = 0.4536, rounded to 0.45; shipping 3 units then gives 1.35. Going the other way, 0.5
        // becomes 17.64.
        if (GetOrder().WeightType != titlerw.WeightType)
        {
            //convert ounces to kg
            if (titlerw.WeightType == 1)
            {
                unitweight = UiHelper.Round(titlerw.Weight * 0.0283495231, 2);
            }
            //convert kg to ounces
            else
            {
                unitweight = UiHelper.Round(titlerw.Weight * 35.2739619, 2);
            }
        }
        else
        {
            unitweight = titlerw.Weight;
        }
        // The unit weight is rounded before it is multiplied, so the rounding difference grows
        // with the quantity.
        sirw.Weight = UiHelper.Round(unitweight * sirw.QuantityShipped, 2);

        shiprw.ShipWeight += sirw.Weight;

        // The change row reads ShippingItemsID from sirw, which has already been through UpdateRow
        // above.
        Publishing.PublishingDataSet.solvoliaInventoryChangesRow pitemp = pr.CreateInventoryChange(2);

        pitemp.OrderID = GetOrder().OrderID;
        pitemp.ProductID = pr.product.ProductID;
        pitemp.ShippingItemsID = sirw.ShippingItemsID;
        pitemp.WarehouseNameID = warehouse;
        // Element 0 is the shipping item row and element 1 its inventory change.
        shippingChanges.Add(new object[] { sirw, pitemp });

        // A shipment takes the shipped units out of stock.
        ProductEditor.ApplyInventoryChange(pitemp, -sirw.QuantityShipped, warehouse, DataSet);

        return sirw;
    }


    /// <summary>
    /// Unlike the other Add methods, the fields are set before the row joins the commission table;
    /// UpdateRow still runs last.
    /// </summary>
    internal void AddCommission(int contactid, int calcmethod, double comamount)
    {
        Publishing.PublishingDataSet.solvoliaOrderCommissionRow commrw = DataSet.GetOrderCommission().NewOrderCommissionRow();
        OrderForm.InitializeCommissionRow(commrw);
        commrw.ContactID = contactid;
        commrw.CommissionCalcMethod = calcmethod;
        commrw.CommissionAmount = comamount;
        commrw.OrderID = GetOrder().OrderID;
        DataSet.GetOrderCommission().Rows.Add(commrw);

        Publishing.clsConnection.UpdateRow(commrw, DataSet.GetOrderCommission().GetIdColumn(), true);
    }


    /// <summary>
    /// Creates an invoice for the order. Its number is unique among the loaded invoices, its date
    /// is the order date, and its terms and tax rate come from the order's contact or tax area.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaInvoiceRow AddInvoice()
    {
        Publishing.PublishingDataSet.solvoliaInvoiceRow invoicerw;
        Publishing.PublishingDataSet.solvoliaOrderRow orderrw = GetOrder();

        string key;

        // ensure no duplicate invoice ID's
        // loop through currently loaded invoices (does not count possible invoices that
        // may be present in database but currently unloaded)
        List<string> invoices = new List<string>();
        foreach (Publishing.PublishingDataSet.solvoliaInvoiceRow rw in DataSet.GetInvoice())
        {
            if (!UiHelper.IsRowDeleted(rw))
            {
                // Invoice numbers are gathered before the new row is added, so only existing
                // invoices take part in the uniqueness check.
                invoices.Add(rw.InvoiceNumber);
            }
        }

        invoicerw = DataSet.GetInvoice().NewInvoiceRow();
        DataSet.GetInvoice().Rows.Add(invoicerw);
        OrderForm.ResetInvoice(invoicerw);

        Publishing.clsConnection.UpdateRow(invoicerw, DataSet.GetInvoice().InvoiceIDColumn(), true);

        invoicerw.InvoiceDate = orderrw.OrderDate;
        invoicerw.OrderID = orderrw.OrderID;
        // The order number plus a resolved suffix is the base name; UiHelper.MakeUniqueName makes
        // it differ from the gathered numbers.
        invoicerw.InvoiceNumber = UiHelper.MakeUniqueName(orderrw.OrderNumber + ResourceStrings.ResolveString(-1285315803), invoices);
        invoicerw.TermsID = DataSet.GetPublisherInfo().GetPublisherInfoRow(0).DefaultTermsID;

        int intTermID;

        // The publisher's default terms stand unless a contact was applied and its lookup returns
        // an id above 0.
        if (contact != null)
        {
            key = ResourceStrings.ResolveString(-1285334113) + orderrw.ContactID.ToString();
            intTermID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(key, -1));
            if (intTermID > 0)
                invoicerw.TermsID = intTermID;
        }

        double dblRate = double.NaN;
        foreach (Publishing.PublishingDataSet.solvoliaInvoiceRow rw in DataSet.GetInvoice())
        {
            if (!UiHelper.IsRowDeleted(rw))
            {
                dblRate = rw.TaxRate;
            }
        }

        if (dblRate != double.NaN)
        {
            // The tax area wins over the contact. With no area and no contact the rate is 0, and a
            // lookup that finds nothing also gives 0.
            if (orderrw.TaxAreaID >= 0)
            {
                key = ResourceStrings.ResolveString(-1285553845) + orderrw.TaxAreaID.ToString();
                dblRate = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(key, 0));
            }
            else if (orderrw.ContactID >= 0)
            {
                key = ResourceStrings.ResolveString(-1285553982) + orderrw.ContactID.ToString();
                dblRate = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(key, 0));
            }
            else
                dblRate = 0;
        }

        invoicerw.TaxRate = dblRate;

        return invoicerw;
    }


    // add item to particular invoice
    internal Publishing.PublishingDataSet.solvoliaInvoiceItemsRow AddInvoiceItem(int invid, int orderitemsid, int quantity)
    {
        Publishing.PublishingDataSet.solvoliaInvoiceItemsRow iitemrw;

        Publishing.PublishingDataSet.solvoliaOrderItemsRow orderrow = DataSet.GetOrderItems().FindByOrderItemsID(orderitemsid);
        Publishing.PublishingDataSet.solvoliaInvoiceRow invrw = DataSet.GetInvoice().FindById(invid);

        iitemrw = DataSet.GetInvoiceItems().NewInvoiceItemsRow();
        OrderForm.ResetInvoiceItem(iitemrw);
        DataSet.GetInvoiceItems().Rows.Add(iitemrw);

        Publishing.clsConnection.UpdateRow(iitemrw, DataSet.GetInvoiceItems().KeyColumn(), true);

        // Same pattern as shipping items: invoice RowPos plus the item count after the add.
        iitemrw.RowPos = invrw.RowPos + DataSet.GetInvoiceItems().RowCount();
        iitemrw.InvoiceID = invid;
        iitemrw.OrderItemsID = orderrow.OrderItemsID;
        iitemrw.Quantity = quantity;
        orderrow.QuantityInvoiced += quantity;

        double intCharge = 0;
        double handling = 0;

        Publishing.PublishingDataSet.solvoliaShippingRow shiprw;
        // Each matching shipping item overwrites the share, so when several shipments carry this
        // item, the last one found sets it. Example: ShipAmount 12 with 2 of 6 ordered units
        // invoiced adds 4 to Shipping.
        foreach (Publishing.PublishingDataSet.solvoliaShippingItemsRow rw in DataSet.GetShippingItems())
        {
            if (rw.OrderItemsID == orderitemsid)
            {
                shiprw = DataSet.GetShipping().FindByShippingID(rw.ShippingID);
                handling = shiprw.Handling * UiHelper.DivideSafely(quantity, orderrow.Quantity);
                intCharge = shiprw.ShipAmount * UiHelper.DivideSafely(quantity, orderrow.Quantity);
            }
        }
        invrw.Shipping += intCharge;
        invrw.Handling += handling;

        // Example: 3 units at 20 give a gross of 60; a discount of 0.1 gives 6 off and a net of
        // 54.
        iitemrw.ProductGross = iitemrw.Quantity * orderrow.RetailPrice;
        iitemrw.ProductDiscount = iitemrw.ProductGross * orderrow.Discount;
        iitemrw.ProductNet = iitemrw.ProductGross - iitemrw.ProductDiscount;
        return iitemrw;
    }



    /// <summary>
    /// Creates a payment of amount for the order. It takes the publisher's default payment type or
    /// a looked-up one, and links to the first open invoice with a positive balance.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaPaymentRow AddPayment(double amount)
    {
        Publishing.PublishingDataSet.solvoliaPaymentRow payrw;

        payrw = DataSet.GetPayment().NewPaymentRow();
        OrderForm.ResetPayment(payrw);
        DataSet.GetPayment().Rows.Add(payrw);

        Publishing.clsConnection.UpdateRow(payrw, DataSet.GetPayment().GetPaymentIdColumn(), true);

        Publishing.PublishingDataSet.solvoliaOrderRow orderrw = GetOrder();

        payrw.Amount = amount;
        payrw.OrderID = orderrw.OrderID;

        payrw.PaymentTypeID = DataSet.GetPublisherInfo().GetPublisherInfoRow(0).DefaultPaymentID;
        // -1 in the publisher default means none is set; a scalar lookup supplies the type and
        // stays -1 if nothing is found.
        if (payrw.PaymentTypeID == -1)
        {
            string key = ResourceStrings.ResolveString(-1285554123);
            int intPayID = (int)DatabaseHelper.ExecuteScalarOrDefault(key, -1);
            payrw.PaymentTypeID = intPayID;
        }


        // The first invoice that is not deleted is taken as a fallback, and the first one with a
        // positive balance replaces it and ends the loop. Example: invoice A with balance 0 and B
        // with 25 gives B.
        foreach (Publishing.PublishingDataSet.solvoliaInvoiceRow invrw in DataSet.GetInvoice())
        {
            if (!UiHelper.IsRowDeleted(invrw))
            {
                if (payrw.InvoiceID == -1)
                    payrw.InvoiceID = invrw.InvoiceID;

                if (invrw.InvoiceBalance > 0)
                {
                    payrw.InvoiceID = invrw.InvoiceID;
                    break;
                }
            }
        }

        payrw.Amount = amount;
        return payrw;
    }



    /// <summary>
    /// Creates and registers a return for the order. Its number is built from the order number plus
    /// the return count, bumped until no existing return uses it.
    /// </summary>
    internal ReturnOrder AddReturn()
    {
        ReturnOrder rtn;
        rtn = new ReturnOrder(-1, GetOrder(), productCache, true);

        returnCases.Add(rtn);

        Publishing.clsConnection.UpdateRow(rtn.Return, rtn.Data.GetReturns().GetReturnIDColumn(), true);

        Publishing.PublishingDataSet.solvoliaReturnsRow rw = rtn.Return;
        // The count includes this return, so the first return starts at 1. If the number built
        // with 1 is already found, 2 is tried, and so on; the description keeps the count before
        // any bump.
        int num = returnCases.Count;

        rw.Description = ResourceStrings.ResolveString(-1285329619) + num.ToString();
        string returnNumber = GetOrder().OrderNumber + ResourceStrings.ResolveString(-1285315803) + num.ToString();
        string key = ResourceStrings.ResolveString(-1285554161) + returnNumber;

        while (DatabaseHelper.ExecuteScalarOrDefault(key, null) != null)
        {
            num += 1;
            returnNumber = GetOrder().OrderNumber + ResourceStrings.ResolveString(-1285315803) + num.ToString();
            key = ResourceStrings.ResolveString(-1285554161) + returnNumber;
        }

        rw.ReturnNumber = returnNumber;
        rw.OrderID = GetOrder().OrderID;
        rw.TaxShippingAndHandling = GetOrder().TaxShippingAndHandling;

        // The tax rate is set only when a contact was applied, using that contact's tax area, and
        // a missing rate gives 0.
        if (contact != null)
        {
            key = ResourceStrings.ResolveString(-1285553845) + contact.TaxAreaID.ToString();
            double dblRate = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(key, 0));
            rw.TaxRate = dblRate;
        }

        return rtn;
    }

    /// <summary>
    /// Adds a return line to rtn for an order item: ret units returned, res to restock into
    /// restockwarehouse, cre to credit. It also creates an inventory change that puts the restocked
    /// units back.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaReturnItemsRow AddReturnItem(ReturnOrder rtn, int orderitemsid, int ret, int res,
                                                        int cre, int restockwarehouse)
    {
        Publishing.PublishingDataSet.solvoliaReturnItemsRow rtnitemrw;

        Publishing.PublishingDataSet.solvoliaOrderItemsRow orderrow = DataSet.GetOrderItems().FindByOrderItemsID(orderitemsid);

        ProductEditor pr = GetProduct(orderrow.ProductID);
        ReturnOrder.ReturnLine f = rtn.AddReturnItem(orderrow);

        Publishing.clsConnection.UpdateRow(f.ReturnItem, rtn.Data.GetReturnItems().KeyColumn(), true);

        f.InventoryChange = pr.CreateInventoryChange(3);
        f.InventoryChange.OrderID = GetOrder().OrderID;
        f.InventoryChange.ProductID = pr.product.ProductID;
        f.InventoryChange.ReturnID = rtn.Return.ReturnID;
        f.InventoryChange.ReturnItemsID = f.ReturnItem.ReturnItemsID;
        f.InventoryChange.WarehouseNameID = restockwarehouse;

        rtnitemrw = f.ReturnItem;

        rtnitemrw.ProductID = orderrow.ProductID;
        rtnitemrw.RestockWarehouse = restockwarehouse;
        rtnitemrw.RetailPrice = orderrow.RetailPrice;
        rtnitemrw.Discount = orderrow.Discount;
        // Net credit per unit is the discounted retail price rounded to cents. Example: 19.99 with
        // discount 0.15 gives 16.9915, rounded to 16.99.
        rtnitemrw.NetCredit = UiHelper.Round(orderrow.RetailPrice * (1 - orderrow.Discount), 2);
        rtnitemrw.UnitsToCredit = cre;
        rtnitemrw.UnitsReturned = ret;
        rtnitemrw.UnitsToRestock = res;

        orderrow.QuantityReturned += rtnitemrw.UnitsReturned;

        // Adds res units back to stock. Unlike AddShipmentItem, it passes the ProductEditor's own
        // dataSet rather than this order's DataSet.
        ProductEditor.ApplyInventoryChange(f.InventoryChange, res, rtnitemrw.RestockWarehouse, pr.dataSet);

        return rtnitemrw;
    }

    #endregion

}
