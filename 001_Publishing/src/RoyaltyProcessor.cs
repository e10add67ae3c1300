/*
 * Recalculates royalty accruals for one order or for one royalty, and keeps author balances in
 * step with every accrued amount. Both entry points load a private PublishingDataSet and expand
 * royalty-to-product link rows into per-author royalty copies. They then load each order's items,
 * invoices, returns and payments through LoadOrderDetails and pass control to
 * CalculateOrderAccruals. That method re-prices or reverses the accrued rows already stored for
 * the order. It then hands ApplyBreakPoints the gap between what each invoice, return or payment
 * should earn and what GetAccruedUnits reports. ApplyBreakPoints splits those units across volume
 * and discount tiers, creating rows with CreateAccruedRow and pricing them with
 * CalculateAccrualAmounts, which moves author balances through UpdateAuthorBalance.
 */
using System;
using System.Collections.Generic;
using Publishing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Apart from AccrualInfo's instance members, everything here is static. The only state kept
/// between calls is ProcessingDepth. Every database call goes through clsConnection or
/// DatabaseHelper, with query text built from resolved resource strings and IDs.
/// </summary>
internal sealed class RoyaltyProcessor
{
    /// <summary>
    /// Carries one pending accrual from CalculateOrderAccruals to ApplyBreakPoints. It is a struct
    /// passed by value, so ApplyBreakPoints works on its own copy. The caller reuses one instance
    /// and overwrites the fields it needs before each call, so fields a call site does not set keep
    /// the values of the previous accrual.
    /// </summary>
    internal struct AccrualInfo
    {
        /// <summary>
        /// Holds an AccrueTypeEnum value as an int. ApplyBreakPoints copies it onto every accrued
        /// row it creates for this accrual.
        /// </summary>
        internal int AccrueType;
        /// <summary>
        /// Every call site sets this to the units already accrued for the same source, which is the
        /// GetAccruedUnits result.
        /// </summary>
        internal double BaseAmount;
        /// <summary>
        /// Discount fraction of the order line. ApplyBreakPoints matches it against each tier's
        /// discount range, and CalculateAccrualAmounts multiplies gross by it.
        /// </summary>
        internal double Discount;
        internal DateTime AccrueDate;
        /// <summary>
        /// Per-unit price handed to CalculateAccrualAmounts. Every call site negates it for order
        /// lines of type Returned.
        /// </summary>
        internal double RetailPrice;
        internal int OrderID;
        internal int OrderItemsID;
        internal bool IsCreditEntry;
        internal bool IsCalculatedAfterFees;
        /// <summary>
        /// The three source IDs use -1 for a source of the other kind. Each branch of
        /// CalculateOrderAccruals fills the one it handles, and ApplyBreakPoints copies all three
        /// onto each row.
        /// </summary>
        internal int InvoiceItemsID;
        internal int ReturnItemsID;
        internal int PaymentID;
        /// <summary>
        /// The royalty-product link ID read from the extra royalty column, or -1 for a specified
        /// royalty. It is copied to each accrued row and is part of the GetAccruedUnits lookup,
        /// which keeps the accruals of different links apart.
        /// </summary>
        internal int GenericID;

        /// <summary>
        /// Signed number of units still to distribute. A positive value walks the tiers upward and
        /// a negative value walks them downward.
        /// </summary>
        private double totalAmount;

        /// <summary>
        /// ApplyBreakPoints reads this once as its running unit count, and again to choose the
        /// walking direction.
        /// </summary>
        internal double GetTotalAmount()
        {
            return this.totalAmount;
        }

        /// <summary>
        /// Callers pass the unit difference still to accrue, which may be negative, zero or
        /// positive.
        /// </summary>
        internal void SetTotalAmount(double amount)
        {
            if (amount < 0) this.totalAmount = amount;
            this.totalAmount = amount;
        }
    }

    /// <summary>
    /// Counts the open processing levels, shared by every caller. The splash screen is disposed
    /// only when this count falls back to 0.
    /// </summary>
    internal static int ProcessingDepth;

    /// <summary>
    /// Rebuilds the accruals of one order, then fully recalculates each royalty on the order whose
    /// ProductID appears in intsProductID; a null list skips that step. Read-only users get no
    /// effect. Exceptions are not caught here: they propagate after the finally block closes the
    /// processing level. DirtyFlag is cleared only when every earlier step succeeded.
    /// </summary>
    internal static void RecalculateOrderRoyalties(PublishingDataSet.solvoliaOrderRow solvoliaOrderRow1, List<int> intsProductID)
    {
        if (MainForm.userRole != AccessLevel.ReadOnly)
        {
            try
            {
                // A null owner makes the splash screen use MainForm.mainInstance. The finally
                // block pairs this call with EndProcessing.
                BeginProcessing(null);

                string str1;
                // A fresh dataset for each call, so nothing loaded for a previous order carries
                // into this run.
                PublishingDataSet dsSOLVOLIA1 = new PublishingDataSet();

                // Extra Int32 column that holds the royalty-product link ID on the per-link copies
                // made below. CalculateOrderAccruals reads it back under the same resolved name to
                // get the GenericID.
                dsSOLVOLIA1.GetRoyalty().Columns.Add(ResourceStrings.ResolveString(-1285382472), typeof(Int32));

                // Publisher settings are loaded first because ShouldCreateZeroLine and
                // ApplyBreakPoints read row 0 of this table.
                clsConnection.LoadTable(dsSOLVOLIA1.GetPublisherInfo());

                // The product info table is filled by a query built from its own table name and
                // this order's ID.
                str1 = ResourceStrings.ResolveString(-1285333502) + UiHelper.GetTableName(dsSOLVOLIA1.GetProductInfo()) + ResourceStrings.ResolveString(-1285219379) + solvoliaOrderRow1.OrderID.ToString();
                clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProductInfo(), str1);

                // Rows.Count is re-read on every pass, so rows that the fills below append to the
                // product info table are visited as well.
                for (int intLoop = 0; intLoop < dsSOLVOLIA1.GetProductInfo().Rows.Count; intLoop++)
                {
                    PublishingDataSet.solvoliaProductInfoRow solvoliaProductInfoRow1 = dsSOLVOLIA1.GetProductInfo().GetRow(intLoop);

                    // For each product, rows are appended to the product info, product components,
                    // royalty-product link and royalty tables. Later steps walk these whole
                    // tables, so this loop must finish before the link rows are expanded.
                    str1 = ResourceStrings.ResolveString(-1285219530) + solvoliaProductInfoRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProductInfo(), str1);

                    str1 = ResourceStrings.ResolveString(-1285219697) + solvoliaProductInfoRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProductComponents(), str1);

                    str1 = ResourceStrings.ResolveString(-1285547951) + solvoliaProductInfoRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProducts(), str1);

