/*
 * Handles edits in an order's item grid and invoice grid. Each edit is checked against the item's
 * shipments, invoices and returns, written into the data row held in the grid row's Tag, and then
 * the totals and views are refreshed. The same part of the form also creates a new order with its
 * defaults, deletes items, edits titles and loads each order's invoices into a cache. The shared
 * suppressEvents flag makes the handlers ignore events raised while code is changing the grids.
 * The invoicesByOrder cache, together with invoiceGrid.Tag, records which order's invoices are in
 * memory.
 */
using System;
using System.Data;
using System.Threading;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using Publishing;

public sealed partial class OrderForm : Form
{
	/// <summary>
	/// Checks the input for the cell at row i and column j and applies it to that row's order-item
	/// data row. It returns true when the input is rejected. The column is found by comparing j
	/// with each column's Index in turn, so only one branch runs. While suppressEvents is set,
	/// nothing happens and the result is false. Some branches set e.Cancel themselves, and callers
	/// that pass a throwaway CancelEventArgs only see the return value.
	/// </summary>
	bool ValidateOrderCell(int i, int j, object input, CancelEventArgs e)
	{
		bool bInvalid = false;
		PublishingDataSet.solvoliaOrderItemsRow drw = (PublishingDataSet.solvoliaOrderItemsRow) orderItemsGrid.Rows[i].Tag;

	  if (!suppressEvents)
		{
			BeginEdit();

			// A grid row with no Tag yet gets a new data row from AddOrderItem. The row is stored
			// in the Tag so that later edits on the same grid row reuse it.
			if (drw == null)
			{
				drw = AddOrderItem(i);
				orderItemsGrid.Rows[i].Tag = drw;
			}

			PublishingDataSet.solvoliaProductInfoRow pRow;

			ContactModel aRow;

			if (comboColumn470.Index == j)
			{
				// The status is the 1-based position of the chosen text in the column's items.
				// Text that is not in the list gives IndexOf -1, and so status 0.
				int iStatus = 1 + comboColumn470.Items.IndexOf(input);

				if (drw.Status != iStatus)
				{
					// A change to status 2 is refused when the order's OrderStatus is 4. The combo
					// is put back on the item's current status, and Status - 1 is that entry's
					// index.
					if (iStatus == 2)
					{
						PublishingDataSet.solvoliaOrderRow drw1 = GetCurrentOrder();

						if (drw1.OrderStatus == 4)
						{
							UiHelper.ShowError("Current Order cannot accept any additional Shipping for Release");
							comboBox500.SelectedIndex = drw.Status - 1;
							bInvalid = true;
							return bInvalid;
						}
					}


					// A change to status 3 is refused while the item is still used in any of three
					// places. These are a shipment whose status is below 3, an invoice whose
					// status is not 3 (from GetActiveInvoices(true)), and a return whose
					// ReturnStatus is 1. Each break stops at the first matching item, so each
					// group adds at most one line to the message.
					if (iStatus == 3)
					{
						string strErrMsg = string.Empty;
						ShipmentGroup[] shRelUpd = this.GetShipments();

						foreach (ShipmentGroup shRel in shRelUpd)
						{
							if (!UiHelper.IsNull(shRel.Shipment))
							{
								if (shRel.Shipment.Status < 3)
								{
									if (!UiHelper.IsNull(shRel.Shipment))
									{
										foreach (PublishingDataSet.solvoliaShippingItemsRow shItm in shRel.Items)
										{
											if (!UiHelper.IsNull(shItm))
											{
												if (shItm.OrderItemsID == drw.OrderItemsID)
												{
													strErrMsg = strErrMsg + "Shipping Release " + shRel.Shipment.Description + System.Environment.NewLine;
													break;
												}
											}
										}
									}
								}
							}
						}

						InvoiceEntry[] invRel1 = GetActiveInvoices(true);

						foreach (InvoiceEntry invRel in invRel1)
						{
							if (!UiHelper.IsNull(invRel.Invoice))
							{
								foreach (PublishingDataSet.solvoliaInvoiceItemsRow invItm in invRel.Items)
								{
									if (!UiHelper.IsNull(invItm))
									{
										if (invItm.OrderItemsID == drw.OrderItemsID)
										{
											strErrMsg = strErrMsg + "Invoice Release " + invRel.Invoice.InvoiceNumber + System.Environment.NewLine;
											break;
										}
									}
								}
							}
						}

						foreach (ReturnOrder ret in this.GetReturnsForOrder())
						{
							if (!UiHelper.IsNull(ret.Return))
							{
								if (ret.Return.ReturnStatus == 1)
								{
									foreach (ReturnOrder.ReturnLine retItm in ret.Lines)
									{
										PublishingDataSet.solvoliaReturnItemsRow retitmRow = retItm.ReturnItem;

										if (!UiHelper.IsNull(retitmRow))
										{
											if (retitmRow.OrderItemsID == drw.OrderItemsID)
											{
												strErrMsg = strErrMsg + "Shipping Release " + ret.Return.Description + System.Environment.NewLine;
												break;
											}
										}
									}
								}
							}
						}

						if (strErrMsg.Length > 0)
						{
							// Cuts the trailing NewLine, taking it as two characters as on
							// Windows, before the heading line is put in front.
							strErrMsg = strErrMsg.Substring(0, strErrMsg.Length - 2);
							strErrMsg = "The current order Item exists in the following releases or Returns" + System.Environment.NewLine + strErrMsg;

							UiHelper.ShowValidationError(strErrMsg, e, this);
							bInvalid = true;
							comboBox500.SelectedIndex = drw.Status - 1;
							return bInvalid;
						}
					}

					// The status is only written after every check has passed. The data is then
					// reloaded and the details and row repainted.
					drw.Status = iStatus;
					ReloadOrderData();
					ShowOrderDetails();
					SetRowItem(drw, i);
				}
			}
			else if (ai471.Index == j)
			{
				// Once the item has any shipment or invoice items, the product can no longer be
				// changed. With an open editing combo, the combo is reset to the old product's
				// ISBN (or cleared when that is empty) and false is returned with e.Cancel false.
				// Without a combo, the cell edit is cancelled.
				pRow = (PublishingDataSet.solvoliaProductInfoRow) ai471.GetSelectedValue();

				if (pRow != null)
				{
					if (drw.ProductID != pRow.ProductID)
					{
						if (GetShipmentItems(drw.OrderItemsID, true).Length > 0 || GetInvoiceItems(drw.OrderItemsID, true).Length > 0)
						{
							UiHelper.ShowError("You cannot change the product once Shipments or Invoices have occured for this order item");

							if (comboBox500 != null)
							{
								string strISBN = DataSet.GetProductInfo().FindById(drw.ProductID).ISBN;

								if (strISBN.Length == 0)
								{
									comboBox500.SelectedIndex = -1;
								}
								else
								{
									comboBox500.SelectedItem = strISBN;
								}

								e.Cancel = false; return false;
							}
							else
							{
								e.Cancel = true;
								return true;
							}
						}
					}

					// Title, weight and author are refreshed even when the same product is chosen
					// again. Price and discount are only reset when the product really changes, so
					// a price set by hand survives picking the same product again.
					aRow = FindProductAuthor(pRow.ProductID);

					// Lines of order type 5 carry the "PreCom: " prefix. The order-type branch
					// below strips it and adds it back when the type changes.
					if (drw.OrderTypeID == 5)
					{
						drw.Title = "PreCom: " + pRow.Title;
					}
					else
					{
						drw.Title = pRow.Title;
					}

					drw.ProductWeight = pRow.Weight;
					// -1 is stored when the product has no linked contact.
					drw.AuthorID = (aRow == null ? -1 : aRow.GetContactId());


					// This must be compared before ProductID is overwritten, and
					// ApplyCustomerDiscount runs after both the price and the id are set.
					if (drw.ProductID != pRow.ProductID)
					{
						drw.RetailPrice = pRow.RetailPrice;
						drw.ProductID = pRow.ProductID;

						ApplyCustomerDiscount(drw);
					}

					FulfillOrderItem(drw);
					InsertItemRow(i, drw);

					SetRowItem(drw, i);

					ReloadOrderData();
					RefreshPaymentAndShippingFields();
					ShowOrderDetails();
				}
			}
			else if (ai472.Index == j)
			{
				// This product column works like the one above, with two differences. Returns also
				// block the change, and the price and discount are always reset, because the
				// branch only runs when the product differs. On a refusal, the combo goes back to
				// the old title. If the old product can't be found, the edit is committed instead.
				pRow = (PublishingDataSet.solvoliaProductInfoRow) ai472.GetSelectedValue();

				if (pRow != null && drw.ProductID != pRow.ProductID)
				{
					if (GetShipmentItems(drw.OrderItemsID, true).Length > 0 || GetInvoiceItems(drw.OrderItemsID, true).Length > 0 || GetReturnLinesForItem(drw.OrderItemsID, true).Length > 0)
					{
						UiHelper.ShowError("You cannot change the product once Shipments, Invoices or returns have occured for this order item");

						if (comboBox500 != null)
						{
							PublishingDataSet.solvoliaProductInfoRow pRow1 = DataSet.GetProductInfo().FindById(drw.ProductID);

							if (pRow1 != null)
							{
								comboBox500.SelectedItem = pRow1.Title;
							}
							else
							{
								//clears out the object in the datagridview
								orderItemsGrid.EndEdit(DataGridViewDataErrorContexts.Commit);
							}

							e.Cancel = false; return false;
						}
						else
						{
							e.Cancel = true;
							return true;
						}
					}

					aRow = FindProductAuthor(pRow.ProductID);

					if (drw.OrderTypeID == 5)
					{
						drw.Title = "PreCom: " + pRow.Title;
					}
					else
					{
						drw.Title = pRow.Title;
					}
					drw.ProductWeight = pRow.Weight;
					drw.RetailPrice = pRow.RetailPrice;
					drw.ProductID = pRow.ProductID;

					ApplyCustomerDiscount(drw);

					if (aRow != null)
					{
						drw.AuthorID = aRow.GetContactId();
					}
					else
					{
						drw.AuthorID = -1;
					}

					FulfillOrderItem(drw);

					ReloadOrderData();

					InsertItemRow(i, drw);
					SetRowItem(drw, i);

					this.RefreshPaymentAndShippingFields();
					this.ShowOrderDetails();
					this.SetRowItem(drw, i);
				}
			}
			else if (ai473.Index == j)
			{
				// Here the selection is a DataRow that carries both solvoliaProductInfoId and
				// AuthorsID. No selection gives id -1, which still counts as a product change for
				// the shipment and invoice check.
				DataRow SelectedRow = (DataRow) ai473.GetSelectedValue();
				int iID;
				if (SelectedRow != null)
				{
					iID = (int) SelectedRow["solvoliaProductInfoId"];
				}
				else
				{
					iID = -1;
				}

				if (drw.ProductID != iID)
				{
					if (GetShipmentItems(drw.OrderItemsID, true).Length > 0 || GetInvoiceItems(drw.OrderItemsID, true).Length > 0)
					{
						UiHelper.ShowError("You cannot change the product once Shipments or Invoices have occured for this order item");

						if (comboBox500 != null)
						{
							comboBox500.SelectedIndex = -1;

							// On a refusal, the combo is set to the author name whose AuthorsID
							// matches the item's AuthorID. If none matches, it stays cleared.
							foreach (System.Data.DataRow dr in DataSet.GetTables()["AuthorName"].Rows)
							{
								if (drw.AuthorID == (int) dr["AuthorsID"])
								{
									comboBox500.SelectedItem = dr["FullName"].ToString();
									break;
								}
							}

							e.Cancel = false;
							return false;
						}
						else
						{
							e.Cancel = true;
							return true;
						}
					}
				}

				// With no selection and nothing shipped or invoiced there is no product to take,
				// so the line is left as it is, as the other product columns do.
				if (SelectedRow == null)
				{
					return bInvalid;
				}

				int iAuthorId = (int) SelectedRow["AuthorsID"];

				// The selected row's product id is expected to exist in the product table, because
				// pRow is used without a null check.
				pRow = DataSet.GetProductInfo().FindById(iID);

				if (drw.OrderTypeID == 5)
				{
					drw.Title = "PreCom: " + pRow.Title;
				}
				else
				{
					drw.Title = pRow.Title;
				}

				drw.ProductWeight = pRow.Weight;

				if (drw.ProductID != pRow.ProductID)
				{
					drw.RetailPrice = pRow.RetailPrice;
					drw.ProductID = pRow.ProductID;

					ApplyCustomerDiscount(drw);
				}

				// The author comes from the selected row, not from FindProductAuthor, so the
				// author picked in this column is the one kept.
				drw.AuthorID = iAuthorId;

				FulfillOrderItem(drw);

				InsertItemRow(i, drw);

				//Updates the OrderItemFields
				SetRowItem(drw, i);

				ReloadOrderData();
				RefreshPaymentAndShippingFields();
				ShowOrderDetails();
			}
			else if (textColumn475.Index == j)
			{
				DateTime orderExpires;

				// A date that can't be parsed leaves Expires unchanged and rejects the cell.
				if (UiHelper.TryParseDate(input, out orderExpires))
				{
					drw.Expires = orderExpires;
				}
				else
				{
					UiHelper.ShowError("Invalid Date, Please Enter a Valid Date");
					bInvalid = true;
					return bInvalid;
				}

			}
			else if (textColumn478.Index == j)
			{
				pRow = DataSet.GetProductInfo().FindById(drw.ProductID);
				// ParseInteger reports failure through bInvalid, which then becomes the return
				// value.
				int iTemp = UiHelper.ParseInteger(input.ToString(), out bInvalid);

				if (bInvalid)
				{
					UiHelper.ShowError("Quantity must be a valid Integer value");
					bInvalid = true;
					return bInvalid;
				}

				// The new quantity may not drop below the quantity already shipped, invoiced or
				// returned, each summed on its own. For example, shipments of 3 and 2 give 5, so 4
				// is refused and 5 is accepted. Because the sum must be above 0, a sum of zero
				// never blocks, whatever the quantity entered.
				int shippingQty = 0;

				foreach (PublishingDataSet.solvoliaShippingItemsRow row in GetShipmentItems(drw.OrderItemsID, true))
				{
					shippingQty = shippingQty + row.QuantityShipped;
				}

				if (iTemp < shippingQty && shippingQty > 0)
				{
					UiHelper.ShowError("You cannot change the quantity to less than the quantity already released for Shipping");
					bInvalid = true;
					return bInvalid;
				}

				shippingQty = 0;

				foreach (PublishingDataSet.solvoliaInvoiceItemsRow row in GetInvoiceItems(drw.OrderItemsID, true))
				{
					shippingQty = shippingQty + row.Quantity;
				}

				if (iTemp < shippingQty && shippingQty > 0)
				{
					UiHelper.ShowError("You cannot change the quantity to less than the quantity already released for Invoice");
					bInvalid = true;
					return bInvalid;
				}

				shippingQty = 0;

				foreach (ReturnOrder.ReturnLine row in this.GetReturnLinesForItem(drw.OrderItemsID, true))
				{
					shippingQty = shippingQty + row.ReturnItem.UnitsReturned;
				}

				if (iTemp < shippingQty && shippingQty > 0)
				{
					UiHelper.ShowError("You cannot change the quantity to less than the quantity already released for a Return");

					bInvalid = true;
					return bInvalid;
				}

				// The quantity is stored only after all three checks have passed. FulfillOrderItem
				// then runs before the reload.
				drw.Quantity = iTemp;

				FulfillOrderItem(drw);
				ReloadOrderData();
				InsertItemRow(i, drw);

				//Updates the OrderItemFields
				SetRowItem(drw, i);

				this.ShowOrderDetails();
			}
			else if (textColumn479.Index == j)
			{
				double dPrice = UiHelper.ToDoubleEx(input.ToString(), out bInvalid);

				if (bInvalid)
				{
					UiHelper.ShowError("Price must be greater than or equal to 0");
					bInvalid = true;
					return bInvalid;
				}

				drw.RetailPrice = dPrice;
				ReloadOrderData();
				orderItemsGrid.EndEdit();
				SetRowItem(drw, i);
			}
			else if (textColumn474.Index == j)
			{
				DateTime OrderDate;

				if (!UiHelper.TryParseDate(input.ToString(), out OrderDate))
				{
					UiHelper.ShowError("Invalid Date, Please Enter a Valid Date");
					bInvalid = true;
					return bInvalid;
				}
				else
				{
					drw.OrderDate = OrderDate;
				}
			}
			else if (comboColumn476.Index == j)
			{
				// The new type is read from the editing combo's SelectedIndex and matched by
				// position against the order-type table. The combo's items must therefore be in
				// the same order as the table's rows.
				int iIndex = ((ComboBox)orderItemsGrid.EditingControl).SelectedIndex;

				if (drw.OrderTypeID != DataSet.GetOrderType().GetRow(iIndex).OrderTypeID)
				{
					pRow = DataSet.GetProductInfo().FindById(drw.ProductID);

					// The prefix is stripped before the type changes and added back below when the
					// new type is 5, so it is never doubled. For example, "PreCom: Atlas" becomes
					// "Atlas" and then "PreCom: Atlas" again.
					if (drw.OrderTypeID == 5 && drw.Title.StartsWith("PreCom: "))
					{
						drw.Title = drw.Title.Substring("PreCom: ".Length, drw.Title.Length - "PreCom: ".Length);
					}

					drw.OrderTypeID = DataSet.GetOrderType().GetRow(iIndex).OrderTypeID;

					// Types 2 and 4 get Discount 1, a whole-line discount in the fraction form
					// used by the line-total column. All other types get 0.
					if (drw.OrderTypeID == 2 || drw.OrderTypeID == 4)
					{
						drw.Discount = 1;
					}
					else
					{
						drw.Discount = 0;
					}

					// For any type other than 5, the price goes back to the catalogue price unless
					// the product's CanOverride is set.
					if (drw.OrderTypeID != 5)
					{
						if (!pRow.CanOverride)
						{
							drw.RetailPrice = pRow.RetailPrice;
						}
					}

					if (drw.OrderTypeID == 5)
					{
						drw.Title = "PreCom: " + drw.Title;
					}

					ReloadOrderData();
					SetRowItem(drw, i);
				}
			}
			else if (textColumn477.Index == j)
			{
				// ValidateLength is given the column's definition, and e.Cancel is read afterwards
				// to decide whether the text is stored.
				UiHelper.ValidateLength(input.ToString(), DataSet.GetOrderItems().FeeDescriptionColumn, e);

				if (e.Cancel)
				{
					bInvalid = true;
				}
				else
				{
					drw.FeeDescription = input.ToString();
				}
			}
			else if (textColumn480.Index == j)
			{
				// Results below zero are refused here as well, and Discount is only set once the
				// value passes.
				double dPrice = UiHelper.fnfPlusMinus100Double(input.ToString(), out bInvalid);

				if (bInvalid || dPrice < 0)
				{
					UiHelper.ShowError("The item discount needs to range from 0.00 - 100.00. Please review your input and save again.");
					bInvalid = true;
					return bInvalid;
				}
				drw.Discount = dPrice;
				ReloadOrderData();
				orderItemsGrid.EndEdit();
				SetRowItem(drw, i);
			}
			else if (textColumn481.Index == j)
			{
				//Checks that length of the string
				UiHelper.ValidateLength(input.ToString(), DataSet.GetOrderItems().NotesColumn, e);

				if (e.Cancel)
				{
					bInvalid = true;
				}
				else
				{
					//Calculates the New discount
					double itemCost = UiHelper.ParseAmount(input.ToString(), out bInvalid);

					if (bInvalid)
					{
						UiHelper.ShowError("Line total must be in currency format, e.g. 12.34");
						return bInvalid;
					}

					// Turns an entered line total into the discount fraction that the totals read:
					// price 20, quantity 5, entered 80 gives 1 - 80/100 = 0.2. A zero price or
					// quantity gives a full discount, as the line is worth nothing.
					double newDiscount = 1 - UiHelper.DivideSafely(itemCost, drw.RetailPrice * drw.Quantity);

					drw.Discount = newDiscount;

					ReloadOrderData();

					orderItemsGrid.EndEdit();

					SetRowItem(drw, i);
				}
			}
			else if (textColumn483.Index == j)
			{
				// As with the other text columns, e.Cancel after ValidateLength decides whether
				// SalesLocation is written.
				UiHelper.ValidateLength(input, DataSet.GetOrderItems().SalesLocationColumn, e);

				if (e.Cancel)
				{
					bInvalid = true;
				}
				else
				{
					drw.SalesLocation = input.ToString();
				}
			}
			else if (this.checkColumn484.Index == j)
			{
				// A ticked cell clears Taxable and an unticked one sets it. The order data is then
				// reloaded so that the totals follow.
				if (Convert.ToBoolean(input))
				{
					drw.Taxable = false;
				}
				else
				{
					drw.Taxable = true;
				}

				ReloadOrderData();
			}
			else if (this.linkColumn485.Index == j)
			{
				drw.Notes = input.ToString();
			}
		}

		// This is reached with true only from branches that flag a problem without returning
		// early, such as the length checks.
		return bInvalid;
	}

