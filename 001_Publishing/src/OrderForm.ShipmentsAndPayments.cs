/*
 * Backs the order form's shipment and payment grids by loading an order's shipping, shipping-item
 * and payment rows on demand and holding them in per-order caches (fulfillmentsByOrder and
 * paymentCache). Each grid row carries its DataRow in Tag, and the shipment grid lays each
 * shipment row out directly followed by its non-null item rows. Edits reach the data through two
 * routes: EditingControlShowing handlers attach SelectedIndexChanged listeners to combo editors,
 * and payment cell validation calls ApplyPaymentCell. Each edit writes to the dataset rows and
 * then refreshes order shipping status, order details and button states. Status and total queries
 * skip rows whose Status or ReturnStatus is 3, and skip null rows as judged by UiHelper.IsNull.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Publishing;
using System.Web;
using Convert = System.Convert;
using System.Drawing.Printing;
using PerpetuumSoft.Reporting.DOM;
using System.Collections.Generic;
using System.ComponentModel;

public sealed partial class OrderForm : Form
{
    // Methods
    private void RefreshRows()
    {
        // Counts one grid row per shipment group plus one per non-null item, matching the layout
        // in which each shipment row is followed by its items. For example, two shipments with 3
        // and 1 items give 6 rows.
        int count = 0;
        foreach (ShipmentGroup items in GetShipments())
        {
            count++;
            foreach (PublishingDataSet.solvoliaShippingItemsRow item in items.Items)
            {
                if (!UiHelper.IsNull(item))
                {
                    count++;
                }
            }
        }
        // Setting RowCount resizes the grid to the layout. The shipment button and other buttons
        // are then refreshed, because their state depends on the totals just loaded.
        shipmentGrid.RowCount = count;
        RefreshShipButton();
        UpdateButtonStates();
    }

    /// <summary>
    /// Scans the warehouse inventory table linearly and returns the first row matching both
    /// warehouse and product, or null when none matches.
    /// </summary>
    private PublishingDataSet.solvoliaWarehouseInventoryRow FindWarehouseInventory(int warehouseNameID, int productID)
    {
        PublishingDataSet.solvoliaWarehouseInventoryRow row1 = null;
        foreach (PublishingDataSet.solvoliaWarehouseInventoryRow row2 in DataSet.GetWarehouseInventory())
        {
            if ((row2.WarehouseNameID == warehouseNameID) && (row2.ProductID == productID))
            {
                row1 = row2;
                break;
            }
        }
        return row1;
    }

    /// <summary>
    /// Inserts one grid row when gridRow is at or past the current row count. It then points the
    /// row's Tag at the data row and repaints the row so the display follows the new Tag.
    /// </summary>
    private void SetRowData(object rowTag, int gridRow)
    {
        if (shipmentGrid.Rows.Count <= gridRow)
        {
            shipmentGrid.Rows.Insert(gridRow, 1);
        }
        shipmentGrid.Rows[gridRow].Tag = rowTag;
        shipmentGrid.InvalidateRow(gridRow);
    }

    /// <summary>
    /// Validates a typed shipped quantity for one shipment item and applies it. Returns true when
    /// the edit must be cancelled and false once it has been applied.
    /// </summary>
    private bool ApplyShipmentQuantity(string gridText, PublishingDataSet.solvoliaShippingItemsRow row, CancelEventArgs e)
    {
        bool flag1 = false;
        PublishingDataSet.solvoliaOrderItemsRow row1 = DataSet.GetOrderItems().FindByOrderItemsID(row.OrderItemsID);
        PublishingDataSet.solvoliaProductInfoRow row2 = DataSet.GetProductInfo().FindById(row1.ProductID);
        PublishingDataSet.solvoliaShippingRow row3 = DataSet.GetShipping().FindByShippingID(row.ShippingID);
        // ParseInteger sets flag1 when the text is not a valid integer, and the edit is then
        // rejected with a validation error.
        int num1 = UiHelper.ParseInteger(gridText, out flag1);
        if (flag1)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285331332), e, this);
            return true;
        }
        int num2;
        // Only the out value is kept here: num2 is the order item's units to replace from the
        // returns. The units-returned return value is ignored.
        GetReturnTotals(out num2, row1.OrderItemsID);
        int num3 = row1.Quantity;
        // num4 is the order item's shipped total with this row's old quantity swapped for the new
        // one, and num5 is what would remain unshipped. Example: Quantity 10, QuantityShipped 6 of
        // which this row has 4, new value 5, 1 to replace gives num4 = 2+5 = 7 and num5 = 3+1 = 4,
        // which is accepted. A new value of 10 gives num4 = 12 and num5 = -1, which is rejected.
        int num4 = (row1.QuantityShipped - row.QuantityShipped) + num1;
        int num5 = (num3 - num4) + num2;
        // The sign test is relative to the order quantity. Positive-quantity items may not go
        // below zero remaining, and negative-quantity items may not go above zero.
        if (((num5 < 0) && (row1.Quantity > 0)) || ((num5 > 0) && (row1.Quantity < 0)))
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285331369), e, this);
            return true;
        }
        row.QuantityShipped = num1;
        // The row's old weight is taken off the shipment total before it is recomputed, so the
        // shipment weight changes by the difference only.
        row3.ShipWeight -= row.Weight;
        if (row2 != null)
        {
            // Item weight is the product's unit weight times the shipped quantity. Example: 0.5 ×
            // 4 = 2.0 is added back to ShipWeight.
            row.Weight = row2.Weight * row.QuantityShipped;
            row3.ShipWeight += row.Weight;
        }
        ShipmentGroup andItems = FindShipmentById(row.ShippingID);
        // The inventory update is passed the negative of the new quantity for this item's
        // shipment.
        UpdateInventoryChanges(andItems.Shipment, row, -num1);
        // Rows are re-tagged and repainted when they are shipment-item rows for the same product,
        // or when they are any non-item row such as a shipment header. This lets displayed totals
        // that depend on the product or shipment redraw.
        for (int num6 = 0; num6 < shipmentGrid.Rows.Count; num6++)
        {
            DataRow data1 = (DataRow) shipmentGrid.Rows[num6].Tag;
            if (data1 is PublishingDataSet.solvoliaShippingItemsRow)
            {
                int num7 = ((PublishingDataSet.solvoliaShippingItemsRow) data1).OrderItemsID;
                if (row1.ProductID == DataSet.GetOrderItems().FindByOrderItemsID(num7).ProductID)
                {
                    SetRowData(data1, num6);
                }
            }
            else
            {
                SetRowData(data1, num6);
            }
        }
        // The refreshes run after all row data is updated so status, buttons and details read the
        // new quantities and weights.
        UpdateOrderShippingStatus();
        UpdateButtonStates();
        RefreshShipButton();
        UpdateButtons();
        ShowOrderDetails();
        return flag1;
    }

    /// <summary>
    /// Enables the ship button while units remain to ship. Remaining units are units to replace
    /// plus ordered quantity minus shipped quantity; for example 1 + 10 - 8 = 3 enables the button.
    /// Any nonzero result enables it, including a negative one.
    /// </summary>
    private void RefreshShipButton()
    {
        // The returned order row is not used here.
        GetCurrentOrder();
        int totalQuantity = GetTotalQuantity();
        int unitsBackOrdered;
        bool openShipment;
        int shipped = GetShipmentTotals(out unitsBackOrdered, out openShipment);
        int unitsToReplace;
        // Passing -1 totals returns across every order item, and only the out units-to-replace
        // value is used.
        GetReturnTotals(out unitsToReplace, -1);
        int remaining = unitsToReplace + totalQuantity - shipped;
        button57.Enabled = remaining != 0;
        UpdateShipmentDeleteButton();
    }

    /// <summary>
    /// Sums UnitsReturned, which it returns, and UnitsToReplace, which goes to the out parameter,
    /// over all return lines of the order. Returns with ReturnStatus 3 and null return or line rows
    /// are skipped. An orderItemsID of -1 matches every line; any other value limits the sums to
    /// that order item.
    /// </summary>
    private int GetReturnTotals(out int unitsToReplace, int orderItemsID)
    {
        int unitsReturned = 0;
        unitsToReplace = 0;
        foreach (ReturnOrder returnOrder in GetReturnsForOrder())
        {
            if (!UiHelper.IsNull(returnOrder.Return) && (returnOrder.Return.ReturnStatus != 3))
            {
                foreach (ReturnOrder.ReturnLine line in returnOrder.Lines)
                {
                    if (!UiHelper.IsNull(line.ReturnItem))
                    {
                        if ((orderItemsID == -1) || (line.OrderItem.OrderItemsID == orderItemsID))
                        {
                            unitsReturned += line.ReturnItem.UnitsReturned;
                            unitsToReplace = unitsToReplace + line.ReturnItem.UnitsToReplace;
                        }
                    }
                }
            }
        }
        return unitsReturned;
    }

    /// <summary>
    /// Walks the shipments, keeping the greatest ShipDate of any non-null shipment that is compared
    /// against the running value. Returns DateTime.MaxValue when no shipment date exceeded
    /// DateTime.MinValue, including when there are no shipments.
    /// </summary>
    private DateTime GetEarliestShipDate()
    {
        DateTime minValue = DateTime.MinValue;
        int num2 = 0;
        foreach (ShipmentGroup items in GetShipments())
        {
            if (!UiHelper.IsNull(items.Shipment))
            {
                num2 = DateTime.Compare(items.Shipment.ShipDate, minValue);
                if (num2 > 0)
                {
                    minValue = items.Shipment.ShipDate;
                }
            }
        }
        if (minValue.CompareTo(DateTime.MinValue) == 0)
        {
            return DateTime.MaxValue;
        }
        return minValue;
    }

    /// <summary>
    /// Convenience wrapper that returns only the shipped total and discards the other outputs.
    /// </summary>
    private int GetShippedUnitCount()
    {
        int num2;
        bool flag;
        return GetShipmentTotals(out num2, out flag);
    }

    /// <summary>
    /// Totals shipped and back-ordered units over shipments whose Status is not 3. RPTOpen becomes
    /// true when at least one counted shipment has Status 1. The back-ordered sum is returned
    /// through totalToReplace.
    /// </summary>
    private int GetShipmentTotals(out int totalToReplace, out bool RPTOpen)
    {
        int num2 = 0;
        totalToReplace = 0;
        RPTOpen = false;
        foreach (ShipmentGroup items in GetShipments())
        {
            if (!UiHelper.IsNull(items.Shipment) && (items.Shipment.Status != 3))
            {
                if (!RPTOpen && (items.Shipment.Status == 1))
                {
                    RPTOpen = true;
                }
                num2 += items.GetTotalQuantityShipped();
                totalToReplace = totalToReplace + items.GetTotalQuantityBackOrdered();
            }
        }
        return num2;
    }

    private ShipmentGroup[] GetShipments()
    {
        return LoadShipments(false);
    }

    /// <summary>
    /// Returns the current order's shipment groups, loading them from the database when the cache
    /// holds no entry for this order or when the grid Tag names a different order.
    /// </summary>
    private ShipmentGroup[] LoadShipments(bool ignoreClosed)
    {
        PublishingDataSet.solvoliaOrderRow row2 = GetCurrentOrder();
        // shipmentGrid.Tag holds the ID of the order whose shipments the grid currently shows. -1 means
        // none.
        int num1 = (shipmentGrid.Tag == null) ? -1 : Convert.ToInt32(shipmentGrid.Tag);
        // A reload clears the shipping and shipping-items tables and the whole fulfillmentsByOrder
        // cache, so only one order's shipments are held at a time.
        if (!fulfillmentsByOrder.ContainsKey(row2.OrderID) || (num1 != row2.OrderID))
        {
            string strCommand = ResourceStrings.ResolveString(-1285331442) + row2.OrderID.ToString();
            shipmentGrid.Tag = row2.OrderID;
            DataSet.GetShipping().Clear();
            fulfillmentsByOrder.Clear();
            DataSet.GetShippingItems().Clear();
            clsConnection.FillTableFromQuery(DataSet.GetShipping(), strCommand);
            string filterExpression = ResourceStrings.ResolveString(-1285336569) + row2.OrderID.ToString();
            // Rows are re-selected from the shipping table with a filter on the order ID and a
            // sort order, so the groups come out in that sort order rather than in query order.
            PublishingDataSet.solvoliaShippingRow[] rowArray1 = (PublishingDataSet.solvoliaShippingRow[]) DataSet.GetShipping().Select(filterExpression, ResourceStrings.ResolveString(-1285339229));
            ShipmentGroup[] itemsArray = new ShipmentGroup[rowArray1.Length];
            int num2 = 0;
            foreach (PublishingDataSet.solvoliaShippingRow row3 in rowArray1)
            {
                strCommand = ResourceStrings.ResolveString(-1285332515) + row3.ShippingID.ToString();
                // The items table is not cleared between shipments. Each shipment therefore
                // re-selects only its own rows by ShippingID after its query appends them.
                clsConnection.FillTableFromQuery(DataSet.GetShippingItems(), strCommand);
                PublishingDataSet.solvoliaShippingItemsRow[] rowArray2 = (PublishingDataSet.solvoliaShippingItemsRow[]) DataSet.GetShippingItems().Select(ResourceStrings.ResolveString(-1285332588) + row3.ShippingID.ToString());
                itemsArray[num2] = new ShipmentGroup(row3, rowArray2);
                num2++;
            }
            fulfillmentsByOrder.Add(row2.OrderID, itemsArray);
        }
        // With ignoreClosed set, a new array is built that drops null shipments and those with
        // Status 3. Without it, the cached array itself is returned, so element changes made by
        // callers persist in the cache.
        if (ignoreClosed)
        {
            List<ShipmentGroup> list1 = new List<ShipmentGroup>();
            foreach (ShipmentGroup items in (ShipmentGroup[]) fulfillmentsByOrder[row2.OrderID])
            {
                if (!UiHelper.IsNull(items.Shipment) && (items.Shipment.Status != 3))
                {
                    list1.Add(items);
                }
            }
            return list1.ToArray();
        }
        return (ShipmentGroup[]) fulfillmentsByOrder[row2.OrderID];
    }

    /// <summary>
    /// Collects every non-null shipping item for one order item across the order's shipments. With
    /// ignoreClosed set, shipments with Status 3 are left out.
    /// </summary>
    private PublishingDataSet.solvoliaShippingItemsRow[] GetShipmentItems(int orderItemsID, bool ignoreClosed)
    {
        List<PublishingDataSet.solvoliaShippingItemsRow> list1 = new List<PublishingDataSet.solvoliaShippingItemsRow>();
        foreach (ShipmentGroup items in LoadShipments(ignoreClosed))
        {
            foreach (PublishingDataSet.solvoliaShippingItemsRow row in items.Items)
            {
                if (!UiHelper.IsNull(row) && (row.OrderItemsID == orderItemsID))
                {
                    list1.Add(row);
                }
            }
        }
        return list1.ToArray();
    }

    /// <summary>
    /// Same pattern as GetShipmentItems, but over invoice items from GetActiveInvoices.
    /// </summary>
    private PublishingDataSet.solvoliaInvoiceItemsRow[] GetInvoiceItems(int orderItemsID, bool ignoreClosed)
    {
        List<PublishingDataSet.solvoliaInvoiceItemsRow> list1 = new List<PublishingDataSet.solvoliaInvoiceItemsRow>();
        foreach (InvoiceEntry items in GetActiveInvoices(ignoreClosed))
        {
            foreach (PublishingDataSet.solvoliaInvoiceItemsRow row in items.Items)
            {
                if (!UiHelper.IsNull(row) && (row.OrderItemsID == orderItemsID))
                {
                    list1.Add(row);
                }
            }
        }
        return list1.ToArray();
    }

    /// <summary>
    /// Detaches ShipmentEditChanged from the previous combo editor on each cell entry. The grid can
    /// reuse editing controls, and without this the handler would fire for other cells or be
    /// attached several times.
    /// </summary>
    private void ShipmentGridCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        shipmentGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        if (comboBox502 != null)
        {
            comboBox502.SelectedIndexChanged -= new EventHandler(ShipmentEditChanged);
            comboBox502 = null;
        }
    }

    /// <summary>
    /// Hooks ShipmentEditChanged onto the combo editor for the status, warehouse and ship-method
    /// columns.
    /// </summary>
    private void ShipmentEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        DataGridViewCell currentCell = shipmentGrid.CurrentCell;
        if (comboColumn358.Index == currentCell.ColumnIndex)
        {
            PublishingDataSet.solvoliaShippingRow row = (PublishingDataSet.solvoliaShippingRow) shipmentGrid.Rows[currentCell.RowIndex].Tag;
            comboBox502 = (ComboBox) shipmentGrid.EditingControl;
            int num1;
            // For shipments already in the database, the stored status is read with a query. New
            // (Added) rows use -1 so no choices are removed.
            if (row.RowState != DataRowState.Added)
            {
                string strCmd = ResourceStrings.ResolveString(-1285332600) + row.ShippingID.ToString();
                num1 = (int) DatabaseHelper.ExecuteScalarOrNull(strCmd);
            }
            else
            {
                num1 = -1;
            }
            // A stored status of 2 removes the first status choice, and 3 removes the first two.
            // ShipmentEditChanged maps the chosen item back through the full column item list, so
            // trimming the editor does not shift status numbers.
            if (num1 == 2)
            {
                comboBox502.Items.RemoveAt(0);
            }
            else if (num1 == 3)
            {
                comboBox502.Items.RemoveAt(0);
                comboBox502.Items.RemoveAt(0);
            }
            comboBox502.SelectedIndexChanged += new EventHandler(ShipmentEditChanged);
        }
        else if (shipmentGrid.Columns[shipmentGrid.CurrentCell.ColumnIndex] == warehouseColumn)
        {
            comboBox502 = (ComboBox) shipmentGrid.EditingControl;
            comboBox502.SelectedIndexChanged += new EventHandler(ShipmentEditChanged);
        }
        else if (shipmentGrid.Columns[shipmentGrid.CurrentCell.ColumnIndex] == shipMethodColumn)
        {
            comboBox502 = (ComboBox) shipmentGrid.EditingControl;
            comboBox502.SelectedIndexChanged += new EventHandler(ShipmentEditChanged);
        }
    }

    /// <summary>
    /// Applies a selection made in a shipment-grid combo editor to the row in that grid row's Tag.
    /// The handling depends on whether the column is ship method, warehouse or status.
    /// </summary>
    private void ShipmentEditChanged(object sender, EventArgs e)
    {
        PublishingDataSet.solvoliaShippingMethodRow row;
        PublishingDataSet.solvoliaShippingRow row3;
        PublishingDataSet.solvoliaShippingItemsRow row5;
        PublishingDataSet.solvoliaWarehouseListRow row7;
        int num1;
        int num2;
        if (shipmentGrid.Columns[shipmentGrid.CurrentCell.ColumnIndex] == shipMethodColumn)
        {
            num1 = comboBox502.SelectedIndex;
            row3 = (PublishingDataSet.solvoliaShippingRow) shipmentGrid.Rows[shipmentGrid.CurrentCell.RowIndex].Tag;
            // The last entry opens the shipping-method dialog instead of selecting a method. After
            // the dialog, the combo selection is set to the method the dialog was editing,
            // cleared, or restored to the row's current method.
            if (num1 == (comboBox502.Items.Count - 1))
            {
                ShippingMethodForm grid1 = new ShippingMethodForm();
                UiHelper.BeginDialog(grid1);
                grid1.ShowDialog(this);
                UiHelper.EndDialog(grid1);
                if (!grid1.cancelled)
                {
                    // The method table is cleared before reloading so edits from the dialog
                    // replace the old rows rather than merging with them.
                    DataSet.GetShippingMethod().Rows.Clear();
                    clsConnection.LoadTableInNewConnection(DataSet.GetShippingMethod());
                    clsConnection.LoadTableInNewConnection(DataSet.GetPublisherInfo());
                    RefreshShipMethods();
                }
                if (grid1.editingRow != null)
                {
                    comboBox502.SelectedItem = grid1.editingRow.ShipMethod;
                }
                else if (row3.ShipMethodID == -1)
                {
                    comboBox502.SelectedIndex = -1;
                }
                else
                {
                    comboBox502.SelectedItem = DataSet.GetShippingMethod().FindByShipMethodID(row3.ShipMethodID).ShipMethod;
                }
                grid1.Dispose();
            }
            else if (num1 >= 0)
            {
                // The combo index is used directly as an index into the shipping-method table.
                // This relies on the combo items being listed in table order.
                row = DataSet.GetShippingMethod()[num1];
                row3.ShipMethodID = row.ShipMethodID;
                shipmentGrid[linkColumn371.Index, shipmentGrid.CurrentCell.RowIndex].Value = row.URL;
            }
            else
            {
                row3.ShipMethodID = -1;
                shipmentGrid[linkColumn371.Index, shipmentGrid.CurrentCell.RowIndex].Value = string.Empty;
            }
        }
        else
        {
            int num3;
            if (shipmentGrid.Columns[shipmentGrid.CurrentCell.ColumnIndex] == warehouseColumn)
            {
                num1 = comboBox502.SelectedIndex;
                row5 = (PublishingDataSet.solvoliaShippingItemsRow) shipmentGrid.Rows[shipmentGrid.CurrentCell.RowIndex].Tag;
                // As with ship methods, the last entry opens the warehouse dialog and then
                // reselects a warehouse.
                if (num1 == (comboBox502.Items.Count - 1))
                {
                    WarehouseDialog grid2 = new WarehouseDialog();
                    UiHelper.BeginDialog(grid2);
                    grid2.ShowDialog(this);
                    UiHelper.EndDialog(grid2);
                    if (!grid2.cancelled)
                    {
                        DataSet.GetWarehouseList().Rows.Clear();
                        clsConnection.LoadTableInNewConnection(DataSet.GetWarehouseList());
                        RefreshWarehouseLists();
                    }
                    if (grid2.selectedRow != null)
                    {
                        comboBox502.SelectedItem = grid2.selectedRow.WarehouseName;
                    }
                    else if (row5.WarehouseNameID == -1)
                    {
                        comboBox502.SelectedIndex = -1;
                    }
                    else
                    {
                        comboBox502.SelectedItem = DataSet.GetWarehouseList().FindByWarehouseNameID(row5.WarehouseNameID).WarehouseName;
                    }
                    grid2.Dispose();
                }
                else
                {
                    ShipmentGroup andItems = FindShipmentById(row5.ShippingID);
                    // UpdateInventoryChanges runs once with 0 while the old warehouse ID is still
                    // set and again with the negative shipped quantity after the ID changes. The
                    // first call therefore sees the old warehouse and the second the new one.
                    UpdateInventoryChanges(andItems.Shipment, row5, 0);
                    if (num1 >= 0)
                    {
                        row7 = DataSet.GetWarehouseList()[num1];
                        row5.WarehouseNameID = row7.WarehouseNameID;
                    }
                    else
                    {
                        row5.WarehouseNameID = -1;
                    }
                    UpdateInventoryChanges(andItems.Shipment, row5, -row5.QuantityShipped);
                    SetRowData(row5, shipmentGrid.CurrentCell.RowIndex);
                }
            }
            else if (shipmentGrid.Columns[shipmentGrid.CurrentCell.ColumnIndex] == comboColumn358)
            {
                // Status is the 1-based position of the selected item in the full column list, for
                // example the third column item gives 3. This holds even when the editor's list
                // was trimmed.
                num1 = 1 + comboColumn358.Items.IndexOf(comboBox502.SelectedItem);
                PublishingDataSet.solvoliaShippingRow row2 = (PublishingDataSet.solvoliaShippingRow) shipmentGrid.Rows[shipmentGrid.CurrentCell.RowIndex].Tag;
                if (row2.Status != num1)
                {
                    PublishingDataSet.solvoliaOrderRow row8;
                    // Choosing status 2 is refused while the order's status is 4. The combo is put
                    // back to the row's current status and nothing else changes.
                    if (num1 == 2)
                    {
                        row8 = GetCurrentOrder();
                        if (row8.OrderStatus == 4)
                        {
                            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285338485));
                            suppressEvents = true;
                            comboBox502.SelectedIndex = row2.Status - 1;
                            suppressEvents = false;
                            return;
                        }
                    }
                    // The old status is kept so the item loop can tell whether the shipment is
                    // entering or leaving status 3.
                    num2 = row2.Status;
                    row2.Status = num1;
                    num3 = shipmentGrid.CurrentCell.RowIndex;
                    foreach (ShipmentGroup andItems2 in GetShipments())
                    {
                        if (!UiHelper.IsNull(andItems2.Shipment) && (andItems2.Shipment.ShippingID == row2.ShippingID))
                        {
                            foreach (PublishingDataSet.solvoliaShippingItemsRow row6 in andItems2.Items)
                            {
                                if (!UiHelper.IsNull(row6))
                                {
                                    // Entering status 3 calls the inventory update with 0 for each
                                    // item. Leaving status 3 calls it with the negative shipped
                                    // quantity. Other status changes leave inventory alone.
                                    if (row2.Status == 3)
                                    {
                                        UpdateInventoryChanges(FindShipmentById(row6.ShippingID).Shipment, row6, 0);
                                    }
                                    else if (num2 == 3)
                                    {
                                        UpdateInventoryChanges(FindShipmentById(row6.ShippingID).Shipment, row6, -row6.QuantityShipped);
                                    }
                                    // Item rows sit directly below their shipment row, so they are
                                    // re-tagged at consecutive indexes. For example, a shipment at
                                    // row 5 with two items refreshes rows 6 and 7.
                                    num3++;
                                    SetRowData(row6, num3);
                                }
                            }
                        }
                    }
                    SetRowData(row2, shipmentGrid.CurrentCell.RowIndex);
                    UpdateOrderShippingStatus();
                    ShowOrderDetails();
                    RefreshShipButton();
                    UpdateButtons();
                }
            }
        }
    }

    /// <summary>
    /// Enables the delete button for the selected shipment or item row, resolving an item row to
    /// its shipment first. Deletion is allowed for any row when the first publisher-info row has
    /// AllowDeletions; otherwise only for shipments with Status 1.
    /// </summary>
    private void UpdateShipmentDeleteButton()
    {
        PublishingDataSet.solvoliaShippingItemsRow row;
        PublishingDataSet.solvoliaShippingRow row2;
        DataGridViewCell currentCell = shipmentGrid.CurrentCell;
        bool flag = false;
        if ((currentCell != null) && (currentCell.RowIndex >= 0))
        {
            object tag = shipmentGrid.Rows[shipmentGrid.CurrentCell.RowIndex].Tag;
            if ((tag != null) && !UiHelper.IsNull((DataRow) tag))
            {
                if (tag is PublishingDataSet.solvoliaShippingItemsRow)
                {
                    row = (PublishingDataSet.solvoliaShippingItemsRow) tag;
                    row2 = DataSet.GetShipping().FindByShippingID(row.ShippingID);
                }
                else
                {
                    row2 = (PublishingDataSet.solvoliaShippingRow) tag;
                }
                if (DataSet.GetPublisherInfo()[0].AllowDeletions)
                {
                    flag = true;
                }
                else
                {
                    flag = (row2.Status == 1) ? true : false;
                }
            }
        }
        // The Enabled property is written only when the value changes.
        if (button71.Enabled != flag)
        {
            button71.Enabled = flag;
        }
    }

    /// <summary>
    /// Handler that does nothing when raised.
    /// </summary>
    private void HandleEmptyEvent(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Removes one payment from the current order's cached array and deletes its data row. The new
    /// array is sized one shorter, so prow must appear exactly once in the cached array.
    /// </summary>
    private void RemovePayment(PublishingDataSet.solvoliaPaymentRow prow)
    {
        PublishingDataSet.solvoliaPaymentRow[] rowArray = (PublishingDataSet.solvoliaPaymentRow[]) paymentCache[GetCurrentOrder().OrderID];
        PublishingDataSet.solvoliaPaymentRow[] rowArray2 = new PublishingDataSet.solvoliaPaymentRow[rowArray.Length - 1];
        int index = 0;
        foreach (PublishingDataSet.solvoliaPaymentRow row in rowArray)
        {
            if (row.PaymentID != prow.PaymentID)
            {
                rowArray2[index] = row;
                index++;
            }
        }
        // Delete runs after the loop has compared IDs, since ADO.NET throws when fields of a row
        // in the Deleted state are read.
        prow.Delete();
        paymentCache[GetCurrentOrder().OrderID] = rowArray2;
    }

    /// <summary>
    /// When the user deletes a payment grid row, its payment is removed from the cache and dataset.
    /// Rows with no Tag have no payment and are skipped.
    /// </summary>
    private void UserDeletingPaymentRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        PublishingDataSet.solvoliaPaymentRow tag = (PublishingDataSet.solvoliaPaymentRow) e.Row.Tag;
        if (tag != null)
        {
            RemovePayment(tag);
        }
    }

    /// <summary>
    /// Resets a payment row to defaults: -1 for the invoice, order, return and check links, an
    /// empty string for text fields, zero for amounts and fees, and the current time as the payment
    /// date. It is static, so it needs no form instance.
    /// </summary>
    internal static void ResetPayment(PublishingDataSet.solvoliaPaymentRow row)
    {
        row.InvoiceID = -1;
        row.Status = 1;
        row.OrderID = -1;
        row.ReturnID = -1;
        row.PaymentDate = DateTime.Now;
        row.PaymentTypeID = 2;
        row.Amount = 0.0;
        row.CheckNum = -1;
        row.CCNumber = string.Empty;
        row.CCExpiration = UiHelper.DisplayExpireDateMax;
        row.CCSecurityCode = string.Empty;
        row.CCApprovalCode = string.Empty;
        row.CCCaptured = false;
        row.CCPercentFees = 0.0;
        row.CCFixedFees = 0.0;
        row.Notes = string.Empty;
    }

    /// <summary>
    /// Creates a payment for the current order and adds it to the payment table and the order's
    /// cached payment array. The new payment is prefilled with the order's invoice balance and a
    /// default payment type.
    /// </summary>
    private PublishingDataSet.solvoliaPaymentRow AddPayment()
    {
        PublishingDataSet.solvoliaPaymentRow row = DataSet.GetPayment().NewPaymentRow();
        DataSet.GetPayment().Rows.Add(row);
        PublishingDataSet.solvoliaOrderRow currentOrderRow = GetCurrentOrder();
        ResetPayment(row);
        row.Amount = currentOrderRow.InvoiceBalance;
        row.OrderID = GetCurrentOrder().OrderID;
        // The payment type comes from the publisher default. When that is -1, the first row of the
        // payment-types table is used instead.
        row.PaymentTypeID = DataSet.GetPublisherInfo()[0].DefaultPaymentID;
        if (row.PaymentTypeID == -1)
        {
            row.PaymentTypeID = DataSet.GetPaymentTypes()[0].PaymentTypeID;
        }
        // Links the payment to the first active invoice, unless a later one has a positive
        // balance, in which case the first such invoice wins. Example: balances 0, 20, 5 pick the
        // second invoice; balances 0, 0 keep the first.
        foreach (InvoiceEntry current in GetActiveInvoices(true))
        {
            if (!UiHelper.IsNull(current.Invoice))
            {
                if (row.InvoiceID == -1)
                {
                    row.InvoiceID = current.Invoice.InvoiceID;
                }
                if (current.Invoice.InvoiceBalance > 0.0)
                {
                    row.InvoiceID = current.Invoice.InvoiceID;
                    break;
                }
            }
        }
        PublishingDataSet.solvoliaPaymentRow[] rowArray = (PublishingDataSet.solvoliaPaymentRow[]) paymentCache[row.OrderID];
        PublishingDataSet.solvoliaPaymentRow[] rowArray2;
        // A null cache entry starts a one-element array. Otherwise the cached array is copied into
        // one that is one element longer, with the new payment at the end.
        if (rowArray == null)
        {
            rowArray2 = new PublishingDataSet.solvoliaPaymentRow[] { row };
        }
        else
        {
            rowArray2 = new PublishingDataSet.solvoliaPaymentRow[rowArray.Length + 1];
            Array.Copy(rowArray, rowArray2, rowArray.Length);
            rowArray2[rowArray2.Length - 1] = row;
        }
        paymentCache[row.OrderID] = rowArray2;
        comboBox261.SelectedIndex = 0;
        return row;
    }

    /// <summary>
    /// Returns the order's payments. With ignoreClosed set, it returns a new array without null
    /// rows and rows with Status 3.
    /// </summary>
    private PublishingDataSet.solvoliaPaymentRow[] GetPayments(bool ignoreClosed)
    {
        PublishingDataSet.solvoliaPaymentRow[] rowArray = LoadOrderPayments();
        if (ignoreClosed)
        {
            List<PublishingDataSet.solvoliaPaymentRow> list1 = new List<PublishingDataSet.solvoliaPaymentRow>();
            foreach (PublishingDataSet.solvoliaPaymentRow row in rowArray)
            {
                if (!UiHelper.IsNull(row) && (row.Status != 3))
                {
                    list1.Add(row);
                }
            }
            rowArray = list1.ToArray();
        }
        return rowArray;
    }

    /// <summary>
    /// Returns the current order's cached payments. A null cache entry triggers a query that fills
    /// the payment table, after which the rows for this order ID are selected and cached.
    /// </summary>
    private PublishingDataSet.solvoliaPaymentRow[] LoadOrderPayments()
    {
        int orderID = GetCurrentOrder().OrderID;
        PublishingDataSet.solvoliaPaymentRow[] rowArray = (PublishingDataSet.solvoliaPaymentRow[]) paymentCache[orderID];
        if (rowArray == null)
        {
            string strCommand = ResourceStrings.ResolveString(-1285332711) + orderID.ToString();
            clsConnection.FillTableFromQuery(DataSet.GetPayment(), strCommand);
            rowArray = (PublishingDataSet.solvoliaPaymentRow[]) DataSet.GetPayment().Select(ResourceStrings.ResolveString(-1285336569) + orderID.ToString());
            paymentCache.Add(orderID, rowArray);
        }
        return rowArray;
    }

    /// <summary>
    /// Rebuilds the payment grid with one row per non-null cached payment, tagged with its row. The
    /// invoice column's choices are reloaded first so cells can show the current open invoice
    /// numbers.
    /// </summary>
    private void RefreshPaymentGrid()
    {
        int num = 0;
        paymentGrid.Rows.Clear();
        comboColumn447.Items.Clear();
        List<int> refInvoiceIDArray = new List<int>();
        List<int> refReturnIDArray = new List<int>();
        comboColumn447.Items.AddRange(GetOpenInvoiceNumbers(out refInvoiceIDArray, out refReturnIDArray).ToArray());
        foreach (PublishingDataSet.solvoliaPaymentRow row in LoadOrderPayments())
        {
            if (!UiHelper.IsNull(row))
            {
                num = paymentGrid.Rows.Add();
                paymentGrid.Rows[num].Tag = row;
            }
        }
        UpdatePaymentDeleteButton();
    }

    private void InvalidatePaymentRow(PublishingDataSet.solvoliaPaymentRow row, int gridRow)
    {
        paymentGrid.InvalidateRow(gridRow);
    }

    /// <summary>
    /// Writes an edited payment cell value into the payment row chosen by the column. Returns true
    /// when the edit must be cancelled, either because input failed validation or because the
    /// status change was refused.
    /// </summary>
    private bool ApplyPaymentCell(int rowIndex, int columnIndex, object formattedValue, CancelEventArgs cancelE)
    {
        int num3;
        double num4;
        List<int> list1;
        List<int> list2;
        int num5;
        string str;
        int num6;
        DateTime dt;
        bool flag2 = false;
        PublishingDataSet.solvoliaOrderRow currentOrderRow = GetCurrentOrder();
        // suppressEvents is set while the status combo is being reset in code. This stops the
        // reset selection from being applied as a new edit.
        if (!suppressEvents)
        {
            PublishingDataSet.solvoliaPaymentRow row = (PublishingDataSet.solvoliaPaymentRow) paymentGrid.Rows[rowIndex].Tag;
            // A grid row without a Tag is a new row being edited, so a payment is created and
            // bound to it before the value is stored.
            if (row == null)
            {
                row = AddPayment();
                paymentGrid.Rows[rowIndex].Tag = row;
            }
            DataGridViewCell cell = paymentGrid[columnIndex, rowIndex];
            if (cell.ColumnIndex == comboColumn443.Index)
            {
                // Status is the 1-based position in the full column list, as for shipments. Status
                // 2 is refused while the order status is 4.
                num3 = 1 + comboColumn443.Items.IndexOf(formattedValue);
                if ((num3 == 2) && (currentOrderRow.OrderStatus == 4))
                {
                    UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285338485));
                    suppressEvents = true;
                    paymentEditCombo.SelectedIndex = row.Status - 1;
                    suppressEvents = false;
                    return flag2 = true;
                }
                row.Status = num3;
                SaveInvoiceAndPayments();
                InvalidatePaymentRow(row, rowIndex);
                ShowOrderDetails();
            }
            else if (cell.ColumnIndex == comboColumn444.Index)
            {
                num3 = ((ComboBox) paymentGrid.EditingControl).SelectedIndex;
                // A selected index maps directly to a payment-types table row. No selection
                // removes the payment altogether and clears the grid row.
                if (num3 >= 0)
                {
                    row.PaymentTypeID = DataSet.GetPaymentTypes()[num3].PaymentTypeID;
                }
                else
                {
                    if (row != null)
                    {
                        RemovePayment(row);
                    }
                    paymentGrid.Rows[rowIndex].Tag = null;
                    ClearPaymentRow(rowIndex);
                    return true;
                }
                SaveInvoiceAndPayments();
                InvalidatePaymentRow(row, rowIndex);
                ShowOrderDetails();
            }
            else if (cell.ColumnIndex == paymentDateColumn.Index)
            {
                if (!UiHelper.TryParseDate(formattedValue, out dt))
                {
                    UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285312799), cancelE, this);
                    return flag2 = true;
                }
                row.PaymentDate = dt;
            }
            else
            {
                double num2;
                if (cell.ColumnIndex == amountColumn.Index)
                {
                    // ParseAmount sets flag2 on bad input. After a valid amount is stored, the
                    // editor text is reformatted as currency.
                    num2 = UiHelper.ParseAmount(formattedValue.ToString(), out flag2);
                    if (flag2)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332759), cancelE, this);
                        return flag2 = true;
                    }
                    num4 = 0.0;
                    foreach (PublishingDataSet.solvoliaPaymentRow row2 in GetPayments(true))
                    {
                        if (!UiHelper.IsNull(row2))
                        {
                            num4 += row2.Amount;
                        }
                    }
                    row.Amount = num2;
                    paymentGrid.EditingControl.Text = UiHelper.FormatCurrency(num2, true);
                    // Status, type, amount, fixed-fee and invoice edits are saved at once. Date,
                    // check-number and card-field edits only update the row.
                    SaveInvoiceAndPayments();
                    InvalidatePaymentRow(row, rowIndex);
                    ShowOrderDetails();
                }
                else if (cell.ColumnIndex == fixedFeesColumn.Index)
                {
                    num2 = UiHelper.ParseAmount(formattedValue.ToString(), out flag2);
                    if (flag2)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332759), cancelE, this);
                        return flag2 = true;
                    }
                    row.CCFixedFees = num2;
                    SaveInvoiceAndPayments();
                }
                else if (cell.ColumnIndex == comboColumn447.Index)
                {
                    list1 = new List<int>();
                    list2 = new List<int>();
                    List<string> list3 = GetOpenInvoiceNumbers(out list1, out list2);
                    // The chosen invoice number is located in the open-invoice list, and the same
                    // index in the parallel ID list gives the invoice ID. Any return link is
                    // cleared.
                    num5 = list3.IndexOf(formattedValue.ToString());
                    row.InvoiceID = list1[num5];
                    row.ReturnID = -1;
                    SaveInvoiceAndPayments();
                }
                else if (cell.ColumnIndex == checkNumberColumn.Index)
                {
                    num3 = UiHelper.ParseInteger(formattedValue.ToString(), out flag2);
                    if (flag2)
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332797), cancelE, this);
                        return flag2 = true;
                    }
                    row.CheckNum = num3;
                }
                else if (cell.ColumnIndex == cardNumberColumn.Index)
                {
                    row.CCNumber = formattedValue.ToString();
                }
                else if (cell.ColumnIndex == cardExpiryColumn.Index)
                {
                    str = formattedValue.ToString();
                    // Dashes become slashes and the value must split into exactly two parts. For
                    // example "12-27" becomes "12/27" and passes, while "12/01/27" has three parts
                    // and is rejected.
                    str = str.Replace('-', '/');
                    num6 = str.Split(new char[] { '/' }).Length;
                    str = str.Replace(ResourceStrings.ResolveString(-1285332801), ResourceStrings.ResolveString(-1285332825));
                    if ((num6 != 2) || !UiHelper.TryParseDate(str, out dt))
                    {
                        UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332819), cancelE, this);
                        return flag2 = true;
                    }
                    row.CCExpiration = dt;
                }
                else if (cell.ColumnIndex == cardSecurityColumn.Index)
                {
                    row.CCSecurityCode = formattedValue.ToString();
                }
                else if (cell.ColumnIndex == approvalCodeColumn.Index)
                {
                    row.CCApprovalCode = formattedValue.ToString();
                }
                else if (cell.ColumnIndex == cardCapturedColumn.Index)
                {
                    row.CCCaptured = Convert.ToBoolean(formattedValue);
                }
            }
        }
        return flag2;
    }

    /// <summary>
    /// Applies the value only when the cell was actually edited, and cancels validation when
    /// ApplyPaymentCell reports a failure.
    /// </summary>
    private void PaymentCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (paymentGrid.IsCurrentCellDirty)
        {
            e.Cancel = ApplyPaymentCell(e.RowIndex, e.ColumnIndex, e.FormattedValue, e);
        }
    }

    private void PaymentEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        PublishingDataSet.solvoliaPaymentRow tag = (PublishingDataSet.solvoliaPaymentRow) paymentGrid.Rows[paymentGrid.CurrentCell.RowIndex].Tag;
        int num = 1;
        List<int> list1;
        List<int> list2;
        List<string> list3;
        if (comboColumn443.Index == paymentGrid.CurrentCell.ColumnIndex)
        {
            paymentEditCombo = (ComboBox) e.Control;
            num = 1;
            // New or unsaved payments keep the default of 1, so no choices are trimmed. Saved
            // payments read their stored status, and 2 or 3 remove one or two leading choices as
            // in the shipment grid.
            if ((tag != null) && (tag.RowState != DataRowState.Added))
            {
                string strCmd = ResourceStrings.ResolveString(-1285332870) + tag.PaymentID.ToString();
                num = (int) DatabaseHelper.ExecuteScalarOrNull(strCmd);
            }
            if (num == 2)
            {
                paymentEditCombo.Items.RemoveAt(0);
            }
            else if (num == 3)
            {
                paymentEditCombo.Items.RemoveAt(0);
                paymentEditCombo.Items.RemoveAt(0);
            }
            paymentEditCombo.SelectedIndexChanged += new EventHandler(PaymentEditChanged);
        }
        else if (comboColumn444.Index == paymentGrid.CurrentCell.ColumnIndex)
        {
            paymentEditCombo = (ComboBox) e.Control;
            paymentEditCombo.SelectedIndexChanged += new EventHandler(PaymentEditChanged);
        }
        else if (comboColumn447.Index == paymentGrid.CurrentCell.ColumnIndex)
        {
            // The invoice editor is refilled with the current open invoice numbers. Any number
            // missing from the column's item list is added so the cell's value stays among its
            // allowed items.
            paymentEditCombo = (ComboBox) e.Control;
            paymentEditCombo.Items.Clear();
            list1 = new List<int>();
            list2 = new List<int>();
            list3 = GetOpenInvoiceNumbers(out list1, out list2);
            foreach (string current in list3)
            {
                if (!comboColumn447.Items.Contains(current))
                {
                    comboColumn447.Items.Add(current);
                }
            }
            paymentEditCombo.Items.AddRange(list3.ToArray());
        }
    }

    /// <summary>
    /// Rebuilds the payment-type choices for the column, the standalone combo and any open editor.
    /// It then puts each tagged row's type description back into its cell.
    /// </summary>
    private void RefreshPaymentTypes()
    {
        PublishingDataSet.solvoliaPaymentRow row;
        DataGridViewCell cell;
        List<string> list1 = new List<string>();
        // Type cells are emptied first so no cell keeps a value that is missing from the item list
        // while it is rebuilt.
        foreach (DataGridViewRow gridRow in paymentGrid.Rows)
        {
            gridRow.Cells[comboColumn444.Index].Value = string.Empty;
        }
        paymentTypeCombo.Items.Clear();
        comboColumn444.Items.Clear();
        if (paymentEditCombo != null)
        {
            paymentEditCombo.Items.Clear();
        }
        foreach (PublishingDataSet.solvoliaPaymentTypesRow row2 in DataSet.GetPaymentTypes())
        {
            list1.Add(row2.Description);
        }
        // One extra entry is appended after the type descriptions. PaymentEditChanged treats this
        // last entry as the trigger for the payment-types dialog.
        list1.Add(ResourceStrings.ResolveString(-1285332941));
        foreach (string str in list1)
        {
            comboColumn444.Items.Add(str);
            paymentTypeCombo.Items.Add(str);
            if (paymentEditCombo != null)
            {
                paymentEditCombo.Items.Add(str);
            }
        }
        foreach (DataGridViewRow row3 in paymentGrid.Rows)
        {
            if (!row3.IsNewRow && (row3.Tag != null))
            {
                row = (PublishingDataSet.solvoliaPaymentRow) row3.Tag;
                cell = row3.Cells[comboColumn444.Index];
                // A negative PaymentTypeID shows an empty cell. Otherwise the description is
                // looked up by ID.
                cell.Value = (row.PaymentTypeID < 0) ? string.Empty : DataSet.GetPaymentTypes().FindByPaymentTypeID(row.PaymentTypeID).Description;
                if (((paymentEditCombo != null) && (cell.RowIndex == paymentGrid.CurrentCell.RowIndex)) && (cell.ColumnIndex == paymentGrid.CurrentCell.ColumnIndex))
                {
                    paymentEditCombo.SelectedText = cell.Value.ToString();
                }
                // The first row's payment type is mirrored in paymentTypeCombo.
                if (row3.Index == 0)
                {
                    paymentTypeCombo.SelectedText = cell.Value.ToString();
                }
            }
        }
    }

    /// <summary>
    /// Reacts to a selection in a payment combo editor. Choosing the last payment-type entry opens
    /// the payment-types dialog; every other selection is applied at once through ApplyPaymentCell.
    /// </summary>
    private void PaymentEditChanged(object sender, EventArgs e)
    {
        DataGridViewCell currentCell = paymentGrid.CurrentCell;
        if (paymentGrid.CurrentCell.ColumnIndex == comboColumn444.Index)
        {
            if (paymentEditCombo.SelectedIndex == (paymentEditCombo.Items.Count - 1))
            {
                PublishingDataSet.solvoliaPaymentRow tag = (PublishingDataSet.solvoliaPaymentRow) paymentGrid.Rows[paymentGrid.CurrentCell.RowIndex].Tag;
                string item;
                PaymentTypesForm grid1 = new PaymentTypesForm();
                // The dialog receives the type descriptions currently shown in every non-new grid
                // row.
                grid1.usedDescriptions = new List<string>();
                foreach (DataGridViewRow row2 in paymentGrid.Rows)
                {
                    if (!row2.IsNewRow)
                    {
                        item = row2.Cells[comboColumn444.Index].Value.ToString();
                        grid1.usedDescriptions.Add(item);
                    }
                }
                UiHelper.BeginDialog(grid1);
                grid1.ShowDialog(this);
                UiHelper.EndDialog(grid1);
                // Unless the dialog discarded its changes, payment types and publisher info are
                // reloaded and the choices rebuilt. The editor then selects the dialog's chosen
                // type, clears, or restores the row's existing type.
                if (!grid1.discardChanges)
                {
                    DataSet.GetPaymentTypes().Rows.Clear();
                    clsConnection.LoadTableInNewConnection(DataSet.GetPaymentTypes());
                    clsConnection.LoadTableInNewConnection(DataSet.GetPublisherInfo());
                    RefreshPaymentTypes();
                }
                if (grid1.selectedPaymentType != null)
                {
                    paymentEditCombo.SelectedItem = grid1.selectedPaymentType.Description;
                }
                else if (tag == null || tag.PaymentTypeID < 0)
                {
                    paymentEditCombo.SelectedIndex = -1;
                }
                else
                {
                    item = DataSet.GetPaymentTypes().FindByPaymentTypeID(tag.PaymentTypeID).Description;
                    paymentEditCombo.SelectedItem = item;
                }
                grid1.Dispose();
            }
            else
            {
                // A fresh CancelEventArgs is passed, so a validation failure shows its message but
                // cancels nothing in the grid.
                ApplyPaymentCell(currentCell.RowIndex, currentCell.ColumnIndex, paymentGrid.EditingControl.Text, new CancelEventArgs());
            }
        }
        else
        {
            ApplyPaymentCell(currentCell.RowIndex, currentCell.ColumnIndex, paymentGrid.EditingControl.Text, new CancelEventArgs());
        }
    }

    /// <summary>
    /// Resets every cell of a payment grid row. SetupReadOnlyReturnBlackColor is called with false
    /// for the payment-type cell and true for every other cell. Checkbox cells are set to false and
    /// all other cells to an empty string.
    /// </summary>
    private void ClearPaymentRow(int rowIndex)
    {
        foreach (DataGridViewCell cell in paymentGrid.Rows[rowIndex].Cells)
        {
            if (cell.ColumnIndex == comboColumn444.Index)
            {
                UiHelper.SetupReadOnlyReturnBlackColor(cell, false);
            }
            else
            {
                UiHelper.SetupReadOnlyReturnBlackColor(cell, true);
            }
            if (cell is DataGridViewCheckBoxCell)
            {
                cell.Value = false;
            }
            else
            {
                cell.Value = string.Empty;
            }
        }
    }
}