                    solvoliaProductInfoRow1 = dsSOLVOLIA1.GetProductInfo().GetRow(intLoop);
                    str1 = ResourceStrings.ResolveString(-1285219821) + solvoliaProductInfoRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetRoyalty(), str1);
                }

                PublishingDataSet.RoyaltyTable solvoliaRoyaltiesTableAdapter1;
                // Per-link royalty copies are built only when the loop found link rows.
                if (dsSOLVOLIA1.GetProducts().Rows.Count > 0)
                {
                    dsSOLVOLIA1.GetRoyalty().BeginLoadData();
                    solvoliaRoyaltiesTableAdapter1 = new PublishingDataSet.RoyaltyTable();
                    // Each link row becomes its own royalty row. The linked royalty's values are
                    // copied, and author and product then come from the link. IsSpecified is
                    // cleared so that CalculateOrderAccruals reads the link ID as the GenericID.
                    // OverridePercent replaces CalculationPercent only when CanOverride is set.
                    foreach (PublishingDataSet.solvoliaRoyaltyProductsRow solvoliaRoyaltyProductsRow1 in dsSOLVOLIA1.GetProducts())
                    {
                        // Clearing keeps only the royalty fetched for this link in the scratch
                        // table, so GetRowAt(0) returns that royalty.
                        solvoliaRoyaltiesTableAdapter1.Clear();
                        str1 = ResourceStrings.ResolveString(-1285307246) + solvoliaRoyaltyProductsRow1.RoyaltyID.ToString();
                        clsConnection.FillTableFromQuery(solvoliaRoyaltiesTableAdapter1, str1);
                        PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow2 = dsSOLVOLIA1.GetRoyalty().NewRoyaltyRow();
                        solvoliaRoyaltyRow2.ItemArray = solvoliaRoyaltiesTableAdapter1.GetRowAt(0).ItemArray;
                        solvoliaRoyaltyRow2.AuthorID = solvoliaRoyaltyProductsRow1.AuthorID;
                        solvoliaRoyaltyRow2.ProductID = solvoliaRoyaltyProductsRow1.ProductID;
                        solvoliaRoyaltyRow2.IsSpecified = false;
                        if (solvoliaRoyaltyProductsRow1.CanOverride)
                        {
                            solvoliaRoyaltyRow2.CalculationPercent = solvoliaRoyaltyProductsRow1.OverridePercent;
                        }
                        solvoliaRoyaltyRow2[ResourceStrings.ResolveString(-1285382472)] = solvoliaRoyaltyProductsRow1.ID;
                        dsSOLVOLIA1.GetRoyalty().Rows.Add(solvoliaRoyaltyRow2);
                    }
                    solvoliaRoyaltiesTableAdapter1.Dispose();
                }

                // Items, invoices, returns and payments must be loaded before
                // CalculateOrderAccruals, which finds them by ID in these tables.
                LoadOrderDetails(solvoliaOrderRow1, ref dsSOLVOLIA1);

                // For every royalty row, original or per-link copy, the author's contact row and
                // the author-product balance rows are appended.
                foreach (PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1 in dsSOLVOLIA1.GetRoyalty())
                {
                    str1 = ResourceStrings.ResolveString(-1285308193) + solvoliaRoyaltyRow1.AuthorID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetContacts(), str1);
                    str1 = ResourceStrings.ResolveString(-1285538913) + solvoliaRoyaltyRow1.ProductID.ToString() + ResourceStrings.ResolveString(-1285315237) + solvoliaRoyaltyRow1.AuthorID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetAuthorProductBalance(), str1);
                }

                CalculateOrderAccruals(solvoliaOrderRow1, dsSOLVOLIA1, false);
                ProcessComponents(dsSOLVOLIA1);

                // Each royalty row whose product is in the list triggers a full
                // RecalculateRoyalty, so a product with several royalty rows is recalculated
                // several times. Each call builds its own dataset and opens its own processing
                // level, so ProcessingDepth reaches 2 here and the splash screen stays open.
                if (intsProductID != null)
                {
                    foreach (PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1 in dsSOLVOLIA1.GetRoyalty())
                    {
                        if (intsProductID.Contains(solvoliaRoyaltyRow1.ProductID))
                        {
                            RecalculateRoyalty(solvoliaRoyaltyRow1);
                        }
                    }
                }


                // Reached only after all accruals of the order were written; an exception earlier
                // leaves the flag set.
                solvoliaOrderRow1.DirtyFlag = false;

                // Closing command keyed by the order ID, run after every accrual row of this call
                // was written.
                str1 = ResourceStrings.ResolveString(-1285216811) + solvoliaOrderRow1.OrderID.ToString();
                clsConnection.ExecuteCommand(str1);

            }
            finally
            {
                EndProcessing();
            }
        }
    }

    /// <summary>
    /// Appends this order's items, invoices, invoice items, returns, return items and payments to
    /// the given dataset. The tables are filled, not cleared. When RecalculateRoyalty calls this
    /// for several orders, the tables therefore hold rows of every order loaded so far. That is why
    /// CalculateOrderAccruals checks OrderID, or the order line ID, on each row it uses.
    /// </summary>
    private static void LoadOrderDetails(PublishingDataSet.solvoliaOrderRow solvoliaOrderRow1, ref PublishingDataSet dsSOLVOLIA1)
    {
        string str1;
        str1 = ResourceStrings.ResolveString(-1285333514) + solvoliaOrderRow1.OrderID.ToString();
        clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetOrderItems(), str1);

        str1 = ResourceStrings.ResolveString(-1285334604) + solvoliaOrderRow1.OrderID.ToString();
        clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetInvoice(), str1);

        str1 = ResourceStrings.ResolveString(-1285216852) + solvoliaOrderRow1.OrderID.ToString() + ResourceStrings.ResolveString(-1285341036);
        clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetInvoiceItems(), str1);

        str1 = ResourceStrings.ResolveString(-1285329698) + solvoliaOrderRow1.OrderID.ToString();
        clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetReturns(), str1);

        str1 = ResourceStrings.ResolveString(-1285217016) + solvoliaOrderRow1.OrderID.ToString() + ResourceStrings.ResolveString(-1285341036);
        clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetReturnItems(), str1);

        str1 = ResourceStrings.ResolveString(-1285332711) + solvoliaOrderRow1.OrderID.ToString();
        clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetPayment(), str1);
    }

    private static void ProcessComponents(PublishingDataSet dsSOLVOLIA1)
    {
    }

    /// <summary>
    /// Finds how many units of unitsProductID one unit of quantityProductID stands for. The first
    /// scalar (default 0) must be positive; the ratio is that value divided by the second scalar
    /// for quantityProductID (default 1). For example, 12 and 4 give 3, so a price of 30 becomes 90
    /// once scaled. Without a positive first value the method returns false with ratio 0.
    /// </summary>
    private static bool TryGetUnitRatio(int quantityProductID, int unitsProductID, out double ratio)
    {
        string str1 = ResourceStrings.ResolveString(-1285217183) + quantityProductID.ToString() + ResourceStrings.ResolveString(-1285540949) + unitsProductID.ToString();
        bool blnReturn;
        // Convert.ToInt32 rounds any fractional scalar to a whole number before it is held as a
        // double.
        double intUnits = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(str1, 0));
        if (intUnits > 0)
        {
            str1 = ResourceStrings.ResolveString(-1285539160) + quantityProductID.ToString();
            double intQuantity = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(str1, 1));
            ratio = (double)intUnits / intQuantity;
            blnReturn = true;
        }
        else
        {
            blnReturn = false;
            ratio = 0;
        }

        return blnReturn;
    }

    /// <summary>
    /// Works in two passes over one order. The first pass revisits each accrued row already stored
    /// for the order, reversing it or re-pricing it in place. The second pass walks product,
    /// royalty and order line combinations, and for each invoice, return or payment accrues the gap
    /// between its due units and what is already accrued. The dataset must already hold the
    /// royalties, product info, order details and publisher info.
    /// </summary>
    private static void CalculateOrderAccruals(PublishingDataSet.solvoliaOrderRow solvoliaOrderRow1, PublishingDataSet dsSOLVOLIA1, bool recalcRoyalty)
    {
        // One timestamp for the whole call, stamped as CalcDate on every row that ApplyBreakPoints
        // creates here.
        DateTime dtnDateTime1 = DateTime.Now;

        PublishingDataSet.solvoliaOrderItemsRow solvoliaOrderItemRow1;
        // Detached row that each order line is copied into, so that RetailPrice can be scaled by a
        // unit ratio without changing the row held in the dataset.
        using (PublishingDataSet.OrderItemsDataTable solvoliaOrderItemsTableAdapter1 = new PublishingDataSet.OrderItemsDataTable())
        {
            solvoliaOrderItemRow1 = solvoliaOrderItemsTableAdapter1.NewOrderItemsRow();
        }

        PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow2;
        Int32 intNum;
        Double dubRoyaltyAmt;
        Double dubBalance;
        string sqlcmd;

        // One AccrualInfo is reused for every accrual in both passes; each call site sets the
        // fields it needs before calling ApplyBreakPoints.
        RoyaltyProcessor.AccrualInfo _inner = default(RoyaltyProcessor.AccrualInfo);
        dsSOLVOLIA1.GetRoyaltyAccrued().Count();

        List<int> lstIntAuthor = new List<int>();

        PublishingDataSet.solvoliaRoyaltiesAccruedRow solvoliaRoyaltiesAccruedRow1;
        using (PublishingDataSet.RoyaltyAccruedTable solvoliaRoyaltiesAccruedTableAdapter1 = new PublishingDataSet.RoyaltyAccruedTable())
        {
            // Loads the stored accrued rows of this order into a scratch table; the first pass
            // touches only these rows.
            sqlcmd = ResourceStrings.ResolveString(-1285217279) + solvoliaOrderRow1.OrderID.ToString() + ResourceStrings.ResolveString(-1285216296);
            clsConnection.FillTableFromQuery(solvoliaRoyaltiesAccruedTableAdapter1, sqlcmd);

            for (intNum = 0; (intNum < solvoliaRoyaltiesAccruedTableAdapter1.Count()); intNum++)
            {
                solvoliaRoyaltiesAccruedRow1 = solvoliaRoyaltiesAccruedTableAdapter1.GetRowAt(intNum);

                dubRoyaltyAmt = 0;

                // An accrued row whose royalty is not among the royalties loaded into this dataset
                // is left unchanged.
                solvoliaRoyaltyRow2 = dsSOLVOLIA1.GetRoyalty().FindByRoyaltyID(solvoliaRoyaltiesAccruedRow1.RoyaltyID);

                if (solvoliaRoyaltyRow2 != null)
                {
                    PublishingDataSet.solvoliaOrderItemsRow solvoliaOrderItemLine;
                    solvoliaOrderItemLine = dsSOLVOLIA1.GetOrderItems().FindByOrderItemsID(solvoliaRoyaltiesAccruedRow1.OrderItemsID);

                    bool blnRecalc = false;

                    // The source kind is the first of InvoiceItemsID, ReturnItemsID and PaymentID
                    // that is 0 or more, checked in that order. In each branch the row is reversed
                    // when its source is missing from the freshly loaded order tables. It is also
                    // reversed when the royalty has NoRoyaltyOnSalesToAuthor and the order's
                    // contact is that royalty's author.
                    if (solvoliaRoyaltiesAccruedRow1.InvoiceItemsID >= 0)
                    {
                        if (dsSOLVOLIA1.GetInvoiceItems().FindByInvoiceItemsID(solvoliaRoyaltiesAccruedRow1.InvoiceItemsID) == null ||
                            ((solvoliaRoyaltyRow2.NoRoyaltyOnSalesToAuthor) && (solvoliaRoyaltyRow2.AuthorID == solvoliaOrderRow1.ContactID)))
                        {
                            _inner.AccrueType = (int)AccrueTypeEnum.InvoiceAdjust;
                            // The scalar GetAccruedUnits returns for this royalty, source, order
                            // line and link ID is taken as the units accrued so far; its negation
                            // below cancels them.
                            dubRoyaltyAmt = GetAccruedUnits(dsSOLVOLIA1
                                , solvoliaRoyaltiesAccruedRow1.InvoiceItemsID
                                , -1
                                , -1
                                ,solvoliaRoyaltiesAccruedRow1.RoyaltyID
                                , solvoliaOrderItemLine.OrderItemsID
                                , solvoliaRoyaltiesAccruedRow1.GenericID);
                            blnRecalc = true;
                        }
                    }
                    else if (solvoliaRoyaltiesAccruedRow1.ReturnItemsID >= 0)
                    {
                        if (dsSOLVOLIA1.GetReturnItems().FindByReturnItemsID(solvoliaRoyaltiesAccruedRow1.ReturnItemsID) == null || 
                            ((solvoliaRoyaltyRow2.NoRoyaltyOnSalesToAuthor) && (solvoliaRoyaltyRow2.AuthorID == solvoliaOrderRow1.ContactID)))
                        {
                            _inner.AccrueType = (int)AccrueTypeEnum.ReturnAdjust;
                            blnRecalc = true;
                            dubRoyaltyAmt = GetAccruedUnits(dsSOLVOLIA1
                                , -1
                                , -1
                                , solvoliaRoyaltiesAccruedRow1.ReturnItemsID
                                , solvoliaRoyaltiesAccruedRow1.RoyaltyID
                                , solvoliaOrderItemLine.OrderItemsID
                                , solvoliaRoyaltiesAccruedRow1.GenericID);
                        }
                    }
                    else if (solvoliaRoyaltiesAccruedRow1.PaymentID >= 0)
                    {
                        if (dsSOLVOLIA1.GetPayment().FindByPaymentId(solvoliaRoyaltiesAccruedRow1.PaymentID) == null ||
                        ((solvoliaRoyaltyRow2.NoRoyaltyOnSalesToAuthor) && (solvoliaRoyaltyRow2.AuthorID == solvoliaOrderRow1.ContactID)))
                        {
                            // Payment-based reversals are recorded as InvoiceAdjust, the same type
                            // that invoice reversals use.
                            _inner.AccrueType = (int)AccrueTypeEnum.InvoiceAdjust;
                            blnRecalc = true;

                            dubRoyaltyAmt = GetAccruedUnits(dsSOLVOLIA1
                                , -1
                                , solvoliaRoyaltiesAccruedRow1.PaymentID
                                , -1
                                , solvoliaRoyaltyRow2.RoyaltyID
                                , solvoliaOrderItemLine.OrderItemsID
                                , solvoliaRoyaltiesAccruedRow1.GenericID);
                        }
                    }

                    if (blnRecalc)
                    {
                        // A zero result means nothing is left to reverse, so no row is written.
                        if (dubRoyaltyAmt != 0)
                        {
                            // The negative total makes ApplyBreakPoints walk the tiers downward.
                            // For example, 7 units accrued earlier give a total of -7, spread back
                            // from the highest reachable tier down.
                            _inner.SetTotalAmount(-(dubRoyaltyAmt));
                            _inner.BaseAmount = dubRoyaltyAmt;
                            _inner.Discount = solvoliaOrderItemLine.Discount;
                            // Returned lines carry a negated price, as in the second pass.
                            _inner.RetailPrice = solvoliaOrderItemLine.RetailPrice * (solvoliaOrderItemLine.OrderTypeID == (int)OrderTypeE.Returned? -1 : 1);
                            // The reversal keeps the accrual date of the stored row, not the
                            // current time.
                            _inner.AccrueDate = solvoliaRoyaltiesAccruedRow1.AccrueDate;
                            _inner.OrderID = solvoliaOrderRow1.OrderID;
                            _inner.OrderItemsID = solvoliaOrderItemLine.OrderItemsID;
                            _inner.InvoiceItemsID = solvoliaRoyaltiesAccruedRow1.InvoiceItemsID;
                            _inner.ReturnItemsID = solvoliaRoyaltiesAccruedRow1.ReturnItemsID;
                            _inner.PaymentID = solvoliaRoyaltiesAccruedRow1.PaymentID;
                            _inner.IsCreditEntry = false;
                            _inner.IsCalculatedAfterFees = false;
                            _inner.GenericID = solvoliaRoyaltiesAccruedRow1.GenericID;

                            solvoliaRoyaltyRow2 = dsSOLVOLIA1.GetRoyalty().FindByRoyaltyID(solvoliaRoyaltiesAccruedRow1.RoyaltyID);
                            lstIntAuthor.Add(solvoliaOrderItemLine.AuthorID);
                            ApplyBreakPoints(_inner, solvoliaRoyaltyRow2, dsSOLVOLIA1, dtnDateTime1, solvoliaOrderRow1);
                        }
                    }
                    else
                    {
                        // A still-valid accrued row is re-priced in place. Its quantity and tier
                        // stay as stored; only the percent (for per-channel royalties) and the
                        // amounts are recomputed.
                        double discount = solvoliaOrderItemLine.Discount;

                        dsSOLVOLIA1.GetContacts().FindByContactsId(solvoliaRoyaltiesAccruedRow1.AuthorID);

                        if (solvoliaRoyaltyRow2.CalculationMethod == (int)RoyaltyCalculationMethodE.AmountPerSalesChannel)
                        {
                            // Percent for the order's sales channel, falling back to the royalty's
                            // OtherSalesChannelPercent when the scalar query yields no value.
                            sqlcmd = ResourceStrings.ResolveString(-1285216329) + solvoliaRoyaltyRow2.RoyaltyID.ToString() + ResourceStrings.ResolveString(-1285216434) + solvoliaOrderRow1.SalesChannelID.ToString() + ResourceStrings.ResolveString(-1285341036);
                            solvoliaRoyaltiesAccruedRow1.AccruedPercent = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(sqlcmd, solvoliaRoyaltyRow2.OtherSalesChannelPercent));
                        }

                        // When the accrued row belongs to a different product than the order line,
                        // the line price is scaled by TryGetUnitRatio. If the products are not
                        // related, the price becomes 0 and Gross comes out 0.
                        if (solvoliaOrderItemLine.ProductID != solvoliaRoyaltiesAccruedRow1.ProductID)
                        {
                            double dubRatio;

                            if (TryGetUnitRatio(solvoliaOrderItemLine.ProductID, solvoliaRoyaltiesAccruedRow1.ProductID, out dubRatio))
                            {
                                dubBalance = solvoliaOrderItemLine.RetailPrice * dubRatio;
                            }
                            else
                            {
                                dubBalance = 0;
                            }
                        }
                        else
                        {
                            dubBalance = solvoliaOrderItemLine.RetailPrice;
                        }

                        // Sign flip for returned lines: a price of 20 on a Returned line is used
                        // as -20.
                        dubBalance *= solvoliaOrderItemLine.OrderTypeID == (int)OrderTypeE.Returned? -1 : 1;

                        lstIntAuthor.Add(solvoliaOrderItemLine.AuthorID);

                        // CalculateAccrualAmounts takes the row's old Amount out of the author
                        // balances and then adds the new one, so re-pricing moves balances only by
                        // the difference.
                        CalculateAccrualAmounts(solvoliaRoyaltiesAccruedRow1, solvoliaRoyaltyRow2, solvoliaOrderRow1, (Double)dubBalance, discount, dsSOLVOLIA1);

                        // The re-priced row is written back to the database.
                        clsConnection.UpdateRowCurrent(solvoliaRoyaltiesAccruedRow1, null);
                    }
                }
            }
        }

        // Second pass. A royalty is handled once for each product info row with the same
        // ProductID, and every order line in the dataset is tested against it.
        foreach (PublishingDataSet.solvoliaProductInfoRow solvoliaProductInfoRow1 in dsSOLVOLIA1.GetProductInfo())
        {
            foreach (PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1 in dsSOLVOLIA1.GetRoyalty())
            {
                if (solvoliaRoyaltyRow1.ProductID == solvoliaProductInfoRow1.ProductID)
                {
                    // Works on a detached copy of the royalty row, so nothing here alters the
                    // loaded royalty table.
                    solvoliaRoyaltyRow2 = dsSOLVOLIA1.GetRoyalty().NewRoyaltyRow();

                    solvoliaRoyaltyRow2.ItemArray = solvoliaRoyaltyRow1.ItemArray;

                    // Linked copies (IsSpecified false) take their GenericID from the extra link
                    // column; specified royalties use -1.
                    if (!(solvoliaRoyaltyRow2.IsSpecified))
                    {
                        intNum = Convert.ToInt32(solvoliaRoyaltyRow2[ResourceStrings.ResolveString(-1285382472)]);
                    }
                    else
                    {
                        intNum = -1;
                    }

                    for (int intLoop2 = 0; intLoop2 < 1; intLoop2++)
                    {
                        foreach (PublishingDataSet.solvoliaOrderItemsRow solvoliaOrderItemRow2 in dsSOLVOLIA1.GetOrderItems())
                        {
                            bool blnContinue1;

                            // The copy is refreshed for each order line, so a price scaled for one
                            // line does not carry into the next.
                            solvoliaOrderItemRow1.ItemArray = solvoliaOrderItemRow2.ItemArray;

                            // When called from RecalculateRoyalty, the order items table also
                            // holds lines of other orders, so only lines of this order are used.
                            if (solvoliaOrderRow1.OrderID == solvoliaOrderItemRow1.OrderID)
                            {
                                // A line of a different product counts only when TryGetUnitRatio
                                // finds a relation; its price is then scaled, so 15 with a ratio
                                // of 2 becomes 30. Unrelated lines are skipped.
                                if (solvoliaOrderItemRow1.ProductID != solvoliaProductInfoRow1.ProductID)
                                {
                                    blnContinue1 = true;
                                    double dblRatio;

                                    if (TryGetUnitRatio(solvoliaOrderItemRow1.ProductID, solvoliaProductInfoRow1.ProductID, out dblRatio))
                                    {
                                        blnContinue1 = false;
                                        solvoliaOrderItemRow1.RetailPrice = solvoliaOrderItemRow1.RetailPrice * dblRatio;
                                    }
                                }
                                else
                                {
                                    blnContinue1 = false;
                                }

                                if (!blnContinue1)
                                {
                                    // No accrual at all when the royalty excludes sales to its own
                                    // author and this order's contact is that author.
                                    if (!((solvoliaRoyaltyRow2.NoRoyaltyOnSalesToAuthor) && (solvoliaRoyaltyRow2.AuthorID == solvoliaOrderRow1.ContactID)))
                                    {
                                        SplashScreen.ShowStatus(
                                            ResourceStrings.ResolveString(-1285216512) + solvoliaRoyaltyRow2.Description + Environment.NewLine +
                                            ResourceStrings.ResolveString(-1285216516) + solvoliaOrderRow1.OrderNumber);

                                        // Accrual royalties earn from invoices and returns. Any
                                        // other WhenCalculated value earns from payments in the
                                        // else branch.
                                        if (solvoliaRoyaltyRow2.WhenCalculated == (int)RoyaltyCalculateE.Accrual)
                                        {
                                            // Website orders skip the invoice loop but still go
                                            // through the return loop below.
                                            if (solvoliaOrderRow1.OrderType != (Int16)OrderTypeE.FromWebsite)
                                            {
                                                foreach (PublishingDataSet.solvoliaInvoiceItemsRow solvoliaInvoiceItemRow1 in dsSOLVOLIA1.GetInvoiceItems())
                                                {
                                                    // Only invoice items of the current order line are
                                                    // used.
                                                    if (solvoliaInvoiceItemRow1.OrderItemsID == solvoliaOrderItemRow1.OrderItemsID)
                                                    {
                                                        PublishingDataSet.solvoliaInvoiceRow solvoliaInvoiceRow1 = 
                                                            dsSOLVOLIA1.GetInvoice().FindById(solvoliaInvoiceItemRow1.InvoiceID);

                                                        // Pending invoices neither accrue nor reverse; they
                                                        // are skipped until their status changes.
                                                        if (solvoliaInvoiceRow1.InvoiceStatus != (Int16)InvoiceStatusE.Pending)
                                                        {

                                                            Double totalUnits = 0;
                                                            // Units already accrued for this invoice item,
                                                            // royalty, order line and link ID.
                                                            dubBalance = GetAccruedUnits(dsSOLVOLIA1
                                                                , solvoliaInvoiceItemRow1.InvoiceItemsID
                                                                , -1
                                                                , -1
                                                                , solvoliaRoyaltyRow2.RoyaltyID
                                                                , solvoliaOrderItemRow1.OrderItemsID
                                                                , intNum);

                                                            // Any of these makes the line ineligible, and then
                                                            // everything accrued for it is reversed: a cancelled
                                                            // order or line, a sample-only line, or a returned
                                                            // line under a royalty without AfterFees. The same
                                                            // holds for a cancelled invoice, or an invoice dated
                                                            // outside the royalty's StartDate to EndDate.
                                                            if (solvoliaOrderRow1.OrderStatus == (Int16)OrderStatusE.Cancelled ||
                                                                solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Cancelled ||
                                                                solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.SampleOnly ||
                                                                ((solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned) && (!(solvoliaRoyaltyRow2.AfterFees))) ||
                                                                (solvoliaInvoiceRow1.InvoiceStatus == (Int16)InvoiceStatusE.Cancelled ||
                                                                solvoliaInvoiceRow1.InvoiceDate < solvoliaRoyaltyRow2.StartDate ||
                                                                solvoliaInvoiceRow1.InvoiceDate > solvoliaRoyaltyRow2.EndDate))
                                                            {
                                                                _inner.AccrueType = (int)AccrueTypeEnum.InvoiceAdjust;

                                                                // All three branches give the same total. They
                                                                // differ only in IsCalculatedAfterFees, which is
                                                                // true just for returned lines on orders with
                                                                // CalcRoyalties set.
                                                                if (!(solvoliaOrderRow1.CalcRoyalties))
                                                                {
                                                                    totalUnits = -(dubBalance);
                                                                    _inner.IsCalculatedAfterFees = false;
                                                                }
                                                                else if (solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned)
                                                                {
                                                                    totalUnits = -(dubBalance);
                                                                    _inner.IsCalculatedAfterFees = true;
                                                                }
                                                                else
                                                                {
                                                                    totalUnits = -(dubBalance);
                                                                    _inner.IsCalculatedAfterFees = false;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Eligible lines accrue the invoice quantity minus
                                                                // what is already accrued. With 10 invoiced: 7
                                                                // accrued gives +3 (Invoice), 12 accrued gives -2
                                                                // (InvoiceAdjust), and 10 accrued gives 0. With
                                                                // CalcRoyalties off, the line is fully reversed
                                                                // instead.
                                                                if (!(solvoliaOrderRow1.CalcRoyalties))
                                                                {
                                                                    totalUnits = -(dubBalance);
                                                                    _inner.IsCalculatedAfterFees = false;
                                                                }
                                                                else if (solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned)
                                                                {
                                                                    totalUnits = solvoliaInvoiceItemRow1.Quantity - (dubBalance);
                                                                    _inner.IsCalculatedAfterFees = true;
                                                                }
                                                                else
                                                                {
                                                                    totalUnits = solvoliaInvoiceItemRow1.Quantity - (dubBalance);

                                                                    _inner.IsCalculatedAfterFees = false;
                                                                }

                                                                _inner.AccrueType = (totalUnits >= 0 ? (int)AccrueTypeEnum.Invoice: (int)AccrueTypeEnum.InvoiceAdjust);
                                                            }

                                                            // A zero total is still passed on when
                                                            // ShouldCreateZeroLine returns false. That happens
                                                            // when zero lines are enabled and no matching
                                                            // accrued row is in the dataset yet.
                                                            // ApplyBreakPoints can then write a zero-quantity
                                                            // row on tier 0.
                                                            if (totalUnits != 0 || !(ShouldCreateZeroLine(dsSOLVOLIA1, solvoliaRoyaltyRow2.RoyaltyID, solvoliaInvoiceItemRow1.InvoiceItemsID, -1)))
                                                            {
                                                                _inner.SetTotalAmount(totalUnits);
                                                                _inner.BaseAmount = dubBalance;
                                                                _inner.Discount = solvoliaOrderItemRow1.Discount;
                                                                _inner.RetailPrice = solvoliaOrderItemRow1.RetailPrice * (solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned? -1 : 1);
                                                                // Invoice accruals are dated by the invoice date.
                                                                _inner.AccrueDate = solvoliaInvoiceRow1.InvoiceDate;
                                                                _inner.OrderID = solvoliaOrderRow1.OrderID;
                                                                _inner.OrderItemsID = solvoliaOrderItemRow1.OrderItemsID;
                                                                _inner.InvoiceItemsID = solvoliaInvoiceItemRow1.InvoiceItemsID;
                                                                _inner.ReturnItemsID = -1;
                                                                _inner.PaymentID = -1;
                                                                _inner.IsCreditEntry = false;
                                                                _inner.GenericID = intNum;
                                                                _inner.BaseAmount = dubBalance;
                                                                lstIntAuthor.Add(solvoliaOrderItemRow1.AuthorID);
                                                                ApplyBreakPoints(_inner, solvoliaRoyaltyRow2, dsSOLVOLIA1, dtnDateTime1, solvoliaOrderRow1);
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // Runs for every order line that reached this point,
                                            // including lines of website orders. A return item is
                                            // matched by product and order, not by order line.
                                            foreach (PublishingDataSet.solvoliaReturnItemsRow solvoliaReturnItemRow1 in dsSOLVOLIA1.GetReturnItems())
                                            {
                                                PublishingDataSet.solvoliaReturnsRow solvoliaReturnRow1 = dsSOLVOLIA1.GetReturns().FindByReturnID(solvoliaReturnItemRow1.ReturnID);

                                                // Pending returns are skipped, as pending invoices
                                                // are.
                                                if (solvoliaReturnRow1.ReturnStatus != (Int16)ReturnStatusE.Pending)
                                                {
                                                    if (solvoliaReturnRow1.OrderID == solvoliaOrderRow1.OrderID)
                                                    {
                                                        if (solvoliaReturnItemRow1.ProductID == solvoliaRoyaltyRow2.ProductID)
                                                        {
                                                            Double totalUnits = dubBalance = 0;
                                                            dubBalance = GetAccruedUnits(dsSOLVOLIA1
                                                                , -1
                                                                , -1
                                                                , solvoliaReturnItemRow1.ReturnItemsID
                                                                , solvoliaRoyaltyRow2.RoyaltyID
                                                                , solvoliaOrderItemRow1.OrderItemsID
                                                                , intNum);

                                                            // With CalcRoyalties off, or when the line or the
                                                            // return is ineligible by the same rules as
                                                            // invoices, everything accrued for the return is
                                                            // reversed as ReturnAdjust.
                                                            if (!(solvoliaOrderRow1.CalcRoyalties))
                                                            {
                                                                totalUnits = -(dubBalance);
                                                                _inner.AccrueType = (int)AccrueTypeEnum.ReturnAdjust;
                                                            }
                                                            else if (solvoliaOrderRow1.OrderStatus == (Int16)OrderStatusE.Cancelled ||
                                                                solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Cancelled ||
                                                                solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.SampleOnly ||
                                                                ((solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned) && (!(solvoliaRoyaltyRow2.AfterFees))) ||
                                                                (solvoliaReturnRow1.ReturnStatus == (Int16)ReturnStatusE.Cancelled ||
                                                                solvoliaReturnRow1.ReturnDate < solvoliaRoyaltyRow2.StartDate ||
                                                                solvoliaReturnRow1.ReturnDate > solvoliaRoyaltyRow2.EndDate))
                                                            {
                                                                totalUnits = -(dubBalance);
                                                                _inner.AccrueType = (int)AccrueTypeEnum.ReturnAdjust;
                                                            }
                                                            else
                                                            {
                                                                // Credited units count negatively. With 3 units to
                                                                // credit, nothing accrued gives -3 (Return), -3
                                                                // accrued gives 0, and -5 accrued gives +2.
                                                                totalUnits = -(solvoliaReturnItemRow1.UnitsToCredit) - (dubBalance);

                                                                // Here a positive result means an over-credit is
                                                                // being given back, so it is recorded as an
                                                                // adjustment, and as a return line otherwise.
                                                                _inner.AccrueType = totalUnits > 0 ? (int)AccrueTypeEnum.ReturnAdjust : (int)AccrueTypeEnum.Return;
                                                            }

                                                            // Same zero-line rule as invoices, keyed by the
                                                            // return item instead.
                                                            if (totalUnits != 0 || !(ShouldCreateZeroLine(dsSOLVOLIA1, solvoliaRoyaltyRow2.RoyaltyID, -1, solvoliaReturnItemRow1.ReturnItemsID) ))
                                                            {
                                                                _inner.SetTotalAmount(totalUnits);
                                                                _inner.BaseAmount = dubBalance;
                                                                _inner.Discount = solvoliaOrderItemRow1.Discount;
                                                                _inner.RetailPrice = solvoliaOrderItemRow1.RetailPrice * (solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned? -1 : 1);
                                                                // Return accruals use the return date and are marked
                                                                // as credit entries.
                                                                _inner.AccrueDate = solvoliaReturnRow1.ReturnDate;
                                                                _inner.OrderID = solvoliaOrderRow1.OrderID;
                                                                _inner.OrderItemsID = solvoliaOrderItemRow1.OrderItemsID;
                                                                _inner.InvoiceItemsID = -1;
                                                                _inner.ReturnItemsID = solvoliaReturnItemRow1.ReturnItemsID;
                                                                _inner.PaymentID = -1;
                                                                _inner.IsCreditEntry = true;
                                                                _inner.IsCalculatedAfterFees = false;
                                                                _inner.BaseAmount = dubBalance;
                                                                _inner.GenericID = intNum;
                                                                lstIntAuthor.Add(solvoliaOrderItemRow1.AuthorID);
                                                                ApplyBreakPoints(_inner, solvoliaRoyaltyRow2, dsSOLVOLIA1, dtnDateTime1, solvoliaOrderRow1);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Payment-based royalties: each non-pending payment on
                                            // this order accrues the line quantity, scaled by the
                                            // share of the order that payment covers.
                                            foreach (PublishingDataSet.solvoliaPaymentRow solvoliaPaymentRow1 in dsSOLVOLIA1.GetPayment())
                                            {
                                                if (solvoliaPaymentRow1.OrderID == solvoliaOrderRow1.OrderID)
                                                {
                                                    if (solvoliaPaymentRow1.Status != (Int16)PaymentStatusE.Pending)
                                                    {
                                                        Double intERcalculated = dubBalance = 0;
                                                        dubBalance = GetAccruedUnits(dsSOLVOLIA1
                                                            , -1
                                                            , solvoliaPaymentRow1.PaymentID
                                                            , -1
                                                            , solvoliaRoyaltyRow2.RoyaltyID
                                                            , solvoliaOrderItemRow1.OrderItemsID
                                                            , intNum);

                                                        // With CalcRoyalties off, the reversal is typed
                                                        // ReturnAdjust; cancelled orders, cancelled payments
                                                        // and payments dated outside the royalty period are
                                                        // reversed as InvoiceAdjust.
                                                        if (!(solvoliaOrderRow1.CalcRoyalties))
                                                        {
                                                            intERcalculated = -(dubBalance);
                                                            _inner.AccrueType = (int)AccrueTypeEnum.ReturnAdjust;
                                                        }
                                                        else if (solvoliaOrderRow1.OrderStatus == (Int16)OrderStatusE.Cancelled ||
                                                                solvoliaPaymentRow1.Status == (Int16)PaymentStatusE.Cancelled ||
                                                                solvoliaPaymentRow1.PaymentDate < solvoliaRoyaltyRow2.StartDate ||
                                                                solvoliaPaymentRow1.PaymentDate > solvoliaRoyaltyRow2.EndDate)
                                                        {
                                                            intERcalculated = -(dubBalance);
                                                            _inner.AccrueType = (int)AccrueTypeEnum.InvoiceAdjust;
                                                        }
                                                        else
                                                        {
                                                            double dblFactor;
                                                            // A payment tied to a return is measured against the
                                                            // order's ReturnCredit, and any other payment
                                                            // against InvoiceTotal minus ReturnCredit. An amount
                                                            // within 0.001 of that figure counts as a factor of
                                                            // exactly 1.
                                                            if (solvoliaPaymentRow1.ReturnID >= 0)
                                                            {
                                                                dblFactor = (UiHelper.NearlyEqual(solvoliaPaymentRow1.Amount, solvoliaOrderRow1.ReturnCredit, 0.001) ? 1 : UiHelper.DivideSafely(solvoliaPaymentRow1.Amount, solvoliaOrderRow1.ReturnCredit));
                                                            }
                                                            else
                                                            {
                                                                Double dblNet;
                                                                dblNet = solvoliaOrderRow1.InvoiceTotal - solvoliaOrderRow1.ReturnCredit;

                                                                dblFactor = (UiHelper.NearlyEqual(solvoliaPaymentRow1.Amount, dblNet, 0.001) ? 1 : UiHelper.DivideSafely(solvoliaPaymentRow1.Amount, dblNet));
                                                            }

                                                            // Example: InvoiceTotal 100, ReturnCredit 0, a
                                                            // payment of 40 and a line quantity of 10 give a
                                                            // factor of 0.4. That is 4 units, less what this
                                                            // payment already accrued.
                                                            intERcalculated = (solvoliaOrderItemRow1.Quantity * dblFactor) - (dubBalance);
                                                            _inner.AccrueType = intERcalculated >= 0 ? (int)AccrueTypeEnum.Invoice : (int)AccrueTypeEnum.InvoiceAdjust;
                                                        }

                                                        // Unlike invoices and returns, payments never
                                                        // produce zero lines; only a nonzero difference is
                                                        // accrued.
                                                        if (intERcalculated != 0)
                                                        {
                                                            _inner.SetTotalAmount(intERcalculated);
                                                            _inner.BaseAmount = dubBalance;
                                                            _inner.Discount = solvoliaOrderItemRow1.Discount;
                                                            _inner.RetailPrice = solvoliaOrderItemRow1.RetailPrice * (solvoliaOrderItemRow1.OrderTypeID == (Int16)OrderTypeE.Returned? -1 : 1);
                                                            _inner.AccrueDate = solvoliaPaymentRow1.PaymentDate;
                                                            _inner.OrderID = solvoliaOrderRow1.OrderID;
                                                            _inner.OrderItemsID = solvoliaOrderItemRow1.OrderItemsID;
                                                            _inner.ReturnItemsID = -1;
                                                            _inner.InvoiceItemsID = -1;
                                                            _inner.PaymentID = solvoliaPaymentRow1.PaymentID;
                                                            _inner.IsCreditEntry = true;
                                                            _inner.IsCalculatedAfterFees = false;
                                                            _inner.BaseAmount = dubBalance;
                                                            _inner.GenericID = intNum;

                                                            lstIntAuthor.Add(solvoliaOrderItemRow1.AuthorID);
                                                            ApplyBreakPoints(_inner, solvoliaRoyaltyRow2, dsSOLVOLIA1, dtnDateTime1, solvoliaOrderRow1);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns one total for each distinct author in authorBalances, in the order authors first
    /// appear; the Hashtable only records which authors are done. For each author it loads the
    /// product balance rows and spreads a scalar amount over the positive balances in proportion to
    /// each. It then sums what stays positive and writes that total back with a command keyed by
    /// the author.
    /// </summary>
    internal static List<double> GetAuthorBalances(PublishingDataSet.AuthorProductBalanceDataTable authorBalances)
    {
        List<Double> dblArray1 = new List<Double>();

        Double tempAmt;

        PublishingDataSet.AuthorProductBalanceDataTable solvoliaAuthorBalanceTableAdapter1 = new PublishingDataSet.AuthorProductBalanceDataTable();
        System.Collections.Hashtable hsh1 = new System.Collections.Hashtable();
        int intAuthor;

        for (int intLoop = 0; intLoop < authorBalances.RowCount(); intLoop++)
        {
            intAuthor = authorBalances.GetRow(intLoop).AuthorID;

            if (!hsh1.ContainsKey(intAuthor))
            {
                hsh1.Add(intAuthor, null);
                solvoliaAuthorBalanceTableAdapter1.Clear();

                // balance is the amount to spread (default 0), and tempTotBal is the figure each
                // product balance is divided by (default 0).
                string sqlcmd = ResourceStrings.ResolveString(-1285167376) + intAuthor.ToString();
                clsConnection.FillTableFromQuery(solvoliaAuthorBalanceTableAdapter1, sqlcmd);

                sqlcmd = ResourceStrings.ResolveString(-1285167815) + intAuthor.ToString();
                double balance = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(sqlcmd, 0));

                sqlcmd = ResourceStrings.ResolveString(-1285167921) + intAuthor.ToString();
                double tempTotBal = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(sqlcmd, 0));

                Double totalBalance = 0;

                foreach (PublishingDataSet.solvoliaAuthorProductBalanceRow solvoliaAuthorProductBalanceRow1 in solvoliaAuthorBalanceTableAdapter1)
                {
                    // Each positive balance gives up its proportional share. Balances 60 and 40
                    // with tempTotBal 100 and balance 20 lose 12 and 8, leaving 48 and 32 for a
                    // total of 80. A zero balance skips the spreading.
                    if (balance != 0)
                    {
                        if (solvoliaAuthorProductBalanceRow1.Balance > 0)
                        {
                            tempAmt = (solvoliaAuthorProductBalanceRow1.Balance / tempTotBal) * balance;
                            solvoliaAuthorProductBalanceRow1.Balance -= tempAmt;
                        }
                    }
                    // Balances that are negative, before or after spreading, are left out of the
                    // total.
                    if (solvoliaAuthorProductBalanceRow1.Balance > 0)
                    {
                        totalBalance += solvoliaAuthorProductBalanceRow1.Balance;
                    }
                }

                dblArray1.Add(totalBalance);

                // The computed total is stored against the author before the next author is
                // handled.
                sqlcmd = ResourceStrings.ResolveString(-1285216530) + totalBalance.ToString() + ResourceStrings.ResolveString(-1285062759) + intAuthor.ToString();

                clsConnection.ExecuteCommand(sqlcmd);
            }
        }

        return dblArray1;
    }

    /// <summary>
    /// Returns the scalar the query yields for one royalty, link ID and source, or 0 when it yields
    /// nothing. Callers pass the source they mean and -1 for the other two. Those -1 values enter
    /// the query as Int32.MaxValue, while genericID goes in unchanged even when it is -1. Every
    /// caller that fills the intInvoice slot passes a payment ID.
    /// </summary>
    private static Double GetAccruedUnits(PublishingDataSet dsSOLVOLIA1, int intInvoiceItems, int intInvoice, int intReturnItems, int intRoyalty, int intOrderItems, int genericID)
    {
        Double totalUnits = 0;
        intInvoiceItems = (intInvoiceItems == -1 ? Int32.MaxValue : intInvoiceItems);
        intInvoice = (intInvoice == -1 ? Int32.MaxValue : intInvoice);
        intReturnItems = (intReturnItems == -1 ? Int32.MaxValue : intReturnItems);
        string sqlcmd =
            ResourceStrings.ResolveString(-1285216584) + intRoyalty.ToString()+
            ResourceStrings.ResolveString(-1285217964) + genericID.ToString()+
            ResourceStrings.ResolveString(-1285218015) + intInvoiceItems.ToString()+
            ResourceStrings.ResolveString(-1285218064) + intReturnItems.ToString()+
            ResourceStrings.ResolveString(-1285218110) + intInvoice +
            ResourceStrings.ResolveString(-1285314708);

          totalUnits = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(sqlcmd, 0));

        return totalUnits;
    }

    /// <summary>
    /// Applies a signed amount to an author's balances through two commands, the first keyed by
    /// product and author and the second by author alone. The amount uses the invariant culture, so
    /// its decimal separator is a point in any locale. CalculateAccrualAmounts passes the negated
    /// old Amount and then the new one; ReverseRoyaltyAccruals passes only negated amounts.
    /// </summary>
    private static PublishingDataSet.solvoliaAuthorProductBalanceRow UpdateAuthorBalance(int intProd, int intAuthor, double intDeduccionesEfectuadas)
    {
        string sqlcmd = 
            ResourceStrings.ResolveString(-1285218136) + intDeduccionesEfectuadas.ToString(CultureInfo.InvariantCulture) +
            ResourceStrings.ResolveString(-1285112523) + intProd.ToString() +
            ResourceStrings.ResolveString(-1285315237) + intAuthor;

        clsConnection.ExecuteCommand(sqlcmd);

        sqlcmd = ResourceStrings.ResolveString(-1285218197)+ intDeduccionesEfectuadas.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ResolveString(-1285306648)+ intAuthor.ToString();

        clsConnection.ExecuteCommand(sqlcmd);
        return null;
    }

    /// <summary>
    /// Takes every accrued row the first query finds for this royalty back out of the author
    /// balances, one row at a time. It then runs one closing command keyed by the royalty ID, whose
    /// text depends on clsConnection.IsSQL().
    /// </summary>
    private static void ReverseRoyaltyAccruals(PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow2)
    {
        string sqlcmd = ResourceStrings.ResolveString(-1285218272) +solvoliaRoyaltyRow2.RoyaltyID.ToString() + ResourceStrings.ResolveString(-1285217325);
        using (PublishingDataSet.RoyaltyAccruedTable solvoliaRoyaltiesAccruedTableAdapter1 = new PublishingDataSet.RoyaltyAccruedTable())
        {
            clsConnection.FillTableFromQuery(solvoliaRoyaltiesAccruedTableAdapter1, sqlcmd);
            foreach (PublishingDataSet.solvoliaRoyaltiesAccruedRow solvoliaRoyaltiesAccruedRow1 in solvoliaRoyaltiesAccruedTableAdapter1)
            {
                UpdateAuthorBalance(solvoliaRoyaltiesAccruedRow1.ProductID, solvoliaRoyaltiesAccruedRow1.AuthorID, -(solvoliaRoyaltiesAccruedRow1.Amount));
            }
        }

        if (clsConnection.IsSQL())
        {
            sqlcmd = ResourceStrings.ResolveString(-1285217352) + solvoliaRoyaltyRow2.RoyaltyID.ToString() + ResourceStrings.ResolveString(-1285314576);
        }
        else
        {
            sqlcmd = ResourceStrings.ResolveString(-1285217464)+solvoliaRoyaltyRow2.RoyaltyID.ToString()+ ResourceStrings.ResolveString(-1285122121);
        }

        clsConnection.ExecuteCommand(sqlcmd);
    }

    /// <summary>
    /// Recomputes every accrual of one royalty across all orders that contain its products or their
    /// component products. Read-only users get no effect. It owns a transaction only when none is
    /// open on entry: it then commits on success, and on error shows the message and rolls back
    /// without rethrowing. Inside a caller's transaction it shows the message and rethrows, leaving
    /// commit or rollback to that caller.
    /// </summary>
    internal static void RecalculateRoyalty(PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow2)
    {
        if (MainForm.userRole != AccessLevel.ReadOnly)
        {
            string sqlcmd;

            // blnContinue1 is true when a transaction was already open on entry.
            bool blnContinue1 = !(clsConnection.GetTransaction() == null);

            if (!(blnContinue1))
            {
                clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
            }

            try
            {
                BeginProcessing(null);

            // A private dataset, so the tables the caller has loaded are not touched.
            PublishingDataSet dsSOLVOLIA1 = new PublishingDataSet();

            dsSOLVOLIA1.GetRoyalty().Columns.Add(ResourceStrings.ResolveString(-1285382472), typeof(Int32));

            dsSOLVOLIA1.GetRoyalty().BeginLoadData();
            // Loads the royalty row itself; a specified royalty is processed with just this row.
            clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetRoyalty(), ResourceStrings.ResolveString(-1285307246) + solvoliaRoyaltyRow2.RoyaltyID.ToString());

            // Linked royalties are expanded into one copy per link row, as in
            // RecalculateOrderRoyalties, so their GenericID values match those stored on earlier
            // accruals.
            if (!solvoliaRoyaltyRow2.IsSpecified)
            {
                sqlcmd = ResourceStrings.ResolveString(-1285217571) + solvoliaRoyaltyRow2.RoyaltyID.ToString();
                clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProducts(), sqlcmd);

                PublishingDataSet.RoyaltyTable solvoliaRoyaltiesTableAdapter1 = new PublishingDataSet.RoyaltyTable();

                dsSOLVOLIA1.GetRoyalty().BeginLoadData();

                foreach (PublishingDataSet.solvoliaRoyaltyProductsRow solvoliaRoyaltyProductsRow1 in dsSOLVOLIA1.GetProducts())
                {
                    solvoliaRoyaltiesTableAdapter1.Clear();

                    sqlcmd = ResourceStrings.ResolveString(-1285307246) + solvoliaRoyaltyProductsRow1.RoyaltyID;
                    clsConnection.FillTableFromQuery(solvoliaRoyaltiesTableAdapter1, sqlcmd);

                    PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow3 = dsSOLVOLIA1.GetRoyalty().NewRoyaltyRow();

                    solvoliaRoyaltyRow3.ItemArray = solvoliaRoyaltiesTableAdapter1.GetRowAt(0).ItemArray;
                    solvoliaRoyaltyRow3.AuthorID = solvoliaRoyaltyProductsRow1.AuthorID;
                    solvoliaRoyaltyRow3.ProductID = solvoliaRoyaltyProductsRow1.ProductID;
                    solvoliaRoyaltyRow3.IsSpecified = false;

                    if (solvoliaRoyaltyProductsRow1.CanOverride)
                    {
                        solvoliaRoyaltyRow3.CalculationPercent = solvoliaRoyaltyProductsRow1.OverridePercent;
                    }

                    solvoliaRoyaltyRow3[ResourceStrings.ResolveString(-1285382472)] = solvoliaRoyaltyProductsRow1.ID;
                    dsSOLVOLIA1.GetRoyalty().Rows.Add(solvoliaRoyaltyRow3);
                }

                solvoliaRoyaltiesTableAdapter1.Dispose();
            }

                // The royalty's old amounts leave the author balances before any new accrual is
                // priced, so the new amounts are applied to balances without them.
                ReverseRoyaltyAccruals(solvoliaRoyaltyRow2);

                clsConnection.LoadTable(dsSOLVOLIA1.GetPublisherInfo());

                // For each royalty row, authors, balances, product info and product components are
                // appended.
                foreach (PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1 in dsSOLVOLIA1.GetRoyalty())
                {
                    sqlcmd = ResourceStrings.ResolveString(-1285308193) + solvoliaRoyaltyRow1.AuthorID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetContacts(), sqlcmd);

                    sqlcmd = ResourceStrings.ResolveString(-1285538913) + solvoliaRoyaltyRow1.ProductID.ToString() + ResourceStrings.ResolveString(-1285315237) + solvoliaRoyaltyRow2.AuthorID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetAuthorProductBalance(), sqlcmd);

                    sqlcmd = ResourceStrings.ResolveString(-1285326898) + solvoliaRoyaltyRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProductInfo(), sqlcmd);

                    sqlcmd = ResourceStrings.ResolveString(-1285217637) + solvoliaRoyaltyRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProductComponents(), sqlcmd);
                }

                // Component products get product info rows too, so their orders are fetched in the
                // next loop.
                foreach (PublishingDataSet.solvoliaProductComponentsRow solvoliaProductComponentsRow1 in dsSOLVOLIA1.GetProductComponents())
                {
                    sqlcmd = ResourceStrings.ResolveString(-1285326898) + solvoliaProductComponentsRow1.ProductID.ToString();
                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetProductInfo(), sqlcmd);
                }

                // Orders are gathered per product, and the query ending depends on whether the
                // royalty is calculated on Accrual.
                foreach (PublishingDataSet.solvoliaProductInfoRow solvoliaProductInfoRow1 in dsSOLVOLIA1.GetProductInfo())
                {
                    sqlcmd = 
                        ResourceStrings.ResolveString(-1285317927) + UiHelper.GetTableName(new PublishingDataSet.OrderDataTable()) +
                        ResourceStrings.ResolveString(-1285217707) + solvoliaProductInfoRow1.ProductID.ToString() +
                        ResourceStrings.ResolveString(-1285341036);

                    if (solvoliaRoyaltyRow2.WhenCalculated == (int)RoyaltyCalculateE.Accrual)
                    {
                        sqlcmd += ResourceStrings.ResolveString(-1285214769);
                    }
                    else
                    {
                        sqlcmd +=  ResourceStrings.ResolveString(-1285214844);
                    }

                    clsConnection.FillTableFromQuery(dsSOLVOLIA1.GetOrder(), sqlcmd);
                }

                // Details are loaded right before each order's accruals, because
                // CalculateOrderAccruals reads them from the shared dataset.
                foreach (PublishingDataSet.solvoliaOrderRow solvoliaOrderRow1 in dsSOLVOLIA1.GetOrder())
                {
                    LoadOrderDetails(solvoliaOrderRow1, ref dsSOLVOLIA1);
                    CalculateOrderAccruals(solvoliaOrderRow1, dsSOLVOLIA1, true);
                }

                ProcessComponents(dsSOLVOLIA1);
                // Closing command keyed by the royalty ID, run inside the same transaction before
                // any commit.
                sqlcmd = ResourceStrings.ResolveString(-1285214883) + solvoliaRoyaltyRow2.RoyaltyID.ToString();
                clsConnection.ExecuteCommand(sqlcmd);

                if (!(blnContinue1))
                {
                    clsConnection.CommitTransaction();
                }
            }
            catch (Exception ex)
            {
                // The error is reported here whether or not this call owns the transaction.
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285214952)+Environment.NewLine +ex.Message);
                if (!(blnContinue1))
                {
                    clsConnection.RollbackTransaction();
                }
                else
                {
                    // Rethrown so that the caller which opened the transaction sees the failure.
                    throw ex;
                }
            }

            finally
            {
                EndProcessing();
            }
        }
    }

    /// <summary>
    /// Callers write a zero-unit accrual only when this returns false. It returns true unless the
    /// publisher's CalculateZeroRoyaltyLines is set. In that case it is true only when the
    /// dataset's accrued table already holds a row selected for this royalty and item.
    /// CreateAccruedRow adds each new row to that table, so within one run a zero line is written
    /// at most once per royalty and item. Item IDs are tested with greater than 0.
    /// </summary>
    internal static bool ShouldCreateZeroLine(PublishingDataSet dsSOLVOLIA1, int royaltyID, int invoiceItemsID, int returnItemsID)
    {
        bool calc = true;

        if (dsSOLVOLIA1.GetPublisherInfo().GetPublisherInfoRow(0).CalculateZeroRoyaltyLines)
        {
            string filter;

            if (invoiceItemsID > 0)
            {
                filter = ResourceStrings.ResolveString(-1285316159) + royaltyID.ToString() + ResourceStrings.ResolveString(-1285214980) + invoiceItemsID.ToString();
                calc = dsSOLVOLIA1.GetRoyaltyAccrued().Select(filter).Length > 0;
            }
            else if (returnItemsID > 0)
            {
                filter = ResourceStrings.ResolveString(-1285316159) + royaltyID.ToString() + ResourceStrings.ResolveString(-1285215009) + returnItemsID.ToString();
                calc = dsSOLVOLIA1.GetRoyaltyAccrued().Select(filter).Length > 0;
            }
        }

        return calc;
    }

    /// <summary>
    /// Opens a processing level. A splash screen is created only when none exists or the last one
    /// was disposed, owned by askParent or by the main form when that is null. The depth counter
    /// rises on every call, and each call must be matched by EndProcessing, as both recalculation
    /// methods do in finally blocks.
    /// </summary>
    internal static void BeginProcessing(Form askParent)
    {
        if ((SplashScreen.Instance == null) || (SplashScreen.Instance.IsDisposed))
        {
            SplashScreen splash = new SplashScreen(ResourceStrings.ResolveString(-1285536613));

            if (askParent == null)
            {
                splash.ShowWithOwner(MainForm.mainInstance);
            }
            else
            {
                splash.ShowWithOwner(askParent);
            }
        }

        ProcessingDepth++;
    }

    /// <summary>
    /// Closes one level. When the count returns to 0, the current splash screen instance is
    /// disposed, whichever call created it.
    /// </summary>
    internal static void EndProcessing()
    {
        ProcessingDepth--;
        if (ProcessingDepth == 0)
        {
            SplashScreen.Instance.Dispose();
        }
    }

    /// <summary>
    /// Spreads the accrual's signed units over the royalty's tiers and writes one accrued row per
    /// tier it uses. Flat-rate methods use a single tier built in memory; other methods load stored
    /// break points and write nothing when there are none. Used volume is PreviousVolume plus
    /// RoyaltyForm.GetStoredVolume, read once and not advanced between tiers.
    /// </summary>
    internal static void ApplyBreakPoints(
                RoyaltyProcessor.AccrualInfo accrual,
                PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1, 
                PublishingDataSet dsSOLVOLIA1, 
                DateTime dteCalcDate,
                PublishingDataSet.solvoliaOrderRow solvoliaOrderRow1)
    {
        double totalUnits = accrual.GetTotalAmount();

        PublishingDataSet.solvoliaRoyaltiesAccruedRow solvoliaRoyaltiesAccruedRow1;
        string sqlcmd;
        double dubEligUnits;
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow solvoliaRoyaltyBreakPointsRow1;

        double dubLowerBound;

        using (PublishingDataSet.RoyaltyBreakPointsTable breakPointscsTableAdapter1 = new PublishingDataSet.RoyaltyBreakPointsTable())
        {
            // Amount and AmountPerSalesChannel royalties get one synthetic tier with BreakPointID
            // -1 that covers every volume and every discount.
            if (solvoliaRoyaltyRow1.CalculationMethod == (int)RoyaltyCalculationMethodE.Amount || solvoliaRoyaltyRow1.CalculationMethod == (int)RoyaltyCalculationMethodE.AmountPerSalesChannel)
            {
                solvoliaRoyaltyBreakPointsRow1 = breakPointscsTableAdapter1.NewRoyaltyBreakPointsRow();
                breakPointscsTableAdapter1.Rows.Add(solvoliaRoyaltyBreakPointsRow1); 
                solvoliaRoyaltyBreakPointsRow1.BreakPointID = -1;
                if (solvoliaRoyaltyRow1.CalculationMethod == (int)RoyaltyCalculationMethodE.Amount)
                {
                    solvoliaRoyaltyBreakPointsRow1.RoyaltyPercent = solvoliaRoyaltyRow1.CalculationPercent;
                }
                else
                {
                    sqlcmd = 
                        ResourceStrings.ResolveString(-1285216329) + 
                        solvoliaRoyaltyRow1.RoyaltyID.ToString()+
                        ResourceStrings.ResolveString(-1285216434) + solvoliaOrderRow1.SalesChannelID.ToString() +
                        ResourceStrings.ResolveString(-1285341036);

                    object obj = DatabaseHelper.ExecuteScalarOrDefault(sqlcmd, solvoliaRoyaltyRow1.OtherSalesChannelPercent);
                    solvoliaRoyaltyBreakPointsRow1.RoyaltyPercent = Convert.ToDouble(obj);
                    // A zero channel percent writes nothing unless the publisher wants zero
                    // royalty lines.
                    if (0 == solvoliaRoyaltyBreakPointsRow1.RoyaltyPercent)
                    {
                        if (!(dsSOLVOLIA1.GetPublisherInfo().GetPublisherInfoRow(0).CalculateZeroRoyaltyLines))
                        {
                            return;
                        }
                    }
                }

                solvoliaRoyaltyBreakPointsRow1.LowVolume = 1;
                solvoliaRoyaltyBreakPointsRow1.HighVolume = Double.MaxValue;
                solvoliaRoyaltyBreakPointsRow1.LowDiscount = Double.MinValue;
                solvoliaRoyaltyBreakPointsRow1.HighDiscount = Double.MaxValue;
            }
            else
            {
                sqlcmd = ResourceStrings.ResolveString(-1285215045) + solvoliaRoyaltyRow1.RoyaltyID.ToString() + ResourceStrings.ResolveString(-1285547136);
                clsConnection.FillTableFromQuery(breakPointscsTableAdapter1, sqlcmd);
                // With no break points, this accrual produces no rows.
                if (breakPointscsTableAdapter1.Rows.Count == 0)
                {
                    return;
                }

                // Stored discount bounds of 0 and 1 are widened to Double.MinValue and
                // Double.MaxValue to mark open ends; rows written below turn them back into 0 and
                // 1.
                foreach (PublishingDataSet.solvoliaRoyaltyBreakPointsRow solvoliaRoyaltyBreakPointsRow2 in breakPointscsTableAdapter1)
                {
                    if (solvoliaRoyaltyBreakPointsRow2.LowDiscount == 0)
                    {
                        solvoliaRoyaltyBreakPointsRow2.LowDiscount = Double.MinValue;
                    }
                    if (solvoliaRoyaltyBreakPointsRow2.HighDiscount == 1)
                    {
                        solvoliaRoyaltyBreakPointsRow2.HighDiscount = Double.MaxValue;
                    }
                }
            }

            int direction = 1;
            bool blnStarted = false;
            double dubStoredVolume = RoyaltyForm.GetStoredVolume(solvoliaRoyaltyRow1.RoyaltyID);
            // The breakPoint == 0 test lets tier 0 run even with a zero total. Other tiers run
            // only while units remain and the index stays in range, so a downward walk stops after
            // tier 0.
            for (int breakPoint = 0; breakPoint == 0 || (breakPoint < breakPointscsTableAdapter1.Rows.Count && (breakPoint >= 0 && totalUnits != 0)); breakPoint = breakPoint + direction)
            {
                solvoliaRoyaltyBreakPointsRow1 = breakPointscsTableAdapter1.GetRowAt(breakPoint);

                if (!blnStarted)
                {
                    // Tiers whose HighVolume the used volume already exceeds are passed over until
                    // the first reachable one, and the direction is fixed there. A negative total
                    // then walks down from that tier. If every tier is passed, nothing is written.
                    if (solvoliaRoyaltyRow1.PreviousVolume + dubStoredVolume > solvoliaRoyaltyBreakPointsRow1.HighVolume)
                    {
                        continue;
                    }
                    blnStarted = true;
                    if (accrual.GetTotalAmount() < 0)
                    {
                        direction = -1;
                    }
                }

                double lowDisc;

                // Discount ranges are half-open: a tier takes discounts above the previous tier's
                // HighDiscount up to its own. With a first tier ending at 0.4 and an open-ended
                // second tier, 0.4 falls in the first and 0.41 in the second. An open low bound
                // uses -1, so a zero discount matches.
                if (solvoliaRoyaltyBreakPointsRow1.LowDiscount == Double.MinValue)
                {
                    lowDisc = -1;
                }
                else
                {
                    lowDisc = (breakPointscsTableAdapter1.GetRowAt(breakPoint - 1)).HighDiscount;
                }

                // A tier whose discount range does not match is passed over without consuming any
                // units.
                if (accrual.Discount > lowDisc && accrual.Discount <= solvoliaRoyaltyBreakPointsRow1.HighDiscount)
                {
                    // A LowVolume of 1 counts as unbounded below, so the first tier can take any
                    // negative remainder.
                    dubLowerBound = solvoliaRoyaltyBreakPointsRow1.LowVolume;
                    if (dubLowerBound == 1)
                    {
                        dubLowerBound = Double.MinValue;
                    }

                    ////get the eligable units for this break point
                    if (totalUnits > 0)
                    {
                        // Positive totals fill up to the tier's HighVolume. With HighVolume 1000,
                        // used 950 and a total of 80, this tier takes 50 and 30 are left for the
                        // next tier.
                        dubEligUnits = Math.Min(totalUnits, solvoliaRoyaltyBreakPointsRow1.HighVolume - (dubStoredVolume + solvoliaRoyaltyRow1.PreviousVolume));
                    }
                    else
                    {
                        // Negative totals go down to just under LowVolume. With LowVolume 1001,
                        // used 1020 and a total of -30, max(-30, 1001-1020-1 = -20) gives -20
                        // here, and -10 is left for the tier below.
                        dubEligUnits = Math.Max(totalUnits, dubLowerBound - (dubStoredVolume + solvoliaRoyaltyRow1.PreviousVolume) - 1);
                    }
                    
                    // A tier that gets no units is written only at index 0, which is how zero-unit
                    // lines reach the table.
                    if (dubEligUnits != 0 || breakPoint <= 0)
                    { 
                        solvoliaRoyaltiesAccruedRow1 = CreateAccruedRow(solvoliaRoyaltyRow1, solvoliaRoyaltyBreakPointsRow1.BreakPointID, dsSOLVOLIA1);

                        solvoliaRoyaltiesAccruedRow1.LowVolume = solvoliaRoyaltyBreakPointsRow1.LowVolume;
                        solvoliaRoyaltiesAccruedRow1.GenericID = accrual.GenericID;
                        solvoliaRoyaltiesAccruedRow1.HighVolume = solvoliaRoyaltyBreakPointsRow1.HighVolume;
                        // Open discount bounds are stored back as 0 and 1.
                        solvoliaRoyaltiesAccruedRow1.LowDiscount = (solvoliaRoyaltyBreakPointsRow1.LowDiscount == Double.MinValue? 0: solvoliaRoyaltyBreakPointsRow1.LowDiscount);
                        solvoliaRoyaltiesAccruedRow1.HighDiscount = (solvoliaRoyaltyBreakPointsRow1.HighDiscount == Double.MaxValue? 1: solvoliaRoyaltyBreakPointsRow1.HighDiscount);
                        solvoliaRoyaltiesAccruedRow1.AccruedPercent = solvoliaRoyaltyBreakPointsRow1.RoyaltyPercent;
                        solvoliaRoyaltiesAccruedRow1.CalcDate = dteCalcDate;
                        solvoliaRoyaltiesAccruedRow1.isDeleted = false;
                        solvoliaRoyaltiesAccruedRow1.AccrueType = accrual.AccrueType;
                        solvoliaRoyaltiesAccruedRow1.AccrueDate = accrual.AccrueDate;
                        solvoliaRoyaltiesAccruedRow1.RoyaltyRevision = solvoliaRoyaltyRow1.Revision;
                        solvoliaRoyaltiesAccruedRow1.OrderID = accrual.OrderID;
                        solvoliaRoyaltiesAccruedRow1.OrderItemsID = accrual.OrderItemsID;
                        solvoliaRoyaltiesAccruedRow1.InvoiceItemsID = accrual.InvoiceItemsID;
                        solvoliaRoyaltiesAccruedRow1.PaymentID = accrual.PaymentID;
                        solvoliaRoyaltiesAccruedRow1.ReturnItemsID = accrual.ReturnItemsID;

                        // The remainder shrinks by what this tier took, and the loop stops once it
                        // reaches 0.
                        totalUnits -= dubEligUnits;
                        solvoliaRoyaltiesAccruedRow1.Quantity = dubEligUnits;
                        solvoliaRoyaltiesAccruedRow1.AccruedPercent = solvoliaRoyaltyBreakPointsRow1.RoyaltyPercent;

                        // Priced with the accrual's own per-unit price and discount, which already
                        // carry the sign and unit-ratio scaling applied by the caller.
                        CalculateAccrualAmounts(
                            solvoliaRoyaltiesAccruedRow1
                            , solvoliaRoyaltyRow1
                            , solvoliaOrderRow1
                            , accrual.RetailPrice
                            , accrual.Discount
                            , dsSOLVOLIA1);

                        // Each tier row is written as soon as it is priced.
                        clsConnection.UpdateRowCurrent(solvoliaRoyaltiesAccruedRow1, null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Per-unit amount for CompCalculated royalties. A rate row loaded by a query built around
    /// accrueDate supplies PerMinuteRate and MinimumAmt, and a colon-separated product value
    /// supplies the count. The first part goes into intMins and the second into intHours, and any
    /// nonzero second part adds one to intMins. For example, 3:20 gives 4; at rate 0.1 with minimum
    /// 0.5, 0.4 is raised to 0.5.
    /// </summary>
    internal static double CalculateTimeBasedAmount(PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1, DateTime accrueDate)
    {
        Double resultAmt = 0;
        string sqlcmd;

        PublishingDataSet.MechanicalRoyaltiesTable solvoliaComponentAccumTableAdapter1 = new PublishingDataSet.MechanicalRoyaltiesTable();
        sqlcmd = 
            ResourceStrings.ResolveString(-1285215115) + 
            clsConnection.FormatDate(accrueDate) +
            ResourceStrings.ResolveString(-1285215162) + 
            clsConnection.FormatDate(accrueDate) +
            ResourceStrings.ResolveString(-1285215170);

        clsConnection.FillTableFromQuery(solvoliaComponentAccumTableAdapter1, sqlcmd);

        sqlcmd = ResourceStrings.ResolveString(-1285215187) + solvoliaRoyaltyRow1.ProductID.ToString();
        object obj = DatabaseHelper.ExecuteScalarOrDefault(sqlcmd, ResourceStrings.ResolveString(-1285214226));
        string strTimes = obj.ToString();
        string[] strTimeParts = strTimes.Split(new char[] { ':' });
        Int32 intHours = Convert.ToInt32(strTimeParts[1]);
        Int32 intMins = Convert.ToInt32(strTimeParts[0]);
        if (intHours > 0)
        {
            intMins += 1;
        }

        // Rounded to 8 decimals before the minimum is applied.
        resultAmt = Math.Max(UiHelper.Round((intMins * solvoliaComponentAccumTableAdapter1.GetRow(0).PerMinuteRate), 8), solvoliaComponentAccumTableAdapter1.GetRow(0).MinimumAmt);
        solvoliaComponentAccumTableAdapter1.Dispose();
        return resultAmt;
    }

    /// <summary>
    /// Prices one accrued row from its Quantity and AccruedPercent plus the given per-unit price
    /// and discount, and writes Gross, the deductions, NetAmount and Amount onto the row. It also
    /// moves the author balances from the row's previous Amount to the new one, so repricing an
    /// already priced row does not count it twice. The row's OrderItemsID must be in the dataset's
    /// order items table.
    /// </summary>
    internal static void CalculateAccrualAmounts(PublishingDataSet.solvoliaRoyaltiesAccruedRow solvoliaRoyaltiesAccruedRow1, PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1, PublishingDataSet.solvoliaOrderRow solvoliaOrderRow1, double AmountPerUnit, double discountPercent, PublishingDataSet dsSOLVOLIA1)
    {
        solvoliaRoyaltiesAccruedRow1.Gross = AmountPerUnit * solvoliaRoyaltiesAccruedRow1.Quantity;
        Double dblDiscountAmt = (discountPercent * solvoliaRoyaltiesAccruedRow1.Gross);
        // netShipping is this row's share of the order's net product total, used to apportion
        // order-level fees. Price 5, quantity 10 and discount 0.2 give gross 50 and net 40. With
        // ProductTotal 250 and TotalDiscount 50, the share is 40/200 = 0.2.
        Double netShipping = UiHelper.DivideSafely(solvoliaRoyaltiesAccruedRow1.Gross - dblDiscountAmt, solvoliaOrderRow1.ProductTotal - solvoliaOrderRow1.TotalDiscount);

        // The old Amount comes out first; a row fresh from CreateAccruedRow holds 0, so for it
        // this changes nothing.
        UpdateAuthorBalance(solvoliaRoyaltiesAccruedRow1.ProductID, solvoliaRoyaltiesAccruedRow1.AuthorID, -(solvoliaRoyaltiesAccruedRow1.Amount));
        double dblAmt;

        // Chooses the base the percent applies to: Gross, Gross less discount (also recorded as
        // LessDiscount), a fixed amount per unit, or the time-based amount per unit. Any other
        // method uses Gross.
        switch (solvoliaRoyaltyRow1.AmountPerUnit)
        {
            case (int)RoyaltyAmountPerUnitMethodE.Gross:
                dblAmt = solvoliaRoyaltiesAccruedRow1.Gross;
                break;
            case (int)RoyaltyAmountPerUnitMethodE.NetSales:
                solvoliaRoyaltiesAccruedRow1.LessDiscount = dblDiscountAmt;
                dblAmt = solvoliaRoyaltiesAccruedRow1.Gross - solvoliaRoyaltiesAccruedRow1.LessDiscount;
                break;
            case (int)RoyaltyAmountPerUnitMethodE.FixedAmount:
                dblAmt = solvoliaRoyaltyRow1.FixedAmount * solvoliaRoyaltiesAccruedRow1.Quantity;
                break;
            case (int)RoyaltyAmountPerUnitMethodE.CompCalculated:
                dblAmt = CalculateTimeBasedAmount(solvoliaRoyaltyRow1, solvoliaRoyaltiesAccruedRow1.AccrueDate);
                dblAmt *= solvoliaRoyaltiesAccruedRow1.Quantity;

                break;
            default:
                dblAmt = solvoliaRoyaltiesAccruedRow1.Gross;
                break;
        }

        // Deductions are written only when the royalty enables them; otherwise the row keeps its
        // earlier value. That is 0 for rows from CreateAccruedRow and the stored value for
        // re-priced rows. Continuing the example, CCFees of 10 give LessCCFees of 2.
        if (solvoliaRoyaltyRow1.LessCreditCard)
        {
            solvoliaRoyaltiesAccruedRow1.LessCCFees = solvoliaOrderRow1.CCFees * netShipping;
        }

        if (solvoliaRoyaltyRow1.LessSalesCommissions)
        {
            solvoliaRoyaltiesAccruedRow1.LessSalesCommissions = solvoliaOrderRow1.CommissionCalculated * netShipping;
        }

        if (solvoliaRoyaltyRow1.LessOther)
        {
            // LessOther is charged per unit rather than apportioned by netShipping.
            solvoliaRoyaltiesAccruedRow1.LessOther = solvoliaRoyaltyRow1.LessOtherAmount * solvoliaRoyaltiesAccruedRow1.Quantity;
        }

        solvoliaRoyaltiesAccruedRow1.NetAmount = (dblAmt - (solvoliaRoyaltiesAccruedRow1.LessOther + solvoliaRoyaltiesAccruedRow1.LessSalesCommissions + solvoliaRoyaltiesAccruedRow1.LessCCFees));
        solvoliaRoyaltiesAccruedRow1.AccruedPercent = solvoliaRoyaltiesAccruedRow1.AccruedPercent;
        // Amount is the percent of what remains: a NetAmount of 38 at 0.1 gives 3.8.
        solvoliaRoyaltiesAccruedRow1.Amount = solvoliaRoyaltiesAccruedRow1.AccruedPercent * solvoliaRoyaltiesAccruedRow1.NetAmount;

        // Except on returned order lines, Amount is pushed to at least Quantity × MiniumRoyalty in
        // its own direction. Quantity 10 with minimum 0.5 lifts 3.8 to 5, and quantity -10 turns
        // -3.8 into -5.
        if (dsSOLVOLIA1.GetOrderItems().FindByOrderItemsID(solvoliaRoyaltiesAccruedRow1.OrderItemsID).OrderTypeID != (Int16)OrderTypeE.Returned)
        {
            if (solvoliaRoyaltiesAccruedRow1.Amount > 0)
            {
                solvoliaRoyaltiesAccruedRow1.Amount = Math.Max(solvoliaRoyaltiesAccruedRow1.Quantity * solvoliaRoyaltyRow1.MiniumRoyalty, solvoliaRoyaltiesAccruedRow1.Amount);
            }
            else
            {
                solvoliaRoyaltiesAccruedRow1.Amount = Math.Min(solvoliaRoyaltiesAccruedRow1.Quantity * solvoliaRoyaltyRow1.MiniumRoyalty, solvoliaRoyaltiesAccruedRow1.Amount);
            }
        }

        // The new Amount goes into the balances, completing the swap from the old amount.
        UpdateAuthorBalance(solvoliaRoyaltiesAccruedRow1.ProductID, solvoliaRoyaltiesAccruedRow1.AuthorID, solvoliaRoyaltiesAccruedRow1.Amount);
    }

    /// <summary>
    /// Creates an accrued row for the royalty's ID, author and product, with idComponents as
    /// BreakPointID. It starts with source IDs of -1, full volume and discount ranges and all
    /// amounts 0, and is added to the dataset's accrued table at once. ShouldCreateZeroLine looks
    /// for rows in that table. ApplyBreakPoints overwrites most of these fields, including
    /// AccrueDate.
    /// </summary>
    internal static PublishingDataSet.solvoliaRoyaltiesAccruedRow CreateAccruedRow(PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow1, int idComponents, PublishingDataSet dsSOLVOLIA1)
    {
        PublishingDataSet.solvoliaRoyaltiesAccruedRow solvoliaRoyaltiesAccruedRow1 = dsSOLVOLIA1.GetRoyaltyAccrued().NewRoyaltiesAccruedRow();

        solvoliaRoyaltiesAccruedRow1.AccrueDate = System.DateTime.Now;
        solvoliaRoyaltiesAccruedRow1.RoyaltyID = solvoliaRoyaltyRow1.RoyaltyID;
        solvoliaRoyaltiesAccruedRow1.AuthorID = solvoliaRoyaltyRow1.AuthorID;
        solvoliaRoyaltiesAccruedRow1.ProductID = solvoliaRoyaltyRow1.ProductID;
        solvoliaRoyaltiesAccruedRow1.BreakPointID = idComponents;
        solvoliaRoyaltiesAccruedRow1.OrderID = -1;
        solvoliaRoyaltiesAccruedRow1.OrderItemsID = -1;
        solvoliaRoyaltiesAccruedRow1.InvoiceItemsID = -1;
        solvoliaRoyaltiesAccruedRow1.ReturnItemsID = -1;
        solvoliaRoyaltiesAccruedRow1.PaymentID = -1;
        solvoliaRoyaltiesAccruedRow1.LowVolume = 0;
        solvoliaRoyaltiesAccruedRow1.HighVolume = Double.MaxValue;
        solvoliaRoyaltiesAccruedRow1.LowDiscount = 0;
        solvoliaRoyaltiesAccruedRow1.HighDiscount = 1;
        solvoliaRoyaltiesAccruedRow1.Quantity = 0;
        solvoliaRoyaltiesAccruedRow1.Gross = 0;
        solvoliaRoyaltiesAccruedRow1.NetAmount = 0;
        solvoliaRoyaltiesAccruedRow1.LessCCFees = 0;
        solvoliaRoyaltiesAccruedRow1.LessSalesCommissions = 0;
        solvoliaRoyaltiesAccruedRow1.LessOther = 0;
        solvoliaRoyaltiesAccruedRow1.AccruedPercent = 0;
        solvoliaRoyaltiesAccruedRow1.Amount = 0;
        solvoliaRoyaltiesAccruedRow1.LessDiscount = 0;
        solvoliaRoyaltiesAccruedRow1.isDeleted = false;
        solvoliaRoyaltiesAccruedRow1.RoyaltyRevision = -1;
        solvoliaRoyaltiesAccruedRow1.GenericID = -1;

        dsSOLVOLIA1.GetRoyaltyAccrued().Rows.Add(solvoliaRoyaltiesAccruedRow1);
        return solvoliaRoyaltiesAccruedRow1;
    }
}