	/// <summary>
	/// Commits the current item cell while suppressEvents is set, so handlers that check the flag,
	/// ValidateOrderCell among them, ignore the events that EndEdit raises. When
	/// ConfirmAutofulfillChange returns true, the edit is committed and the current row repainted.
	/// Otherwise the form is put into edit mode. The finally block clears the flag on both paths,
	/// including the early return.
	/// </summary>
	private void CommitCurrentCell(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			try
			{
				suppressEvents = true;

				if (ConfirmAutofulfillChange())
				{
					orderItemsGrid.EndEdit(DataGridViewDataErrorContexts.Commit);
					SetRowItem((PublishingDataSet.solvoliaOrderItemsRow)orderItemsGrid.CurrentRow.Tag, orderItemsGrid.CurrentRow.Index);
					return;
				}

				// The flag is cleared before BeginEdit so that any handlers it triggers run
				// normally.
				suppressEvents = false;
				BeginEdit();
			}
			finally
			{
				suppressEvents = false;
			}
		}
	}

	/// <summary>
	/// Fills every field listed below on a new order row: empty strings for text, -1 for contact,
	/// address and tax-area ids, 1 for the status and type fields, zero for the amounts, and
	/// DateTime.MaxValue for the final pay, invoice and ship dates. The sales channel comes from a
	/// database query, and the int cast requires that query to return an integer.
	/// </summary>
	internal static void InitializeOrderDefaults(PublishingDataSet.solvoliaOrderRow drw)
	{
		drw.OrderNumber = string.Empty;
		drw.ContactID = -1;
		drw.OrderType = 1;
		drw.CustomerNumber = string.Empty;
		drw.BillingName = string.Empty;
		drw.IsAutofulfilled = true;
		drw.IsCustomerLocked = false;
		drw.BillingContactID = -1;
		drw.BillingAddressID = -1;
		drw.BillingContact = string.Empty;
		drw.BillingStreet = string.Empty;
		drw.BillingCity = string.Empty;
		drw.BillingState = string.Empty;
		drw.BillingZip = string.Empty;
		drw.BillingCountry = string.Empty;
		drw.BillingPhone = string.Empty;
		drw.BillingEmail = string.Empty;
		drw.Notes = string.Empty;
		drw.Message = string.Empty;
		drw.CommissionCalculated = 0;
		drw.OrderDate = DateTime.Now;
		drw.FinalPayDate = DateTime.MaxValue;
		drw.FinalInvoiceDate = DateTime.MaxValue;
		drw.FinalShipDate = DateTime.MaxValue;
		drw.CCFees = 0;
		drw.PurchaseOrderNumber = string.Empty;
		drw.WeightType = 1;
		drw.OrderStatus = 1;
		drw.ShippingStatus = 1;
		drw.InvoiceStatus = 1;
		drw.PaidStatus = 1;
		drw.ShipToDifferent = false;
		drw.ShippingContactID = -1;
		drw.ShippingAddressID = -1;
		drw.ShippingName = string.Empty;
		drw.ShippingContact = string.Empty;
		drw.ShippingStreet = string.Empty;
		drw.ShippingCity = string.Empty;
		drw.ShippingState = string.Empty;
		drw.ShippingZip = string.Empty;
		drw.ShippingEmail = string.Empty;
		drw.ShippingCountry = string.Empty;
		drw.ShippingPhone = string.Empty;
		drw.DirtyFlag = false;
		drw.ProductTotal = 0;
		drw.TotalDiscount = 0;
		drw.OrderTotal = 0;
		drw.InvoiceTotal = 0;
		drw.OrderPaid = 0;
		drw.ReturnCredit = 0;
		drw.InvoiceBalance = 0;
		drw.TaxShippingAndHandling = false;
		drw.InvoiceTaxes = 0;
		drw.InvoicesSH = 0;
		drw.OrderTotalPlusSH = 0;
		drw.OSBalance = 0;
		drw.SalesChannelID = (int)DatabaseHelper.ExecuteScalarOrNull(ResourceStrings.ResolveString(-1285333120));
		drw.TaxAreaID = -1;
		drw.CalcRoyalties = true;
	}

	/// <summary>
	/// Creates and adds a new order row and saves it through UpdateRow before
	/// InitializeOrderCollections reads its OrderID. Defaults are applied next, and the empty
	/// OrderNumber they set is then replaced by the next number. suppressEvents is held for the
	/// whole setup, so the grid and tab changes below don't start the edit handlers. The finally
	/// block releases the flag even on failure, and BeginEdit only runs once setup has finished.
	/// </summary>
	private PublishingDataSet.solvoliaOrderRow CreateNewOrder()
	{
		PublishingDataSet.solvoliaOrderRow drw;

		try
		{
			suppressEvents = true;
			drw = DataSet.GetOrder().NewOrderRow();
			DataSet.GetOrder().Rows.Add(drw);

			Publishing.clsConnection.UpdateRow(drw, DataSet.GetOrder().GetDetailColumn01(), true);

			InitializeOrderCollections(drw.OrderID);
			InitializeOrderDefaults(drw);

			drw.OrderNumber = DatabaseHelper.GetNextNumber(1, false);

			// The publisher row's OrderNumberPrefix receives IncrementNumber of the number just
			// assigned.
			DataSet.GetPublisherInfo().GetPublisherInfoRow(0).OrderNumberPrefix = DatabaseHelper.IncrementNumber(drw.OrderNumber);

			// Metric cultures get WeightType 2 and all others 1, which replaces the default of 1
			// set above.
			RegionInfo localMetric = new RegionInfo(Thread.CurrentThread.CurrentCulture.LCID);

			//Set Weight Type
			if (localMetric.IsMetric)
			{
				drw.WeightType = 2;
			}
			else
			{
				drw.WeightType = 1;
			}

			//Set cell to edit starting in the last row in the datagrid
			int iIndex = AddOrderListRow(drw);
			orderListGrid.CurrentCell = orderListGrid[0, iIndex];

			detailTabs.SelectedTab = tabPage258;

			// Each new order starts with one invoice and one shipment, and the totals are computed
			// after both exist.
			AddInvoice(true);

			CreateShipment(true, 1);

			RecalculateOrderTotals();
		}
		finally
		{
			suppressEvents = false;
		}

		BeginEdit();

		return drw;
	}

	/// <summary>
	/// Scans the product-contact table and wraps the first contact linked to the product. It
	/// returns null when there is none.
	/// </summary>
	private ContactModel FindProductAuthor(int iID)
	{
		ContactModel aRow = null;

		foreach (PublishingDataSet.solvoliaProductContactRow dr in DataSet.GetProductContact())
		{
			if (dr.ProductID == iID)
			{
				aRow = new ContactModel(dr.ContactID);

				break;
			}
		}

		return aRow;
	}

	/// <summary>
	/// Handles SelectedIndexChanged on comboBox500 until DetachComboHandler removes it. Index -1,
	/// which the refusal branches set, is ignored. The edit is checked through ValidateOrderCell
	/// with a fresh CancelEventArgs, so only its return value counts. On success, a 10 ms timer
	/// defers EndEdit, and the timer stops and disposes itself on its first tick, so the work runs
	/// once.
	/// </summary>
	void OnComboSelectionChanged(object sender, EventArgs e)
	{

		//sets the current cell to hold the new uppdated values from the combo
		DataGridViewCell Cell = orderItemsGrid.CurrentCell;

		if (comboBox500.SelectedIndex >= 0)
		{
			bool ret = ValidateOrderCell(Cell.RowIndex, Cell.ColumnIndex, orderItemsGrid.EditingControl.Text, new CancelEventArgs());

			if (!ret)
			{
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				/*Cancel is false, which means it's safe to end the edit*/
				t.Tick += new EventHandler(delegate(object s, EventArgs ea)
				{
					/*We're only using the timer as a way to delay until the mouse is up, then we'll stop the timer, and finish our task which should repaint things on refresh. which will clear up the spacing issue*/
					System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)s;
					timer.Stop();
					timer.Dispose();
					orderItemsGrid.EndEdit();
					UpdateActionButtons();
					UpdateItemButtons(s, EventArgs.Empty);
				});

				t.Interval = 10;
				t.Start();
			}
		}
	}

	/// <summary>
	/// Runs when a cell edit ends. It puts the grid back to EditOnKeystrokeOrF2 and unhooks the
	/// combo handler; a new delegate for the same method on the same instance compares equal, so -=
	/// removes it. It then repaints the current row and drops the reference. Later null checks on
	/// comboBox500 then treat no combo as open.
	/// </summary>
	void DetachComboHandler(object sender, DataGridViewCellEventArgs e)
	{
		orderItemsGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

		if (comboBox500 != null)
		{
			comboBox500.SelectedIndexChanged -= new EventHandler(OnComboSelectionChanged);

			PublishingDataSet.solvoliaOrderItemsRow x = (PublishingDataSet.solvoliaOrderItemsRow) orderItemsGrid.CurrentRow.Tag;
			if (x != null && !UiHelper.IsNull(x)) SetRowItem(x, orderItemsGrid.CurrentRow.Index);

			comboBox500 = null;
		}

	}

	private void LoadOrderView()
	{
		PublishingDataSet.solvoliaOrderRow drw = GetCurrentOrder();

		checkBox493.Checked = drw.CalcRoyalties;
		datePicker36.Value = drw.OrderDate;
		textBox35.Text = drw.PurchaseOrderNumber;

		// The grid is emptied before GetOrderItems. RowCount is the item count plus one, with the
		// last row as the grid's new row.
		orderItemsGrid.Rows.Clear();
		GetOrderItems();
		orderItemsGrid.RowCount = 1 + DataSet.GetOrderItems().GetRowCount();

		// With only the new row present, each of its cells has its editable state set through
		// UpdateOrderItemGridCellEditable.
		if (orderItemsGrid.Rows.Count < 2)
		{
			foreach (DataGridViewCell cell in orderItemsGrid.Rows[orderItemsGrid.NewRowIndex].Cells)
			{
				UpdateOrderItemGridCellEditable(cell);
			}
		}

		UpdateActionButtons();
	}

	/// <summary>
	/// Stores the data row in the grid row's Tag and invalidates the row, so its next repaint
	/// reflects the row's current values.
	/// </summary>
	private void SetRowItem(PublishingDataSet.solvoliaOrderItemsRow drw, int iRow)
	{
		orderItemsGrid.Rows[iRow].Tag = drw;
		orderItemsGrid.InvalidateRow(iRow);
	}

	/// <summary>
	/// Adds up Quantity over the non-null items, skipping status 3. For example, items of 2, 3
	/// (status 3) and 4 give 6.
	/// </summary>
	private int GetTotalQuantity()
	{
		int iTotal = 0;

		foreach (PublishingDataSet.solvoliaOrderItemsRow row in GetOrderItems())
		{
			if (!UiHelper.IsNull(row) && row.Status != 3)
			{
				iTotal += row.Quantity;
			}
		}

		return iTotal;
	}

	/// <summary>
	/// Enables delete when the publisher allows deletions or the current item has status 1. Enables
	/// title editing when the item's product has CanOverride set. With no current cell, both stay
	/// false. Enabled is only assigned when the value differs.
	/// </summary>
	private void UpdateActionButtons()
	{
		DataGridViewCell cell = orderItemsGrid.CurrentCell;
		PublishingDataSet.solvoliaOrderItemsRow drw;
		bool canDelete = false;
		bool canEditTitle = false;

		if (cell != null && cell.RowIndex >= 0 && cell.ColumnIndex >= 0)
		{
			drw = (PublishingDataSet.solvoliaOrderItemsRow)orderItemsGrid.Rows[cell.RowIndex].Tag;

			if (DataSet.GetPublisherInfo().GetPublisherInfoRow(0).AllowDeletions)
			{
				canDelete = true;
			}
			else if (drw != null && drw.Status == 1)
			{
				canDelete = true;
			}

			if (drw != null)
			{
				PublishingDataSet.solvoliaProductInfoRow pRow = DataSet.GetProductInfo().FindById(drw.ProductID);

				if (pRow != null)
				{
					canEditTitle = pRow.CanOverride;
				}
			}
		}

		if (button184.Enabled != canDelete)
		{
			button184.Enabled = canDelete;
		}

		if (button422.Enabled != canEditTitle)
		{
			button422.Enabled = canEditTitle;
		}
	}

	/// <summary>
	/// Opens a dialog filled with the item's title. Unless it is cancelled, the form enters edit
	/// mode, the new title is written and the row repainted. The dialog is disposed after it
	/// closes.
	/// </summary>
	private void EditItemTitle(object sender, EventArgs e)
	{
		DataGridViewRow dRow = orderItemsGrid.CurrentRow;
		PublishingDataSet.solvoliaOrderItemsRow row = (PublishingDataSet.solvoliaOrderItemsRow)dRow.Tag;
		ValueEntryForm myItemTitle = new ValueEntryForm();
		myItemTitle.Result = row.Title;
		UiHelper.PrepareForm(myItemTitle);
		myItemTitle.ShowDialog(this);
		if (!myItemTitle.cancelled)
		{
			BeginEdit();
			row.Title = myItemTitle.Result;
			InvalidateItemRowAt(dRow.Index);
			SetRowItem(row, dRow.Index);
		}
		myItemTitle.Dispose();
	}

	/// <summary>
	/// Deletes the current order item. Nothing happens when ConfirmAutofulfillChange returns true.
	/// For autofulfilled orders, only the item's links and grid row are removed. Otherwise the
	/// delete is refused while any shipment or invoice, processed ones included, still holds the
	/// item. If it goes ahead, the data row is deleted and pushed through UpdateRow before the grid
	/// and totals are refreshed.
	/// </summary>
	void DeleteOrderItem(object sender, EventArgs e)
	{
		PublishingDataSet.solvoliaOrderRow drw = GetCurrentOrder();

		PublishingDataSet.solvoliaOrderItemsRow drw1;

		drw1 = (PublishingDataSet.solvoliaOrderItemsRow)orderItemsGrid.Rows[orderItemsGrid.CurrentCell.RowIndex].Tag;

		string strSQL;

		if (drw1 != null && drw1.RowState != DataRowState.Added)
		{
			strSQL = "SELECT * FROM solvoliaOrderItems WHERE OrderItemsID = " + drw1.OrderItemsID.ToString();

			// A saved row is checked against the database before deleting, and a null result (the
			// row is gone) stops the delete with a notice.
			if (DatabaseHelper.ExecuteScalarOrDefault(strSQL, null) == null)
			{
				UiHelper.ShowError("Someone else has deleted this item from the database.");
				return;
			}
		}

		if (!ConfirmAutofulfillChange())
		{
			if (drw.IsAutofulfilled)
			{
				RemoveOrderItemLinks(drw1);

				button184.Enabled = false;
				button422.Enabled = false;
				int iRow = orderItemsGrid.CurrentCell.RowIndex;
				orderItemsGrid.CurrentCell = null;
				orderItemsGrid.Rows.RemoveAt(iRow);
				return;
			}

			if (drw1 != null)
			{
				//Check for any shipping to delete

				foreach (ShipmentGroup shRel in this.GetShipments())
				{
					if (!UiHelper.IsNull(shRel.Shipment))
					{
						foreach (PublishingDataSet.solvoliaShippingItemsRow shItm in shRel.Items)
						{
							if (!UiHelper.IsNull(shItm))
							{
								if (shItm.OrderItemsID == drw1.OrderItemsID)
								{
									UiHelper.ShowError("You cannot delete this Order Item, Shipping Release exists for this item");
									return;
								}
							}
						}
					}
				}


				//Check for any Invoices to delete
				foreach (InvoiceEntry invRel in this.GetOrderInvoices())
				{
					if (!UiHelper.IsNull(invRel.Invoice))
					{
						foreach (PublishingDataSet.solvoliaInvoiceItemsRow invItm in invRel.Items)
						{
							if (!UiHelper.IsNull(invItm))
							{
								if (invItm.OrderItemsID == drw1.OrderItemsID)
								{
									UiHelper.ShowError("You cannot delete this Order Item, Invoice Release exists for this item");
									return;
								}
							}
						}
					}
				}

				// A product editor cached for this item's product is saved before the row goes.
				if (productStockCache.ContainsKey(drw1.ProductID))
				{
					((ProductEditor)productStockCache[drw1.ProductID]).Save();
				}

				//deletes the row
				drw1.Delete();
				Publishing.clsConnection.UpdateRow(drw1, null, true);
				button184.Enabled = false;
				button422.Enabled = false;

				int iRow = orderItemsGrid.CurrentCell.RowIndex;

				// The current cell is cleared first so that the row being removed is not the
				// current one.
				orderItemsGrid.CurrentCell = null;

				orderItemsGrid.Rows.RemoveAt(iRow);

				ReloadOrderData();
				RefreshRows();
				ShowOrderDetails();
				RefreshItemsGrid();
			}
		}
	}

	/// <summary>
	/// With true, drops entries that have a null Invoice or an InvoiceStatus of 3 and returns a new
	/// array. With false, it returns the cached array itself.
	/// </summary>
	private InvoiceEntry[] GetActiveInvoices(bool excludeProcessedAndPastLevels)
	{
		InvoiceEntry[] toReturn = GetOrderInvoices();

		if (excludeProcessedAndPastLevels)
		{
			List<InvoiceEntry> andSoNowTheyAreGone = new List<InvoiceEntry>(toReturn.Length);

			foreach (InvoiceEntry invRelease in toReturn)
			{
				if (!UiHelper.IsNull(invRelease.Invoice))
				{
					if (invRelease.Invoice.InvoiceStatus != 3)
					{
						andSoNowTheyAreGone.Add(invRelease);
					}
				}
			}

			toReturn = andSoNowTheyAreGone.ToArray();
		}

		return toReturn;
	}

	/// <summary>
	/// Returns the current order's invoices and their items from invoicesByOrder. invoiceGrid.Tag
	/// records which order was loaded. When the order is not cached or the Tag differs, the cache
	/// and both invoice tables are cleared and refilled, so only one order's invoices are held at a
	/// time. For example, moving from order 7 to order 9 finds Tag 7, which differs, and reloads.
	/// </summary>
	private InvoiceEntry[] GetOrderInvoices()
	{
		//Refresh the cache on the invoice and invoice items
		PublishingDataSet.solvoliaOrderRow drw = GetCurrentOrder();
		int iTag = ((invoiceGrid.Tag == null) ? -1 : Convert.ToInt32(invoiceGrid.Tag));

		if (!invoicesByOrder.ContainsKey(drw.OrderID) || iTag != drw.OrderID)
		{
			invoiceGrid.Tag = drw.OrderID;
			invoicesByOrder.Clear();

			DataSet.GetInvoice().Clear();
			DataSet.GetInvoiceItems().Clear();

			//Cache invoice and invoice items
			string strSQL = "SELECT * FROM solvoliaInvoice WHERE OrderID = " + drw.OrderID.ToString();
			Publishing.clsConnection.FillTableFromQuery(DataSet.GetInvoice(), strSQL);

			// Invoices are ordered by InvoiceNumber, and each one's items are queried and selected
			// by InvoiceID.
			PublishingDataSet.solvoliaInvoiceRow[] invoiceRows = (PublishingDataSet.solvoliaInvoiceRow[])DataSet.GetInvoice().Select("OrderID = " + drw.OrderID.ToString(), "InvoiceNumber ASC");
			InvoiceEntry[] invoiceReleases = new InvoiceEntry[invoiceRows.Length];
			int i = 0;

			foreach (PublishingDataSet.solvoliaInvoiceRow inv in invoiceRows)
			{
				strSQL = "SELECT * FROM solvoliaInvoiceItems WHERE InvoiceID = " + inv.InvoiceID.ToString();
				Publishing.clsConnection.FillTableFromQuery(DataSet.GetInvoiceItems(), strSQL);

				//Build the datatable array for the release
				PublishingDataSet.solvoliaInvoiceItemsRow[] items = (PublishingDataSet.solvoliaInvoiceItemsRow[])DataSet.GetInvoiceItems().Select("InvoiceID = " + inv.InvoiceID.ToString());

				//Add the release and item list to the return array
				invoiceReleases[i] = new InvoiceEntry(inv, items);
				i++;
			}

			invoicesByOrder.Add(drw.OrderID, invoiceReleases);
		}

		return (InvoiceEntry[])invoicesByOrder[drw.OrderID];
	}

	/// <summary>
	/// When ConfirmAutofulfillChange returns false, the form enters edit mode, adds a new invoice
	/// through AddInvoice(true) and reloads the order view.
	/// </summary>
	private void OnRefreshClicked(object sender, EventArgs e)
	{
		if (!ConfirmAutofulfillChange())
		{
			BeginEdit();
			AddInvoice(true);
			LoadOrderView();
		}
	}

	/// <summary>
	/// The earlier suppressEvents value is saved and restored in finally, and the handler does
	/// nothing while the flag is set. The checkbox value goes onto the order and onto every return
	/// with ReturnStatus 1. The label text changes to match, then the totals are recalculated, the
	/// returns saved and the grids refreshed.
	/// </summary>
	private void OnTaxShippingChanged(object sender, EventArgs e)
	{
		bool bolCancel = suppressEvents;

		try
		{
			if (!suppressEvents)
			{
				PublishingDataSet.solvoliaOrderRow drw = GetCurrentOrder();

				drw.TaxShippingAndHandling = checkBox312.Checked;

				if (this.GetCurrentOrder().TaxShippingAndHandling)
				{
					this.label391.Text = "Invoiced Tax Amount";
				}
				else
				{
					this.label391.Text = "Tax Breakdown";
				}

				foreach (ReturnOrder ret in GetReturnsForOrder())
				{
					if (!UiHelper.IsNull(ret.Return))
					{
						if (ret.Return.ReturnStatus == 1)
						{
							ret.Return.TaxShippingAndHandling = checkBox312.Checked;
						}
					}
				}

				foreach (ReturnOrder ret in GetReturnsForOrder())
				{
					if (!UiHelper.IsNull(ret.Return))
					{
						if (ret.Return.ReturnStatus == 1)
						{
							ret.Return.TaxShippingAndHandling = checkBox312.Checked;
						}
					}
				}

				RecalculateOrderTotals();

				SaveAllReturns();

				RefreshInvoiceRowCount();

				RefreshReturnGrid();

				ShowOrderDetails();
			}
		}
		finally
		{
			suppressEvents = bolCancel;
		}
	}

	/// <summary>
	/// Creates an invoice and adds an invoice item for each non-null order item. When newInv is set
	/// and the order then has exactly one invoice, that invoice takes the order number. Open
	/// invoice numbers are added to comboColumn447 without duplicates. The current cell moves to
	/// the first row after the old row count, clamped to the last row. For example, 4 rows growing
	/// to 7 selects row 4, and a grid of 3 rows selects row 2.
	/// </summary>
	private InvoiceEntry AddInvoice(bool newInv)
	{
		PublishingDataSet.solvoliaOrderItemsRow[] drw = GetOrderItems();
		int iCurrentRow = invoiceGrid.Rows.Count;
		InvoiceEntry SelectedInvoiceTag = CreateInvoice();

		if (newInv && GetOrderInvoices().Length == 1)
		{
			SelectedInvoiceTag.Invoice.InvoiceNumber = GetCurrentOrder().OrderNumber;
		}

		List<int> iDeletedCodes;
		List<int> keepTheList;

		List<string> methodNames = GetOpenInvoiceNumbers(out keepTheList, out iDeletedCodes);

		foreach (string name in methodNames)
		{
			if (!comboColumn447.Items.Contains(name)) comboColumn447.Items.Add(name);
		}

		foreach (PublishingDataSet.solvoliaOrderItemsRow row in drw)
		{
			if (!UiHelper.IsNull(row))
			{
				int iShippingQty = row.Quantity;
				AddInvoiceItem(SelectedInvoiceTag, newInv, row);
			}
		}

		RecalculateOrderTotals();

		iCurrentRow = iCurrentRow < invoiceGrid.Rows.Count - 1 ? iCurrentRow : invoiceGrid.Rows.Count - 1;

		if (iCurrentRow >= 0)
		{
			invoiceGrid.CurrentCell = invoiceGrid[0, iCurrentRow];
		}

		ShowOrderDetails();
		UpdateButtons();

		return SelectedInvoiceTag;
	}

	/// <summary>
	/// Checks an invoice-grid edit, using Ircol as the row index and Iccol as the column index, and
	/// returns true on rejection. Edits in comboColumn313 and comboColumn318 are ignored, and so is
	/// everything while suppressEvents is set. Each branch reads the invoice or invoice-item row
	/// from the grid row's Tag.
	/// </summary>
	bool ValidateInvoiceCell(int Ircol, int Iccol, object input, CancelEventArgs e)
	{
		bool bolReturn = false;

		if (!suppressEvents && (Iccol != this.comboColumn313.Index))
		{
			if (textColumn316.Index == Iccol)
			{
				int iQty = UiHelper.ParseInteger(input.ToString(), out bolReturn);

				if (bolReturn)
				{
					UiHelper.ShowMessage(this, "Invoice qty must be a valid Integer value", MessageBoxButtons.OK);
					e.Cancel = true;
					bolReturn = true;

					return bolReturn;
				}

				PublishingDataSet.solvoliaInvoiceItemsRow row = (PublishingDataSet.solvoliaInvoiceItemsRow)invoiceGrid.CurrentRow.Tag;

				PublishingDataSet.solvoliaOrderItemsRow oi = DataSet.GetOrderItems().FindByOrderItemsID(row.OrderItemsID);
				int iQtyInInvoice = oi.Quantity;

				int iOldQty = row.Quantity;
				int multi;
				int iInvoiceQty;
				this.GetInvoicedAndCreditedQuantities(oi.OrderItemsID, out multi, out iInvoiceQty);
				// The total invoiced, minus this row's old quantity, plus the new one must stay
				// within the order quantity plus multi: not above it for positive orders, not
				// below it for negative ones. For example, with an order of 10, multi 0, and 6
				// invoiced including this row's 4, entering 9 gives 11 and is refused, while 8
				// gives 10 and passes.
				if ((iInvoiceQty - iOldQty + iQty > iQtyInInvoice + multi && oi.Quantity > 0)|| (iInvoiceQty - iOldQty + iQty < iQtyInInvoice + multi && oi.Quantity < 0))
				{
					UiHelper.ShowMessage(this, "Invoice quantity can't greater then quantity in order item.", MessageBoxButtons.OK);
					e.Cancel = true;
					bolReturn = true;

					return bolReturn;
				}

				row.Quantity = iQty;
				// QuantityInvoiced moves by the difference only, so a change from 4 to 8 adds 4.
				oi.QuantityInvoiced = oi.QuantityInvoiced + (iQty - iOldQty);

				RecalculateOrderTotals();
				UpdateButtons();
				this.SetInvoiceRowTag(row, Ircol);
				ShowOrderDetails();

				Ircol = Ircol - 1;

				// Walks up from the edited line to the nearest invoice header row and resets its
				// Tag, so the header's totals repaint.
				while (Ircol >= 0)
				{
					object invRow = invoiceGrid.Rows[Ircol].Tag;
					if (invRow is PublishingDataSet.solvoliaInvoiceRow)
					{
						SetInvoiceRowTag(invRow, Ircol);
						break;
					}

					Ircol--;
				}
			}
			else if (this.textColumn317.Index == Iccol)
			{
				PublishingDataSet.solvoliaInvoiceRow Irow = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[Ircol].Tag;
				DateTime Idate;

				// An unparsable date leaves InvoiceDate as it was, but the totals and row are
				// refreshed in both cases.
				if (UiHelper.TryParseDate(input, out Idate))
				{
					Irow.InvoiceDate = Idate;
				}
				else
				{
					UiHelper.ShowValidationError("Invalid Date, Please Enter a Valid Date", e, this);
					bolReturn = true;
				}

				RecalculateOrderTotals();
				SetInvoiceRowTag(Irow, Ircol);
			}
			else if (comboColumn318.Index != Iccol)
			{
				if (textColumn323.Index == Iccol)
				{
					bool bolInValid;
					double dTemp = UiHelper.ToDoubleEx(input.ToString(), out bolInValid);

					PublishingDataSet.solvoliaInvoiceRow Irow = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[Ircol].Tag;

					if (bolInValid)
					{
						UiHelper.ShowValidationError("Invalid Value, Shipping must be greater than zero", e, this);
						bolReturn = true;

						return bolReturn;
					}

					Irow.Shipping = dTemp;
					RecalculateOrderTotals();

					// The editing text is replaced with the formatted amount, so the cell shows
					// the value as stored.
					invoiceGrid.EditingControl.Text = UiHelper.FormatCurrency(dTemp, true);
					SetInvoiceRowTag(Irow, Ircol);
					ShowOrderDetails();
				}
				else if (textColumn321.Index == Iccol)
				{
					bool bolInValid;
					double dTaxRate = UiHelper.fnfPlusMinus100Double(input.ToString(), out bolInValid);

					PublishingDataSet.solvoliaInvoiceRow Irow = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[Ircol].Tag;

					if (bolInValid)
					{
						UiHelper.ShowValidationError("Invalid Value, Tax Rate must be greater than or equal to zero", e, this);
						bolReturn = true;

						return bolReturn;
					}

					Irow.TaxRate = dTaxRate;
					RecalculateOrderTotals();

					// The rate is shown back through FormatPercent in the same way.
					invoiceGrid.EditingControl.Text = UiHelper.FormatPercent(dTaxRate, true);

					SetInvoiceRowTag(Irow, Ircol);

					ShowOrderDetails();
				}
				else if (textColumn324.Index == Iccol)
				{
					bool bolInValid;
					double dTemp = UiHelper.ToDoubleEx(input.ToString(), out bolInValid);

					PublishingDataSet.solvoliaInvoiceRow Irow = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[Ircol].Tag;

					if (bolInValid)
					{
						UiHelper.ShowValidationError("Invalid Value, Shipping must be greater than zero", e, this);
						bolReturn = true;

						return bolReturn;
					}

					Irow.Handling = dTemp;
					RecalculateOrderTotals();
					invoiceGrid.EditingControl.Text = UiHelper.FormatCurrency(dTemp, true);
					SetInvoiceRowTag(Irow, Ircol);
					ShowOrderDetails();
				}
				else if (linkColumn326.Index == Iccol)
				{
					PublishingDataSet.solvoliaInvoiceRow Irow = (PublishingDataSet.solvoliaInvoiceRow)invoiceGrid.Rows[Ircol].Tag;
					Irow.Notes = input.ToString();
				}
			}
		}

		return bolReturn;
	}

	/// <summary>
	/// Only dirty cells are checked. A true result cancels the validation, which keeps the user in
	/// the cell.
	/// </summary>
	void OnInvoiceCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		if (invoiceGrid.IsCurrentCellDirty)
		{
			e.Cancel = ValidateInvoiceCell(e.RowIndex, e.ColumnIndex, e.FormattedValue, e);
		}
	}
}
