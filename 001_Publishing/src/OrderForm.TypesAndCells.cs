/*
 * Holds OrderForm's static order-maintenance routines, its helper types, and the grid callbacks
 * that set per-cell read-only state and supply values to virtual-mode grids. ApplyOrderChanges
 * runs a fixed series of SQL commands for one order, and ProcessAllOrders drives it across every
 * order ID. InvoiceEntry and ShipmentGroup pair a header row with its item rows, and ControlLayout
 * snapshots where a control sits. The cell handlers read the dataset row stored in each grid row's
 * Tag and the current order from GetCurrentOrder. Edits are written back into those rows, after
 * which RecalculateCommissions runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Publishing;

public sealed partial class OrderForm : Form
{
	#region Static Methods

	/// <summary>
	/// Loads every OrderID into a temporary DataTable and calls ApplyOrderChanges on each one. The
	/// bool result is ignored, so a failed order does not stop the later ones. Each call opens and
	/// commits its own transaction unless one is already set on the connection.
	/// </summary>
	static internal void ProcessAllOrders()
	{
		string sql;
		int orderID;
		DataTable dt = new DataTable();
		sql = "Select OrderID From solvoliaOrder";
		Publishing.clsConnection.FillTableFromQuery(dt, sql);

		// The loop walks the in-memory copy, so commands run by ApplyOrderChanges cannot change
		// the set of IDs being visited.
		foreach (DataRow r in dt.Rows)
		{
			orderID = System.Convert.ToInt32(r["OrderID"]);
			ApplyOrderChanges(orderID);
		}
		dt.Dispose();
	}

	/// <summary>
	/// Runs a fixed sequence of commands whose text is a resolved resource prefix with an ID
	/// appended. Three scalar lookups each fetch a linked ID, and only a positive ID triggers the
	/// pair of commands that follows it. The method returns true only when every command completes
	/// without throwing. Any exception is caught and reported as false.
	/// </summary>
	static internal bool ApplyOrderChanges(int orderID)
	{
		string sql;
		bool isChanged = false;
		// If the caller already set a transaction, this call never begins, commits or rolls back.
		// A failure then returns false and leaves the outer transaction entirely to the caller.
		bool dontEndTransaction = (Publishing.clsConnection.GetTransaction() != null);
		try
		{
			if (!dontEndTransaction)
				Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
			// Every statement here is a prefix with a number concatenated at the end, so each
			// resolved resource must end where a numeric ID can follow.
			sql = ResourceStrings.ResolveString(-1285330277) + orderID.ToString();
			Publishing.clsConnection.ExecuteCommand(sql);
			sql = ResourceStrings.ResolveString(-1285330324) + orderID.ToString();
			Publishing.clsConnection.ExecuteCommand(sql);
			sql = ResourceStrings.ResolveString(-1285330399) + orderID.ToString();
			// The default of -1 stands for "no value". The > 0 test below treats zero and negative
			// results alike, so nothing linked runs for them.
			int firstLinkedID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
			if (firstLinkedID > 0)
			{
				// In each pair, the first command is keyed by the linked ID and the second by the
				// order ID, and the pairs run in this order.
				sql = ResourceStrings.ResolveString(-1285334920) + firstLinkedID.ToString();
				Publishing.clsConnection.ExecuteCommand(sql);
				sql = ResourceStrings.ResolveString(-1285327367) + orderID.ToString();
				Publishing.clsConnection.ExecuteCommand(sql);
			}
			sql = ResourceStrings.ResolveString(-1285327415) + orderID.ToString();
			int secondLinkedID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
			if (secondLinkedID > 0)
			{
				sql = ResourceStrings.ResolveString(-1285331082) + secondLinkedID.ToString();
				Publishing.clsConnection.ExecuteCommand(sql);
				sql = ResourceStrings.ResolveString(-1285327486) + orderID.ToString();
				Publishing.clsConnection.ExecuteCommand(sql);
			}
			sql = ResourceStrings.ResolveString(-1285327535) + orderID.ToString();
			int thirdLinkedID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
			if (thirdLinkedID > 0)
			{
				sql = ResourceStrings.ResolveString(-1285327574) + thirdLinkedID.ToString();
				Publishing.clsConnection.ExecuteCommand(sql);
				sql = ResourceStrings.ResolveString(-1285327619) + orderID.ToString();
				Publishing.clsConnection.ExecuteCommand(sql);
			}
			sql = ResourceStrings.ResolveString(-1285327668) + orderID.ToString();
			Publishing.clsConnection.ExecuteCommand(sql);
			sql = ResourceStrings.ResolveString(-1285327716) + orderID.ToString();
			Publishing.clsConnection.ExecuteCommand(sql);
			// This is set only after the last command, so the finally block commits only when the
			// whole sequence has been applied.
			isChanged = true;
		}
		catch
		{
			// Rolls back only a transaction that this call began itself.
			if (!dontEndTransaction)
				Publishing.clsConnection.RollbackTransaction();
		}
		finally
		{
			// Runs after the catch block. Because isChanged stays false when an exception occurs,
			// a transaction that was rolled back is never also committed.
			if (!dontEndTransaction && isChanged)
				Publishing.clsConnection.CommitTransaction();
		}
		return isChanged;
	}

	/// <summary>
	/// Resets a commission row to defaults: ContactID and OrderID are set to -1, the amounts to
	/// zero and the method to 1. RefreshCommissionView and OnCommissionCellValueNeeded treat
	/// ContactID -1 as "no contact", and the value handler shows method 1 as its first choice.
	/// </summary>
	static internal void InitializeCommissionRow(Publishing.PublishingDataSet.solvoliaOrderCommissionRow r)
	{
		r.ContactID = -1;
		r.CommissionAmount = 0;
		r.CommissionCalculated = 0;
		r.CommissionCalcMethod = 1;
		r.Notes = String.Empty;
		r.OrderID = -1;
	}

	#endregion Static Methods

	#region Nested Types

	/// <summary>
	/// Pairs an invoice row with its item rows. ItemValues is the invoice's ItemArray taken at
	/// construction, which DataRow returns as a new array, so later edits to the row do not appear
	/// in it.
	/// </summary>
	internal sealed class InvoiceEntry
	{
		internal Publishing.PublishingDataSet.solvoliaInvoiceRow Invoice;
		internal Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[] Items;
		internal object[] ItemValues;

		internal InvoiceEntry(Publishing.PublishingDataSet.solvoliaInvoiceRow invoice, Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[] items)
		{
			Invoice = invoice;
			ItemValues = invoice.ItemArray;
			Items = items;
		}

		/// <summary>
		/// Builds an array one element longer, copies the existing items into it and puts the new
		/// item last. Each call copies the whole array, and Items must already be non-null.
		/// </summary>
		internal void AddItem(Publishing.PublishingDataSet.solvoliaInvoiceItemsRow item)
		{
			Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[] newItems = new Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[Items.Length + 1];
			Array.Copy(Items, newItems, Items.Length);
			newItems[newItems.Length - 1] = item;
			Items = newItems;
		}
	}

	/// <summary>
	/// Snapshot of a control's location, parent and size taken when the struct is built. Location
	/// and size are value copies, while the parent is a reference to the live control.
	/// </summary>
	internal struct ControlLayout
	{
		internal System.Drawing.Point OriginalLocation;
		internal System.Windows.Forms.Control OriginalParent;
		internal System.Drawing.Size OriginalSize;

		internal ControlLayout(System.Windows.Forms.Control control)
		{
			OriginalLocation = control.Location;
			OriginalParent = control.Parent;
			OriginalSize = control.Size;
		}
	}

	/// <summary>
	/// Pairs a shipping row with its item rows, copies the row's ItemArray the same way
	/// InvoiceEntry does, and totals quantities over the items.
	/// </summary>
	internal sealed class ShipmentGroup
	{
		internal Publishing.PublishingDataSet.solvoliaShippingRow Shipment;
		internal object[] ItemValues;
		internal Publishing.PublishingDataSet.solvoliaShippingItemsRow[] Items;

		internal ShipmentGroup(Publishing.PublishingDataSet.solvoliaShippingRow shipment, Publishing.PublishingDataSet.solvoliaShippingItemsRow[] items)
		{
			Shipment = shipment;
			ItemValues = shipment.ItemArray;
			Items = items;
		}

		/// <summary>
		/// Sums QuantityShipped over items that are not deleted. For example, items with 3 and 5
		/// shipped plus a deleted item with 4 give 8. An empty Items array gives 0.
		/// </summary>
		internal int GetTotalQuantityShipped()
		{
			int total = 0;
			foreach (Publishing.PublishingDataSet.solvoliaShippingItemsRow item in Items)
			{
				if (!UiHelper.IsRowDeleted(item))
					total += item.QuantityShipped;
			}
			return total;
		}

		/// <summary>
		/// Same rule as the shipped total, applied to QuantityBackOrdered. Deleted items are
		/// skipped, and an empty array gives 0.
		/// </summary>
		internal int GetTotalQuantityBackOrdered()
		{
			int total = 0;
			foreach (Publishing.PublishingDataSet.solvoliaShippingItemsRow item in Items)
			{
				if (!UiHelper.IsRowDeleted(item))
					total += item.QuantityBackOrdered;
			}
			return total;
		}
	}

	#endregion Nested Types

	#region orderNumber

	/// <summary>
	/// Opens ContactDialog in mode 3 for the current order, passing its number and ID, and waits
	/// for the modal dialog to close. It then disposes the dialog and calls PopulateOrderForm, so
	/// anything the dialog changed is reloaded into the form.
	/// </summary>
	private void OnOrderLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow;
		ContactDialog editOrderReferenceGroup;

		orderRow = GetCurrentOrder();

		editOrderReferenceGroup = new ContactDialog();
		editOrderReferenceGroup.SetMode(3);
		editOrderReferenceGroup.ItemTitle = orderRow.OrderNumber;
		editOrderReferenceGroup.ItemId = orderRow.OrderID;
		editOrderReferenceGroup.ShowDialog(this);
		editOrderReferenceGroup.Dispose();

		PopulateOrderForm();
	}

	/// <summary>
	/// Both order-number boxes share one check. On success, ValidateOrderNumber copies the accepted
	/// number into both boxes so they always show the same value.
	/// </summary>
	private void OnPrimaryOrderNumberValidating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		ValidateOrderNumber(e, textBox12.Text);
	}

	private void OnSecondaryOrderNumberValidating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		ValidateOrderNumber(e, textBox273.Text);
	}

	/// <summary>
	/// Calls BeginEdit, then queries for an order that already uses this number. Doubling each
	/// single quote keeps the SQL literal intact, so O'Neil is sent as O''Neil. The conflict test
	/// runs before the empty test, so a blank number is still queried. Either failure shows an
	/// error and sets e.Cancel, which keeps focus in the box. Only input that passes both tests
	/// updates the order row.
	/// </summary>
	private void ValidateOrderNumber(System.ComponentModel.CancelEventArgs e, string orderNumber)
	{
		BeginEdit();
		string strSQLConflict;
		strSQLConflict = "Select OrderID From solvoliaOrder Where OrderNumber='" + orderNumber.Replace("'", "''") + "'";
		int existingOrderNumberID;
		existingOrderNumberID = System.Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(strSQLConflict, -1));
		// A match on the current order's own ID is simply its existing number and is allowed.
		if (existingOrderNumberID > 0 && existingOrderNumberID != this.GetCurrentOrder().OrderID)
		{
			UiHelper.ShowError("This order number is already in use on another order.");
			e.Cancel = true;
			return;
		}
		if (orderNumber.Length == 0)
		{
			UiHelper.ShowError("You must provide an order number.  Click the ellipses for additional options.");
			e.Cancel = true;
			return;
		}
		this.GetCurrentOrder().OrderNumber = orderNumber;
		this.textBox12.Text = orderNumber;
		this.textBox273.Text = orderNumber;
	}

	/// <summary>
	/// Used by the leave handlers. While suppressEvents is set, programmatic focus changes skip
	/// BeginEdit.
	/// </summary>
	private void AutoSaveOnLeave(object sender, EventArgs e)
	{
		if (!suppressEvents)
			BeginEdit();
	}

	/// <summary>
	/// Deactivating the form goes through the same suppressEvents check as leaving a control.
	/// </summary>
	private void OnFormDeactivate(object sender, EventArgs e)
	{
		AutoSaveOnLeave(sender, e);
	}

	/// <summary>
	/// Same guard as AutoSaveOnLeave. A close while suppressEvents is set does not call BeginEdit.
	/// </summary>
	private void AutoSaveOnClose(object sender, EventArgs e)
	{
		if (!suppressEvents)
			BeginEdit();
	}

	/// <summary>
	/// Returns true when any invoice from GetOrderInvoices that is not deleted and has a status
	/// other than 3 holds a non-deleted item with this OrderItemsID. The break leaves only the
	/// inner loop; later invoices are still scanned, which cannot change a true result.
	/// </summary>
	private bool IsOrderItemInAnyInvoice(int orderItemsID)
	{
		bool found = false;
		InvoiceEntry[] invoices = GetOrderInvoices();
		foreach (InvoiceEntry i in invoices)
		{
			if (!UiHelper.IsRowDeleted(i.Invoice) && i.Invoice.InvoiceStatus != 3)
			{
				foreach (Publishing.PublishingDataSet.solvoliaInvoiceItemsRow iRow in i.Items)
				{
					if (!UiHelper.IsRowDeleted(iRow) && iRow.OrderItemsID == orderItemsID)
					{
						found = true;
						break;
					}
				}
			}
		}
		return found;
	}

	#region dgItems

	/// <summary>
	/// Sets read-only state for one cell of grid255 from the order item stored in its row's Tag. If
	/// there is no item or current order, or the item is detached, every column except ai460 and
	/// linkColumn459 becomes read-only. Otherwise, locked is true when the item status is above 1
	/// or the order is not autofulfilled. For example, status 2 locks the row whatever the order's
	/// autofulfilled flag is.
	/// </summary>
	private void UpdateOrderLineCellEditable(DataGridViewCell cell)
	{
		Publishing.PublishingDataSet.solvoliaOrderItemsRow orderItemRow = (Publishing.PublishingDataSet.solvoliaOrderItemsRow)this.grid255.Rows[cell.RowIndex].Tag;
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		if (orderItemRow == null || orderRow == null || orderItemRow.RowState == DataRowState.Detached)
		{
			UiHelper.SetCellReadOnly(cell, cell.ColumnIndex != ai460.Index && cell.ColumnIndex != linkColumn459.Index);
			return;
		}
		bool locked = (orderItemRow.Status > 1 || !orderRow.IsAutofulfilled);
		if (cell.ColumnIndex == linkColumn459.Index)
		{
			if (locked || !(Owner is MainForm))
				UiHelper.SetCellReadOnly(cell, true);
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == textColumn463.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == textColumn461.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == ai460.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		// Even when the row is unlocked, a RetailPrice of zero keeps this column read-only.
		if (cell.ColumnIndex == textColumn464.Index)
		{
			if (locked || orderItemRow.RetailPrice == 0)
			{
				UiHelper.SetCellReadOnly(cell, true);
				return;
			}
			UiHelper.SetCellReadOnly(cell, false);
			return;
		}
		// The product is looked up only for this column. A missing product, or one whose
		// CanOverride is false, makes the cell read-only; otherwise the cell follows locked.
		if (cell.ColumnIndex == textColumn462.Index)
		{
			Publishing.PublishingDataSet.solvoliaProductInfoRow prodRow = DataSet.GetProductInfo().FindById(orderItemRow.ProductID);
			bool pricePrompt = (prodRow == null || !prodRow.CanOverride);
			UiHelper.SetCellReadOnly(cell, (pricePrompt ? true : locked));
		}
	}

	/// <summary>
	/// Read-only rules for orderItemsGrid. A row with no order item in its Tag leaves only ai471,
	/// ai473 and ai472 editable. For other rows, locked means status 2 or 3. This test is narrower
	/// than in UpdateOrderLineCellEditable, because it ignores the order's autofulfilled flag.
	/// </summary>
	private void UpdateOrderItemGridCellEditable(DataGridViewCell cell)
	{
		string sql;
		bool hasInvoice;
		Publishing.PublishingDataSet.solvoliaOrderItemsRow orderItemRow = (Publishing.PublishingDataSet.solvoliaOrderItemsRow)this.orderItemsGrid.Rows[cell.RowIndex].Tag;
		if (orderItemRow == null)
		{
			if (ai471.Index == cell.ColumnIndex ||
				ai473.Index == cell.ColumnIndex ||
				ai472.Index == cell.ColumnIndex)
			{
				UiHelper.SetCellReadOnly(cell, false);
				return;
			}
			UiHelper.SetCellReadOnly(cell, true);
			return;
		}
		bool locked = (orderItemRow.Status == 2 || orderItemRow.Status == 3);

		// When the product is not in the dataset, it is read from the database instead. prodRow
		// stays null if neither source has the product.
		Publishing.PublishingDataSet.solvoliaProductInfoRow prodRow = DataSet.GetProductInfo().FindById(orderItemRow.ProductID);
		Publishing.PublishingDataSet.ProductInfoDataTable productTable;
		if (prodRow == null)
		{
			productTable = new Publishing.PublishingDataSet.ProductInfoDataTable();
			sql = "SELECT * FROM solvoliaProductInfo WHERE ProductID = " + orderItemRow.ProductID.ToString();
			Publishing.clsConnection.FillTableFromQuery(productTable, sql);
			if (productTable.Rows.Count > 0)
				prodRow = productTable.GetRow(0);
			productTable.Dispose();
		}
		// The status combo is editable at status 1 or 2. For any other status, the stored value is
		// re-read through a query built from resource text, the column caption, the table name and
		// the item ID. The cell becomes read-only only when that stored status is 3, and a missing
		// value reads as -1.
		if (cell.ColumnIndex == comboColumn470.Index)
		{
			if (orderItemRow.Status == 1)
			{
				UiHelper.SetCellReadOnly(cell, false);
				return;
			}
			if (orderItemRow.Status == 2)
			{
				UiHelper.SetCellReadOnly(cell, false);
				return;
			}
			string[] statusQuery = new string[6];
			statusQuery[0] = ResourceStrings.ResolveString(-1285333502);
			statusQuery[1] = DataSet.GetOrderItems().StatusColumn.Caption;
			statusQuery[2] = ResourceStrings.ResolveString(-1285333492);
			statusQuery[3] = DataSet.GetOrderItems().TableName;
			statusQuery[4] = ResourceStrings.ResolveString(-1285334529);
			statusQuery[5] = orderItemRow.OrderItemsID.ToString();
			sql = string.Concat(statusQuery);
			int intStatus = (int)DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
			bool fulfilled = (intStatus == 3);
			UiHelper.SetCellReadOnly(cell, fulfilled);
			return;
		}
		if (cell.ColumnIndex == ai471.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == ai472.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == ai473.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == textColumn478.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		// Order type 5 follows locked alone. Other types are also read-only when the product does
		// not allow override.
		if (cell.ColumnIndex == textColumn479.Index)
		{
			if (orderItemRow.OrderTypeID == 5)
			{
				UiHelper.SetCellReadOnly(cell, locked);
				return;
			}
			bool customRate = (locked || !prodRow.CanOverride);
			UiHelper.SetCellReadOnly(cell, customRate);
			return;
		}
		if (cell.ColumnIndex == textColumn474.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		// Only subscription products make this column editable, and the locked state is not
		// applied to it.
		if (cell.ColumnIndex == textColumn475.Index)
		{
			if (prodRow == null || !prodRow.Subscription)
			{
				UiHelper.SetCellReadOnly(cell, true);
				return;
			}
			UiHelper.SetCellReadOnly(cell, false);
			return;
		}
		// If the item appears in any invoice that is not deleted and not at status 3, this column
		// becomes read-only whatever the item's status. Each such cell triggers a fresh scan of
		// GetOrderInvoices.
		if (cell.ColumnIndex == comboColumn476.Index)
		{
			hasInvoice = IsOrderItemInAnyInvoice(orderItemRow.OrderItemsID);
			if (hasInvoice)
			{
				UiHelper.SetCellReadOnly(cell, true);
				return;
			}
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		// Editable only for order type 5 items that are not locked.
		if (cell.ColumnIndex == textColumn477.Index)
		{
			bool sub = (locked || orderItemRow.OrderTypeID != 5);
			UiHelper.SetCellReadOnly(cell, sub);
			return;
		}
		if (cell.ColumnIndex == textColumn480.Index)
		{
			hasInvoice = IsOrderItemInAnyInvoice(orderItemRow.OrderItemsID);
			if (hasInvoice)
			{
				UiHelper.SetCellReadOnly(cell, true);
				return;
			}
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		// Read-only when the item is invoiced, is order type 5, has no product, or has a product
		// that allows override. This is the reverse of the override test used for textColumn479.
		if (cell.ColumnIndex == textColumn481.Index)
		{
			hasInvoice = IsOrderItemInAnyInvoice(orderItemRow.OrderItemsID);
			if (hasInvoice || orderItemRow.OrderTypeID == 5 || prodRow == null || prodRow.CanOverride)
			{
				UiHelper.SetCellReadOnly(cell, true);
				return;
			}
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		// Never editable for any row.
		if (cell.ColumnIndex == textColumn482.Index)
		{
			UiHelper.SetCellReadOnly(cell, true);
			return;
		}
		if (cell.ColumnIndex == textColumn483.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == checkColumn484.Index)
		{
			hasInvoice = IsOrderItemInAnyInvoice(orderItemRow.OrderItemsID);
			if (hasInvoice)
			{
				UiHelper.SetCellReadOnly(cell, true);
				return;
			}
			UiHelper.SetCellReadOnly(cell, locked);
			return;
		}
		if (cell.ColumnIndex == linkColumn485.Index)
		{
			UiHelper.SetCellReadOnly(cell, locked);
		}
	}

	private void OnOrderCellContentClick(object sender, DataGridViewCellEventArgs e)
	{
	}

	private void OnOrderCellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
	}

	/// <summary>
	/// A cancelled edit in the order grid still calls BeginEdit.
	/// </summary>
	private void OnOrderCellEditCanceled(object sender, DataGridViewCellCancelEventArgs e)
	{
		BeginEdit();
	}

	/// <summary>
	/// Supplies virtual-mode values for invoiceGrid and sets each cell's read-only state as the
	/// value is requested. A row's Tag is either an invoice (a header line) or an invoice item (a
	/// detail line). When the Tag is missing or detached, two keys built from the order ID and row
	/// index are looked up, first as an invoice ID and then as an item ID, and the result is cached
	/// back into the Tag.
	/// </summary>
	private void OnInvoiceCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
	{
		System.Windows.Forms.DataGridViewRow gridRow = invoiceGrid.Rows[e.RowIndex];
		DataRow dataRow = (DataRow)gridRow.Tag;
		bool invoice;
		Publishing.PublishingDataSet.solvoliaInvoiceRow masterInvoice;
		Publishing.PublishingDataSet.solvoliaInvoiceItemsRow slaveInvoice;
		Publishing.PublishingDataSet.solvoliaOrderItemsRow orderItem;
		DataGridViewCell cell = invoiceGrid[e.ColumnIndex, e.RowIndex];
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		if (orderRow == null)
			return;

		if (dataRow == null || dataRow.RowState == DataRowState.Detached)
		{
			int orderID = orderRow.OrderID;
			string key = "@@ROW_" + orderID.ToString() + "_" + e.RowIndex.ToString();
			int rowID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(key, -1));
			if (rowID > 0)
			{
				dataRow = DataSet.GetInvoice().FindById(rowID);
			}
			else
			{
				key = "@@ROW_INVOICE_BY_ORDER_" + e.RowIndex.ToString() + "_" + orderID.ToString();
				rowID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(key, -1));
				dataRow = DataSet.GetInvoiceItems().FindByInvoiceItemsID(rowID);
			}
			this.invoiceGrid.Rows[e.RowIndex].Tag = dataRow;
		}
		// If neither lookup finds a row, or the row is deleted, the cell is left with no value.
		if (dataRow == null || UiHelper.IsRowDeleted(dataRow))
		{
			return;
		}
		if (dataRow is Publishing.PublishingDataSet.solvoliaInvoiceRow)
		{
			invoice = true;
			masterInvoice = (Publishing.PublishingDataSet.solvoliaInvoiceRow)dataRow;
			slaveInvoice = null;
			orderItem = null;
		}
		else
		{
			invoice = false;
			slaveInvoice = (Publishing.PublishingDataSet.solvoliaInvoiceItemsRow)dataRow;
			// Item lines take their status from their parent invoice. orderItem can be null, and
			// the title column handles that case.
			masterInvoice = FindInvoiceById(slaveInvoice.InvoiceID).Invoice;
			orderItem = DataSet.GetOrderItems().FindByOrderItemsID(slaveInvoice.OrderItemsID);
		}

		// Statuses 2 and 3 lock the header's editable fields: recipient link, date, terms, tax
		// rate, shipping, handling and notes.
		bool invoiceComplete = (masterInvoice.InvoiceStatus == 2 || masterInvoice.InvoiceStatus == 3);
		// Status combo for header lines: status 1 shows item 0 and status 2 shows item 1. Any
		// other status shows item 2 and re-reads the stored status, making the cell read-only only
		// if that status is 3 (null reads as -1). Item lines show empty and read-only.
		if (e.ColumnIndex == comboColumn313.Index)
		{
			if (invoice)
			{
				if (masterInvoice.InvoiceStatus == 1)
				{
					e.Value = comboColumn313.Items[0];
					UiHelper.SetCellReadOnly(cell, false);
					return;
				}
				if (masterInvoice.InvoiceStatus == 2)
				{
					e.Value = comboColumn313.Items[1];
					UiHelper.SetCellReadOnly(cell, false);
					return;
				}
				e.Value = comboColumn313.Items[2];
				UiHelper.SetCellReadOnly(cell, false);
				string[] statusQuery = new string[6];
				statusQuery[0] = ResourceStrings.ResolveString(-1285333502);
				statusQuery[1] = DataSet.GetInvoice().InvoiceStatusColumn().Caption;
				statusQuery[2] = ResourceStrings.ResolveString(-1285333492);
				statusQuery[3] = DataSet.GetInvoice().TableName;
				statusQuery[4] = ResourceStrings.ResolveString(-1285327352);
				statusQuery[5] = masterInvoice.InvoiceID.ToString();
				string sql = string.Concat(statusQuery);
				object oStatus = DatabaseHelper.ExecuteScalarOrNull(sql);
				int intStatus = Convert.ToInt32(UiHelper.IsNull(oStatus) ? (object)(-1) : oStatus);
				UiHelper.SetCellReadOnly(cell, (intStatus == 3));
				return;
			}
			e.Value = (object)String.Empty;
			UiHelper.SetCellReadOnly(cell, true);
			return;
		}
		if (e.ColumnIndex == linkColumn327.Index)
		{
			if (invoice)
			{
				UiHelper.SetCellReadOnly(cell, invoiceComplete);
				e.Value = (object)ResourceStrings.ResolveString(-1285349536);
				return;
			}
			UiHelper.SetCellReadOnly(cell, true);
			e.Value = (object)String.Empty;
			return;
		}
		if (e.ColumnIndex == linkColumn314.Index)
		{
			UiHelper.SetCellReadOnly(cell, true);
			if (invoice)
			{
				e.Value = (object)masterInvoice.InvoiceNumber;
				return;
			}
			e.Value = (object)String.Empty;
			return;
		}
		if (e.ColumnIndex == textColumn315.Index)
		{
			UiHelper.SetCellReadOnly(cell, true);
			if (invoice || orderItem == null)
			{
				e.Value = (object)String.Empty;
				return;
			}
			e.Value = (object)orderItem.Title;
			return;
		}
		// Quantity is editable only on item lines whose invoice has status 1. Header lines show it
		// empty.
		if (e.ColumnIndex == textColumn316.Index)
		{
			UiHelper.SetCellReadOnly(cell, (masterInvoice.InvoiceStatus != 1 ? true : invoice));
			if (invoice)
			{
				e.Value = (object)String.Empty;
				return;
			}
			e.Value = (object)slaveInvoice.Quantity;
			return;
		}
		if (e.ColumnIndex == textColumn317.Index)
		{
			if (invoice)
			{
				UiHelper.SetCellReadOnly(cell, invoiceComplete);
				e.Value = (object)masterInvoice.InvoiceDate.ToShortDateString();
			}
			else
			{
				UiHelper.SetCellReadOnly(cell, true);
				e.Value = (object)String.Empty;
			}
		}
		// While the terms cell is in edit mode, e.Value is left untouched, so the editor keeps the
		// value the user is choosing.
		if (e.ColumnIndex == comboColumn318.Index)
		{
			if (!(cell.IsInEditMode))
			{
				if (invoice)
				{
					UiHelper.SetCellReadOnly(cell, invoiceComplete);
					e.Value = (object)DataSet.GetPaymentTerms().FindByTermsID(masterInvoice.TermsID).Description;
					return;
				}
				UiHelper.SetCellReadOnly(cell, true);
				e.Value = (object)String.Empty;
			}
			return;
		}
		if (e.ColumnIndex == textColumn319.Index)
		{
			UiHelper.SetCellReadOnly(cell, true);
			if (invoice)
			{
				e.Value = (object)masterInvoice.DueDate.ToShortDateString();
				return;
			}
			e.Value = (object)String.Empty;
			return;
		}
		if (e.ColumnIndex == textColumn320.Index)
		{
			cell = gridRow.Cells[textColumn320.Index];
			UiHelper.SetCellReadOnly(cell, true);
			if (invoice)
			{
				e.Value = (object)UiHelper.FormatCurrency(masterInvoice.ProductNet, true);
				return;
			}
			e.Value = (object)String.Empty;
			return;
		}
		if (e.ColumnIndex == textColumn321.Index)
		{
			if (invoice)
			{
				e.Value = (object)UiHelper.FormatPercent(masterInvoice.TaxRate, true);
				UiHelper.SetCellReadOnly(cell, invoiceComplete);
				return;
			}
			e.Value = (object)String.Empty;
			UiHelper.SetCellReadOnly(cell, true);
			return;
		}
		if (e.ColumnIndex == textColumn322.Index)
		{
			UiHelper.SetCellReadOnly(cell, true);
			if (invoice)
			{
				e.Value = (object)UiHelper.FormatCurrency(masterInvoice.TaxAmount, true);
				return;
			}
			e.Value = (object)String.Empty;
			return;
		}
		if (e.ColumnIndex == textColumn323.Index)
		{
			if (invoice)
			{
				UiHelper.SetCellReadOnly(cell, invoiceComplete);
				e.Value = (object)UiHelper.FormatCurrency(masterInvoice.Shipping, true);
			}
			else
			{
				UiHelper.SetCellReadOnly(cell, true);
				e.Value = (object)String.Empty;
			}
			return;
		}
		if (e.ColumnIndex == textColumn324.Index)
		{
			if (invoice)
			{
				e.Value = (object)UiHelper.FormatCurrency(masterInvoice.Handling, true);
				UiHelper.SetCellReadOnly(cell, invoiceComplete);
			}
			else
			{
				e.Value = (object)String.Empty;
				UiHelper.SetCellReadOnly(cell, true);
			}
			return;
		}
		if (e.ColumnIndex == textColumn325.Index)
		{
			UiHelper.SetCellReadOnly(cell, true);
			if (invoice)
			{
				e.Value = (object)UiHelper.FormatCurrency(masterInvoice.InvoiceTotal, true);
				return;
			}
			e.Value = (object)String.Empty;
			return;
		}
		// Notes flag: "N" when the invoice's Notes are empty, "Y" otherwise.
		if (e.ColumnIndex == linkColumn326.Index)
		{
			if (invoice)
			{
				UiHelper.SetCellReadOnly(cell, invoiceComplete);
				if (0 == masterInvoice.Notes.Length)
					e.Value = (object)"N";
				else
					e.Value = (object)"Y";
			}
			else
			{
				UiHelper.SetCellReadOnly(cell, true);
				e.Value = (object)String.Empty;
			}
		}
	}

	/// <summary>
	/// Fills royaltyGrid by fixed column position 0 to 16, using the accrual row in the Tag and its
	/// royalty row. A HighVolume of Double.MaxValue shows as "No High", and a NaN Amount shows as
	/// "NO ROYALTY DUE".
	/// </summary>
	private void OnRoyaltyCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
	{
		Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow royaltyAccruedRow = (Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow)royaltyGrid.Rows[e.RowIndex].Tag;
		Publishing.PublishingDataSet.solvoliaRoyaltyRow royaltyRow = DataSet.GetRoyalty().FindByRoyaltyID(royaltyAccruedRow.RoyaltyID);
		Publishing.PublishingDataSet.solvoliaProductInfoRow productRow = DataSet.GetProductInfo().FindById(royaltyRow.ProductID);

		switch(e.ColumnIndex)
		{
			case 0:
				e.Value = (object)royaltyRow.Description;
				break;
			case 1:
				// Columns 1 and 2 read fields by resource-resolved names and pass the values
				// through unformatted.
				e.Value = royaltyAccruedRow[ResourceStrings.ResolveString(-1285355300)];
				break;
			case 2:
				e.Value = royaltyAccruedRow[ResourceStrings.ResolveString(-1285308687)];
				break;
			case 3:
				e.Value = (object)royaltyAccruedRow.AccrueDate.ToShortDateString();
				break;
			case 4:
				e.Value = (object)UiHelper.FormatNumber((object)royaltyAccruedRow.LowVolume, false);
				break;
			case 5:
				e.Value = (object)((royaltyAccruedRow.HighVolume == Double.MaxValue) ? "No High" : UiHelper.FormatNumber((object)royaltyAccruedRow.HighVolume, false));
				break;
			case 6:
				e.Value = (object)UiHelper.FormatPercent(royaltyAccruedRow.LowDiscount, true);
				break;
			case 7:
				e.Value = (object)UiHelper.FormatPercent(royaltyAccruedRow.HighDiscount, true);
				break;
			case 8:
				e.Value = (object)UiHelper.FormatNumber((object)royaltyAccruedRow.Quantity, false);
				break;
			case 9:
				e.Value = (object)UiHelper.FormatCurrency(royaltyAccruedRow.Gross, true);
				break;
			case 10:
				e.Value = (object)UiHelper.FormatCurrency(royaltyAccruedRow.LessDiscount, true);
				break;
			case 11:
				e.Value = (object)UiHelper.FormatCurrency(royaltyAccruedRow.LessCCFees, true);
				break;
			case 12:
				e.Value = (object)UiHelper.FormatCurrency(royaltyAccruedRow.LessSalesCommissions, true);
				break;
			case 13:
				e.Value = (object)UiHelper.FormatCurrency(royaltyAccruedRow.LessOther, true);
				break;
			case 14:
				e.Value = (object)UiHelper.FormatCurrency(royaltyAccruedRow.NetAmount, true);
				break;
			case 15:
				e.Value = (object)UiHelper.FormatPercent(royaltyAccruedRow.AccruedPercent, true);
				break;
			case 16:
				if (Double.IsNaN(royaltyAccruedRow.Amount))
					e.Value = (object)"NO ROYALTY DUE";
				else
					e.Value = (object)UiHelper.DoubleToCurrencyString(royaltyAccruedRow.Amount, true, true);
				break;
		}
	}

	#endregion dgItems

	/// <summary>
	/// Answers every question raised through this event with false.
	/// </summary>
	private void OnQuestionAsked(object sender, QuestionEventArgs e)
	{
		e.Response = false;
	}

	#endregion orderNumber

	#region dgCommission

	/// <summary>
	/// Rebuilds contactsGrid with one blank row per commission, storing the commission in the row's
	/// Tag so OnCommissionCellValueNeeded can fill cells on demand. comboBox304 then shows the
	/// contact name of the row from GetOrCreateCommissionRow(false), or is cleared when there is
	/// none or its ContactID is -1. suppressEvents is restored to its entry value even if an
	/// exception occurs.
	/// </summary>
	private void RefreshCommissionView()
	{
		bool orgState = this.suppressEvents;
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		try
		{
			this.textBox119.Text = UiHelper.FormatCurrency(orderRow.CommissionCalculated, true);
			Publishing.PublishingDataSet.solvoliaOrderCommissionRow[] commissionRows = this.GetOrderCommissions();
			// Clearing first keeps the grid's row count equal to the current commission count.
			this.contactsGrid.Rows.Clear();
			int rowIndex;
			foreach (Publishing.PublishingDataSet.solvoliaOrderCommissionRow r in commissionRows)
			{
				rowIndex = this.contactsGrid.Rows.Add();
				contactsGrid.Rows[rowIndex].Tag = r;
			}
			Publishing.PublishingDataSet.solvoliaOrderCommissionRow comm = this.GetOrCreateCommissionRow(false);
			if (comm == null || comm.ContactID == -1)
			{
				comboBox304.SelectedIndex = -1;
				comboBox304.Text = string.Empty;
			}
			else
				comboBox304.SelectedIndex = comboBox304.Items.IndexOf(contactsTable.FindByContactsId(comm.ContactID).Name);
		}
		finally
		{
			this.suppressEvents = orgState;
		}
	}

	#region dgComissions

	/// <summary>
	/// Writes a dirty cell's edit into the commission row in its Tag. When e is null (the call from
	/// a selection change), the current row and cell are used instead. A contact choice on row 0 is
	/// mirrored to comboBox304. Switching methods converts the amount: leaving method 2 multiplies
	/// by 100, and any other switch divides by 100. For example, 0.05 under method 2 becomes 5
	/// under method 1.
	/// </summary>
	private void OnCommissionCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		if (suppressEvents)
			return;
		if (contactsGrid.IsCurrentCellDirty)
		{
			ComboBox editor;
			int rowIndex = (e == null) ? contactsGrid.CurrentRow.Index : e.RowIndex;
			int columnIndex = (e == null) ? contactsGrid.CurrentCell.ColumnIndex : e.ColumnIndex;
			Publishing.PublishingDataSet.solvoliaOrderCommissionRow commissionRow = (Publishing.PublishingDataSet.solvoliaOrderCommissionRow)contactsGrid.Rows[rowIndex].Tag;
			if (commissionRow != null)
			{
				if (columnIndex == comboColumn488.Index)
				{
					editor = contactsGrid.EditingControl as ComboBox;
					if (rowIndex == 0)
						comboBox304.SelectedIndex = editor.SelectedIndex;
					// The combo's selected index is used directly as a row index into
					// contactsTable, so both must list contacts in the same order.
					commissionRow.ContactID = contactsTable.GetContactsRow(editor.SelectedIndex).ContactID;
					RecalculateCommissions();
					return;
				}
				if (columnIndex == comboColumn489.Index)
				{
					editor = contactsGrid.EditingControl as ComboBox;
					int calcMethod = 1 + editor.SelectedIndex;
					if (calcMethod != commissionRow.CommissionCalcMethod)
					{
						if (commissionRow.CommissionCalcMethod == 2)
							commissionRow.CommissionAmount *= 100d;
						else
							commissionRow.CommissionAmount /= 100d;
						commissionRow.CommissionCalcMethod = calcMethod;
						RecalculateCommissions();
						// Invalidating these columns makes the grid request their values again,
						// which shows the converted amount in its new currency or percent format.
						contactsGrid.InvalidateColumn(textColumn490.Index);
						contactsGrid.InvalidateColumn(textColumn491.Index);
						return;
					}
				}
				// The amount is read when its cell is validated; the dirty-state call, without
				// args, comes at the first keystroke.
				else if (columnIndex == textColumn490.Index && e != null)
				{
					bool invalid;
					double amount = UiHelper.ParseAmount(e.FormattedValue.ToString(), out invalid);
					if (invalid)
					{
						UiHelper.ShowError(ResourceStrings.ResolveString(-1285332759));
						e.Cancel = true;
						return;
					}
					// Under method 2 the amount is stored as a fraction, so typing 5 stores 0.05,
					// which is then shown as a percent.
					if (commissionRow.CommissionCalcMethod == 2)
						amount /= 100d;
					commissionRow.CommissionAmount = amount;
					RecalculateCommissions();
				}
			}
		}
	}

	private void OnCommissionCellClick(object sender, DataGridViewCellEventArgs e)
	{
	}

	/// <summary>
	/// Supplies contactsGrid values from the commission row in the Tag. A ContactID of -1 shows as
	/// a blank name. Method 1 shows choice 0 and formats the amount as currency; any other method
	/// shows choice 1 and a percent. The calculated amount is always read-only, and notes show as
	/// "N" or "Y". Rows with no commission, or a deleted one, only get the calculated cell set
	/// read-only.
	/// </summary>
	private void OnCommissionCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
	{
		Publishing.PublishingDataSet.solvoliaOrderCommissionRow commissionRow = (Publishing.PublishingDataSet.solvoliaOrderCommissionRow)this.contactsGrid.Rows[e.RowIndex].Tag;

		if (commissionRow != null && !UiHelper.IsRowDeleted(commissionRow))
		{
			if (e.ColumnIndex == comboColumn488.Index)
			{
				if (commissionRow.ContactID == -1)
				{
					e.Value = string.Empty;
					return;
				}
				e.Value = contactsTable.FindByContactsId(commissionRow.ContactID).Name;
				return;
			}
			if (e.ColumnIndex == comboColumn489.Index)
			{
				if (commissionRow.CommissionCalcMethod == 1) // Fixed
				{
					e.Value = comboColumn489.Items[0];
					return;
				}
				e.Value = comboColumn489.Items[1];
				return;
			}
			if (e.ColumnIndex == textColumn490.Index)
			{
				if (commissionRow.CommissionCalcMethod == 1) // Fixed
					e.Value = UiHelper.FormatCurrency(commissionRow.CommissionAmount, true);
				else
					e.Value = UiHelper.FormatPercent(commissionRow.CommissionAmount, true);
				return;
			}
			if (e.ColumnIndex == textColumn491.Index)
			{
				UiHelper.SetCellReadOnly(contactsGrid[e.ColumnIndex, e.RowIndex], true);
				e.Value = UiHelper.FormatCurrency(commissionRow.CommissionCalculated, true);
				return;
			}
			if (e.ColumnIndex == linkColumn492.Index)
			{
				if (0 == commissionRow.Notes.Length)
					e.Value = "N";
				else
					e.Value = "Y";
				return;
			}
		}
		else if (e.ColumnIndex == textColumn491.Index)
		{
			UiHelper.SetCellReadOnly(contactsGrid[e.ColumnIndex, e.RowIndex], true);
		}
	}

	/// <summary>
	/// The button is enabled only when the current row carries a commission in its Tag.
	/// </summary>
	private void UpdateCommissionButtons(object sender, EventArgs e)
	{
		button486.Enabled = (contactsGrid.CurrentRow != null &&
			contactsGrid.CurrentRow.Tag != null);
	}

	/// <summary>
	/// Passes a null e so any pending dirty contact or method choice is written to its row when the
	/// selection moves.
	/// </summary>
	private void OnCommissionSelectionChanged(object sender, EventArgs e)
	{
		OnCommissionCellValidating(sender, null);
	}

	#endregion dgComissions

	#endregion dgCommission
}
