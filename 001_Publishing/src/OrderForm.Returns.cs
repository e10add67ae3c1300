/*
 * Keeps an order form's return grid in step with return rows, return item rows, order item
 * quantities and stock changes, and also drives the payment grid's delete button, note links and
 * open-invoice list. GetReturnsForOrder loads the current order's returns once and caches them in
 * feesByOrder by order id, with returnGrid.Tag naming the loaded order; the other return methods
 * read returns through it. The grid holds a header row per return, whose Tag is a ReturnOrder,
 * followed by one row per line, whose Tag is a return item row, so code starting from any row
 * walks up to the header. Cell edits go through ValidateCell, which stores the parsed value,
 * adjusts quantities and stock, then saves and redraws. suppressEvents is shared so that
 * programmatic changes skip ValidateCell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using Publishing;

public sealed partial class OrderForm : Form
{
    /// <summary>
    /// This returns the numbers of active invoices, leaving out those that fail the IsRowDeleted check or
    /// have status 3. The invoiceIds list follows the same order; extraIds is always returned
    /// empty.
    /// </summary>
    List<string> GetOpenInvoiceNumbers(out List<int> invoiceIds, out List<int> extraIds)
    {
        List<string> numbers = new List<string>();
        invoiceIds = new List<int>();
        extraIds = new List<int>();

        foreach (InvoiceEntry entry in GetActiveInvoices(true))
        {
            if (!(UiHelper.IsRowDeleted(entry.Invoice) || entry.Invoice.InvoiceStatus == 3))
            {
                numbers.Add(entry.Invoice.InvoiceNumber);
                invoiceIds.Add(entry.Invoice.InvoiceID);
            }
        }

        return numbers;
    }


    /// <summary>
    /// Enables button185 only when the current payment cell sits on a row whose Tag holds a
    /// payment. If the publisher setting AllowDeletions is on, any such payment can be deleted;
    /// otherwise only a payment whose Status is 1 can be.
    /// </summary>
    void UpdatePaymentDeleteButton()
    {
        DataGridViewCell cell = paymentGrid.CurrentCell;
        bool enable = false;
        if ((cell != null) && (cell.ColumnIndex >= 0) && (cell.RowIndex >= 0))
        {
            PublishingDataSet.solvoliaPaymentRow payment = (PublishingDataSet.solvoliaPaymentRow)paymentGrid.Rows[cell.RowIndex].Tag;
            if (payment != null)
            {
                if (DataSet.GetPublisherInfo().GetPublisherInfoRow(0).AllowDeletions)
                {
                    enable = true;
                }
                else
                {
                    enable = payment.Status == 1;
                }
            }
        }
        // The Enabled property is written only when the value actually changes.
        if (button185.Enabled != enable)
        {
            button185.Enabled = enable;
        }
    }


    /// <summary>
    /// Deletes the payment on the current row. It first commits any open cell edit. It then records
    /// in intList513 the product id of each order item that passes the IsRowDeleted check, skipping
    /// ids already listed. Finally it deletes the data row, removes the grid row, saves, and
    /// recomputes the button state and order details.
    /// </summary>
    void DeletePaymentClicked(object sender, EventArgs e)
    {
        DataGridViewCell cell = paymentGrid.CurrentCell;

        if ((cell != null) && (cell.ColumnIndex >= 0) && (cell.RowIndex >= 0))
        {
            BeginEdit();

            PublishingDataSet.solvoliaPaymentRow payment = (PublishingDataSet.solvoliaPaymentRow)paymentGrid.Rows[cell.RowIndex].Tag;
            // An edit still in progress is committed before its row is removed from the grid.
            if (paymentGrid.IsCurrentCellInEditMode)
            {
                paymentGrid.EndEdit();
            }

            // The button is switched off here; UpdatePaymentDeleteButton at the end sets it again
            // for whichever cell becomes current after the removal.
            button185.Enabled = false;
            payment.Amount = 0;
            if (payment != null)
            {
                foreach (PublishingDataSet.solvoliaOrderItemsRow orderItem in GetOrderItems())
                {
                    // The Contains test keeps intList513 free of duplicates when several order
                    // items share a product.
                    if (!UiHelper.IsRowDeleted(orderItem) && !intList513.Contains(orderItem.ProductID))
                    {
                        intList513.Add(orderItem.ProductID);
                    }
                }
                // cell.RowIndex was read before anything was removed, so the data row and the grid
                // row at that index are the same payment.
                payment.Delete();
                paymentGrid.Rows.RemoveAt(cell.RowIndex);
            }

            SaveInvoiceAndPayments();
            UpdatePaymentDeleteButton();
            ShowOrderDetails();
        }
    }


    /// <summary>
    /// Handles clicks in the payment grid. A click in linkColumn455 edits the payment's notes in a
    /// modal NoteEditorForm. Any other link cell is opened through Process.Start, but only while
    /// button18 is disabled; while it is enabled an error is shown instead.
    /// </summary>
    void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            if (e.ColumnIndex == linkColumn455.Index)
            {
                // The payment is taken from the row of the grid's current cell, not from
                // e.RowIndex.
                PublishingDataSet.solvoliaPaymentRow payment = (PublishingDataSet.solvoliaPaymentRow)paymentGrid.Rows[paymentGrid.CurrentCell.RowIndex].Tag;
                NoteEditorForm editor = new NoteEditorForm(payment.Notes);
                // BeginDialog and EndDialog bracket the modal ShowDialog call.
                UiHelper.BeginDialog(editor);
                editor.ShowDialog(this);
                UiHelper.EndDialog(editor);
                if (!editor.Cancelled)
                {
                    BeginEdit();
                    payment.Notes = editor.NoteText;
                    // The cell text is one of two resource strings, chosen by whether the saved
                    // note is empty.
                    if (editor.NoteText.Length == 0)
                    {
                        paymentGrid[e.ColumnIndex, e.RowIndex].Value = ResourceStrings.ResolveString(-1285334566);
                    }
                    else
                    {
                        paymentGrid[e.ColumnIndex, e.RowIndex].Value = ResourceStrings.ResolveString(-1285334582);
                    }
                }
            }
            else if (paymentGrid[e.ColumnIndex, e.RowIndex] is DataGridViewLinkCell)
            {
                string message;
                if (button18.Enabled)
                {
                    message = ResourceStrings.ResolveString(-1285332012);
                    UiHelper.ShowError(message);
                }
                else
                {
                    string url = paymentGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
                    try
                    {
                        // Process.Start hands the cell text to the shell. If it throws, the error
                        // message shows the text that was tried.
                        Process.Start(url);
                    }
                    catch
                    {
                        UiHelper.ShowError(ResourceStrings.ResolveString(-1285332119) + url);
                    }
                }
            }
        }
    }


    /// <summary>
    /// Calls PaymentAllocator.AllocateReturn once for each loaded return of the current order. Each
    /// call gets the order's payments, reloaded through LoadOrderPayments, and the order's
    /// invoices.
    /// </summary>
    void SaveAllReturns()
    {
        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            PaymentAllocator.AllocateReturn(returnOrder, LoadOrderPayments(), GetOrderInvoices());
        }
    }


    /// <summary>
    /// Sizes the virtual return grid to one header row per return plus one row per line. For
    /// example, two returns with 3 and 1 lines give 2 + 3 + 1 = 6 rows. It also picks label391's
    /// text from the order's TaxShippingAndHandling flag.
    /// </summary>
    void RefreshReturnGrid()
    {
        RefreshWarehouseLists();
        int rowCount = 0;

        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            rowCount++;
            rowCount += returnOrder.Lines.Count;
        }
        returnGrid.RowCount = rowCount;

        if (GetCurrentOrder().TaxShippingAndHandling)
        {
            label391.Text = ResourceStrings.ResolveString(-1285334991);
        }
        else
        {
            label391.Text = ResourceStrings.ResolveString(-1285350489);
        }
        UpdateButtonStates();
    }


    /// <summary>
    /// Walks upward from rowIndex while the row's Tag is a return item, which stops at the header
    /// row of the same return. For example, with a header at row 3, starting at row 5 goes 5, 4, 3.
    /// It then re-tags that header through SetRowData so it is redrawn. Every item row must have a
    /// header above it.
    /// </summary>
    void ResetReturnRow(int rowIndex)
    {
        object tag = returnGrid.Rows[rowIndex].Tag;
        while (tag is PublishingDataSet.solvoliaReturnItemsRow)
        {
            rowIndex--;
            tag = returnGrid.Rows[rowIndex].Tag;
        }
        ReturnOrder returnOrder = (ReturnOrder)tag;
        SetRowData(rowIndex, returnOrder);
    }


    /// <summary>
    /// Adds a single row at rowIndex when the grid does not yet reach that index. It then stores
    /// data as the row's Tag and invalidates the row so the grid repaints it from the new Tag.
    /// </summary>
    void SetRowData(int rowIndex, object data)
    {
        if (returnGrid.Rows.Count <= rowIndex)
        {
            returnGrid.Rows.Insert(rowIndex, 1);
        }
        returnGrid.Rows[rowIndex].Tag = data;
        returnGrid.InvalidateRow(rowIndex);
    }


    /// <summary>
    /// Sums UnitsToCredit and UnitsToRestock for this order item over each line of each return that
    /// passes the IsRowDeleted check and whose status is not 3. It subtracts the sums from
    /// QuantityInvoiced and QuantityShipped, and returns the larger remainder. For example,
    /// invoiced 10, shipped 6, credited 3 and restocked 1 give creditable 7, restockable 5, and a
    /// result of 7. The line being edited is counted too, so callers add its own value back.
    /// </summary>
    int GetAvailableUnits(int orderItemId, out int creditable, out int restockable)
    {
        PublishingDataSet.solvoliaOrderItemsRow orderItem = DataSet.GetOrderItems().FindByOrderItemsID(orderItemId);
        int credited = 0;
        int restocked = 0;

        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            if (!UiHelper.IsRowDeleted(returnOrder.Return) && returnOrder.Return.ReturnStatus != 3)
            {
                foreach (ReturnOrder.ReturnLine line in returnOrder.Lines)
                {
                    if (line.ReturnItem.OrderItemsID == orderItemId)
                    {
                        credited += line.ReturnItem.UnitsToCredit;
                        restocked += line.ReturnItem.UnitsToRestock;
                    }
                }
            }
        }
        creditable = orderItem.QuantityInvoiced - credited;
        restockable = orderItem.QuantityShipped - restocked;
        return Math.Max(creditable, restockable);
    }


    /// <summary>
    /// Removes the return that owns the current grid row, together with its line rows. While rows
    /// are removed, suppressEvents is set and OnCurrentCellChanged is unhooked, so neither
    /// ValidateCell nor the detail button reacts to the in-between grid states. The finally block
    /// restores both, then reallocates payments and refreshes the order details and buttons.
    /// </summary>
    void DeleteReturn(object sender, System.EventArgs e)
    {
        DataGridViewCell cell = returnGrid.CurrentCell;
        int rowIndex = cell.RowIndex;
        PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        BeginEdit();
        suppressEvents = true;
        try
        {
            returnGrid.CurrentCellChanged -= this.OnCurrentCellChanged;

            // The same upward walk as ResetReturnRow, so a delete started from any line row
            // targets that line's header.
            object tag = returnGrid.Rows[rowIndex].Tag;
            while (tag is PublishingDataSet.solvoliaReturnItemsRow)
            {
                rowIndex--;
                tag = returnGrid.Rows[rowIndex].Tag;
            }
            ReturnOrder target = (ReturnOrder)tag;
            // The surviving returns are collected by ReturnID before the target is cancelled.
            List<ReturnOrder> remaining = new List<ReturnOrder>();
            foreach (ReturnOrder other in GetReturnsForOrder())
            {
                if (other.Return.ReturnID != target.Return.ReturnID)
                {
                    remaining.Add(other);
                }
            }
            target.CancelReturn(true);
            target.Data.AcceptChanges();
            int removedRows = 1 + target.Lines.Count;
            // Rows are removed from the last line back to the header so that earlier indices do
            // not shift. For example, a header at row 4 with 2 lines removes rows 6, 5 and 4.
            for (int index = rowIndex + target.Lines.Count; index >= rowIndex; index--)
            {
                returnGrid.Rows.RemoveAt(index);
            }
            // Replacing the cached array means that GetReturnsForOrder below, and every later
            // call, no longer returns the deleted return.
            feesByOrder[order.OrderID] = remaining.ToArray();

            foreach (ReturnOrder later in GetReturnsForOrder())
            {
                // RowPos is compared with grid indices, so RowPos is expected to mirror the row
                // position. Returns below the deleted block move up by its size, and so do their
                // lines that pass the IsRowDeleted check. For example, a header at RowPos 9
                // becomes 6 after a 3-row block is removed. Each shifted return is saved and its
                // changes accepted.
                if (later.Return.RowPos > rowIndex)
                {
                    later.Return.RowPos -= removedRows;
                    foreach (ReturnOrder.ReturnLine line in later.Lines)
                    {
                        if (!UiHelper.IsRowDeleted(line.ReturnItem))
                        {
                            line.ReturnItem.RowPos -= removedRows;
                        }
                    }
                    later.SaveReturn();
                    later.Data.AcceptChanges();
                }
            }
        }
        finally
        {
            returnGrid.CurrentCellChanged += this.OnCurrentCellChanged;

            suppressEvents = false;
            SaveAllReturns();
            ShowOrderDetails();
            UpdateButtonStates();
        }
    }


    /// <summary>
    /// Collects the lines of the given order item from every return that passes the IsRowDeleted
    /// check. When activeOnly is set, returns with status 3 are skipped. Lines are matched through
    /// line.OrderItem, and the lines' own return item rows are not checked for deletion.
    /// </summary>
    ReturnOrder.ReturnLine[] GetReturnLinesForItem(int orderItemId, bool activeOnly)
    {
        List<ReturnOrder.ReturnLine> lines = new List<ReturnOrder.ReturnLine>();

        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            if (!UiHelper.IsRowDeleted(returnOrder.Return))
            {
                if (!activeOnly || returnOrder.Return.ReturnStatus != 3)
                {
                    foreach (ReturnOrder.ReturnLine line in returnOrder.Lines)
                    {
                        if (line.OrderItem.OrderItemsID == orderItemId)
                        {
                            lines.Add(line);
                        }
                    }
                }
            }
        }
        return lines.ToArray();
    }

    /// <summary>
    /// BeginEdit runs even when a cell edit is cancelled.
    /// </summary>
    void OnCellEditCancelled(object sender, DataGridViewCellCancelEventArgs e)
    {
        BeginEdit();
    }

    /// <summary>
    /// Adds up UnitsToRestock for the same order item over all returns, leaving out the given
    /// return item and lines that fail the IsRowDeleted check. Return status is not considered. For
    /// example, two other lines restocking 2 and 3 units give 5.
    /// </summary>
    int GetOtherRestockedUnits(PublishingDataSet.solvoliaReturnItemsRow item)
    {
        int restocked = 0;

        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            foreach (ReturnOrder.ReturnLine line in returnOrder.Lines)
            {
                if (!(UiHelper.IsRowDeleted(line.ReturnItem) || line.ReturnItem.ReturnItemsID == item.ReturnItemsID))
                {
                    if (line.OrderItem.OrderItemsID == item.OrderItemsID)
                    {
                        restocked += line.ReturnItem.UnitsToRestock;
                    }
                }
            }
        }

        return restocked;
    }


    /// <summary>
    /// Applies an edited return grid value and returns true when it is rejected; while
    /// suppressEvents is set it does nothing and returns false. The row comes from the Tag of
    /// CurrentRow, not from rowIndex. A header Tag yields the ReturnOrder and its Return row, while
    /// an item Tag yields the return item row with returnOrder null. Each column branch casts row
    /// to the row type its column belongs to, so header columns are expected on header rows and
    /// line columns on item rows.
    /// </summary>
    bool ValidateCell(int rowIndex, int columnIndex, object value, CancelEventArgs e)
    {
        bool invalid = false;
        if (!suppressEvents)
        {
            DataGridViewCell cell = returnGrid[columnIndex, rowIndex];
            object tag = returnGrid.CurrentRow.Tag;
            ReturnOrder returnOrder;
            DataRow row;
            if (tag is ReturnOrder)
            {
                returnOrder = (ReturnOrder)tag;
                row = returnOrder.Return;
            }
            else
            {
                returnOrder = null;
                row = (DataRow)tag;
            }
            if (!UiHelper.IsRowDeleted(row))
            {
                if (cell.ColumnIndex == comboColumn424.Index)
                {
                    PublishingDataSet.solvoliaReturnsRow returnRow = (PublishingDataSet.solvoliaReturnsRow)row;
                    string statusText = value.ToString();
                    // The status is the item's position in the combo list plus one, so the first
                    // entry is status 1. Text that is not in the list gives IndexOf -1, which
                    // makes the status 0.
                    int status = 1 + comboColumn424.Items.IndexOf(statusText);
                    if (returnRow.ReturnStatus != status)
                    {
                        if (status == 2)
                        {
                            PublishingDataSet.solvoliaOrderRow order;
                            order = GetCurrentOrder();
                            if (order.OrderStatus == 4)
                            {
                                // Status 2 is refused while the order status is 4. The combo is
                                // reset to the stored status with suppressEvents set, so the reset
                                // does not re-enter this method.
                                UiHelper.ShowError(ResourceStrings.ResolveString(-1285338485));
                                suppressEvents = true;
                                comboBox504.SelectedIndex = returnRow.ReturnStatus - 1;
                                suppressEvents = false;
                                return invalid = true;
                            }
                        }
                        // The return is looked up again by ReturnID among the loaded returns,
                        // skipping any that fail the IsRowDeleted check.
                        returnOrder = null;
                        foreach (ReturnOrder candidate in GetReturnsForOrder())
                        {
                            if (!UiHelper.IsRowDeleted(candidate.Return) && candidate.Return.ReturnID == returnRow.ReturnID)
                            {
                                returnOrder = candidate;
                                break;
                            }
                        }
                        foreach (ReturnOrder.ReturnLine line in returnOrder.Lines)
                        {
                            ProductEditor editor;
                            editor = GetOrCreateProduct(line.InventoryChange.ProductID);
                            // Entering status 3 takes each line's UnitsReturned off the order item
                            // and sets its stock change to 0 units. Leaving status 3 adds the
                            // units back and reapplies them. For example, QuantityReturned 5 with
                            // a line returning 2 becomes 3 on entering status 3. Changes between
                            // other statuses leave quantities alone.
                            if (status == 3)
                            {
                                line.OrderItem.QuantityReturned -= line.ReturnItem.UnitsReturned;
                                ProductEditor.ApplyInventoryChange(line.InventoryChange, 0, line.InventoryChange.WarehouseNameID, editor.dataSet);
                            }
                            else if (returnRow.ReturnStatus == 3)
                            {
                                line.OrderItem.QuantityReturned += line.ReturnItem.UnitsReturned;
                                ProductEditor.ApplyInventoryChange(line.InventoryChange, line.ReturnItem.UnitsReturned, line.InventoryChange.WarehouseNameID, editor.dataSet);
                            }
                        }
                        // The new status is written only after the loop, because the loop compares
                        // against the old ReturnStatus.
                        returnRow.ReturnStatus = status;
                        // Line rows are assumed to sit directly under the header. Each is
                        // re-tagged with its own Tag just to force a repaint.
                        for (int lineRow = rowIndex + 1; lineRow <= rowIndex + returnOrder.Lines.Count; lineRow++)
                        {
                            object lineTag = returnGrid.Rows[lineRow].Tag;
                            this.SetRowData(lineRow, lineTag);
                        }
                        PaymentAllocator.AllocateReturn(returnOrder, LoadOrderPayments(), GetOrderInvoices());

                        SetRowData(rowIndex, returnOrder);

                        ShowOrderDetails();
                        UpdateButtonStates();
                    }
                }
                else if (cell.ColumnIndex == textColumn426.Index)
                {
                    PublishingDataSet.solvoliaReturnsRow returnRow = (PublishingDataSet.solvoliaReturnsRow)row;
                    // The text is checked against the length limit of the Description column; a
                    // longer value is rejected and leaves the row unchanged.
                    if (!UiHelper.ValidateLength(value, DataSet.GetReturns().GetDescriptionColumn(), e))
                    {
                        return true;
                    }
                    else
                    {
                        returnRow.Description = value.ToString();
                    }
                }
                else if (cell.ColumnIndex == textColumn427.Index)
                {
                    PublishingDataSet.solvoliaReturnsRow returnRow = (PublishingDataSet.solvoliaReturnsRow)row;
                    DateTime returnDate;
                    // An unparsable date shows a validation error and keeps the stored ReturnDate.
                    if (!UiHelper.TryParseDate(value.ToString(), out returnDate))
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285312799), e, this);
                        invalid = true;
                    }
                    else
                    {
                        returnRow.ReturnDate = returnDate;
                    }
                }
                else if (cell.ColumnIndex == textColumn430.Index)
                {
                    PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                    PublishingDataSet.solvoliaOrderItemsRow orderItem;
                    orderItem = DataSet.GetOrderItems().FindByOrderItemsID(item.OrderItemsID);
                    int unitsReturned = UiHelper.ParseInteger(value.ToString(), out invalid);
                    if (invalid)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332148), e, this);
                        return invalid;
                    }
                    else
                    {
                        int creditable, restockable;
                        // GetAvailableUnits already counts this line's credit and restock, so the
                        // line's current UnitsReturned is added back. For example, invoiced and
                        // shipped 10, with this line returning, crediting and restocking 4, give 6
                        // + 4 = 10 allowed. The bound is applied as an upper limit when the
                        // current count is positive and as a lower limit when it is negative. When
                        // the current count is 0 neither test applies.
                        int available = this.GetAvailableUnits(orderItem.OrderItemsID, out creditable, out restockable);
                        available += item.UnitsReturned;
                        if (((unitsReturned > available) && item.UnitsReturned > 0) || ((unitsReturned < available) && item.UnitsReturned < 0))
                        {
                            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332179), e, this);
                            return invalid = true;
                        }
                        else
                        {
                            // A null UnitsToCredit is first set to the new count, so the clamp
                            // below has a value to compare.
                            if (item.IsUnitsToCreditNull())
                            {
                                item.UnitsToCredit = unitsReturned;
                            }
                            // The three counts are pulled toward the new returned count. For a
                            // positive count each count is capped at it: returning 3 with credit
                            // 5, replace 0 and restock 4 gives 3, 0 and 3. Otherwise each count is
                            // raised to at least it, which covers negative returns.
                            if (unitsReturned > 0)
                            {
                                item.UnitsToCredit = Math.Min(unitsReturned, item.UnitsToCredit);
                                item.UnitsToReplace = Math.Min(unitsReturned, item.UnitsToReplace);
                                item.UnitsToRestock = Math.Min(unitsReturned, item.UnitsToRestock);
                            }
                            else
                            {
                                item.UnitsToCredit = Math.Max(unitsReturned, item.UnitsToCredit);
                                item.UnitsToReplace = Math.Max(unitsReturned, item.UnitsToReplace);
                                item.UnitsToRestock = Math.Max(unitsReturned, item.UnitsToRestock);
                            }
                            ProductEditor editor;
                            // productStockCache is keyed by product id; an editor is created and
                            // cached the first time a product is needed.
                            editor = (ProductEditor)productStockCache[item.ProductID];
                            if (editor == null)
                            {
                                editor = new ProductEditor(item.ProductID);
                                productStockCache.Add(editor.product.ProductID, editor);
                            }
                            // Only the line holding this return item gets its stock change set to
                            // the new count at the item's restock warehouse. The break leaves only
                            // the inner loop.
                            foreach (ReturnOrder existing in this.GetReturnsForOrder())
                            {
                                foreach (ReturnOrder.ReturnLine line in existing.Lines)
                                {
                                    if (!UiHelper.IsRowDeleted(line.ReturnItem) && line.ReturnItem.ReturnItemsID == item.ReturnItemsID)
                                    {
                                        ProductEditor.ApplyInventoryChange(line.InventoryChange, unitsReturned, line.ReturnItem.RestockWarehouse, editor.dataSet);
                                        break;
                                    }
                                }
                            }
                            // QuantityReturned is moved by the difference between the old and new
                            // counts. For example, 7 with old 2 and new 5 becomes 10.
                            orderItem.QuantityReturned -= item.UnitsReturned;
                            item.UnitsReturned = unitsReturned;
                            orderItem.QuantityReturned += item.UnitsReturned;
                            SaveAllReturns();
                            ShowOrderDetails();
                            // The item row is re-tagged first; ResetReturnRow then walks up and
                            // redraws the header.
                            SetRowData(rowIndex, item);
                            ResetReturnRow(rowIndex);
                            UpdateButtonStates();
                        }
                    }
                }
                else if (cell.ColumnIndex == textColumn431.Index)
                {
                    int unitsToCredit = UiHelper.ParseInteger(value.ToString(), out invalid);
                    if (invalid)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332286), e, this);
                        return invalid;
                    }
                    else
                    {
                        PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                        int creditable, restockable;
                        GetAvailableUnits(item.OrderItemsID, out creditable, out restockable);
                        // The line's own UnitsToCredit is added back to the remaining creditable
                        // units. The limit is upper or lower according to the sign of
                        // UnitsReturned.
                        creditable += item.UnitsToCredit;
                        if (unitsToCredit > creditable && item.UnitsReturned > 0 || unitsToCredit < creditable && item.UnitsReturned < 0)
                        {
                            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332317), e, this);
                            return invalid = true;
                        }
                        else
                        {
                            item.UnitsToCredit = unitsToCredit;

                            PublishingDataSet.solvoliaOrderItemsRow orderItem;
                            orderItem = DataSet.GetOrderItems().FindByOrderItemsID(item.OrderItemsID);
                            // UnitsReturned is trimmed to the larger of the restock and credit
                            // counts, and the order item's QuantityReturned drops by the same
                            // amount. For example, returned 5 with credit 3 and restock 2 trims to
                            // 3 and takes 2 off QuantityReturned.
                            int maxUnits = Math.Max(item.UnitsToRestock, item.UnitsToCredit);
                            if (item.UnitsReturned > maxUnits)
                            {
                                orderItem.QuantityReturned -= item.UnitsReturned - maxUnits;
                                item.UnitsReturned = maxUnits;
                            }
                            SaveAllReturns();
                            ShowOrderDetails();
                            SetRowData(rowIndex, item);
                            ResetReturnRow(rowIndex);
                            UpdateButtonStates();
                        }
                    }
                }
                else if (cell.ColumnIndex == textColumn432.Index)
                {
                    PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                    int unitsToRestock = UiHelper.ParseInteger(value.ToString(), out invalid);
                    ProductEditor editor;
                    // The product editor is looked up or created before the parsed value is
                    // checked.
                    editor = (ProductEditor)productStockCache[item.ProductID];
                    if (editor == null)
                    {
                        editor = new ProductEditor(item.ProductID);
                        productStockCache.Add(editor.product.ProductID, editor);
                    }
                    if (invalid)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332354), e, this);
                        return invalid;
                    }
                    else
                    {
                        PublishingDataSet.solvoliaOrderItemsRow orderItem;
                        orderItem = DataSet.GetOrderItems().FindByOrderItemsID(item.OrderItemsID);
                        int creditable, restockable;
                        GetAvailableUnits(item.OrderItemsID, out creditable, out restockable);
                        // The line's own UnitsToRestock is added back. Here the direction of the
                        // limit follows the sign of restockable, and a refusal is reported through
                        // ShowError.
                        restockable += item.UnitsToRestock;
                        if (unitsToRestock > restockable && restockable > 0 || unitsToRestock < restockable && restockable < 0)
                        {
                            UiHelper.ShowError(ResourceStrings.ResolveString(-1285332386));
                            return invalid = true;
                        }
                        else
                        {
                            item.UnitsToRestock = unitsToRestock;
                            // The new restock count is written to the matching line's stock change
                            // at the item's restock warehouse.
                            foreach (ReturnOrder existing in GetReturnsForOrder())
                            {
                                foreach (ReturnOrder.ReturnLine line in existing.Lines)
                                {
                                    if (!UiHelper.IsRowDeleted(line.ReturnItem) && line.ReturnItem.ReturnItemsID == item.ReturnItemsID)
                                    {
                                        ProductEditor.ApplyInventoryChange(line.InventoryChange, unitsToRestock, line.ReturnItem.RestockWarehouse, editor.dataSet);
                                        break;
                                    }
                                }
                            }
                            // The same trim as for the credit column: returned units never stay
                            // above the larger of restock and credit.
                            int maxUnits = Math.Max(item.UnitsToRestock, item.UnitsToCredit);
                            if (item.UnitsReturned > maxUnits)
                            {
                                orderItem.QuantityReturned -= item.UnitsReturned - maxUnits;
                                item.UnitsReturned = maxUnits;
                            }
                            SaveAllReturns();
                            ShowOrderDetails();
                            SetRowData(rowIndex, item);
                            ResetReturnRow(rowIndex);
                            UpdateButtonStates();
                        }
                    }
                }
                else if (cell.ColumnIndex == textColumn433.Index)
                {
                    PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                    int unitsToReplace = UiHelper.ParseInteger(value.ToString(), out invalid);
                    if (invalid)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332455), e, this);
                        return invalid;
                    }
                    else
                    {
                        // Units to replace are bounded only by this line's UnitsReturned, as an
                        // upper or lower limit by its sign. This branch refreshes shipping status
                        // and the ship button instead of calling SaveAllReturns.
                        if (unitsToReplace > item.UnitsReturned && item.UnitsReturned > 0 || unitsToReplace < item.UnitsReturned && item.UnitsReturned < 0)
                        {
                            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285329415), e, this);
                            return invalid = true;
                        }
                        else
                        {
                            item.UnitsToReplace = unitsToReplace;
                            UpdateOrderShippingStatus();
                            ShowOrderDetails();
                            RefreshShipButton();
                            RefreshRows();
                        }
                    }
                }
                else if (cell.ColumnIndex == textColumn439.Index)
                {
                    double taxRate;
                    taxRate = UiHelper.ParsePercent(value.ToString(), out invalid);
                    if (invalid)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285356912), e, this);
                        return invalid;
                    }
                    else
                    {
                        PublishingDataSet.solvoliaReturnsRow returnRow = (PublishingDataSet.solvoliaReturnsRow)row;
                        returnRow.TaxRate = taxRate;
                        // The editing control is rewritten with the formatted percentage so the
                        // cell shows the stored form of what was typed.
                        returnGrid.EditingControl.Text = UiHelper.FormatPercent(taxRate, true);
                        SaveAllReturns();
                        ShowOrderDetails();
                        SetRowData(rowIndex, returnOrder);
                        ResetReturnRow(rowIndex);
                        UpdateButtonStates();
                    }
                }
                else if (cell.ColumnIndex == comboColumn434.Index)
                {
                    PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                    string warehouseName = value.ToString();
                    // The warehouse is matched by display name; if no name matches, nothing
                    // changes. On a match, the item's RestockWarehouse is set and its line's stock
                    // change is reapplied there, using 0 units for a non-stocking warehouse.
                    foreach (PublishingDataSet.solvoliaWarehouseListRow warehouse in DataSet.GetWarehouseList())
                    {
                        if (warehouse.WarehouseName == warehouseName)
                        {
                            foreach (ReturnOrder existing in GetReturnsForOrder())
                            {
                                foreach (ReturnOrder.ReturnLine line in existing.Lines)
                                {
                                    if (!UiHelper.IsRowDeleted(line.ReturnItem) && line.ReturnItem.ReturnItemsID == item.ReturnItemsID)
                                    {
                                        item.RestockWarehouse = warehouse.WarehouseNameID;
                                        ProductEditor editor;
                                        editor = existing.GetProduct(line.OrderItem.ProductID);
                                        ProductEditor.ApplyInventoryChange(line.InventoryChange, warehouse.IsNonStocking ? 0 : item.UnitsToRestock, item.RestockWarehouse, editor.dataSet);
                                        break;
                                    }
                                }
                            }
                            // A non-stocking warehouse holds no restocked units, so the restock
                            // count is cleared. The stock change above already used a count of
                            // zero for such a warehouse.
                            if (warehouse.IsNonStocking)
                            {
                                item.UnitsToRestock = 0;
                            }
                            this.SetRowData(cell.RowIndex, item);
                            break;
                        }
                    }
                }
                else if (cell.ColumnIndex == textColumn435.Index)
                {
                    double restockingFee = UiHelper.ParsePercent(value.ToString(), out invalid);
                    if (invalid)
                    {
                        // Restocking fees are parsed as percentages and share the tax-rate error
                        // message.
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285356912), e, this);
                        return invalid;
                    }
                    else
                    {
                        PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                        item.RestockingFee = restockingFee;
                        returnGrid.EditingControl.Text = UiHelper.FormatPercent(restockingFee, true);
                        SaveAllReturns();
                        ShowOrderDetails();
                        SetRowData(rowIndex, item);
                        ResetReturnRow(rowIndex);
                        UpdateButtonStates();
                    }
                }
                else if (cell.ColumnIndex == textColumn436.Index)
                {
                    PublishingDataSet.solvoliaReturnItemsRow item = (PublishingDataSet.solvoliaReturnItemsRow)row;
                    PublishingDataSet.solvoliaOrderItemsRow orderItem;
                    orderItem = DataSet.GetOrderItems().FindByOrderItemsID(item.OrderItemsID);
                    double netCredit = UiHelper.ParseAmount(value.ToString(), out invalid);
                    if (invalid)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285329477), e, this);
                        return invalid;
                    }
                    else
                    {
                        item.NetCredit = netCredit;

                        // The discount is derived from the entered net credit: 1 minus net credit
                        // over UnitsToCredit times RetailPrice, rounded to 8 places. For example,
                        // net 36 for 4 units at 10 gives 1 - 0.9 = 0.1.
                        item.Discount = UiHelper.Round(1 - UiHelper.DivideSafely(item.NetCredit, item.UnitsToCredit * item.RetailPrice), 8);
                        returnGrid.EditingControl.Text = UiHelper.FormatCurrency(netCredit, true);
                        SaveAllReturns();
                        ShowOrderDetails();
                        SetRowData(rowIndex, item);
                        ResetReturnRow(rowIndex);
                        UpdateButtonStates();
                    }
                }
                else if (cell.ColumnIndex == textColumn437.Index)
                {
                    PublishingDataSet.solvoliaReturnsRow returnRow = (PublishingDataSet.solvoliaReturnsRow)row;
                    double shipping = UiHelper.ParseAmount(value.ToString(), out invalid);
                    // For this column and the handling column, an invalid amount shows an error
                    // but still falls through to the save and refresh below, with the stored value
                    // unchanged.
                    if (!invalid)
                    {
                        returnRow.ReimbursedShipping = shipping;
                        returnGrid.EditingControl.Text = UiHelper.FormatCurrency(shipping, true);
                    }
                    else
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285313539), e, this);
                    }
                    SaveAllReturns();
                    ShowOrderDetails();
                    SetRowData(rowIndex, returnOrder);
                }
                else if (cell.ColumnIndex == has.Index)
                {
                    PublishingDataSet.solvoliaReturnsRow returnRow = (PublishingDataSet.solvoliaReturnsRow)row;
                    double handling = UiHelper.ParseAmount(value.ToString(), out invalid);
                    if (!invalid)
                    {
                        returnRow.ReimbursedHandling = handling;
                        returnGrid.EditingControl.Text = UiHelper.FormatCurrency(handling, true);
                    }
                    else
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285313539), e, this);
                    }
                    SaveAllReturns();
                    ShowOrderDetails();
                    SetRowData(rowIndex, returnOrder);
                }
            }
        }
        return invalid;
    }


    /// <summary>
    /// Totals QuantityReturned over the order items that pass the IsRowDeleted check.
    /// </summary>
    int GetTotalQuantityReturned()
    {
        int total = 0;
        foreach (PublishingDataSet.solvoliaOrderItemsRow orderItem in GetOrderItems())
        {
            if (!UiHelper.IsRowDeleted(orderItem))
            {
                total += orderItem.QuantityReturned;
            }
        }
        return total;
    }


    /// <summary>
    /// Enables button182 as soon as one item from GetFilteredOrderItems(true) has nonzero available
    /// units, positive or negative; otherwise disables it. It then updates button181.
    /// </summary>
    void UpdateButtonStates()
    {
        bool found = false;
        int creditable;
        int restockable;
        int available;

        foreach (PublishingDataSet.solvoliaOrderItemsRow orderItem in GetFilteredOrderItems(true))
        {
            available = GetAvailableUnits(orderItem.OrderItemsID, out creditable, out restockable);
            if (available != 0)
            {
                button182.Enabled = true;
                found = true;
                break;
            }
        }
        if (!found)
        {
            button182.Enabled = false;
        }
        UpdateDetailButton();
    }


    void UpdateDetailButton()
    {
        // button181 is enabled exactly when the return grid has a current cell.
        button181.Enabled = !(returnGrid.CurrentCell == null);
    }


    void OnCurrentCellChanged(object sender, System.EventArgs e)
    {
        UpdateDetailButton();
    }


    /// <summary>
    /// Combo cells go into edit mode as soon as they become current. Other cells wait for a
    /// keystroke or F2.
    /// </summary>
    void OnCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {
            if (returnGrid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
            {
                returnGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            }
            else
            {
                returnGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
    }


    /// <summary>
    /// Link cells in the return grid raise a click on aw410 while button18 is disabled, and show an
    /// error while it is enabled. This is the same gate the payment grid uses for its links.
    /// </summary>
    void OnLinkCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {
            if (returnGrid[e.ColumnIndex, e.RowIndex] is DataGridViewLinkCell)
            {
                if (!button18.Enabled)
                {
                    this.aw410.RaiseClick();
                }
                else
                {
                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285329583));
                }
            }
        }
    }


    void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // Cursor.Current being the hand cursor is the sign that the pointer is on a link, so
            // the right-click menu of aw410 opens only over linkColumn442 links.
            if (Cursors.Hand == Cursor.Current)
            {
                if (linkColumn442.Index == e.ColumnIndex)
                {
                    this.aw410.ShowContextMenu();
                }
            }
        }
    }


    void OnOpenRelatedClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        int returnId;
        // The current row's Tag may be either a return item or a return header; both give the
        // ReturnID.
        DataRow row = (DataRow)returnGrid.Rows[returnGrid.CurrentCell.RowIndex].Tag;
        if (row is PublishingDataSet.solvoliaReturnItemsRow)
        {
            returnId = ((PublishingDataSet.solvoliaReturnItemsRow)row).ReturnID;
        }
        else
        {
            returnId = ((PublishingDataSet.solvoliaReturnsRow)row).ReturnID;
        }

        Hashtable parameters = new Hashtable();
        parameters.Add(PromptChoice.Return, returnId);
        // ReturnNumber is added only when a loaded return has this ReturnID, so the parameter set
        // can hold just the id.
        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            if (returnOrder.Return.ReturnID == returnId)
            {
                parameters.Add(PromptChoice.ReturnNumber, returnOrder.Return.ReturnNumber);
            }
        }

        LinkParametersForm.ShowParameterForm(this, ((ReportLinkLabel)sender).GetReportId(), parameters);
    }


    /// <summary>
    /// Fills a new returns row with starting values. The status starts at 1 and OrderID at -1,
    /// until CreateReturn sets the real order and number.
    /// </summary>
    internal static void SetReturnDefaults(PublishingDataSet.solvoliaReturnsRow returnRow)
    {
        returnRow.ReturnStatus = 1;
        returnRow.Description = string.Empty;
        returnRow.ReturnDate = DateTime.Now;
        returnRow.OrderID = -1;
        returnRow.TaxRate = 0d;
        returnRow.ReturnBalance = 0d;
        returnRow.ReturnNumber = string.Empty;
        returnRow.TaxShippingAndHandling = false;
        returnRow.ReimbursedShipping = 0d;
        returnRow.ReimbursedHandling = 0d;
        returnRow.Taxes = 0d;
        returnRow.CreditTotal = 0d;
        returnRow.SubTotal = 0d;
        returnRow.RowPos = 0;
    }



    /// <summary>
    /// invoiced totals the Quantity of this order item's invoice items, and credited totals
    /// UnitsToCredit over its lines in returns whose status is not 3.
    /// </summary>
    void GetInvoicedAndCreditedQuantities(int orderItemId, out int credited, out int invoiced)
    {
        invoiced = 0;
        credited = 0;
        PublishingDataSet.solvoliaOrderItemsRow orderItem = DataSet.GetOrderItems().FindByOrderItemsID(orderItemId);
        foreach (PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem in GetInvoiceItems(orderItemId, true))
        {
            invoiced = invoiced + invoiceItem.Quantity;
        }
        foreach (ReturnOrder.ReturnLine line in GetReturnLinesForItem(orderItemId, true))
        {
            credited = credited + line.ReturnItem.UnitsToCredit;
        }
    }



    /// <summary>
    /// Creates a return for the current order with one line per order item that passes the
    /// IsRowDeleted check, and appends its rows to the grid. The header's RowPos is the current row
    /// count, so it matches the index of the header row added below. When fillQuantities is set,
    /// each line starts with everything still creditable and restockable.
    /// </summary>
    ReturnOrder CreateReturn(bool fillQuantities)
    {
        PublishingDataSet.solvoliaReturnsRow returnRow;
        PublishingDataSet.solvoliaReturnItemsRow item;
        ReturnOrder returnOrder;
        PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        returnOrder = new ReturnOrder(-1, order, productStockCache, true);
        returnOrder.Return.RowPos = returnGrid.RowCount;
        returnRow = returnOrder.Return;
        // The description and number use the count of loaded returns plus one. For example, an
        // order with 2 returns tries suffix 3.
        int returnCount = 1 + GetReturnsForOrder().Length;
        returnRow.Description = ResourceStrings.ResolveString(-1285329619) + returnCount.ToString();
        string returnNumber = order.OrderNumber + ResourceStrings.ResolveString(-1285315803) + returnCount.ToString();
        string query = ResourceStrings.ResolveString(-1285329633) + returnNumber.Replace("'", "''") + ResourceStrings.ResolveString(-1285315723);
        // The suffix is raised until the lookup query returns null, so the number is not already
        // taken. Single quotes are doubled so the number fits inside an SQL string literal.
        while (DatabaseHelper.ExecuteScalarOrDefault(query, null) != null)
        {
            returnCount++;
            returnNumber = order.OrderNumber + ResourceStrings.ResolveString(-1285315803) + returnCount.ToString();
            query = ResourceStrings.ResolveString(-1285329633) + returnNumber.Replace("'", "''") + ResourceStrings.ResolveString(-1285315723);
        }
        returnRow.ReturnNumber = returnNumber;
        returnRow.OrderID = GetCurrentOrder().OrderID;
        returnRow.TaxShippingAndHandling = GetCurrentOrder().TaxShippingAndHandling;

        clsConnection.UpdateRow(returnOrder.Return, returnOrder.Data.GetReturns().GetReturnIDColumn(), true);
        double taxRate;
        // double.MaxValue marks that no invoice was found. The rate comes from the first invoice
        // that passes the IsRowDeleted check; otherwise it comes from the contact's tax area, and otherwise
        // it is 0.
        taxRate = double.MaxValue;
        foreach (InvoiceEntry entry in GetOrderInvoices())
        {
            if (!UiHelper.IsRowDeleted(entry.Invoice))
            {
                taxRate = entry.Invoice.TaxRate;
                break;
            }
        }
        int contactId = GetCurrentOrder().ContactID;
        ContactModel contact;
        // Only when no invoice gave a rate is the contact's tax area consulted. A negative contact
        // id or tax area id falls back to 0.
        if (taxRate.Equals(double.MaxValue))
        {
            if (contactId >= 0)
            {
                contact = new ContactModel(contactId);
                if (contact.GetCurrentContact().TaxAreaID >= 0)
                {
                    taxRate = DataSet.GetTaxArea().FindByTaxAreaId(contact.GetCurrentContact().TaxAreaID).TaxRate;
                }
                else
                {
                    taxRate = 0d;
                }
            }
            else
            {
                taxRate = 0d;
            }
        }
        returnRow.TaxRate = taxRate;
        int newRow = returnGrid.Rows.Add();
        returnGrid.Rows[newRow].Tag = returnOrder;
        // The cached array grows by one so that GetReturnsForOrder, including the
        // GetAvailableUnits calls in the loop below, already sees the new return.
        ReturnOrder[] existing = GetReturnsForOrder();
        ReturnOrder[] allReturns = new ReturnOrder[existing.Length + 1];
        Array.Copy(existing, allReturns, existing.Length);
        allReturns[allReturns.Length - 1] = returnOrder;
        feesByOrder[order.OrderID] = allReturns;
        // An order with status 2 is moved back to status 1 once a return is added.
        if (order.OrderStatus == 2)
        {
            order.OrderStatus = 1;
        }
        int rowPos = returnRow.RowPos;
        foreach (PublishingDataSet.solvoliaOrderItemsRow orderItem in GetOrderItems())
        {
            if (!UiHelper.IsRowDeleted(orderItem))
            {
                ReturnOrder.ReturnLine line;
                line = returnOrder.AddReturnItem(orderItem);
                // Lines take consecutive positions after the header. For example, a header at 6
                // gives lines at 7, 8 and 9, matching the grid rows added for them.
                line.ReturnItem.RowPos = rowPos = rowPos + 1;
                ProductEditor editor;
                editor = (ProductEditor)productStockCache[orderItem.ProductID];
                if (editor == null)
                {
                    editor = new ProductEditor(orderItem.ProductID);
                    productStockCache.Add(orderItem.ProductID, editor);
                }
                // Each line gets its own stock change for its product, starting at the product's
                // default warehouse, which is also the line's restock warehouse.
                line.InventoryChange = editor.CreateInventoryChange(3);
                line.InventoryChange.OrderID = order.OrderID;
                line.InventoryChange.ProductID = editor.product.ProductID;
                line.InventoryChange.WarehouseNameID = editor.product.DefaultWarehouseNameID;
                item = line.ReturnItem;
                item.ProductID = orderItem.ProductID;
                item.RestockWarehouse = editor.product.DefaultWarehouseNameID;
                item.RetailPrice = orderItem.RetailPrice;
                item.Discount = orderItem.Discount;
                // The net credit starts as one unit's discounted price, rounded to cents. For
                // example, 12.50 with a 0.2 discount gives 10.00.
                item.NetCredit = UiHelper.Round(orderItem.RetailPrice * (1 - orderItem.Discount), 2);
                if (fillQuantities)
                {
                    int creditable, restockable;
                    int available = this.GetAvailableUnits(orderItem.OrderItemsID, out creditable, out restockable);
                    item.UnitsToCredit = creditable;
                    // Restock units are left at their starting value when the default warehouse is
                    // non-stocking. Units returned take the larger of creditable and restockable,
                    // are added to the order item's QuantityReturned, and go into the line's stock
                    // change.
                    if (!DataSet.GetWarehouseList().FindByWarehouseNameID(item.RestockWarehouse).IsNonStocking)
                    {
                        item.UnitsToRestock = restockable;
                    }
                    item.UnitsReturned = available;
                    orderItem.QuantityReturned += item.UnitsReturned;
                    ProductEditor.ApplyInventoryChange(line.InventoryChange, item.UnitsReturned, item.RestockWarehouse, editor.dataSet);
                }
                newRow = returnGrid.Rows.Add();
                returnGrid.Rows[newRow].Tag = item;
            }
        }
        // The return is saved and accepted only after all lines exist. Order status, payment
        // allocation, details and buttons are then refreshed.
        returnOrder.SaveReturn();
        returnOrder.Data.AcceptChanges();
        UpdateOrderShippingStatus();
        SaveAllReturns();
        ShowOrderDetails();
        RefreshRows();
        UpdateButtonStates();
        RefreshShipButton();
        return returnOrder;
    }


    /// <summary>
    /// Fills a new return item row with starting values. Ids are -1 until a line is linked, and the
    /// restock warehouse starts as 1.
    /// </summary>
    internal static void SetReturnItemDefaults(PublishingDataSet.solvoliaReturnItemsRow item)
    {
        item.ReturnID = -1;
        item.OrderItemsID = -1;
        item.ProductID = -1;
        item.UnitsReturned = 0;
        item.UnitsToCredit = 0;
        item.UnitsToRestock = 0;
        item.RestockingFee = 0d;
        item.UnitsToReplace = 0;
        item.RestockWarehouse = 1;
        item.Discount = 0d;
        item.RetailPrice = 0d;
        item.NetCredit = 0d;
    }


    /// <summary>
    /// Returns an empty array when no order is current. Data is reloaded when the cache has no
    /// entry for the order, or when returnGrid.Tag names another order. A reload clears the returns
    /// and return items tables and the whole cache, fills returns for this order, and then fills
    /// items and builds a ReturnOrder for each of them. Otherwise the cached array itself is
    /// returned, so callers share the same ReturnOrder objects.
    /// </summary>
    ReturnOrder[] GetReturnsForOrder()
    {
        PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        if (order == null)
        {
            return new ReturnOrder[0];
        }
        int orderId = order.OrderID;
        ReturnOrder[] returns;
        int loadedOrderId;
        if (returnGrid.Tag == null)
        {
            loadedOrderId = -1;
        }
        else
        {
            // returnGrid.Tag holds the id of the order whose returns are loaded, or null before
            // the first load.
            loadedOrderId = Convert.ToInt32(returnGrid.Tag);
        }
        if (!feesByOrder.ContainsKey(orderId) || loadedOrderId != orderId)
        {
            returnGrid.Tag = orderId;
            DataSet.GetReturns().Clear();
            DataSet.GetReturnItems().Clear();
            feesByOrder.Clear();
            string query = ResourceStrings.ResolveString(-1285329698) + orderId.ToString();
            clsConnection.FillTableFromQuery(DataSet.GetReturns(), query);
            List<ReturnOrder> loaded = new List<ReturnOrder>();
            foreach (PublishingDataSet.solvoliaReturnsRow returnRow in DataSet.GetReturns())
            {
                // Rows that fail the UiHelper.IsRowDeleted check or belong to another order are skipped, so
                // only returns of this order are wrapped as ReturnOrder objects.
                if (!UiHelper.IsRowDeleted(returnRow) && returnRow.OrderID == orderId)
                {
                    clsConnection.FillTableFromQuery(DataSet.GetReturnItems(), ResourceStrings.ResolveString(-1285329746) + returnRow.ReturnID.ToString());
                    ReturnOrder returnOrder;
                    returnOrder = new ReturnOrder(returnRow.ReturnID, GetCurrentOrder(), productStockCache, false);
                    returnOrder.LoadOrderItems(DataSet.GetOrderItems());
                    loaded.Add(returnOrder);
                }
            }
            returns = loaded.ToArray();
            feesByOrder.Add(orderId, returns);
        }
        else
        {
            returns = (ReturnOrder[])feesByOrder[orderId];
        }
        return returns;
    }
}
