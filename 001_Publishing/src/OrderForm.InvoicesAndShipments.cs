/*
 * Manages the invoice and shipment parts of an order form. It creates invoice, invoice-item,
 * shipment and shipment-item rows in the typed data set, stores them in the matching grid rows'
 * Tag, and keeps each row's RowPos equal to its row index in invoiceGrid or shipmentGrid. As items
 * are invoiced, shipped, cancelled or removed, it adjusts the order item's QuantityInvoiced and
 * QuantityShipped counters. After each change, refreshers such as UpdateOrderShippingStatus,
 * UpdateButtons and UpdateInvoiceDeleteButton recompute statuses and enabled states from those
 * counters. The shared suppressEvents flag is raised while code changes grid or combo values
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Publishing;

public sealed partial class OrderForm : Form
{
	/// <summary>
	/// Stores the data row in the grid row's Tag, first inserting one grid row when rowIndex equals
	/// or passes the current count. For example, with 3 rows and rowIndex 3, a row is inserted at
	/// index 3. InvalidateRow then makes the grid redraw that row.
	/// </summary>
	private void SetInvoiceRowTag(object rowData, int rowIndex)
	{
		if (invoiceGrid.Rows.Count <= rowIndex)
		{
			invoiceGrid.Rows.Insert(rowIndex, 1);
		}
		invoiceGrid.Rows[rowIndex].Tag = rowData;
		invoiceGrid.InvalidateRow(rowIndex);
	}

	/// <summary>
	/// Puts a new invoice item into a default state before it is added to its table. Callers then
	/// overwrite InvoiceID, OrderItemsID, Quantity and the amounts.
	/// </summary>
	internal static void ResetInvoiceItem(PublishingDataSet.solvoliaInvoiceItemsRow item)
	{
		item.RowPos = 0;
		item.InvoiceID = -1;
		item.OrderItemsID = -1;
		item.Quantity = 0;
		item.ProductGross = 0.0;
		item.ProductDiscount = 0.0;
		item.ProductNet = 0.0;
	}

	private bool ValidateInvoiceItem(PublishingDataSet.solvoliaInvoiceItemsRow item, string value, CancelEventArgs e)
	{
		return true;
	}

	/// <summary>
	/// Creates an invoice line for one order item and returns null when nothing is left to bill.
	/// With invoiceOrdered, it bills all ordered but uninvoiced quantity; otherwise it bills only
	/// quantity that was shipped but not yet invoiced. Example: with Quantity 10, QuantityShipped 6
	/// and QuantityInvoiced 6, ordered mode bills 4 and shipped mode returns null.
	/// </summary>
	private PublishingDataSet.solvoliaInvoiceItemsRow AddInvoiceItem(InvoiceEntry entry, bool invoiceOrdered, PublishingDataSet.solvoliaOrderItemsRow orderItem)
	{
		if (invoiceOrdered)
		{
			if (orderItem.Quantity - orderItem.QuantityInvoiced == 0)
			{
				return null;
			}
		}
		else if (orderItem.QuantityShipped - orderItem.QuantityInvoiced == 0)
		{
			return null;
		}
		// The row is added to the table and to the entry before its quantity and amounts are set.
		// The fields filled in below change the already-added row.
		PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem = DataSet.GetInvoiceItems().NewInvoiceItemsRow();
		ResetInvoiceItem(invoiceItem);
		invoiceItem.InvoiceID = entry.Invoice.InvoiceID;
		DataSet.GetInvoiceItems().Rows.Add(invoiceItem);
		entry.AddItem(invoiceItem);
		invoiceItem.OrderItemsID = orderItem.OrderItemsID;
		if (invoiceOrdered)
		{
			// Ordered mode bills the whole remainder. This invoice's Shipping and Handling are
			// replaced, not added to: they become the totals over LoadShipments(true) minus what
			// every other active invoice already carries, so this invoice takes the rest. Example:
			// shipments of 20 and 10, with another invoice carrying 12, leave 18 here.
			invoiceItem.Quantity = orderItem.Quantity - orderItem.QuantityInvoiced;
			orderItem.QuantityInvoiced += invoiceItem.Quantity;
			double shipping = 0.0;
			double handling = 0.0;
			foreach (ShipmentGroup shipment in LoadShipments(true))
			{
				shipping += shipment.Shipment.ShipAmount;
				handling += shipment.Shipment.Handling;
			}
			foreach (InvoiceEntry otherInvoice in GetActiveInvoices(true))
			{
				if (otherInvoice.Invoice.InvoiceID != entry.Invoice.InvoiceID)
				{
					shipping -= otherInvoice.Invoice.Shipping;
					handling -= otherInvoice.Invoice.Handling;
				}
			}
			entry.Invoice.Shipping = shipping;
			entry.Invoice.Handling = handling;
		}
		else
		{
			// Shipped mode walks shipments with Status 1 or 2 and their live lines for this order
			// item. alreadyInvoiced is used up against earlier lines, and the excess on a later
			// line is billed. Example: with QuantityInvoiced 3, shipment A shipping 3 and shipment
			// B shipping 5, A only lowers alreadyInvoiced to 0, and B bills 5.
			int alreadyInvoiced = orderItem.QuantityInvoiced;
			foreach (ShipmentGroup shipment in GetShipments())
			{
				if (UiHelper.IsRowDeleted(shipment.Shipment) || (shipment.Shipment.Status != 1 && shipment.Shipment.Status != 2))
				{
					continue;
				}
				foreach (PublishingDataSet.solvoliaShippingItemsRow shippingItem in shipment.Items)
				{
					if (UiHelper.IsRowDeleted(shippingItem) || shippingItem.OrderItemsID != orderItem.OrderItemsID)
					{
						continue;
					}
					if (shippingItem.QuantityShipped > alreadyInvoiced)
					{
						int quantity = shippingItem.QuantityShipped - alreadyInvoiced;
						invoiceItem.Quantity += quantity;
						orderItem.QuantityInvoiced += quantity;
						// Each billed quantity carries its share of the shipment's ShipAmount and
						// Handling, in proportion to quantity over GetTotalQuantityShipped.
						// Example: 5 of 10 units on a shipment with ShipAmount 10 adds 5. The
						// ratio is computed in float.
						entry.Invoice.Shipping += shipment.Shipment.ShipAmount * ((float)quantity / (float)shipment.GetTotalQuantityShipped());
						entry.Invoice.Handling += shipment.Shipment.Handling * ((float)quantity / (float)shipment.GetTotalQuantityShipped());
					}
					else if (alreadyInvoiced > 0)
					{
						alreadyInvoiced -= shippingItem.QuantityShipped;
					}
				}
			}
		}
		// Gross is quantity times RetailPrice, and Discount is applied as a fraction of gross.
		// Example: 4 × 12.50 gives 50, Discount 0.1 gives 5, and net is 45.
		invoiceItem.ProductGross = invoiceItem.Quantity * orderItem.RetailPrice;
		invoiceItem.ProductDiscount = invoiceItem.ProductGross * (double)orderItem.Discount;
		invoiceItem.ProductNet = invoiceItem.ProductGross - invoiceItem.ProductDiscount;
		// The target row starts at the invoice's own RowPos and adds one for each live row in
		// entry.Items. This count runs after entry.AddItem above.
		int rowPos = entry.Invoice.RowPos;
		foreach (PublishingDataSet.solvoliaInvoiceItemsRow existingItem in entry.Items)
		{
			if (!UiHelper.IsRowDeleted(existingItem))
			{
				rowPos++;
			}
		}
		// Invoices and their items share one RowPos sequence in invoiceGrid. Rows in both tables
		// at or after the target therefore move down one to open a slot; for example, every row at
		// position 8 or later moves to 9 or later.
		foreach (PublishingDataSet.solvoliaInvoiceRow invoiceRow in DataSet.GetInvoice())
		{
			if (!UiHelper.IsRowDeleted(invoiceRow) && invoiceRow.RowPos >= rowPos)
			{
				invoiceRow.RowPos++;
			}
		}
		foreach (PublishingDataSet.solvoliaInvoiceItemsRow itemRow in DataSet.GetInvoiceItems())
		{
			if (!UiHelper.IsRowDeleted(itemRow) && itemRow.RowPos >= rowPos)
			{
				itemRow.RowPos++;
			}
		}
		invoiceItem.RowPos = rowPos;
		// Persists both invoice tables, including the shifted RowPos values, before the matching
		// grid row is inserted.
		SaveInvoiceTables();
		invoiceGrid.Rows.Insert(rowPos, 1);
		invoiceGrid.Rows[rowPos].Tag = invoiceItem;
		return invoiceItem;
	}

	/// <summary>
	/// Gives a new invoice its defaults: status 1, current dates, empty number and notes, and zero
	/// amounts. CreateInvoice then overwrites the order, number, terms, tax rate and position.
	/// </summary>
	internal static void ResetInvoice(PublishingDataSet.solvoliaInvoiceRow invoice)
	{
		invoice.InvoiceStatus = 1;
		invoice.OrderID = -1;
		invoice.InvoiceNumber = string.Empty;
		invoice.InvoiceDate = DateTime.Now;
		invoice.TermsID = 1;
		invoice.DueDate = DateTime.Now;
		invoice.TaxRate = 0.0;
		invoice.RowPos = 0;
		invoice.ProductGross = 0.0;
		invoice.ProductDiscount = 0.0;
		invoice.ProductNet = 0.0;
		invoice.TaxAmount = 0.0;
		invoice.Shipping = 0.0;
		invoice.Handling = 0.0;
		invoice.InvoiceTotal = 0.0;
		invoice.InvoiceBalance = 0.0;
		invoice.Notes = string.Empty;
	}

	/// <summary>
	/// Adds an invoice for the current order at the bottom of invoiceGrid and registers it in
	/// invoicesByOrder. The number is built from the order number and checked against the numbers
	/// of the order's live invoices. Terms and tax rate are chosen here as well. The row is written
	/// through clsConnection.UpdateRow before the contact terms and tax rate are set, so those
	/// later values change only the in-memory row.
	/// </summary>
	private InvoiceEntry CreateInvoice()
	{
		double taxRate = 0.0;
		PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
		List<string> existingNumbers = new List<string>();
		foreach (InvoiceEntry existing in GetOrderInvoices())
		{
			if (!UiHelper.IsRowDeleted(existing.Invoice))
			{
				existingNumbers.Add(existing.Invoice.InvoiceNumber);
			}
		}
		PublishingDataSet.solvoliaInvoiceRow invoice = DataSet.GetInvoice().NewInvoiceRow();
		ResetInvoice(invoice);
		// Using the current grid row count as RowPos places the invoice after every existing row.
		// The same index is used for the grid insert at the end of this method.
		invoice.RowPos = invoiceGrid.Rows.Count;
		DataSet.GetInvoice().Rows.Add(invoice);
		// For autofulfilled orders the invoice date is the order date rather than now.
		if (order.IsAutofulfilled)
		{
			invoice.InvoiceDate = order.OrderDate;
		}
		invoice.OrderID = order.OrderID;
		invoice.InvoiceNumber = UiHelper.MakeUniqueName(order.OrderNumber + ResourceStrings.ResolveString(-1285315803), existingNumbers);
		invoice.TermsID = DataSet.GetPublisherInfo()[0].DefaultTermsID;
		clsConnection.UpdateRow(invoice, DataSet.GetInvoice().InvoiceIDColumn(), true);
		// A terms value read by a scalar query for the contact replaces the publisher default only
		// when it is positive. -1 is passed as the fallback.
		if (order.ContactID > 0)
		{
			string sqlQuery = ResourceStrings.ResolveString(-1285334113) + order.ContactID;
			int contactTermsId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sqlQuery, -1));
			if (contactTermsId > 0)
			{
				invoice.TermsID = contactTermsId;
			}
		}
		// Tax rate comes from the first source available, in this order: the last active invoice,
		// then the order's tax area, then the contact's tax area. If none applies it stays 0.0.
		// This check accepts ContactID 0, unlike the terms lookup above.
		InvoiceEntry[] activeInvoices = GetActiveInvoices(true);
		if (activeInvoices.Length > 0)
		{
			taxRate = activeInvoices[activeInvoices.Length - 1].Invoice.TaxRate;
		}
		else if (order.TaxAreaID >= 0)
		{
			taxRate = DataSet.GetTaxArea().FindByTaxAreaId(order.TaxAreaID).TaxRate;
		}
		else if (order.ContactID >= 0)
		{
			ContactModel contact = new ContactModel(order.ContactID);
			if (contact.GetCurrentContact().TaxAreaID >= 0)
			{
				taxRate = DataSet.GetTaxArea().FindByTaxAreaId(contact.GetCurrentContact().TaxAreaID).TaxRate;
			}
		}
		invoice.TaxRate = taxRate;
		// invoicesByOrder holds one array per order ID. A null lookup starts a one-element array;
		// otherwise the array is copied into one that is one longer, with the new entry last.
		InvoiceEntry[] entries = (InvoiceEntry[])invoicesByOrder[order.OrderID];
		InvoiceEntry entry = new InvoiceEntry(invoice, new PublishingDataSet.solvoliaInvoiceItemsRow[0]);
		if (entries == null)
		{
			invoicesByOrder.Add(order.OrderID, new InvoiceEntry[1] { entry });
		}
		else
		{
			InvoiceEntry[] newEntries = new InvoiceEntry[entries.Length + 1];
			Array.Copy(entries, newEntries, entries.Length);
			newEntries[newEntries.Length - 1] = entry;
			invoicesByOrder[order.OrderID] = newEntries;
		}
		// The grid row's Tag holds the invoice row itself. UpdateInvoiceDeleteButton and
		// HandleGridComboChanged read it back from there.
		invoiceGrid.Rows.Insert(invoice.RowPos, 1);
		invoiceGrid.Rows[invoice.RowPos].Tag = invoice;
		return entry;
	}

	/// <summary>
	/// Counts one grid row for every invoice entry returned by GetOrderInvoices, with no deletion
	/// check on the invoice, plus one for each live item. Example: two invoices with 3 and 1 live
	/// items give 6 rows.
	/// </summary>
	private void RefreshInvoiceRowCount()
	{
		PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
		int rowCount = 0;
		foreach (InvoiceEntry entry in GetOrderInvoices())
		{
			rowCount++;
			foreach (PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem in entry.Items)
			{
				if (!UiHelper.IsRowDeleted(invoiceItem))
				{
					rowCount++;
				}
			}
		}
		invoiceGrid.RowCount = rowCount;
		ShowOrderHeader(order);
	}

	private void ShowOrderHeader(PublishingDataSet.solvoliaOrderRow order)
	{
		// A TaxAreaID of -1 clears the selection. Otherwise the tax area's name is looked up in
		// the combo's items, and IndexOf also yields -1 when the name is absent.
		int selectedIndex = ((order.TaxAreaID == -1) ? (-1) : taxAreaCombo.Items.IndexOf(DataSet.GetTaxArea().FindByTaxAreaId(order.TaxAreaID).TaxArea));
		taxAreaCombo.SelectedIndex = selectedIndex;
		checkBox312.Checked = order.TaxShippingAndHandling;
		UpdateTaxCheckBox();
		UpdateButtons();
	}

	/// <summary>
	/// When every unit is invoiced, both button139 and button137 are disabled. Otherwise button139
	/// is enabled, and button137 is enabled only if some filtered order item has shipped more than
	/// it has invoiced.
	/// </summary>
	private void UpdateButtons()
	{
		BeginEdit();
		int totalQuantity = GetTotalQuantity();
		int invoicedQuantity = TotalInvoicedQuantity();
		if (invoicedQuantity == totalQuantity)
		{
			button139.Enabled = false;
			button137.Enabled = false;
		}
		else
		{
			button139.Enabled = true;
			bool enabled = false;
			foreach (PublishingDataSet.solvoliaOrderItemsRow orderItem in GetFilteredOrderItems(true))
			{
				if (orderItem.QuantityShipped > orderItem.QuantityInvoiced)
				{
					enabled = true;
					break;
				}
			}
			button137.Enabled = enabled;
		}
		UpdateTaxCheckBox();
		UpdateInvoiceDeleteButton();
	}

	/// <summary>
	/// Sums live item quantities across active invoices. Deleted invoices and status 3 invoices are
	/// skipped; status 3 is the same status that HandleGridComboChanged takes back out of
	/// QuantityInvoiced.
	/// </summary>
	private int TotalInvoicedQuantity()
	{
		int total = 0;
		foreach (InvoiceEntry entry in GetActiveInvoices(true))
		{
			if (UiHelper.IsRowDeleted(entry.Invoice) || entry.Invoice.InvoiceStatus == 3)
			{
				continue;
			}
			foreach (PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem in entry.Items)
			{
				if (!UiHelper.IsRowDeleted(invoiceItem))
				{
					total += invoiceItem.Quantity;
				}
			}
		}
		return total;
	}

	/// <summary>
	/// The loop does not stop at a match, so the last live invoice with this ID is returned, or
	/// null if there is none.
	/// </summary>
	private InvoiceEntry FindInvoiceById(int invoiceId)
	{
		InvoiceEntry result = null;
		foreach (InvoiceEntry entry in GetOrderInvoices())
		{
			if (!UiHelper.IsRowDeleted(entry.Invoice) && entry.Invoice.InvoiceID == invoiceId)
			{
				result = entry;
			}
		}
		return result;
	}

	private void OnGridChanged(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			UpdateInvoiceDeleteButton();
		}
	}

	private void UpdateInvoiceDeleteButton()
	{
		// A grid row's Tag holds either an invoice or one of its items; an item is resolved to its
		// parent invoice. With AllowDeletions set, any live row can be deleted; otherwise only
		// rows whose invoice has status 1.
		DataGridViewCell currentCell = invoiceGrid.CurrentCell;
		bool canDelete = false;
		if (currentCell != null && currentCell.RowIndex >= 0)
		{
			object rowData = invoiceGrid.Rows[invoiceGrid.CurrentCell.RowIndex].Tag;
			if (rowData != null && !UiHelper.IsRowDeleted((DataRow)rowData))
			{
				PublishingDataSet.solvoliaInvoiceRow invoice;
				if (rowData is PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem)
				{
					invoice = DataSet.GetInvoice().FindById(invoiceItem.InvoiceID);
				}
				else
				{
					invoice = (PublishingDataSet.solvoliaInvoiceRow)rowData;
				}
				canDelete = ((!DataSet.GetPublisherInfo()[0].AllowDeletions) ? (invoice.InvoiceStatus == 1) : true);
			}
		}
		button138.Enabled = canDelete;
	}

	private void UpdateTaxCheckBox()
	{
		// The check box is disabled as soon as any active invoice has status 2.
		bool enabled = true;
		foreach (InvoiceEntry entry in GetActiveInvoices(true))
		{
			if (entry.Invoice.InvoiceStatus == 2)
			{
				enabled = false;
				break;
			}
		}
		checkBox312.Enabled = enabled;
	}

	/// <summary>
	/// Handles value changes in the editing combo comboBox501, for either the status column
	/// comboColumn313 or the terms column comboColumn318. Any other column is ignored.
	/// </summary>
	private void HandleGridComboChanged(object sender, EventArgs e)
	{
		DataGridViewCell currentCell = invoiceGrid.CurrentCell;
		if (comboBox501 == null)
		{
			return;
		}
		if (comboColumn313.Index == currentCell.ColumnIndex)
		{
			// Status is one more than the item index, so the first item means status 1. Text not
			// found in the list gives 0.
			int newStatus = 1 + comboColumn313.Items.IndexOf(comboBox501.Text);
			PublishingDataSet.solvoliaInvoiceRow invoice = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[currentCell.RowIndex].Tag;
			// Moving an invoice to status 2 is refused while the order is in status 4. The combo
			// is set back to the invoice's current status, and suppressEvents is raised around
			// that reset.
			if (newStatus == 2)
			{
				PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
				if (order.OrderStatus == 4)
				{
					UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285338485));
					suppressEvents = true;
					comboBox501.SelectedIndex = invoice.InvoiceStatus - 1;
					suppressEvents = false;
					return;
				}
			}
			// For this invoice's live items, moving to status 3 takes each item's quantity out of
			// QuantityInvoiced, and leaving status 3 puts it back. Example: an item of 4 on an
			// order item invoiced 10 gives 6, and returning to status 1 gives 10 again.
			if (newStatus != invoice.InvoiceStatus)
			{
				foreach (InvoiceEntry entry in GetActiveInvoices(true))
				{
					if (entry.Invoice.InvoiceID != invoice.InvoiceID)
					{
						continue;
					}
					foreach (PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem in entry.Items)
					{
						if (!UiHelper.IsRowDeleted(invoiceItem))
						{
							PublishingDataSet.solvoliaOrderItemsRow orderItem = DataSet.GetOrderItems().FindByOrderItemsID(invoiceItem.OrderItemsID);
							if (newStatus == 3)
							{
								orderItem.QuantityInvoiced -= invoiceItem.Quantity;
							}
							else if (invoice.InvoiceStatus == 3)
							{
								orderItem.QuantityInvoiced += invoiceItem.Quantity;
							}
						}
					}
					break;
				}
				// The new status is stored only after the counters are adjusted, because the
				// branch above reads the old status.
				invoice.InvoiceStatus = newStatus;
				RecalculateOrderTotals();
				SetInvoiceRowTag(invoice, currentCell.RowIndex);
				ShowOrderDetails();
				UpdateButtons();
				LoadOrderView();
				return;
			}
		}
		else
		{
			if (comboColumn318.Index != currentCell.ColumnIndex)
			{
				return;
			}
			int selectedIndex = comboBox501.SelectedIndex;
			PublishingDataSet.solvoliaInvoiceRow invoice = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[currentCell.RowIndex].Tag;
			// The last combo item is the extra entry that RefreshPaymentTerms appends after the
			// terms rows, and choosing it opens PaymentTermsForm. Unless the dialog is cancelled,
			// the terms table is reloaded and the lists rebuilt. The selection is then restored
			// from the dialog's row, cleared when TermsID is -1, or reset to the invoice's current
			// terms. invoice.TermsID is not changed in this branch.
			if (selectedIndex == comboBox501.Items.Count - 1)
			{
				PaymentTermsForm termsForm = new PaymentTermsForm();
				UiHelper.BeginDialog(termsForm);
				termsForm.ShowDialog(this);
				UiHelper.EndDialog(termsForm);
				if (!termsForm.Cancelled)
				{
					DataSet.GetPaymentTerms().Rows.Clear();
					clsConnection.LoadTableInNewConnection(DataSet.GetPaymentTerms());
					RefreshPaymentTerms();
				}
				if (termsForm.SelectedRow != null)
				{
					comboBox501.SelectedItem = termsForm.SelectedRow.Description;
				}
				else if (invoice.TermsID == -1)
				{
					comboBox501.SelectedIndex = -1;
				}
				else
				{
					comboBox501.SelectedItem = DataSet.GetPaymentTerms().FindByTermsID(invoice.TermsID).Description;
				}
				termsForm.Dispose();
				return;
			}
			if (selectedIndex >= 0)
			{
				// The combo index matches the row index because the items were built from
				// solvoliaPaymentTerms in the same order.
				PublishingDataSet.solvoliaPaymentTermsRow termsRow = DataSet.GetPaymentTerms()[selectedIndex];
				invoice.TermsID = termsRow.TermsID;
			}
			else
			{
				// Clearing the combo sets TermsID to -1.
				invoice.TermsID = -1;
			}
			RecalculateOrderTotals();
			SetInvoiceRowTag(invoice, invoiceGrid.CurrentCell.RowIndex);
		}
	}

	/// <summary>
	/// Combo box cells start editing as soon as they are entered, so their list is ready without an
	/// extra keystroke. Other cells start editing on a key press or F2.
	/// </summary>
	private void OnGridCellEnter(object sender, DataGridViewCellEventArgs e)
	{
		if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
		{
			if (invoiceGrid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
			{
				invoiceGrid.EditMode = DataGridViewEditMode.EditOnEnter;
			}
			else
			{
				invoiceGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			}
		}
	}

	/// <summary>
	/// Rebuilds every payment terms list from the table in row order, with one extra resource entry
	/// appended last. HandleGridComboChanged depends on both: the combo index must match the table
	/// row index, and the final item must be that extra entry. comboBox501 is filled only when it
	/// exists.
	/// </summary>
	private void RefreshPaymentTerms()
	{
		DataSet.GetPaymentTerms().EnsureLoaded();
		List<object> items = new List<object>(DataSet.GetPaymentTerms().Rows.Count);
		comboColumn318.Items.Clear();
		comboBox286.Items.Clear();
		foreach (PublishingDataSet.solvoliaPaymentTermsRow termsRow in DataSet.GetPaymentTerms())
		{
			items.Add(termsRow.Description);
		}
		items.Add(ResourceStrings.ResolveString(-1285334305));
		comboColumn318.Items.AddRange(items.ToArray());
		comboBox286.Items.AddRange(items.ToArray());
		if (comboBox501 != null)
		{
			comboBox501.Items.Clear();
			comboBox501.Items.AddRange(items.ToArray());
		}
	}

	/// <summary>
	/// Returns the first live shipment with this ID from LoadShipments(false), or null.
	/// </summary>
	private ShipmentGroup FindShipmentById(int shippingId)
	{
		foreach (ShipmentGroup shipment in LoadShipments(false))
		{
			if (!UiHelper.IsRowDeleted(shipment.Shipment) && shipment.Shipment.ShippingID == shippingId)
			{
				return shipment;
			}
		}
		return null;
	}

	/// <summary>
	/// Points one shipping item's inventory change record at quantityChange and moves
	/// QuantityShipped on the order item to match. ProductEditor instances are cached per product
	/// ID in productStockCache.
	/// </summary>
	private void UpdateInventoryChanges(PublishingDataSet.solvoliaShippingRow shipping, PublishingDataSet.solvoliaShippingItemsRow shippingItem, int quantityChange)
	{
		PublishingDataSet.solvoliaOrderItemsRow orderItem = DataSet.GetOrderItems().FindByOrderItemsID(shippingItem.OrderItemsID);
		ProductEditor productEditor = (ProductEditor)productStockCache[orderItem.ProductID];
		if (productEditor == null)
		{
			productEditor = new ProductEditor(orderItem.ProductID);
			productStockCache[orderItem.ProductID] = productEditor;
		}
		PublishingDataSet.solvoliaProductInfoRow product = productEditor.product;
		PublishingDataSet.solvoliaInventoryChangesRow inventoryChange = productEditor.FindOrCreateShippingChange(GetCurrentOrder().OrderID, shippingItem.ShippingItemsID, true);
		inventoryChange.ShippingItemsID = shippingItem.ShippingItemsID;
		inventoryChange.OrderID = GetCurrentOrder().OrderID;
		inventoryChange.ProductID = product.ProductID;
		inventoryChange.WarehouseNameID = shippingItem.WarehouseNameID;
		inventoryChange.ChangeDate = shipping.ShipDate;
		// The earlier change is added back before the new one is subtracted. Example: if the
		// record holds -3 and the new change is -5, QuantityShipped goes from 3 to 0 and then to
		// 5. Passing 0, as DeleteShipment does, only takes back the earlier change.
		orderItem.QuantityShipped += inventoryChange.Quantity;
		orderItem.QuantityShipped -= quantityChange;
		ProductEditor.ApplyInventoryChange(inventoryChange, quantityChange, shippingItem.WarehouseNameID, productEditor.dataSet);
		// Once ApplyInventoryChange has run, a record left with Quantity 0 is deleted.
		if (inventoryChange.Quantity == 0)
		{
			inventoryChange.Delete();
		}
	}

	/// <summary>
	/// Creates a shipment line for one order item. With shipRemaining, it ships ordered minus
	/// shipped plus returned quantity; for example, 10 ordered, 6 shipped and 2 returned ships 6.
	/// Without shipRemaining, it ships 0.
	/// </summary>
	private PublishingDataSet.solvoliaShippingItemsRow AddShipmentItem(ShipmentGroup shipment, PublishingDataSet.solvoliaOrderItemsRow orderItem, bool shipRemaining)
	{
		PublishingDataSet.solvoliaShippingItemsRow shippingItem = null;
		PublishingDataSet.solvoliaProductInfoRow productInfo = DataSet.GetProductInfo().FindById(orderItem.ProductID);
		int quantity = orderItem.Quantity;
		int quantityShipped = orderItem.QuantityShipped;
		GetReturnTotals(out int returnedQuantity, orderItem.OrderItemsID);
		shippingItem = AddShipmentItemRow(shipment);
		shippingItem.WarehouseNameID = productInfo.DefaultWarehouseNameID;
		if (shipRemaining)
		{
			shippingItem.QuantityShipped = quantity - quantityShipped + returnedQuantity;
		}
		else
		{
			shippingItem.QuantityShipped = 0;
		}
		shippingItem.OrderItemsID = orderItem.OrderItemsID;
		double weight;
		// When the product's weight type differs from the order's, the unit weight is converted
		// with one of two factors that are reciprocals of each other, then rounded to 2 places.
		// Example: 16 × 0.0283495231 gives 0.45.
		if (GetCurrentOrder().WeightType != productInfo.WeightType)
		{
			if (productInfo.WeightType == 1)
			{
				weight = UiHelper.Round(productInfo.Weight * 0.0283495231, 2);
			}
			else
			{
				weight = UiHelper.Round(productInfo.Weight * 35.2739619, 2);
			}
		}
		else
		{
			weight = productInfo.Weight;
		}
		// The line weight is the unit weight times quantity, rounded to 2 places, and is also
		// added to the shipment's ShipWeight.
		shippingItem.Weight = UiHelper.Round(weight * shippingItem.QuantityShipped, 2);
		shipment.Shipment.ShipWeight += shippingItem.Weight;
		// Records the shipped quantity as a negative inventory change, which also raises
		// QuantityShipped.
		UpdateInventoryChanges(shipment.Shipment, shippingItem, -shippingItem.QuantityShipped);
		return shippingItem;
	}

	/// <summary>
	/// Rebuilds the warehouse lists, made of all warehouse names plus one appended resource entry.
	/// Cell values are blanked first so that no combo cell holds a value missing from its emptied
	/// list. Afterwards, shipment-item cells and return-item cells are refilled from their
	/// warehouse IDs. Every return grid row is blanked, but only rows tagged with return items are
	/// refilled.
	/// </summary>
	private void RefreshWarehouseLists()
	{
		List<string> names = new List<string>(warehouseColumn.Items.Count + 1);
		foreach (PublishingDataSet.solvoliaWarehouseListRow warehouseRow in DataSet.GetWarehouseList())
		{
			names.Add(warehouseRow.WarehouseName);
		}
		names.Add(ResourceStrings.ResolveString(-1285334322));
		foreach (DataGridViewRow row in shipmentGrid.Rows)
		{
			if (row.Tag is PublishingDataSet.solvoliaShippingItemsRow)
			{
				DataGridViewCell cell = row.Cells[warehouseColumn.Index];
				cell.Value = string.Empty;
			}
		}
		foreach (DataGridViewRow row in returnGrid.Rows)
		{
			DataGridViewCell cell = row.Cells[comboColumn434.Index];
			cell.Value = string.Empty;
		}
		warehouseColumn.Items.Clear();
		comboColumn434.Items.Clear();
		if (comboBox502 != null)
		{
			comboBox502.Items.Clear();
		}
		if (comboBox504 != null)
		{
			comboBox504.Items.Clear();
		}
		foreach (string name in names)
		{
			warehouseColumn.Items.Add(name);
			comboColumn434.Items.Add(name);
			if (comboBox502 != null)
			{
				comboBox502.Items.Add(name);
			}
			if (comboBox504 != null)
			{
				comboBox504.Items.Add(name);
			}
		}
		foreach (DataGridViewRow row in shipmentGrid.Rows)
		{
			if (row.Tag is PublishingDataSet.solvoliaShippingItemsRow shippingItem && !UiHelper.IsRowDeleted(shippingItem))
			{
				DataGridViewCell cell = row.Cells[warehouseColumn.Index];
				cell.Value = DataSet.GetWarehouseList().FindByWarehouseNameID(shippingItem.WarehouseNameID).WarehouseName;
			}
		}
		foreach (DataGridViewRow row in returnGrid.Rows)
		{
			if (!(row.Tag is PublishingDataSet.solvoliaReturnItemsRow returnItem))
			{
				continue;
			}
			DataGridViewCell cell = row.Cells[comboColumn434.Index];
			cell.Value = DataSet.GetWarehouseList().FindByWarehouseNameID(returnItem.RestockWarehouse).WarehouseName;
		}
	}

	/// <summary>
	/// Rebuilds the ship method lists with one appended resource entry. comboBox502 is also filled
	/// by RefreshWarehouseLists, so whichever method runs last decides its items.
	/// </summary>
	private void RefreshShipMethods()
	{
		List<object> items = new List<object>(DataSet.GetShippingMethod().Rows.Count);
		shipMethodColumn.Items.Clear();
		comboBox287.Items.Clear();
		foreach (PublishingDataSet.solvoliaShippingMethodRow methodRow in DataSet.GetShippingMethod())
		{
			items.Add(methodRow.ShipMethod);
		}
		items.Add(ResourceStrings.ResolveString(-1285334368));
		shipMethodColumn.Items.AddRange(items.ToArray());
		comboBox287.Items.AddRange(items.ToArray());
		if (comboBox502 != null)
		{
			comboBox502.Items.Clear();
			comboBox502.Items.AddRange(items.ToArray());
		}
	}

	/// <summary>
	/// Creates a shipment of the given type and adds a line for every live order item whose Status
	/// is not 3. Virtual mode is turned off while the lines are inserted and their Tag values set,
	/// and SetRowData is applied again once virtual mode is back on. The shipping items are saved
	/// before the status and button refreshers run.
	/// </summary>
	private ShipmentGroup CreateShipment(bool shipRemaining, int shipmentType)
	{
		PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
		shipmentGrid.VirtualMode = false;
		PublishingDataSet.solvoliaOrderItemsRow[] orderItems = GetOrderItems();
		ShipmentGroup shipment = AddShipment(order.OrderID);
		shipment.Shipment.Type = shipmentType;
		int rowIndex = shipmentGrid.Rows.Count;
		SetRowData(shipment.Shipment, rowIndex);
		foreach (PublishingDataSet.solvoliaOrderItemsRow orderItem in orderItems)
		{
			if (!UiHelper.IsRowDeleted(orderItem) && orderItem.Status != 3)
			{
				AddShipmentItem(shipment, orderItem, shipRemaining);
			}
		}
		clsConnection.SaveTableAndAccept(DataSet.GetShippingItems(), DataSet.GetShippingItems().GetShippingItemsIDColumn(), true);
		shipmentGrid.VirtualMode = true;
		SetRowData(shipment.Shipment, rowIndex);
		UpdateOrderShippingStatus();
		ShowOrderDetails();
		RefreshShipButton();
		UpdateButtonStates();
		UpdateButtons();
		return shipment;
	}

	/// <summary>
	/// Remaining equals total minus shipped plus returned. Example: total 10, returned 2 and
	/// shipped 12 give 0. That yields status 3, using the earliest ship date, but only if nothing
	/// is pending and at least one shipment exists. Otherwise, remaining below total plus returned
	/// means something has shipped and gives status 2; failing both gives status 1. FinalShipDate
	/// is DateTime.MaxValue unless the status is 3.
	/// </summary>
	private void UpdateOrderShippingStatus()
	{
		PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
		bool hasShipments = LoadShipments(true).Length > 0;
		GetReturnTotals(out int returnedQuantity, -1);
		int totalQuantity = GetTotalQuantity();
		int shippedQuantity = GetShipmentTotals(out int _, out bool hasPending);
		int expectedQuantity = totalQuantity + returnedQuantity;
		int remainingQuantity = totalQuantity - shippedQuantity + returnedQuantity;
		if (!hasPending && hasShipments && remainingQuantity == 0)
		{
			order.ShippingStatus = 3;
			order.FinalShipDate = GetEarliestShipDate();
		}
		else if (remainingQuantity < expectedQuantity)
		{
			order.ShippingStatus = 2;
			order.FinalShipDate = DateTime.MaxValue;
		}
		else
		{
			order.ShippingStatus = 1;
			order.FinalShipDate = DateTime.MaxValue;
		}
	}

	/// <summary>
	/// Runs two commands built from resource fragments with the new ID, the order ID and the old
	/// ID. It then sets invoiceGrid.Tag to -1, the same value DeleteShipment puts on
	/// shipmentGrid.Tag.
	/// </summary>
	private void LogShipmentChange(int oldId, int newId)
	{
		int orderID = GetCurrentOrder().OrderID;
		string sql = ResourceStrings.ResolveString(-1285334376) + newId + ResourceStrings.ResolveString(-1285334462) + orderID + ResourceStrings.ResolveString(-1285334470) + oldId;
		clsConnection.ExecuteCommand(sql);
		sql = ResourceStrings.ResolveString(-1285334484) + newId + ResourceStrings.ResolveString(-1285331576) + oldId + ResourceStrings.ResolveString(-1285331626) + orderID + ResourceStrings.ResolveString(-1285331653);
		clsConnection.ExecuteCommand(sql);
		invoiceGrid.Tag = -1;
	}

	/// <summary>
	/// Same sequence as LogShipmentChange but with its own command fragments, and it sets
	/// shipmentGrid.Tag to -1 instead.
	/// </summary>
	private void LogShipmentDeletion(int oldId, int newId)
	{
		int orderID = GetCurrentOrder().OrderID;
		string sql = ResourceStrings.ResolveString(-1285331679) + newId + ResourceStrings.ResolveString(-1285334462) + orderID + ResourceStrings.ResolveString(-1285334470) + oldId;
		clsConnection.ExecuteCommand(sql);
		sql = ResourceStrings.ResolveString(-1285331736) + newId + ResourceStrings.ResolveString(-1285331892) + oldId + ResourceStrings.ResolveString(-1285331943) + orderID + ResourceStrings.ResolveString(-1285331653);
		clsConnection.ExecuteCommand(sql);
		shipmentGrid.Tag = -1;
	}

	/// <summary>
	/// Removes the shipment that owns the selected row. The finally block resets suppressEvents
	/// even when the autofulfill confirmation returns early.
	/// </summary>
	private void DeleteShipment(object sender, EventArgs e)
	{
		GetCurrentOrder();
		try
		{
			if (ConfirmAutofulfillChange())
			{
				return;
			}
			if (shipmentGrid.CurrentCell != null)
			{
				BeginEdit();
				SaveShipmentTables();
				suppressEvents = true;
				PublishingDataSet.solvoliaShippingRow shipping;
				if (shipmentGrid.Rows[shipmentGrid.CurrentCell.RowIndex].Tag is PublishingDataSet.solvoliaShippingItemsRow selectedItem)
				{
					shipping = DataSet.GetShipping().FindByShippingID(selectedItem.ShippingID);
				}
				else
				{
					shipping = (PublishingDataSet.solvoliaShippingRow)shipmentGrid.Rows[shipmentGrid.CurrentCell.RowIndex].Tag;
				}
				string sqlQuery = ResourceStrings.ResolveString(-1285330947) + shipping.ShippingID;
				// The scalar query gives the last RowPos used by this shipment, falling back to
				// the shipment's own RowPos. Example: a shipment at RowPos 4 whose last line is at
				// 7 removes 4 rows, and every later row moves up by 4.
				int lastRowPos = (int)DatabaseHelper.ExecuteScalarOrDefault(sqlQuery, shipping.RowPos);
				int removedRows = 1 + lastRowPos - shipping.RowPos;
				foreach (PublishingDataSet.solvoliaShippingRow shippingRow in DataSet.GetShipping())
				{
					if (!UiHelper.IsRowDeleted(shippingRow) && shippingRow.RowPos > lastRowPos)
					{
						shippingRow.RowPos -= removedRows;
					}
				}
				foreach (PublishingDataSet.solvoliaShippingItemsRow shippingItem in DataSet.GetShippingItems())
				{
					if (UiHelper.IsRowDeleted(shippingItem))
					{
						continue;
					}
					if (shippingItem.RowPos > lastRowPos)
					{
						shippingItem.RowPos -= removedRows;
					}
					else if (shippingItem.ShippingID == shipping.ShippingID)
					{
						// This shipment's lines are passed a change of 0, which takes their
						// shipped quantity back out of the order items and their stock records.
						UpdateInventoryChanges(shipping, shippingItem, 0);
					}
				}
				SaveShipmentTables();
				sqlQuery = ResourceStrings.ResolveString(-1285331038) + shipping.ShippingID;
				clsConnection.ExecuteCommand(sqlQuery);
				sqlQuery = ResourceStrings.ResolveString(-1285331082) + shipping.ShippingID;
				clsConnection.ExecuteCommand(sqlQuery);
				// The grid shrinks by the same count, after the remaining rows' RowPos values have
				// already been closed up.
				shipmentGrid.RowCount -= removedRows;
				shipmentGrid.Tag = -1;
			}
			UpdateOrderShippingStatus();
			RefreshShipButton();
			UpdateButtonStates();
			UpdateButtons();
			ShowOrderDetails();
			LoadOrderView();
		}
		finally
		{
			suppressEvents = false;
		}
	}

	/// <summary>
	/// Gives a new shipment its defaults: status 1, type 1, the current date, no ship method and
	/// zero amounts.
	/// </summary>
	internal static void ResetShipment(PublishingDataSet.solvoliaShippingRow shipping)
	{
		shipping.OrderID = -1;
		shipping.Status = 1;
		shipping.Description = string.Empty;
		shipping.RowPos = 0;
		shipping.Type = 1;
		shipping.ShipDate = DateTime.Now;
		shipping.ShipMethodID = -1;
		shipping.ShipAmount = 0.0;
		shipping.Handling = 0.0;
		shipping.TrackNum = string.Empty;
		shipping.ShipWeight = 0.0;
	}

	/// <summary>
	/// Creates a shipment named uniquely against the descriptions in LoadShipments(true), placed at
	/// the current bottom of shipmentGrid. It is written through UpdateRow to get its ID, then
	/// stored in fulfillmentsByOrder as the last element of an array one longer than GetShipments.
	/// No grid row is inserted here.
	/// </summary>
	private ShipmentGroup AddShipment(int orderId)
	{
		ShipmentGroup[] shipments = GetShipments();
		ShipmentGroup[] newShipments = new ShipmentGroup[shipments.Length + 1];
		List<string> existingNames = new List<string>();
		foreach (ShipmentGroup existing in LoadShipments(true))
		{
			existingNames.Add(existing.Shipment.Description);
		}
		string name = UiHelper.MakeUniqueName(ResourceStrings.ResolveString(-1285331123), existingNames);
		PublishingDataSet.solvoliaShippingRow shipping = DataSet.GetShipping().NewShippingRow();
		ResetShipment(shipping);
		shipping.RowPos = shipmentGrid.Rows.Count;
		shipping.ShipMethodID = DataSet.GetPublisherInfo()[0].DefaultShipmentID;
		shipping.OrderID = orderId;
		shipping.Description = name;
		DataSet.GetShipping().Rows.Add(shipping);
		clsConnection.UpdateRow(shipping, DataSet.GetShipping().GetShippingIDColumn(), true);
		Array.Copy(shipments, newShipments, shipments.Length);
		ShipmentGroup shipment = (newShipments[newShipments.Length - 1] = new ShipmentGroup(shipping, new PublishingDataSet.solvoliaShippingItemsRow[0]));
		fulfillmentsByOrder[orderId] = newShipments;
		return shipment;
	}

	/// <summary>
	/// RowPos -1 marks the line as not yet placed. It also keeps the new row out of the RowPos
	/// shifts in AddShipmentItemRow.
	/// </summary>
	internal static void ResetShipmentItem(PublishingDataSet.solvoliaShippingItemsRow shippingItem)
	{
		shippingItem.OrderItemsID = -1;
		shippingItem.ShippingID = -1;
		shippingItem.WarehouseNameID = 1;
		shippingItem.QuantityShipped = 0;
		shippingItem.QuantityBackOrdered = 0;
		shippingItem.Weight = 0.0;
		shippingItem.RowPos = -1;
	}

	/// <summary>
	/// Invoices are saved before their items.
	/// </summary>
	private void SaveInvoiceTables()
	{
		clsConnection.SaveTableAndAccept(DataSet.GetInvoice(), DataSet.GetInvoice().InvoiceIDColumn(), true);
		clsConnection.SaveTableAndAccept(DataSet.GetInvoiceItems(), DataSet.GetInvoiceItems().KeyColumn(), true);
	}

	/// <summary>
	/// Saves the shipping table, then checks each shipping item. A row still in Added state has its
	/// ID noted before the save. Inventory changes in the product's data set that still carry that
	/// ID are then given the saved ID. updatedChanges keeps any one change from being remapped
	/// twice in the same pass.
	/// </summary>
	private void SaveShipmentTables()
	{
		List<PublishingDataSet.solvoliaInventoryChangesRow> updatedChanges = new List<PublishingDataSet.solvoliaInventoryChangesRow>();
		clsConnection.SaveTableAndAccept(DataSet.GetShipping(), DataSet.GetShipping().GetShippingIDColumn(), true);
		foreach (PublishingDataSet.solvoliaShippingItemsRow shippingItem in DataSet.GetShippingItems())
		{
			int temporaryId = ((shippingItem.RowState != DataRowState.Added) ? (-1) : shippingItem.ShippingItemsID);
			clsConnection.SaveTableAndAccept(DataSet.GetShippingItems(), DataSet.GetShippingItems().GetShippingItemsIDColumn(), true);
			if (temporaryId < 0)
			{
				continue;
			}
			int productID = DataSet.GetOrderItems().FindByOrderItemsID(shippingItem.OrderItemsID).ProductID;
			ProductEditor productEditor = GetOrCreateProduct(productID);
			foreach (PublishingDataSet.solvoliaInventoryChangesRow inventoryChange in productEditor.dataSet.GetInventoryChanges())
			{
				if (inventoryChange.ShippingItemsID == temporaryId && !updatedChanges.Contains(inventoryChange))
				{
					inventoryChange.ShippingItemsID = shippingItem.ShippingItemsID;
					updatedChanges.Add(inventoryChange);
				}
			}
		}
	}

	/// <summary>
	/// The new line goes right after the shipment's last live line. Example: a shipment at RowPos 4
	/// with live lines at 5 and 6 places it at 7. The row is written through UpdateRow first. Rows
	/// at or after that position in both shipping tables then move down one, and a row at 7 becomes
	/// 8.
	/// </summary>
	private PublishingDataSet.solvoliaShippingItemsRow AddShipmentItemRow(ShipmentGroup shipment)
	{
		GetCurrentOrder();
		PublishingDataSet.solvoliaShippingRow shipping = shipment.Shipment;
		PublishingDataSet.solvoliaShippingItemsRow shippingItem = DataSet.GetShippingItems().NewShippingItemsRow();
		ResetShipmentItem(shippingItem);
		int rowPos = 1 + shipment.Shipment.RowPos;
		foreach (PublishingDataSet.solvoliaShippingItemsRow existingItem in shipment.Items)
		{
			if (!UiHelper.IsRowDeleted(existingItem))
			{
				rowPos++;
			}
		}
		shippingItem.ShippingID = shipping.ShippingID;
		DataSet.GetShippingItems().Rows.Add(shippingItem);
		clsConnection.UpdateRow(shippingItem, DataSet.GetShippingItems().GetShippingItemsIDColumn(), true);
		foreach (PublishingDataSet.solvoliaShippingRow shippingRow in DataSet.GetShipping())
		{
			if (!UiHelper.IsRowDeleted(shippingRow) && shippingRow.RowPos >= rowPos)
			{
				shippingRow.RowPos++;
			}
		}
		foreach (PublishingDataSet.solvoliaShippingItemsRow itemRow in DataSet.GetShippingItems())
		{
			if (!UiHelper.IsRowDeleted(itemRow) && itemRow.RowPos >= rowPos)
			{
				itemRow.RowPos++;
			}
		}
		shippingItem.RowPos = rowPos;
		shipmentGrid.Rows.Insert(rowPos, 1);
		shipmentGrid.Rows[rowPos].Tag = shippingItem;
		// The shipment's item array is replaced with a copy one element longer, with the new line
		// last.
		PublishingDataSet.solvoliaShippingItemsRow[] items = new PublishingDataSet.solvoliaShippingItemsRow[shipment.Items.Length + 1];
		Array.Copy(shipment.Items, items, shipment.Items.Length);
		items[items.Length - 1] = shippingItem;
		shipment.Items = items;
		return shippingItem;
	}
}
