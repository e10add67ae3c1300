/*
 * Keeps the order editor's derived data in step with the current order row. ReloadOrderData reruns
 * the item totals, shipping status, order totals, payment allocation, returns and commission
 * passes in a fixed order, and the edit handlers below call it, or part of it, after each change.
 * Royalty rows are fetched once per order through a stored procedure and cached in accruedByOrder.
 * RemoveOrderItemLinks walks the shipment and invoice grids to delete one item's lines, closes the
 * RowPos gaps and then deletes the item itself. Layout code sizes the items grid to its rows and
 * swaps paired controls in and out of place through table505, while most handlers test
 * suppressEvents and set it while writing to controls.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Publishing;

public sealed partial class OrderForm : Form
{
    /// <summary>
    /// Recomputes everything derived from the current order. Item totals are applied only when
    /// itemsByOrder holds an array for the order; every later step runs in all cases.
    /// RecalculateCommissions reads order.OrderTotal, so it follows the totals and allocation
    /// passes. The detail, ship button and button-state refreshes come last so they show the new
    /// figures.
    /// </summary>
    private void ReloadOrderData()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow fnReportPlugins = GetCurrentOrder();
        // itemsByOrder is indexed by OrderID and gives null for an order with no cached item
        // array; the cast expects an order-items row array whenever an entry exists.
        if (itemsByOrder[fnReportPlugins.OrderID] != null)
        {
            PaymentAllocator.ApplyOrderTotals(fnReportPlugins, (Publishing.PublishingDataSet.solvoliaOrderItemsRow[])itemsByOrder[fnReportPlugins.OrderID]);
        }
        UpdateOrderShippingStatus();
        RecalculateOrderTotals();
        SaveInvoiceAndPayments();
        SaveAllReturns();
        RecalculateCommissions();
        ShowOrderDetails();
        RefreshShipButton();
        UpdateButtons();
        UpdateButtonStates();
    }
    /// <summary>
    /// Returns the first commission row of the current order. When the order has none, lprows
    /// decides: true builds a row, initializes it, ties it to the order, adds it to the commission
    /// table and appends a contactsGrid row tagged with it; false returns null. When rows already
    /// exist, the first is returned and lprows is not read.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderCommissionRow GetOrCreateCommissionRow(bool lprows)
    {
        Publishing.PublishingDataSet.solvoliaOrderCommissionRow[] lprows2 = this.GetOrderCommissions();

        PublishingDataSet.solvoliaOrderCommissionRow row;
        if (lprows2.Length == 0)
        {
            if (lprows)
            {
                // The new row is initialized before it is added, so it enters the table with
                // InitializeCommissionRow's values and the current OrderID already set.
                row = DataSet.GetOrderCommission().NewOrderCommissionRow();
                InitializeCommissionRow(row);
                row.OrderID = this.GetCurrentOrder().OrderID;
                DataSet.GetOrderCommission().Rows.Add(row);
                // contactsGrid rows carry their commission row in Tag, and the new grid row is
                // appended at the end of the grid.
                int index = this.contactsGrid.Rows.Add();
                contactsGrid.Rows[index].Tag = row;
            }
            else
                row = null;
        }
        else
            row = lprows2[0];
        return row;
    }
    /// <summary>
    /// Rebuilds order.CommissionCalculated as the sum of each commission's calculated value. Method
    /// 1 treats CommissionAmount as a flat sum; any other method treats it as a fraction of
    /// OrderTotal, rounded to two places. Example: an amount of 0.15 on a total of 240.00 gives
    /// 36.00, while method 1 with an amount of 25 gives 25 whatever the total.
    /// </summary>
    private void RecalculateCommissions()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaOrderCommissionRow[] commissions = GetOrderCommissions();
        // The reset keeps repeated calls from adding up; an order with no commission rows ends
        // with 0.
        order.CommissionCalculated = 0;
        foreach (PublishingDataSet.solvoliaOrderCommissionRow commission in commissions)
        {
            if (commission.CommissionCalcMethod == 1)
                commission.CommissionCalculated = commission.CommissionAmount;
            else
                commission.CommissionCalculated = UiHelper.Round(commission.CommissionAmount * order.OrderTotal, 2);

            order.CommissionCalculated += commission.CommissionCalculated;
        }
        // Only the calculated column is repainted, and the summary box shows the new order-level
        // sum.
        contactsGrid.InvalidateColumn(this.textColumn491.Index);
        this.textBox119.Text = UiHelper.FormatCurrency(order.CommissionCalculated, true);
    }
    /// <summary>
    /// Hands the pending entries in intList513 to RoyaltyProcessor for the current order between
    /// BeginProcessing and EndProcessing. It then empties that list and drops the order's cached
    /// royalty rows, so the next LoadRoyaltyRows call queries them again.
    /// </summary>
    private void DeleteCurrentOrder()
    {
        RoyaltyProcessor.BeginProcessing(this);
        Publishing.PublishingDataSet.solvoliaOrderRow oData = this.GetCurrentOrder();
        RoyaltyProcessor.RecalculateOrderRoyalties(oData, this.intList513);
        this.intList513.Clear();

        this.accruedByOrder.Remove(oData.OrderID);

        RoyaltyProcessor.EndProcessing();
    }
    /// <summary>
    /// Returns the current order's accrued royalty rows. It runs dbo.dbpRoyaltiesGet only when
    /// accruedByOrder has no entry for the order and caches the result as an array. With
    /// excludeBlank set, a later call returns a new array without the rows UiHelper.IsEmptyRoyalty
    /// flags and leaves the cached array whole.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow[] LoadRoyaltyRows(bool excludeBlank)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        if (!accruedByOrder.ContainsKey(order.OrderID))
        {
            // A fresh typed table is used for each query and widened with two string columns
            // before it is filled. It is disposed once its rows are copied into the array, and the
            // row objects stay referenced from the cache.
            PublishingDataSet.RoyaltyAccruedTable psCurrHipModel = new PublishingDataSet.RoyaltyAccruedTable();
            psCurrHipModel.Columns.Add(new DataColumn("UserFirstName", typeof(string)));
            psCurrHipModel.Columns.Add(new DataColumn("UserLastName", typeof(string)));
            // The OrderID integer is formatted into the command text, and @CreatedBy is passed as
            // the procedure's default.
            string clPath = "exec dbo.dbpRoyaltiesGet @OrderID = " + order.OrderID.ToString() + ", @CreatedBy = default ";
            string core = clPath;
            clsConnection.FillTableFromQuery(psCurrHipModel, core);
            Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow[] allvalues = new PublishingDataSet.solvoliaRoyaltiesAccruedRow[psCurrHipModel.Rows.Count];
            for (var piIndex = 0; piIndex < psCurrHipModel.Rows.Count; piIndex++)
            {
                allvalues[piIndex] = psCurrHipModel.GetRowAt(piIndex);
            }
            accruedByOrder.Add(order.OrderID, allvalues);
            psCurrHipModel.Dispose();
            // Setting this false means the call that performs the query returns the full set,
            // blank rows included; filtering applies only from the next call on.
            excludeBlank = false;
        }
        // From here rows is the cached array; a filtered copy replaces it only in this local
        // variable.
        PublishingDataSet.solvoliaRoyaltiesAccruedRow[] rows = (Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow[])accruedByOrder[order.OrderID];
        if (excludeBlank)
        {
            List<Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow> goTrials = new List<PublishingDataSet.solvoliaRoyaltiesAccruedRow>(rows.Length);
            foreach (PublishingDataSet.solvoliaRoyaltiesAccruedRow goXl in rows)
            {
                if (!UiHelper.IsEmptyRoyalty(goXl))
                    goTrials.Add(goXl);
            }
            rows = goTrials.ToArray();
        }
        return rows;
    }
    /// <summary>
    /// Rebuilds royaltyGrid by adding one empty row per royalty and storing the royalty row in each
    /// grid row's Tag; no cell values are set here. The GetCurrentOrder result is discarded. On the
    /// first load for an order LoadRoyaltyRows turns the filter off, so blank royalties appear then
    /// as well. With no rows the grid stays empty and is only repainted.
    /// </summary>
    private void RefreshRoyaltyGrid()
    {
        this.GetCurrentOrder();
        int index = 0;
        this.royaltyGrid.Rows.Clear();

        PublishingDataSet.solvoliaRoyaltiesAccruedRow[] export = LoadRoyaltyRows(true);
        if (export.Length > 0)
        {
            // Rows.Add with a count adds that many rows at once, and index walks them in step with
            // the array, so grid row n carries royalty n.
            this.royaltyGrid.Rows.Add(export.Length);
            foreach (PublishingDataSet.solvoliaRoyaltiesAccruedRow dsTransaction in export)
            {
                royaltyGrid.Rows[index].Tag = dsTransaction;
                index++;
            }
        }
        this.royaltyGrid.Invalidate();
    }
    /// <summary>
    /// Only the row index is used; the royalty argument is not read.
    /// </summary>
    private void InvalidateRoyaltyRow(PublishingDataSet.solvoliaRoyaltiesAccruedRow royalty, int row)
    {
        this.royaltyGrid.InvalidateRow(row);
    }
    private void OnOrderSaveRequested(object sender, EventArgs e)
    {
        this.BeginEdit();
    }
    /// <summary>
    /// Copies the order's Notes and Message into their boxes; SaveMessageOnValidate writes Message
    /// back, and Notes is not written back in these methods.
    /// </summary>
    private void ShowOrderNotes()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        textBox19.Text = order.Notes;
        textBox399.Text = order.Message;
    }
    /// <summary>
    /// Writes the message box back to the order on validation unless suppressEvents is set, which
    /// keeps programmatic refreshes from writing back. A null current order is skipped.
    /// </summary>
    private void SaveMessageOnValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!suppressEvents)
        {
            Publishing.PublishingDataSet.solvoliaOrderRow order = this.GetCurrentOrder();
            if (order != null)
            {
                order.Message = textBox399.Text;
            }
        }
    }
    private void OnMessageEditorLeave(object sender, EventArgs e)
    {
        this.BeginEdit();
    }
    /// <summary>
    /// Acts on the item under grid255's current cell. Nothing happens unless a cell is current with
    /// non-negative row and column indexes; otherwise BeginEdit is called and the row's tagged item
    /// is passed to RemoveOrderItemLinks.
    /// </summary>
    private void OnItemsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        DataGridViewCell cText = this.grid255.CurrentCell;
        Publishing.PublishingDataSet.solvoliaOrderItemsRow order;
        DataGridView gridFreq = this.grid255;
        if (cText != null && cText.RowIndex >= 0 && cText.ColumnIndex >= 0)
        {
            this.BeginEdit();
            int rowIndex = cText.RowIndex;
            order = (Publishing.PublishingDataSet.solvoliaOrderItemsRow)gridFreq.Rows[rowIndex].Tag;
            this.RemoveOrderItemLinks(order);
        }
    }
    /// <summary>
    /// Deletes one order item along with every shipment and invoice line tied to it, then rebuilds
    /// the items view. shipmentGrid and invoiceGrid are each walked top to bottom, and untagged
    /// rows are first resolved from the database views by OrderID and RowPos. Header rows and other
    /// items' lines that follow a deleted line have RowPos lowered by the number deleted so far and
    /// are saved at once, which keeps positions contiguous. Grid rows are removed only after each
    /// walk, so the loop never changes the collection it iterates. A null item does nothing.
    /// </summary>
    private void RemoveOrderItemLinks(Publishing.PublishingDataSet.solvoliaOrderItemsRow order)
    {
        if (order != null)
        {
            DataRow fnReportPlugins;
            int regNo = this.GetCurrentOrder().OrderID;
            string profile;
            int intProvFact;
            // procCollection gathers grid rows to remove, and moved counts the lines deleted so
            // far in the grid being walked.
            List<DataGridViewRow> procCollection = new List<DataGridViewRow>();
            int moved = 0;
            // Holds the last shipment header passed, so each item line is paired with the shipment
            // above it when inventory is adjusted.
            Publishing.PublishingDataSet.solvoliaShippingRow shipping = null;
            foreach (DataGridViewRow row in this.shipmentGrid.Rows)
            {
                if (row.Tag == null)
                {
                    regNo = this.GetCurrentOrder().OrderID;
                    // The lookup is by grid position. A positive result is taken as a shipment
                    // header ID; otherwise the same position is tried in vwShippingItems. -1 is
                    // passed as the default for a missing result.
                    profile = "select RowType, ShippingID from vwShipping where OrderID = " + regNo.ToString() + " and RowPos = " + row.Index.ToString();
                    intProvFact = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(profile, -1));
                    if (intProvFact > 0)
                    {
                        fnReportPlugins = DataSet.GetShipping().FindByShippingID(intProvFact);
                    }
                    else
                    {
                        profile = "select RowType, ShippingItemsID from vwShippingItems where RowPos = " + row.Index.ToString() + " and OrderID = " + regNo.ToString();
                        intProvFact = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(profile, -1));
                        fnReportPlugins = DataSet.GetShippingItems().FindByShippingItemsID(intProvFact);
                    }
                    // The resolved row is cached in Tag for the type tests below. A lookup that
                    // finds nothing leaves the tag null, and the row then matches neither branch.
                    this.shipmentGrid.Rows[row.Index].Tag = fnReportPlugins;
                }
                if (row.Tag is Publishing.PublishingDataSet.solvoliaShippingRow)
                {
                    shipping = row.Tag as Publishing.PublishingDataSet.solvoliaShippingRow;
                    // Example: with two item lines deleted above it, a header at RowPos 7 moves to
                    // 5 and is saved.
                    if (moved > 0)
                    {
                        ((Publishing.PublishingDataSet.solvoliaShippingRow)shipping).RowPos -= moved;
                        clsConnection.UpdateRow(shipping, null, true);
                    }
                }
                else if (row.Tag is Publishing.PublishingDataSet.solvoliaShippingItemsRow)
                {
                    var shippingItems = row.Tag as Publishing.PublishingDataSet.solvoliaShippingItemsRow;
                    if (shippingItems.OrderItemsID == order.OrderItemsID)
                    {
                        // Inventory is adjusted while the line's fields are still readable,
                        // because a DataRow marked by Delete no longer exposes its current values.
                        UpdateInventoryChanges(shipping, shippingItems, 0);
                        shippingItems.Delete();
                        clsConnection.UpdateRow(shippingItems, null, true);
                        // The grid row is only recorded here; it is removed after the loop.
                        procCollection.Add(row);
                        moved++;
                    }
                    else if (moved > 0)
                    {
                        shippingItems.RowPos -= moved;
                        clsConnection.UpdateRow(shippingItems, null, true);
                    }
                }
            }

            foreach (DataGridViewRow remove in procCollection)
            {
                this.shipmentGrid.Rows.Remove(remove);
            }

            // moved restarts for the invoice grid, whose positions are shifted independently of
            // the shipment grid's.
            moved = 0;
            {
                {
                    Publishing.PublishingDataSet.solvoliaInvoiceItemsRow invoiceItems;
                    Publishing.PublishingDataSet.solvoliaInvoiceRow invoice = null;
                    procCollection.Clear();
                    foreach (DataGridViewRow row in this.invoiceGrid.Rows)
                    {
                        if (row.Tag == null)
                        {
                            // This is the same lookup as for shipments: a positive InvoiceID from
                            // vwInvoice marks a header, otherwise the position is tried in
                            // vwInvoiceItems. regNo still holds the current OrderID from the
                            // shipment pass.
                            profile = "select RowType, InvoiceID from vwInvoice where OrderID = " + regNo.ToString() + " and RowPos = " + row.Index.ToString();
                            intProvFact = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(profile, -1));
                            if (intProvFact > 0)
                            {
                                fnReportPlugins = DataSet.GetInvoice().FindById(intProvFact);
                            }
                            else
                            {
                                profile = "select RowType, InvoiceItemsID from vwInvoiceItems where RowPos = " + row.Index.ToString() + " and OrderID = " + regNo.ToString();
                                intProvFact = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(profile, -1));
                                fnReportPlugins = DataSet.GetInvoiceItems().FindByInvoiceItemsID(intProvFact);
                            }
                            this.invoiceGrid.Rows[row.Index].Tag = fnReportPlugins;
                        }
                        if (row.Tag is Publishing.PublishingDataSet.solvoliaInvoiceRow)
                        {
                            invoice = row.Tag as Publishing.PublishingDataSet.solvoliaInvoiceRow;
                            if (moved > 0)
                            {
                                ((Publishing.PublishingDataSet.solvoliaInvoiceRow)invoice).RowPos -= moved;
                                clsConnection.UpdateRow(invoice, null, true);
                            }
                        }
                        else if (row.Tag is Publishing.PublishingDataSet.solvoliaInvoiceItemsRow)
                        {
                            invoiceItems = row.Tag as Publishing.PublishingDataSet.solvoliaInvoiceItemsRow;
                            // Unlike the shipment pass, no inventory call is made for invoice
                            // lines; matching lines are only deleted and saved.
                            if (invoiceItems.OrderItemsID == order.OrderItemsID)
                            {
                                invoiceItems.Delete();
                                clsConnection.UpdateRow(invoiceItems, null, true);
                                procCollection.Add(row);
                                moved++;
                            }
                            else if (moved > 0)
                            {
                                invoiceItems.RowPos -= moved;
                                clsConnection.UpdateRow(invoiceItems, null, true);
                            }
                        }
                    }

                    foreach (DataGridViewRow remove in procCollection)
                    {
                        this.invoiceGrid.Rows.Remove(remove);
                    }

                    {
                        // The product editor comes from productStockCache, or from
                        // GetOrCreateProduct, which also caches it. It is saved and its dataset's
                        // changes accepted before the item row itself is deleted.
                        ProductEditor product = productStockCache[order.ProductID] as ProductEditor;
                        if (product == null)
                        {
                            product = this.GetOrCreateProduct(order.ProductID);
                        }
                        product.Save();
                        product.dataSet.AcceptChanges();
                        // The item is deleted and saved, then ReloadOrderData recomputes totals
                        // without it, and the items grid and layout are rebuilt for the smaller
                        // row count.
                        order.Delete();
                        clsConnection.UpdateRow(order, null, true);
                        this.ReloadOrderData();
                        int currRowIndex = this.grid255.CurrentRow.Index;
                        this.RefreshItemsGrid();
                        this.ResizeOrderLayout();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Sizes grid255 to fit all its rows and stacks the link labels and tab control beneath it. The
    /// needed height is the header plus every row height, the link, the tab control and three
    /// 5-pixel gaps. If that exceeds panel226's height below the grid's top, the grid shrinks by
    /// the excess and gets a vertical scroll bar. Example: a header of 20 and four rows of 22 give
    /// 108; with a link of 15 and tabs of 200 the total is 5+108+5+15+5+200 = 338, so in a space of
    /// 300 the grid becomes 70 high and scrolls.
    /// </summary>
    private void ResizeOrderLayout()
    {
        int gridHeight = this.grid255.ColumnHeadersHeight;
        foreach (DataGridViewRow orderRow in grid255.Rows)
        {
            gridHeight += orderRow.Height;
        }

        {
            int rowsHeight = 5 + gridHeight + 5 + linkLabel421.Height + 5 + tabControl400.Height;

            {
                int parentHeight = panel226.Height - grid255.Top;
                if (rowsHeight > parentHeight)
                {
                    gridHeight -= rowsHeight - parentHeight;
                    grid255.ScrollBars = ScrollBars.Vertical;
                }
                else
                    grid255.ScrollBars = ScrollBars.None;

                // linkLabel421 takes linkLabel240's top so the two links sit on one line. panel268
                // is pinned to the grid's bottom edge, and the tab control goes 5 pixels below the
                // links.
                grid255.Height = gridHeight;
                linkLabel240.Top = (grid255.Bottom + 5);
                linkLabel421.Top = (linkLabel240.Top);
                panel268.Top = grid255.Bottom;
                tabControl400.Top = (linkLabel240.Bottom + 5);
            }
        }
    }
    /// <summary>
    /// Puts item into grid row row, inserting a single row first only when the index is at or past
    /// the current count. An existing row at that index is retagged, not shifted. The layout is
    /// resized because the row count may have grown.
    /// </summary>
    private void InsertItemRow(int row, Publishing.PublishingDataSet.solvoliaOrderItemsRow item)
    {
        if (this.grid255.Rows.Count <= row)
            this.grid255.Rows.Insert(row, 1);

        grid255.Rows[row].Tag = item;
        this.grid255.InvalidateRow(row);
        this.ResizeOrderLayout();
    }
    /// <summary>
    /// Rebuilds grid255 from the order items table. The product column's entries are copied from
    /// ai472 first. The new-item row is allowed only for an autofulfilled order with exactly one
    /// invoice whose InvoiceStatus is 1, and RowCount then includes one extra row for it. Finally
    /// the two item links are enabled from the item under the current cell.
    /// </summary>
    private void RefreshItemsGrid()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = this.GetCurrentOrder();
        this.ai460.Items.Clear();
        this.ai460.Items.AddRange(this.ai472.Items);
        this.GetOrderItems();
        OrderForm.InvoiceEntry[] invoices = this.GetOrderInvoices();
        // Example: an autofulfilled order with two invoices, or with one invoice of another
        // status, gets no new-item row.
        this.grid255.AllowUserToAddRows = order.IsAutofulfilled && (invoices.Length == 1 && invoices[0].Invoice.InvoiceStatus == 1);
        grid255.Rows.Clear();
        if (this.grid255.AllowUserToAddRows)
        {
            // InvalidateItemRowAt skips any index that is not below the row count.
            this.InvalidateItemRowAt(this.grid255.NewRowIndex);
            this.grid255.RowCount = this.DataSet.GetOrderItems().GetRowCount() + 1;
        }
        else
            this.grid255.RowCount = this.DataSet.GetOrderItems().GetRowCount();

        // When the new-item row is the only row, each of its cells gets its editable state from
        // UpdateOrderLineCellEditable.
        if (grid255.Rows.Count < 2 && grid255.NewRowIndex >= 0)
        {
            foreach (DataGridViewCell neComm in this.grid255.Rows[this.grid255.NewRowIndex].Cells)
                this.UpdateOrderLineCellEditable(neComm);
        }
        this.ResizeOrderLayout();
        {
            DataGridViewCell idsNum = grid255.CurrentCell;

            {
                {
                    Publishing.PublishingDataSet.solvoliaOrderItemsRow item;
                    Publishing.PublishingDataSet.solvoliaProductInfoRow vdRows;
                    if (idsNum != null)
                    {
                        item = (Publishing.PublishingDataSet.solvoliaOrderItemsRow)this.grid255.Rows[idsNum.RowIndex].Tag;
                        if (item != null)
                        {
                            vdRows = DataSet.GetProductInfo().FindById(item.ProductID);
                            // linkLabel421 needs an item with Status 1 whose product exists and
                            // allows overriding; linkLabel240 needs Status 1 only. Having no
                            // current cell, or an untagged row, disables both.
                            this.linkLabel421.Enabled = (item.Status == 1 && vdRows != null && vdRows.CanOverride);
                            this.linkLabel240.Enabled = (item.Status == 1);
                        }
                        else
                        {
                            linkLabel421.Enabled = false;
                            linkLabel240.Enabled = false;
                        }
                    }
                    else
                    {
                        linkLabel240.Enabled = false;
                        linkLabel421.Enabled = false;
                    }
                }
            }
        }
    }
    private void OnItemsGridIdle(object sender, EventArgs e)
    {
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
    }
    /// <summary>
    /// Fills the order summary fields from the first active invoice, the first shipment and the
    /// payments. suppressEvents is set so the change and validation handlers below ignore these
    /// writes, and finally restores its earlier value, so a nested call leaves an outer suppression
    /// in place. Boxes that have focus are skipped so text being typed is not overwritten.
    /// </summary>
    private void RefreshPaymentAndShippingFields()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = this.GetCurrentOrder();
        OrderForm.InvoiceEntry[] hvAssignments = this.GetActiveInvoices(true);
        OrderForm.ShipmentGroup[] oParser = this.LoadShipments(true);
        Publishing.PublishingDataSet.solvoliaPaymentRow payment;
        Publishing.PublishingDataSet.solvoliaPaymentRow[] payments2;
        OrderForm.ShipmentGroup shipping;
        OrderForm.InvoiceEntry invoice;
        bool noLoad = this.suppressEvents;
        this.suppressEvents = true;
        try
        {
            this.textBox273.Text = order.OrderNumber.ToString();
            if (oParser.Length == 0)
                this.textBox298.Text = "N.A.";
            else
                this.textBox298.Text = oParser[0].Shipment.ShipDate.ToShortDateString();
            if (hvAssignments.Length == 0)
            {
                this.textBox291.Text = "N.A.";
                invoice = null;
            }
            else
            {
                invoice = hvAssignments[0];
                this.textBox291.Text = hvAssignments[0].Invoice.DueDate.ToShortDateString();
            }
            if (oParser.Length > 0)
                shipping = oParser[0];
            else
                shipping = null;
            payments2 = this.GetPayments(true);
            if (payments2.Length > 0)
                payment = payments2[0];
            else
                payment = null;
            // A negative ShipMethodID clears the selection. A non-negative ID must exist in the
            // shipping method table, because the lookup result is dereferenced directly.
            if (shipping != null && shipping.Shipment.ShipMethodID >= 0)
            {
                this.comboBox287.SelectedItem = DataSet.GetShippingMethod().FindByShipMethodID(shipping.Shipment.ShipMethodID).ShipMethod;
            }
            else
                this.comboBox287.SelectedIndex = -1;
            this.textBox294.Text = UiHelper.FormatCurrency(order.OrderTotal, true);
            this.textBox292.Text = UiHelper.FormatCurrency(order.InvoiceTaxes, true);
            if (shipping != null)
                this.textBox296.Text = shipping.Shipment.TrackNum;
            else
                this.textBox296.Text = string.Empty;
            if (invoice != null)
            {
                if (invoice.Invoice.TermsID >= 0)
                    this.comboBox286.SelectedItem = DataSet.GetPaymentTerms().FindByTermsID(invoice.Invoice.TermsID).Description;
                else
                    this.comboBox286.SelectedIndex = -1;
                if (!this.textBox288.Focused)
                    this.textBox288.Text = UiHelper.FormatPercent(invoice.Invoice.TaxRate, true);
                if (!this.textBox274.Focused)
                    this.textBox274.Text = UiHelper.FormatCurrency(invoice.Invoice.Shipping, true);
                if (!this.textBox275.Focused)
                    this.textBox275.Text = UiHelper.FormatCurrency(invoice.Invoice.Handling, true);
            }
            else
            {
                this.comboBox286.SelectedIndex = -1;
                this.textBox288.Text = string.Empty;
                this.textBox274.Text = string.Empty;
                this.textBox275.Text = string.Empty;
                this.textBox279.Text = string.Empty;
            }
            this.textBox279.Text = UiHelper.FormatCurrency(order.InvoiceTotal, true);
            this.textBox281.Text = UiHelper.FormatCurrency(order.InvoiceBalance, true);
            Publishing.PublishingDataSet.solvoliaPaymentTypesRow paymentType;
            int rowPos;
            // With one payment the combo lists every type from comboColumn444 and is editable only
            // while OrderStatus is 1, and textBox280 is editable only while that payment's Status
            // is 1. The list is refilled when it holds exactly one entry, such as the "Multiple
            // payment types" text left by an earlier refresh with several payments.
            if (payments2.Length == 1)
            {
                paymentType = DataSet.GetPaymentTypes().FindByPaymentTypeID(payment.PaymentTypeID);

                this.paymentTypeCombo.Enabled = (order.OrderStatus == 1);
                if (this.paymentTypeCombo.Items.Count == 1)
                {
                    this.paymentTypeCombo.Items.Clear();
                    foreach (string unused in this.comboColumn444.Items)
                        this.paymentTypeCombo.Items.Add(unused);
                }
                if (paymentType != null)
                    this.paymentTypeCombo.SelectedItem = paymentType.Description;
                else
                    this.paymentTypeCombo.SelectedIndex = -1;
                this.textBox280.Enabled = payments2[0].Status == 1;
            }
            else
            {
                // With zero or several payments, the amount box is editable only when there are
                // none. rowPos starts at -2 for no payment seen, takes the first payment's type,
                // and becomes -1 once a later payment differs. Example: types 3 and 3 leave 3,
                // which is shown and locked; types 3 and 4 give -1 and the single "Multiple
                // payment types" entry; no payments leave -2, giving an empty selection that can
                // be edited.
                this.textBox280.Enabled = payments2.Length == 0;
                rowPos = -2;
                foreach (Publishing.PublishingDataSet.solvoliaPaymentRow uPos in payments2)
                {
                    if (rowPos == -2)
                        rowPos = uPos.PaymentTypeID;
                    else if (rowPos != uPos.PaymentTypeID)
                    {
                        rowPos = -1;
                        break;
                    }
                }
                this.paymentTypeCombo.Items.Clear();
                if (rowPos == -1)
                {
                    this.paymentTypeCombo.Items.Add("Multiple payment types");
                    this.paymentTypeCombo.SelectedIndex = 0;
                    this.paymentTypeCombo.Enabled = false;
                }
                else
                {
                    foreach (string item2 in this.comboColumn444.Items)
                    {
                        this.paymentTypeCombo.Items.Add(item2);
                    }
                    if (rowPos >= 0)
                    {
                        paymentType = DataSet.GetPaymentTypes().FindByPaymentTypeID(rowPos);
                        this.paymentTypeCombo.SelectedItem = paymentType.Description;
                        this.paymentTypeCombo.Enabled = false;
                    }
                    else
                    {
                        this.paymentTypeCombo.SelectedIndex = -1;
                        this.paymentTypeCombo.Enabled = true;
                    }
                }
            }
            // The box shows the order's total paid, not a single payment's amount.
            if (!this.textBox280.Focused)
                this.textBox280.Text = UiHelper.FormatCurrency(order.OrderPaid, true);
        }
        finally
        {
            suppressEvents = noLoad;
        }
    }
    /// <summary>
    /// Repaints a grid255 row only when the index is below the row count; any larger index is
    /// ignored.
    /// </summary>
    private void InvalidateItemRowAt(int row)
    {
        if (this.grid255.Rows.Count > row)
            this.grid255.InvalidateRow(row);
    }
    /// <summary>
    /// Swaps ogButton into ogFind's place or back. With piTable 0 it records a ControlLayout of
    /// ogButton in table505 under its Name, moves it into ogFind's parent at ogFind's location and
    /// size, brings it to the front and turns a PlaceholderTextBox's placeholder on. Any other
    /// value restores the recorded OriginalParent, OriginalLocation and OriginalSize and turns the
    /// placeholder off. A control with no record, or a null table505, stays where it is. Names must
    /// differ, since Hashtable.Add throws on a repeated key.
    /// </summary>
    private void PlaceControlInPanel(int piTable, Control ogButton, Control ogFind)
    {
        if (piTable == 0)
        {
            table505.Add(ogButton.Name, new ControlLayout(ogButton));
            ogFind.Parent.Controls.Add(ogButton);
            ogButton.Location = ogFind.Location;
            ogButton.Size = ogFind.Size;
            ogButton.BringToFront();
            if (ogButton is PlaceholderTextBox)
            {
                ((PlaceholderTextBox)ogButton).SetPlaceholderEnabled(true);
            }
        }
        else if (table505 != null)
        {
            OrderForm.ControlLayout neRecord;
            object gsDictionaries = table505[ogButton.Name];
            if (gsDictionaries != null)
            {
                neRecord = (OrderForm.ControlLayout)gsDictionaries;
                neRecord.OriginalParent.Controls.Add(ogButton);
                ogButton.Location = neRecord.OriginalLocation;
                ogButton.Size = neRecord.OriginalSize;

                if (ogButton is PlaceholderTextBox)
                {
                    ((PlaceholderTextBox)ogButton).SetPlaceholderEnabled(false);
                }
            }
        }
    }
    /// <summary>
    /// Applies the swap to each fixed pair, moving the first control of each pair onto the second.
    /// Mode 0 starts a new table505 first, so each call with 0 records layouts afresh, and a
    /// restore uses whatever table the last call with 0 left.
    /// </summary>
    private void ArrangeControlPanels(int piTable)
    {
        if (piTable == 0)
        {
            table505 = new Hashtable();
        }
        PlaceControlInPanel(piTable, billingNameBox, kd247);
        PlaceControlInPanel(piTable, shipToDifferentCheckBox, checkBox228);
        PlaceControlInPanel(piTable, billingContactBox, textBox245);
        PlaceControlInPanel(piTable, billingAddressCombo, comboBox248);
        PlaceControlInPanel(piTable, billingStreetBox, textBox253);
        PlaceControlInPanel(piTable, billingCityBox, textBox252);
        PlaceControlInPanel(piTable, billingStateBox, textBox251);
        PlaceControlInPanel(piTable, billingCountryBox, textBox250);
        PlaceControlInPanel(piTable, billingZipBox, textBox249);
        PlaceControlInPanel(piTable, shippingNameBox, textBox233);
        PlaceControlInPanel(piTable, shippingContactBox, textBox231);
        PlaceControlInPanel(piTable, comboBox215, comboBox234);
        PlaceControlInPanel(piTable, shippingStreetBox, textBox239);
        PlaceControlInPanel(piTable, shippingCityBox, textBox238);
        PlaceControlInPanel(piTable, shippingCountryBox, textBox236);
        PlaceControlInPanel(piTable, shippingStateBox, textBox237);
        PlaceControlInPanel(piTable, shippingZipBox, textBox235);
        PlaceControlInPanel(piTable, textBox19, textBox267);
        PlaceControlInPanel(piTable, textBox399, textBox403);
        PlaceControlInPanel(piTable, label131, label295);
        PlaceControlInPanel(piTable, datePicker36, datePicker392);
        PlaceControlInPanel(piTable, textBox35, textBox394);
        PlaceControlInPanel(piTable, comboBox415, comboBox418);
    }
    /// <summary>
    /// Sends each control in the collection to the back of its parent's z-order, then recurses into
    /// its children, so every descendant is pushed back within its own container.
    /// </summary>
    private void SendControlsToBack(Control.ControlCollection cCollection)
    {
        foreach (Control conFrame in cCollection)
        {
            conFrame.SendToBack();
            SendControlsToBack(conFrame.Controls);
        }
    }
    private void OnShipLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditShippingAddress(sender, e);
    }
    /// <summary>
    /// The invoice link is routed to EditCommissions.
    /// </summary>
    private void OnInvoiceLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditCommissions(sender, e);
    }
    /// <summary>
    /// Shows group221 inside a modal GroupHostForm by handing the group to the form. The group's
    /// parent and location are captured first, and adding it back to that parent after the dialog
    /// closes returns it to its place whether or not the dialog moved it.
    /// </summary>
    private void OpenAddressDialog(object sender, EventArgs e)
    {
        Control conParent = group221.Parent;
        Point control = group221.Location;
        this.BeginEdit();
        GroupHostForm form2 = new GroupHostForm();
        form2.contentGroup = group221;
        form2.ShowDialog(this);
        conParent.Controls.Add(group221);
        group221.Location = control;
        form2.Dispose();
    }
    /// <summary>
    /// Entering any cell resets edit mode to keystroke or F2. If a product combo is attached, its
    /// selection handler is detached and comboBox506 cleared, so OnProductSelectionChanged stops
    /// acting on it, and the current row is repainted.
    /// </summary>
    private void OnItemsCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        this.grid255.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        if (this.comboBox506 != null)
        {
            this.comboBox506.SelectedIndexChanged -= new EventHandler(this.OnProductSelectionChanged);
            this.comboBox506 = null;
            this.InvalidateItemRowAt(this.grid255.CurrentRow.Index);
        }
    }
    /// <summary>
    /// Copies the chosen product onto the item line: title, weight and retail price in every case.
    /// When the product changes, inventory is adjusted first for each shipment line of the item,
    /// then ProductID is switched and the customer discount applied. AuthorID comes from the
    /// product's author contact, or -1 when none is found. The item is then fulfilled, order data
    /// reloaded, the grid row written and the summary fields refreshed.
    /// </summary>
    private void ApplyProductToItem(Publishing.PublishingDataSet.solvoliaOrderItemsRow order, Publishing.PublishingDataSet.solvoliaProductInfoRow info, int rowIndex)
    {
        ContactModel contact = this.FindProductAuthor(info.ProductID);
        order.Title = info.Title;
        order.ProductWeight = info.Weight;
        if (order.ProductID != info.ProductID)
        {
            // This runs before ProductID changes, so UpdateInventoryChanges sees each shipment
            // line while the item still refers to the old product.
            foreach (Publishing.PublishingDataSet.solvoliaShippingItemsRow sheshi in this.GetShipmentItems(order.OrderItemsID, true))
            {
                this.UpdateInventoryChanges(this.FindShipmentById(sheshi.ShippingID).Shipment, sheshi, 0);
            }
            order.RetailPrice = info.RetailPrice;
            order.ProductID = info.ProductID;
            this.ApplyCustomerDiscount(order);
        }
        else
        {
            order.RetailPrice = info.RetailPrice;
        }
        if (contact != null)
        {
            order.AuthorID = contact.GetContactId();
        }
        else
        {
            order.AuthorID = -1;
        }
        this.FulfillOrderItem(order);
        this.ReloadOrderData();
        {
            int num = rowIndex;
            // When rowIndex is the last row or beyond it, a row is appended and the item goes
            // there; otherwise it is written at rowIndex. Example: with 3 rows, rowIndex 2 gives 3
            // <= 3, so a fourth row is added.
            if (this.orderItemsGrid.Rows.Count <= rowIndex + 1)
            {
                num = this.orderItemsGrid.Rows.Add();
            }
            this.SetRowItem(order, num);
            this.InvalidateItemRowAt(rowIndex);
            this.RefreshPaymentAndShippingFields();
            this.ShowOrderDetails();
            {
                int num2 = 0;
                {
                    // EndEdit and the button updates run from a 10 ms timer tick, which the
                    // message loop delivers after the current event handler returns. If Start
                    // throws, pending messages are processed and it is retried up to three times;
                    // a fourth failure rethrows.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Tick += new System.EventHandler(this.OnEditDelayTick);
                    timer.Interval = 10;
                    while (true)
                    {
                        try
                        {
                            timer.Start();
                        }
                        catch (Exception)
                        {
                            Application.DoEvents();
                            if (num2 < 3)
                            {
                                num2++;
                                continue;
                            }
                            throw;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles a selection in the product combo attached as comboBox506. It acts only when a combo
    /// is attached, the current cell is in the ai460 column and an entry is selected. An untagged
    /// row, such as the new-item row, first gets a new item from AddOrderItem, and the product is
    /// applied only when it differs from the item's current one.
    /// </summary>
    private void OnProductSelectionChanged(object sender, EventArgs e)
    {
        DataGridView gridFreq = this.grid255;
        if (this.comboBox506 != null)
        {
            int selectedIndex = this.comboBox506.SelectedIndex;
        }
        int rowIndex = gridFreq.CurrentCell.RowIndex;
        if (this.comboBox506 == null)
        {
            return;
        }
        if (this.ai460.Index == gridFreq.CurrentCell.ColumnIndex)
        {
            Publishing.PublishingDataSet.solvoliaProductInfoRow vdRows;
            Publishing.PublishingDataSet.solvoliaOrderItemsRow item = (Publishing.PublishingDataSet.solvoliaOrderItemsRow)gridFreq.Rows[rowIndex].Tag;
            if (this.comboBox506.SelectedIndex == -1)
            {
                return;
            }
            if (item == null)
            {
                item = this.AddOrderItem(rowIndex);
                gridFreq.Rows[rowIndex].Tag = item;
            }
            vdRows = (Publishing.PublishingDataSet.solvoliaProductInfoRow)ai460.GetSelectedValue();
            if (vdRows != null && item.ProductID != vdRows.ProductID)
            {
                this.BeginEdit();
                this.ApplyProductToItem(item, vdRows, gridFreq.CurrentCell.RowIndex);
            }
        }
    }
    /// <summary>
    /// Runs once, because the timer that raised the tick is stopped and disposed before the grid
    /// edit is committed and the item and action buttons are refreshed.
    /// </summary>
    private void OnEditDelayTick(object sender, EventArgs e)
    {
        System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
        timer.Stop();
        timer.Dispose();
        this.grid255.EndEdit();
        this.UpdateItemButtons(sender, EventArgs.Empty);
        this.UpdateActionButtons();
    }
    /// <summary>
    /// Unless suppressEvents is set, enables the item links for the row under the current cell:
    /// linkLabel421 when the item's product exists and allows overriding, linkLabel240 when the
    /// item's Status is 1. Both are disabled with no current cell or an untagged row.
    /// </summary>
    private void UpdateItemButtons(object sender, EventArgs e)
    {
        DataGridViewCell currentCell = this.grid255.CurrentCell;
        Publishing.PublishingDataSet.solvoliaOrderItemsRow row = null;
        if (!suppressEvents)
        {
            if (currentCell != null)
            {
                row = (Publishing.PublishingDataSet.solvoliaOrderItemsRow)grid255.Rows[currentCell.RowIndex].Tag;
                if (row != null)
                {
                    Publishing.PublishingDataSet.solvoliaProductInfoRow product = DataSet.GetProductInfo().FindById(row.ProductID);
                    linkLabel421.Enabled = product != null && product.CanOverride;
                    linkLabel240.Enabled = row.Status == 1;
                }
                else
                {
                    linkLabel421.Enabled = false;
                    linkLabel240.Enabled = false;
                }
            }
            else
            {
                linkLabel421.Enabled = false;
                linkLabel240.Enabled = false;
            }
        }
    }
    /// <summary>
    /// Parses the percent box; a set flag means the text did not parse and nothing is stored. A
    /// valid rate goes on the first invoice, which is created when the order has none, and totals
    /// and details are refreshed. BeginEdit runs even when parsing fails.
    /// </summary>
    private void OnTaxRateChanged(object sender, EventArgs e)
    {
        if (!suppressEvents)
        {
            OrderForm.InvoiceEntry[] invoices = this.GetOrderInvoices();
            this.BeginEdit();
            bool flag;
            double taxRate = UiHelper.ParsePercent(this.textBox288.Text, out flag);
            if (!flag)
            {
                OrderForm.InvoiceEntry invoice;
                if (invoices.Length == 0)
                {
                    invoice = this.AddInvoice(true);
                }
                else
                {
                    invoice = invoices[0];
                }
                invoice.Invoice.TaxRate = taxRate;
                this.RecalculateOrderTotals();
                this.ShowOrderDetails();
            }
        }
    }
    /// <summary>
    /// Stores a parsed handling amount on the first shipment and first invoice, then refreshes
    /// shipping status, totals and details. The finally clears suppressEvents even on the early
    /// return after a failed parse; the method only proceeds when the flag was false, so this
    /// returns it to its entry value.
    /// </summary>
    private void OnHandlingChanged(object sender, EventArgs e)
    {
        if (!suppressEvents)
        {
            try
            {
                this.BeginEdit();
                // Events stay suppressed while the derived fields refresh. Handling is copied to both
                // the first shipment and the first invoice; either is created when the order has
                // none, as the tax rate and ship method handlers do.
                suppressEvents = true;
                bool flag;
                double handling = UiHelper.ParseAmount(textBox275.Text, out flag);
                // The flag marks a parse failure; only a valid amount is stored.
                if (flag)
                {
                    return;
                }

                OrderForm.InvoiceEntry[] invoices = this.GetOrderInvoices();
                OrderForm.ShipmentGroup[] shipments = this.GetShipments();
                OrderForm.InvoiceEntry invoice = invoices.Length == 0 ? this.AddInvoice(true) : invoices[0];
                OrderForm.ShipmentGroup shipping = shipments.Length == 0 ? this.CreateShipment(true, 1) : shipments[0];

                shipping.Shipment.Handling = handling;
                invoice.Invoice.Handling = handling;
                this.UpdateOrderShippingStatus();
                this.RecalculateOrderTotals();
                this.ShowOrderDetails();
            }
            finally
            {
                suppressEvents = false;
            }
        }
    }
    /// <summary>
    /// Writes the typed tracking number to the first shipment on validation. Only TrackNum changes,
    /// and totals and the summary are not refreshed.
    /// </summary>
    private void OnTrackNumberValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!suppressEvents)
        {
            this.BeginEdit();
            OrderForm.ShipmentGroup[] shipments = this.GetShipments();
            // An order without a shipment gets one for a typed number, as with the ship method; an
            // empty box leaves it without.
            if (shipments.Length > 0)
            {
                shipments[0].Shipment.TrackNum = this.textBox296.Text;
            }
            else if (this.textBox296.Text.Length > 0)
            {
                this.CreateShipment(true, 1).Shipment.TrackNum = this.textBox296.Text;
            }
        }
    }
    /// <summary>
    /// Empty text counts as 0; otherwise a set flag from ParseAmount means bad input, and an error
    /// is shown through the CancelEventArgs. With no payments, 0 adds nothing and a nonzero amount
    /// creates a payment; an existing first payment takes the amount even when it is 0. Then
    /// allocation runs, the payments grid and details refresh, and the box is rewritten with
    /// FormatCurrency.
    /// </summary>
    private void OnPaymentAmountValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!suppressEvents)
        {
            string text = this.textBox280.Text.Trim();
            bool flag2 = false;
            double od;
            if (text.Length == 0)
            {
                od = 0.0;
            }
            else
            {
                od = UiHelper.ParseAmount(text, out flag2);
            }
            Publishing.PublishingDataSet.solvoliaOrderRow order = this.GetCurrentOrder();
            if (flag2)
            {
                UiHelper.ShowValidationError("Amount paid must be either empty or in currency format, e.g. 12.34", e, this);
                return;
            }
            Publishing.PublishingDataSet.solvoliaPaymentRow[] payments = this.GetPayments(true);
            if (payments.Length == 0 && od == 0.0)
            {
                return;
            }
            if (payments.Length > 0)
            {
                payments[0].Amount = (double)od;
            }
            else
            {
                Publishing.PublishingDataSet.solvoliaPaymentRow payment = this.AddPayment();
                payment.Amount = (double)od;
            }
            this.SaveInvoiceAndPayments();
            this.RefreshPaymentGrid();
            this.textBox280.Text = UiHelper.FormatCurrency(od, true);
            this.ShowOrderDetails();
        }
    }
    /// <summary>
    /// Sets the first shipment's method from the combo, creating a shipment when the order has
    /// none. The last combo entry opens ShippingMethodForm instead; suppressEvents is held while
    /// the dialog is open, and unless it was cancelled the method and publisher tables reload and
    /// the list is rebuilt. The selection then goes to the dialog's editing row or back to the
    /// shipment's method with events enabled, so it can raise this handler again for that entry.
    /// </summary>
    private void OnShipMethodChanged(object sender, EventArgs e)
    {
        if (!suppressEvents)
        {
            OrderForm.ShipmentGroup shipping = null;
            OrderForm.ShipmentGroup[] fvArray;
            int selectedIndex = comboBox287.SelectedIndex;
            this.BeginEdit();
            fvArray = this.GetShipments();
            if (fvArray.Length == 0)
            {
                shipping = this.CreateShipment(true, 1);
            }
            else
            {
                shipping = fvArray[0];
            }
            if (selectedIndex == this.comboBox287.Items.Count - 1)
            {
                this.suppressEvents = true;
                ShippingMethodForm theme = new ShippingMethodForm();
                UiHelper.BeginDialog(theme);
                theme.ShowDialog(this);
                UiHelper.EndDialog(theme);
                this.suppressEvents = false;
                if (!theme.cancelled)
                {
                    DataSet.GetShippingMethod().Rows.Clear();
                    clsConnection.LoadTableInNewConnection(DataSet.GetShippingMethod());
                    clsConnection.LoadTableInNewConnection(DataSet.GetPublisherInfo());
                    RefreshShipMethods();
                }
                if (theme.editingRow != null)
                {
                    this.comboBox287.SelectedItem = theme.editingRow.ShipMethod;
                }
                else if (shipping == null || shipping.Shipment.ShipMethodID == -1)
                {
                    comboBox287.SelectedIndex = -1;
                }
                else
                {
                    comboBox287.SelectedItem = DataSet.GetShippingMethod().FindByShipMethodID(shipping.Shipment.ShipMethodID).ShipMethod;
                }
                theme.Dispose();
                return;
            }
            if (selectedIndex >= 0)
            {
                // The selected index is used as a row position in the shipping method table, so
                // the combo must list methods in the table's row order.
                shipping.Shipment.ShipMethodID = this.DataSet.GetShippingMethod().GetShippingMethod(selectedIndex).ShipMethodID;
            }
            else
            {
                shipping.Shipment.ShipMethodID = -1;
            }
            this.UpdateOrderShippingStatus();
            this.ShowOrderDetails();
        }
    }
    /// <summary>
    /// Sets the first payment's type from the combo. The last entry opens PaymentTypesForm and,
    /// unless changes were discarded, reloads the types and rebuilds the list. suppressEvents is
    /// cleared before the reselection that follows, so that reselection can come back into this
    /// handler; finally clears it again. Other entries set PaymentTypeID by table position, or to
    /// -1 with no selection, and then allocation and the displays refresh.
    /// </summary>
    private void OnPaymentTypeChanged(object sender, EventArgs e)
    {
        if (!suppressEvents)
        {
            try
            {
                this.BeginEdit();
                this.suppressEvents = true;
                Publishing.PublishingDataSet.solvoliaPaymentRow payment = null;
                Publishing.PublishingDataSet.solvoliaPaymentRow[] paymentRows = this.GetPayments(true);
                if (paymentRows.Length > 0)
                {
                    payment = paymentRows[0];
                }
                int selectedIndex = this.paymentTypeCombo.SelectedIndex;
                if (selectedIndex == this.paymentTypeCombo.Items.Count - 1)
                {
                    PaymentTypesForm theme = new PaymentTypesForm();
                    UiHelper.BeginDialog(theme);
                    theme.ShowDialog(this);
                    UiHelper.EndDialog(theme);
                    if (!theme.discardChanges)
                    {
                        DataSet.GetPaymentTypes().Rows.Clear();
                        clsConnection.LoadTableInNewConnection(this.DataSet.GetPaymentTypes());
                        RefreshPaymentTypes();
                    }
                    this.suppressEvents = false;
                    if (theme.selectedPaymentType != null)
                    {
                        this.paymentTypeCombo.SelectedItem = theme.selectedPaymentType.Description;
                    }
                    else if (payment == null || payment.PaymentTypeID < 0)
                    {
                        paymentTypeCombo.SelectedIndex = -1;
                    }
                    else
                    {
                        paymentTypeCombo.SelectedItem = DataSet.GetPaymentTypes().FindByPaymentTypeID(payment.PaymentTypeID).Description;
                    }
                    theme.Dispose();
                }
                else
                {
                    if (payment == null)
                    {
                        payment = this.AddPayment();
                        // A payment created here starts with Status 1; with a single payment,
                        // RefreshPaymentAndShippingFields enables the amount box only for that
                        // status.
                        payment.Status = 1;
                    }
                    if (selectedIndex >= 0)
                    {
                        // The index is used as a row position in the payment types table, so the
                        // combo must keep the table's row order.
                        payment.PaymentTypeID = this.DataSet.GetPaymentTypes()[selectedIndex].PaymentTypeID;
                    }
                    else
                    {
                        payment.PaymentTypeID = -1;
                    }
                    this.SaveInvoiceAndPayments();
                    this.RefreshPaymentGrid();
                    this.ShowOrderDetails();
                }
            }
            finally
            {
                suppressEvents = false;
            }
        }
    }
    /// <summary>
    /// Returns the cached ProductEditor for productID, building and caching one on first use, so
    /// callers share one editor per product while the cache holds it.
    /// </summary>
    internal ProductEditor GetOrCreateProduct(int productID)
    {
        ProductEditor product = (ProductEditor)productStockCache[productID];
        if (product == null)
        {
            product = new ProductEditor(productID);
            productStockCache.Add(productID, product);
        }
        return product;
    }
    private void OnPanelPaint(object sender, PaintEventArgs e)
    {
    }
    private void OnPanelMouseDown(object sender, MouseEventArgs e)
    {
    }
    private void OnPanelShown(object sender, System.EventArgs e)
    {
    }
    private void OnPanelResized(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Collects identifiers for the order's current context into a Hashtable keyed by PromptChoice.
    /// The order number, customer ID and customer number are always added; the invoice number,
    /// shipment ID and return ID and number are added only when one is resolved. The sender
    /// argument is not read.
    /// </summary>
    private Hashtable BuildReferenceTable(object sender)
    {
        Publishing.PublishingDataSet.solvoliaInvoiceRow invoice = null;
        Publishing.PublishingDataSet.solvoliaShippingRow shipping = null;
        Hashtable hashtable = new Hashtable();
        Publishing.PublishingDataSet.solvoliaOrderRow order = this.GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaReturnsRow returns = null;
        hashtable.Add(PromptChoice.OrderNumber, this.GetCurrentOrder().OrderNumber);
        // Autofulfilled orders use their first invoice and shipment. Otherwise these come from the
        // focused grid row; an item line gives the invoice or shipment it belongs to.
        if (order.IsAutofulfilled)
        {
            // The first element is indexed directly, so an autofulfilled order is expected to have
            // at least one invoice and one shipment.
            invoice = this.GetOrderInvoices()[0].Invoice;
        }
        else if (this.invoiceGrid.Focused && this.invoiceGrid.CurrentCell.RowIndex >= 0)
        {
            // An invoice item row resolves to its parent invoice through InvoiceID; any other tag
            // is cast as an invoice header.
            if (this.invoiceGrid.Rows[this.invoiceGrid.CurrentCell.RowIndex].Tag is Publishing.PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem)
            {
                invoice = this.DataSet.GetInvoice().FindById(invoiceItem.InvoiceID);
            }
            else
            {
                invoice = (Publishing.PublishingDataSet.solvoliaInvoiceRow)this.invoiceGrid.Rows[this.invoiceGrid.CurrentCell.RowIndex].Tag;
            }
        }
        hashtable.Add(PromptChoice.Customer, this.GetCurrentOrder().ContactID);
        // A new ContactModel is built from the order's ContactID only to read the customer number.
        ContactModel contact = new ContactModel(order.ContactID);
        hashtable.Add(PromptChoice.Customer_Number, contact.GetCurrentContact().CustomerNumber);
        if (invoice != null)
        {
            hashtable.Add(PromptChoice.InvoiceNumber, invoice.InvoiceNumber);
        }
        if (order.IsAutofulfilled)
        {
            shipping = this.GetShipments()[0].Shipment;
        }
        else if (this.shipmentGrid.Focused && this.shipmentGrid.CurrentCell.RowIndex >= 0)
        {
            // Shipment item rows resolve to their header through ShippingID, as invoice items do.
            if (this.shipmentGrid.Rows[this.shipmentGrid.CurrentCell.RowIndex].Tag is Publishing.PublishingDataSet.solvoliaShippingItemsRow shippingItem)
            {
                shipping = this.DataSet.GetShipping().FindByShippingID(shippingItem.ShippingID);
            }
            else
            {
                shipping = (Publishing.PublishingDataSet.solvoliaShippingRow)this.shipmentGrid.Rows[this.shipmentGrid.CurrentCell.RowIndex].Tag;
            }
        }
        if (shipping != null)
        {
            hashtable.Add(PromptChoice.Shipment, shipping.ShippingID);
        }
        // Returns count only when the returns grid has focus and its current row's tag is a
        // ReturnOrder; a ReturnOrder whose Return is null adds nothing.
        if (this.returnGrid.Focused && this.returnGrid.CurrentRow.Tag is ReturnOrder)
        {
            returns = ((ReturnOrder)this.returnGrid.CurrentRow.Tag).Return;
            if (returns != null)
            {
                hashtable.Add(PromptChoice.Return, returns.ReturnID);
                hashtable.Add(PromptChoice.ReturnNumber, returns.ReturnNumber);
            }
        }
        return hashtable;
    }
    /// <summary>
    /// Delegates to PaymentAllocator.AllocatePayments with the current order, its active invoices,
    /// the loaded payments, the payment types table and the order's returns. ReloadOrderData calls
    /// it after the totals pass and before returns are saved.
    /// </summary>
    private void SaveInvoiceAndPayments()
    {
        PaymentAllocator.AllocatePayments(GetCurrentOrder(), this.GetActiveInvoices(true), this.LoadOrderPayments(), this.DataSet.GetPaymentTypes(), GetReturnsForOrder());
    }
    /// <summary>
    /// Passes the wider set that the totals need: besides what allocation takes, the payment terms,
    /// the order items table and GetTotalQuantity's total.
    /// </summary>
    private void RecalculateOrderTotals()
    {
        PaymentAllocator.CalculateOrderTotals(GetCurrentOrder(), this.GetActiveInvoices(true), this.LoadOrderPayments(), this.DataSet.GetPaymentTerms(), this.DataSet.GetPaymentTypes(), this.DataSet.GetOrderItems(), this.GetReturnsForOrder(), this.GetTotalQuantity());
    }
    private void OnOrderTabShown(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Stores the sales channel found by position in the SalesChannels table, so the combo must
    /// list channels in the table's row order.
    /// </summary>
    private void OnSalesChannelChanged(object sender, EventArgs e)
    {
        if (suppressEvents) return;
        BeginEdit();
        int channel = DataSet.GetSalesChannels()[comboBox415.SelectedIndex].SalesChannelID;
        GetCurrentOrder().SalesChannelID = channel;
    }
    private void OnToolbarClick(object sender, EventArgs e)
    {
    }
    private void OnGridScrolled(object sender, ScrollEventArgs e)
    {
    }
}
