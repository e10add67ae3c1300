/*
 * Edit handlers for an order's billing and shipping addresses, plus helpers that build, cache,
 * fulfil and discount its order lines. Each address text box has a Validating handler that checks
 * the text against its dataset column's MaxLength before writing it to the current order row.
 * While ShipToDifferent is false, billing edits are also copied into the shipping fields. Order
 * lines, commissions and related rows are cached per order ID and reloaded when the grid's Tag
 * shows another order is loaded. Most handlers return at once while suppressEvents is set and call
 * BeginEdit before changing the order.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Publishing;
#endregion

public sealed partial class OrderForm : Form
{
    /// <summary>
    /// Rejects text longer than the ShippingState column's MaxLength. On rejection it returns
    /// before assignment, so the order row keeps its previous value; otherwise the text is stored
    /// as is.
    /// </summary>
    private void ValidateShippingState(object sender, System.ComponentModel.CancelEventArgs e)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        int maxLength = DataSet.GetOrder().GetDetailColumn49().MaxLength;
        if (shippingStateBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        order.ShippingState = shippingStateBox.Text;
    }
    /// <summary>
    /// Clears the chosen shipping address once a customer number exists, so hand-typed shipping
    /// details are no longer tied to a stored address row.
    /// </summary>
    private void ResetShippingSelection(object sender, System.EventArgs e)
    {
        if (suppressEvents)
        {
            return;
        }
        BeginEdit();
        // With an empty customer number the selection and ShippingAddressID are left as they are,
        // though BeginEdit has already run.
        if (GetCurrentOrder().CustomerNumber.Length > 0 )
        {
            // Setting SelectedIndex to -1 deselects comboBox215, and ShippingAddressID is set to
            // -1 to match.
            comboBox215.SelectedIndex = -1;
            GetCurrentOrder().ShippingAddressID = -1;
        }
    }
    /// <summary>
    /// Change handler that only calls BeginEdit. The suppressEvents check keeps programmatic
    /// loading of the form from starting an edit.
    /// </summary>
    private void SaveIfNotSuppressed(object sender, System.EventArgs e)
    {
        if (suppressEvents)
        {
            return;
        }
        BeginEdit();
    }
    /// <summary>
    /// Same length check as the shipping state. For example, with MaxLength 10, an 11-character zip
    /// shows the error and leaves ShippingZip unchanged.
    /// </summary>
    private void ValidateShippingZip(object sender, System.ComponentModel.CancelEventArgs e)
    {
        int maxLength = DataSet.GetOrder().GetDetailColumn50().MaxLength;
        if (shippingZipBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        GetCurrentOrder().ShippingZip = shippingZipBox.Text;
    }
    /// <summary>
    /// Length-checks the shipping e-mail against its column's MaxLength before storing it on the
    /// order.
    /// </summary>
    private void ValidateShippingEmail(object sender, System.ComponentModel.CancelEventArgs e)
    {
        int maxLength = DataSet.GetOrder().GetDetailColumn45().MaxLength;
        if (shippingEmailBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        GetCurrentOrder().ShippingEmail = shippingEmailBox.Text;
    }
    /// <summary>
    /// Stores the billing country and, while shipping is not marked as different, copies it to
    /// ShippingCountry so both sides stay equal.
    /// </summary>
    private void ValidateBillingCountry(object sender, System.ComponentModel.CancelEventArgs e)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        int maxLength = DataSet.GetOrder().GetDetailColumn15().MaxLength;
        if (billingCountryBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        order.BillingCountry = billingCountryBox.Text;
        // The copy reads from the order row rather than the text box, so the shipping side gets
        // exactly the value just stored.
        if (!order.ShipToDifferent)
        {
            order.ShippingCountry = order.BillingCountry;
        }
    }
    /// <summary>
    /// The suppressEvents guard skips validation while the form fills the boxes itself, so loading
    /// an order does not rewrite its fields.
    /// </summary>
    private void ValidateBillingZip(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (suppressEvents) { return; }
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        int maxLength = DataSet.GetOrder().GetDetailColumn14().MaxLength;
        if (billingZipBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        order.BillingZip = billingZipBox.Text;
        if (!order.ShipToDifferent)
        {
            order.ShippingZip = order.BillingZip;
        }
    }
    /// <summary>
    /// Same pattern as the billing zip: check length, store BillingState, then mirror it to
    /// ShippingState unless ShipToDifferent is set.
    /// </summary>
    private void ValidateBillingState(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (suppressEvents) { return; }
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        int maxLength = DataSet.GetOrder().GetDetailColumn13().MaxLength;
        if (billingStateBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        order.BillingState = billingStateBox.Text;
        if (!order.ShipToDifferent)
        {
            order.ShippingState = order.BillingState;
        }
    }
    /// <summary>
    /// Same pattern for the street. Text over MaxLength leaves both the billing and the shipping
    /// street unchanged.
    /// </summary>
    private void ValidateBillingStreet(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (suppressEvents) { return;}
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        int maxLength = DataSet.GetOrder().GetDetailColumn11().MaxLength;
        if (billingStreetBox.Text.Length > maxLength)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() +
            ResourceStrings.ResolveString(-1285357151), e, this);
            return;
        }
        order.BillingStreet = billingStreetBox.Text;
        if (!order.ShipToDifferent)
        {
            order.ShippingStreet = order.BillingStreet;
        }
    }
    /// <summary>
    /// Saves the order's current billing fields as a new stored address under a contact name picked
    /// in SelectionDialog, then points the order at that address.
    /// </summary>
    private void EditBillingAddress(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        ContactModel.ContactName contactName;
        // The ContactModel is built from the order's ContactID, so the new name and address belong
        // to the order's contact.
        ContactModel contact = new ContactModel(order.ContactID);
        SelectionDialog dialog = new SelectionDialog(contact);
        dialog.ShowDialog(this);
        if (!dialog.IsCancelled)
        {
            BeginEdit();
            // An existing name is reused. Only when FindContactByName returns null is a new
            // contact name added and given the chosen text.
            contactName = contact.FindContactByName(dialog.SelectedName);
            if (contactName == null)
            {
                contactName = contact.AddContactName();
                contactName.GetNameRow().Name = dialog.SelectedName;
            }
            // create an address for the contact
            Publishing.PublishingDataSet.solvoliaContactAddressesRow address = contactName.AddAddress(string.Empty);
            // The address gets the ContactNameID of the found or new name row, and its fields are
            // copied from the order's billing values rather than from the text boxes.
            address.ContactNameID = contactName.GetNameRow().ContactNameID;
            address.Street = order.BillingStreet;
            address.City = order.BillingCity;
            address.State = order.BillingState;
            address.Zip = order.BillingZip;
            address.Country = order.BillingCountry;
            contact.Save();
            // AddressID is read only after contact.Save() runs, so the order takes whatever ID the
            // row holds once saved.
            order.BillingAddressID = address.AddressID;
            // if shipping same as billing
            if (!order.ShipToDifferent)
            {
                order.ShippingAddressID = address.AddressID;
            }
            // Reloads the address choices so the new address appears in the combos.
            LoadContactChoices(contact, order);
        }
        // The dialog is disposed on both the cancelled and the accepted path.
        dialog.Dispose();
    }
    /// <summary>
    /// Lets the user pick a billing address for the order and syncs billingAddressCombo, and
    /// comboBox215 when shipping follows billing.
    /// </summary>
    private void ChooseBillingAddress(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        ContactModel contact = new ContactModel(GetCurrentOrder().ContactID);
        ContactPickerForm picker = new ContactPickerForm(true, contact);
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaContactAddressesRow address = null;
        picker.ShowDialog(this);
        if (!picker.cancelled)
        {
            BeginEdit();
            // selectedTag is either a boxed -2 or -3, stored directly as the address ID, or a
            // contact address row whose AddressID is used.
            if (picker.selectedTag.Equals(-2) || picker.selectedTag.Equals(-3))
            {
                int addressID = System.Convert.ToInt32(picker.selectedTag);
                order.BillingAddressID = addressID;
            }
            else
            {
                address = (Publishing.PublishingDataSet.solvoliaContactAddressesRow)picker.selectedTag;
                order.BillingAddressID = address.AddressID;
            }

            // Finds the combo entry whose Value matches the new ID; if none matches, the combo
            // selection is left as it was.
            foreach (ListItem item in billingAddressCombo.Items)
            {
                if (item.Value.Equals(order.BillingAddressID))
                {
                    // Selecting the item that is already selected raises no selection-change
                    // event. The handler is therefore called directly, so the order refreshes from
                    // the same address.
                    if (item.Equals(billingAddressCombo.SelectedItem))
                    {
                        OnBillingAddressSelected(sender, System.EventArgs.Empty);
                    }
                    else
                    {
                        billingAddressCombo.SelectedItem = item;
                    }
                    break;
                }
            }
            // When shipping is not different, the shipping ID copies the billing ID, and
            // comboBox215 is synced with the same select-or-invoke logic.
            if (!order.ShipToDifferent)
            {
                order.ShippingAddressID = order.BillingAddressID;
                foreach (ListItem item in comboBox215.Items)
                {
                    if (item.Value.Equals(order.ShippingAddressID))
                    {
                        if (item.Equals(comboBox215.SelectedItem))
                        {
                            OnShippingAddressSelected(sender, System.EventArgs.Empty);
                        }
                        else
                        {
                            comboBox215.SelectedItem = item;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Shipping counterpart of ChooseBillingAddress: it sets only ShippingAddressID from the
    /// picker's tag and syncs comboBox215, never the billing side.
    /// </summary>
    private void ChooseShippingAddress(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        ContactModel contact = new ContactModel(GetCurrentOrder().ContactID);
        ContactPickerForm picker = new ContactPickerForm(true, contact);
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaContactAddressesRow address = null;
        picker.ShowDialog(this);
        if (!picker.cancelled)
        {
            BeginEdit();
            if (picker.selectedTag.Equals(-2) || picker.selectedTag.Equals(-3))
            {
                int addressID = System.Convert.ToInt32(picker.selectedTag);
                order.ShippingAddressID = addressID;
            }
            else
            {
                address = (Publishing.PublishingDataSet.solvoliaContactAddressesRow)picker.selectedTag;
                order.ShippingAddressID = address.AddressID;
            }
            // As on the billing side, re-selecting the current item would raise no event, so
            // OnShippingAddressSelected is called directly in that case.
            foreach (ListItem item in comboBox215.Items)
            {
                if (item.Value.Equals(order.ShippingAddressID))
                {
                    if (item.Equals(comboBox215.SelectedItem))
                    {
                        OnShippingAddressSelected(sender, System.EventArgs.Empty);
                    }
                    else
                    {
                        comboBox215.SelectedItem = item;
                    }
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Saves the order's current shipping fields as a new address for a picked contact name and
    /// points ShippingAddressID at it. The billing ID is never changed here.
    /// </summary>
    private void EditShippingAddress(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        ContactModel.ContactName contactName;
        ContactModel contact = new ContactModel(order.ContactID);
        SelectionDialog dialog = new SelectionDialog(contact);
        dialog.ShowDialog(this);
        if (!dialog.IsCancelled)
        {
            BeginEdit();
            contactName = contact.FindContactByName(dialog.SelectedName);
            if (contactName == null)
            {
                contactName = contact.AddContactName();
                contactName.GetNameRow().Name = dialog.SelectedName;
            }
            // create an address for the contact
            Publishing.PublishingDataSet.solvoliaContactAddressesRow address = contactName.AddAddress(string.Empty);
            address.ContactNameID = contactName.GetNameRow().ContactNameID;
            address.Street = order.ShippingStreet;
            address.City = order.ShippingCity;
            address.State = order.ShippingState;
            address.Zip = order.ShippingZip;
            address.Country = order.ShippingCountry;
            contact.Save();
            order.ShippingAddressID = address.AddressID;
            LoadContactChoices(contact, order);
        }
        dialog.Dispose();
    }
    /// <summary>
    /// Writes the shipping text boxes back into a contact's stored data: into the contact's billing
    /// or shipping fields for tags -2 and -3, or into the picked address row.
    /// </summary>
    private void EditShippingAddressText(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        ContactModel contact = new ContactModel(GetCurrentOrder().ContactID);
        ContactPickerForm picker = new ContactPickerForm(true, contact);
        picker.ShowDialog(this);
        bool isStoredAddress = false;
        Publishing.PublishingDataSet.solvoliaContactAddressesRow address = null;
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        if (!picker.cancelled)
        {
            BeginEdit();
            // Tag -2 writes the text fields into the contact's billing fields, and tag -3 into its
            // shipping fields. Any other tag is a stored address row, which is overwritten with
            // the text.
            if (picker.selectedTag.Equals(-2) || picker.selectedTag.Equals(-3))
            {
                int addressID = System.Convert.ToInt32(picker.selectedTag);
                order.ShippingAddressID = addressID;
                if (addressID == -2)
                {
                    contact.GetCurrentContact().BillingStreet = shippingStreetBox.Text;
                    contact.GetCurrentContact().BillingCity = shippingCityBox.Text;
                    contact.GetCurrentContact().BillingZip = shippingZipBox.Text;
                    contact.GetCurrentContact().BillingCountry = shippingCountryBox.Text;
                    contact.GetCurrentContact().BillingState = shippingStateBox.Text;
                }
                else
                {
                    contact.GetCurrentContact().ShippingStreet = shippingStreetBox.Text;
                    contact.GetCurrentContact().ShippingCity = shippingCityBox.Text;
                    contact.GetCurrentContact().ShippingZip = shippingZipBox.Text;
                    contact.GetCurrentContact().ShippingCountry = shippingCountryBox.Text;
                    contact.GetCurrentContact().ShippingState = shippingStateBox.Text;
                }
            }
            else
            {
                address = (Publishing.PublishingDataSet.solvoliaContactAddressesRow)picker.selectedTag;
                address.Street = shippingStreetBox.Text;
                address.City = shippingCityBox.Text;
                address.Zip = shippingZipBox.Text;
                address.Country = shippingCountryBox.Text;
                address.State = shippingStateBox.Text;
                isStoredAddress = true;
            }
            // Both branches change the contact model, so one Save covers either target before the
            // order is pointed at the row.
            contact.Save();
            // For tags -2 and -3 the ID was already set before saving; a stored row's AddressID is
            // read only after Save.
            if (isStoredAddress)
            {
                order.ShippingAddressID = address.AddressID;
            }
            // Reloads the whole form so the text boxes and combos show the saved values.
            PopulateOrderForm();
        }
    }
    // returns the next unused phone number description
    private string NextUniqueDescription(ContactModel.ContactName contactName)
    {
        // With no phone or e-mail rows, the first description resource is used as is. Otherwise
        // candidates are tried until none of the name's rows has an equal Description.
        string description;
        if (contactName.GetPhoneEmails().Count == 0)
        {
            description = ResourceStrings.ResolveString(-1285336284);
        }
        else
        {
            bool found;
            bool searching = true;
            // Each loop pass scans every phone/e-mail row of this contact name for an exact,
            // case-sensitive match with the candidate.
            description = ResourceStrings.ResolveString(-1285336298);
            int counter = 2;
            while (searching)
            {
                found = false;
                foreach (Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow phoneEmail in contactName.GetPhoneEmails())
                {
                    if (phoneEmail.Description.Equals(description))
                    {
                        found = true;
                        break;
                    }
                }
                // if no match was found in the solvoliaContactPhonesEmailsRow 
                // we have found our description
                if (!found)
                {
                    searching = false;
                }
                else
                {
                    counter++;
                    // After the first collision, counter goes from 2 to 3, so the first numbered
                    // candidate ends in "3", then "4", and so on, until a free one is found.
                    description = ResourceStrings.ResolveString(-1285336320) + counter.ToString();
                }
            }
        }
        return description;
    }
    // sets default values for order items
    internal static void InitializeOrderItem(Publishing.PublishingDataSet.solvoliaOrderItemsRow item)
    {
        // Defaults for a fresh line: quantity 1, no discount, zero price and weight, taxable,
        // nothing invoiced, shipped or returned, and Expires at DateTime.MaxValue. Callers
        // overwrite the order-specific fields afterwards.
        item.Status = 1;
        item.SortID = 0;
        item.OrderID = -1;
        item.ProductID = -1;
        item.AuthorID = -1;
        item.RetailPrice = 0.0d;
        item.Title = string.Empty;
        item.ProductWeight = 0.0d;
        item.ProductNotes = string.Empty;
        item.Quantity = 1;
        item.Discount = 0.0d;
        item.TotalCosts = 0.0d;
        item.OrderTypeID = 1;
        item.OrderDate = System.DateTime.Now;
        item.Notes = string.Empty;
        item.InvoiceStatus = 1;
        item.Taxable = true;
        item.QuantityInvoiced = 0;
        item.QuantityShipped = 0;
        item.QuantityReturned = 0;
        item.Expires = System.DateTime.MaxValue;
        item.FeeDescription = string.Empty;
        item.SalesLocation = string.Empty;
    }
    /// <summary>
    /// Creates a line for the current order at the given sort position and appends it to that
    /// order's cached array in itemsByOrder.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderItemsRow AddOrderItem(int sortID)
    {
        GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaOrderItemsRow item = DataSet.GetOrderItems().NewOrderItemsRow();
        // The row is added to the table before defaults are set and before clsConnection.UpdateRow
        // is called with the ID column.
        DataSet.GetOrderItems().Rows.Add(item);
        InitializeOrderItem(item);
        clsConnection.UpdateRow(item, DataSet.GetOrderItems().OrderItemsIDColumn, true);
        // SortID, OrderID and OrderDate are set after the defaults and the UpdateRow call, so they
        // replace InitializeOrderItem's 0, -1 and first timestamp.
        item.SortID = sortID;
        item.OrderID = GetCurrentOrder().OrderID;
        item.OrderDate = System.DateTime.Now;
        System.Collections.Generic.List<Publishing.PublishingDataSet.solvoliaOrderItemsRow> items =
        new List<Publishing.PublishingDataSet.solvoliaOrderItemsRow>();
        // The null check covers an order with no cached array yet; an existing array is copied
        // into the list first so earlier lines keep their order.
        if (itemsByOrder[item.OrderID] != null)
        {
            Publishing.PublishingDataSet.solvoliaOrderItemsRow[] existing =
            (Publishing.PublishingDataSet.solvoliaOrderItemsRow[])itemsByOrder[item.OrderID];
            items.AddRange(existing);
        }
        items.Add(item);
        // A new array replaces the cached one. For example, a cached array of 3 lines becomes a
        // 4-element array ending with the new row.
        itemsByOrder[item.OrderID] = items.ToArray();
        return item;
    }
    /// <summary>
    /// Wraps one line in a one-element array so single-line fulfilment reuses FulfillOrderItems.
    /// </summary>
    private void FulfillOrderItem(Publishing.PublishingDataSet.solvoliaOrderItemsRow item)
    {
        Publishing.PublishingDataSet.solvoliaOrderItemsRow[] items =
        new Publishing.PublishingDataSet.solvoliaOrderItemsRow[1];
        items[0] = item;
        FulfillOrderItems(items);
    }
    // If an order is set to "autofulfilled", the order lines are
    // automatically shipped. This procedure creates data rows in solvoliaShippingItems and 
    // solvoliaInvoiceItems for the fulfilled items.
    private void FulfillOrderItems(Publishing.PublishingDataSet.solvoliaOrderItemsRow[] items)
    {
        // Does nothing unless the order is autofulfilled. Otherwise it uses the first shipment
        // from GetShipments and the first active invoice, and dates them with the order date.
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaShippingItemsRow shippingItem = null;
        Publishing.PublishingDataSet.solvoliaInvoiceItemsRow invoiceItem = null;
        if (order.IsAutofulfilled)
        {
            Publishing.PublishingDataSet.solvoliaProductInfoRow product;
            int quantity;
            Publishing.PublishingDataSet.solvoliaShippingItemsRow[] shippingItems;
            Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[] invoiceItems;
            // Index 0 is taken without a count check, so callers must ensure at least one shipment
            // and one active invoice exist.
            OrderForm.ShipmentGroup shipment = (OrderForm.ShipmentGroup)GetShipments()[0];
            OrderForm.InvoiceEntry invoice = (OrderForm.InvoiceEntry)GetActiveInvoices(true)[0];
            invoice.Invoice.InvoiceDate = order.OrderDate;
            shipment.Shipment.ShipDate = order.OrderDate;

            foreach (Publishing.PublishingDataSet.solvoliaOrderItemsRow item in items)
            {
                item.OrderDate = order.OrderDate;
                product = DataSet.GetProductInfo().FindById(item.ProductID);
                // assume all the product is to be shipped
                quantity = item.Quantity;
                shippingItem = null;
                // Reuses the line's first existing shipping item and adds one to the shipment only
                // when there is none, so repeated fulfilment does not duplicate rows.
                shippingItems = GetShipmentItems(item.OrderItemsID, false);
                if (shippingItems.Length > 0)
                {
                    shippingItem = shippingItems[0];
                }
                if (shippingItem == null)
                {
                    shippingItem = AddShipmentItem(shipment, item, true);
                }
                shippingItem.QuantityShipped = quantity;
                // The item's old weight is removed before recalculating; the new weight (product
                // weight times quantity shipped) is added back only when the product is found.
                shipment.Shipment.ShipWeight -= shippingItem.Weight;
                shipment.Shipment.ShipDate = order.OrderDate;
                // have to reduce the weight by how much was previously in it
                //  and recalculate it
                if (product != null)
                {
                    shippingItem.Weight = product.Weight * shippingItem.QuantityShipped;
                    shipment.Shipment.ShipWeight += shippingItem.Weight;
                }
                // Passes the shipped quantity as a negative change to the inventory update.
                UpdateInventoryChanges(shipment.Shipment, shippingItem, -shippingItem.QuantityShipped);

                invoiceItem = null;
                invoiceItems = GetInvoiceItems(item.OrderItemsID, false);
                if (invoiceItems.Length > 0)
                {
                    invoiceItem = invoiceItems[0];
                }
                if (invoiceItem == null)
                {
                    invoiceItem = AddInvoiceItem(invoice, true, item);
                }
                invoiceItem.solvoliaInvoiceRow.InvoiceDate = order.OrderDate;
                // Swaps this invoice item's old quantity for the remaining amount. For example,
                // Quantity 5 and QuantityInvoiced 3, 2 of them on this item: 3-2=1, the item
                // becomes 5-1=4, and QuantityInvoiced becomes 5.
                item.QuantityInvoiced -= invoiceItem.Quantity;
                invoiceItem.Quantity = item.Quantity - item.QuantityInvoiced;
                item.QuantityInvoiced += invoiceItem.Quantity;
            }

            RecalculateOrderTotals();
            ShowOrderDetails();
        }
    }
    /// <summary>
    /// When the user leaves a grid row, writes that row back to its order line (kept in the row's
    /// Tag) and refreshes which cells of the new-row line may be edited.
    /// </summary>
    private void OnItemRowLeave(object sender, DataGridViewRowEventArgs e)
    {
        SetRowItem((Publishing.PublishingDataSet.solvoliaOrderItemsRow)e.Row.Tag, e.Row.Index);
        foreach (DataGridViewCell cell in orderItemsGrid.Rows[orderItemsGrid.NewRowIndex].Cells)
        {
            UpdateOrderItemGridCellEditable(cell);
        }
    }
    /// <summary>
    /// Returns every cached line of the current order, including ones the active filter would drop.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderItemsRow[] GetOrderItems()
    {
        return GetFilteredOrderItems(false);
    }
    /// <summary>
    /// Reloads all contacts with a fixed query and fills comboBox304 and comboColumn488 with their
    /// names in table order.
    /// </summary>
    private void LoadContacts()
    {
        string query = ResourceStrings.ResolveString(-1285336333);
        // remove any old values
        comboBox304.Items.Clear();
        contactsGrid.Rows.Clear();
        comboColumn488.Items.Clear();
        // retrieve the data
        if (contactsTable != null)
        {
            contactsTable.Rows.Clear();
        }
        else
        {
            contactsTable = new Publishing.PublishingDataSet.ContactsTable();
        }
        // contactsTable is reused and only cleared when it already exists, so the same table
        // object stays in use across reloads.
        clsConnection.FillTableFromQuery(contactsTable, query);
        // process the results into the controls
        foreach (Publishing.PublishingDataSet.solvoliaContactsRow contact in contactsTable.Rows)
        {
            comboColumn488.Items.Add(contact.Name);
            comboBox304.Items.Add(contact.Name);
        }
    }
    /// <summary>
    /// Returns commission rows for the current order. contactsGrid.Tag records which order's
    /// commissions are loaded, so the database is queried only when the order changes.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderCommissionRow[] GetOrderCommissions()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        // A null Tag is treated as -1, so the first call after RemoveOrderCollections clears Tag
        // always reloads.
        int loadedOrderID = contactsGrid.Tag == null ? -1 : System.Convert.ToInt32(contactsGrid.Tag);
        if (loadedOrderID != order.OrderID)
        {
            contactsGrid.Tag = order.OrderID;
            // The whole commission table is cleared before filling, so it only ever holds one
            // order's rows.
            DataSet.GetOrderCommission().Rows.Clear();
            string query = ResourceStrings.ResolveString(-1285336486) + order.OrderID.ToString() +
            ResourceStrings.ResolveString(-1285336558);
            clsConnection.FillTableFromQuery(DataSet.GetOrderCommission(), query);
        }
        // The Select filter on OrderID returns the typed commission rows, which are cast to their
        // row array type.
        Publishing.PublishingDataSet.solvoliaOrderCommissionRow[] commissions =
        (Publishing.PublishingDataSet.solvoliaOrderCommissionRow[])
        DataSet.GetOrderCommission().Select(ResourceStrings.ResolveString(-1285336569) + order.OrderID.ToString());
        return commissions;
    }
    /// <summary>
    /// Returns the current order's lines from itemsByOrder, loading them from the database when
    /// needed. With activeOnly it returns a filtered copy.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderItemsRow[] GetFilteredOrderItems(bool activeOnly)
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = GetCurrentOrder();
        Publishing.PublishingDataSet.solvoliaOrderItemsRow[] items =
        (Publishing.PublishingDataSet.solvoliaOrderItemsRow[])itemsByOrder[order.OrderID];
        int loadedOrderID = orderItemsGrid.Tag == null ? -1 : System.Convert.ToInt32(orderItemsGrid.Tag);
        // orderItemsGrid.Tag records which order's lines are loaded. A change of order, or a missing cache
        // entry, reloads from the database. The whole itemsByOrder cache is cleared first, so it
        // only ever holds the current order.
        if (items == null || loadedOrderID != order.OrderID)
        {
            orderItemsGrid.Tag = order.OrderID;
            DataSet.GetOrderItems().Rows.Clear();
            itemsByOrder.Clear();
            string query = ResourceStrings.ResolveString(-1285333514) + order.OrderID.ToString() +
            ResourceStrings.ResolveString(-1285333557);
            clsConnection.FillTableFromQuery(DataSet.GetOrderItems(), query);
            items = (Publishing.PublishingDataSet.solvoliaOrderItemsRow[])
            DataSet.GetOrderItems().Select(ResourceStrings.ResolveString(-1285336569) + order.OrderID.ToString());
            itemsByOrder.Add(order.OrderID, items);
        }
        // Filtering builds a new array, so the cached array in itemsByOrder is never shortened.
        if (activeOnly)
        {
            System.Collections.Generic.List<Publishing.PublishingDataSet.
            solvoliaOrderItemsRow> activeItems = new List<
            PublishingDataSet.solvoliaOrderItemsRow>();
            foreach (Publishing.PublishingDataSet.solvoliaOrderItemsRow item in items)
            {
                // Active lines exclude rows rejected by IsRowDeleted and lines with Status 3.
                if (!UiHelper.IsRowDeleted(item) && item.Status != 3)
                {
                    activeItems.Add(item);
                }
            }
            items = activeItems.ToArray();
        }
        return items;
    }
    /// <summary>
    /// Puts empty arrays for the order ID into all six caches, so lookups for a new order find
    /// empty collections instead of nothing.
    /// </summary>
    private void InitializeOrderCollections(int orderID)
    {
        itemsByOrder[orderID] = new Publishing.PublishingDataSet.solvoliaOrderItemsRow[0];
        fulfillmentsByOrder[orderID] = new OrderForm.ShipmentGroup[0];
        feesByOrder[orderID] = new ReturnOrder[0];
        accruedByOrder[orderID] = new PublishingDataSet.solvoliaRoyaltiesAccruedRow[0];
        invoicesByOrder[orderID] = new OrderForm.InvoiceEntry[0];
        paymentCache[orderID] = new Publishing.PublishingDataSet.solvoliaPaymentRow[0];
    }
    /// <summary>
    /// Drops the order's entries from every per-order cache and deletes its rows from the returns
    /// table.
    /// </summary>
    private void RemoveOrderCollections(int orderID)
    {
        itemsByOrder.Remove(orderID);
        fulfillmentsByOrder.Remove(orderID);
        // Only rows that IsRowDeleted does not reject and that belong to this order are removed.
        for (int index = 0; index < DataSet.GetReturns().Rows.Count; index++)
        {
            if (!UiHelper.IsRowDeleted(DataSet.GetReturns().GetRowAt(index)) && DataSet.GetReturns().GetRowAt(index).OrderID == orderID)
            {
                DataSet.GetReturns().Rows.Remove(DataSet.GetReturns().GetRowAt(index));
                // After a removal the next row moves into the same index, so the index is stepped
                // back to check it too.
                index--;
            }
        }
        feesByOrder.Remove(orderID);
        accruedByOrder.Remove(orderID);
        invoicesByOrder.Remove(orderID);
        paymentCache.Remove(orderID);
        // Clearing the Tag forces GetOrderCommissions to reload on its next call.
        contactsGrid.Tag = null;
    }
    /// <summary>
    /// Makes the order items grid editable and restores the standard window background and
    /// control-text colours.
    /// </summary>
    private void ApplyOrderEditMode(Publishing.PublishingDataSet.solvoliaOrderRow order)
    {
        orderItemsGrid.ReadOnly = false;
        orderItemsGrid.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
        orderItemsGrid.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
    }
    /// <summary>
    /// Copies the order contact's customer discount onto the line. A negative discount, or a
    /// negative contact ID, leaves the line's current discount in place.
    /// </summary>
    private void ApplyCustomerDiscount(Publishing.PublishingDataSet.solvoliaOrderItemsRow item)
    {
        // pull customer discount stuff
           int contactID = GetCurrentOrder().ContactID;
           if(contactID >= 0)
           {
                 // A new ContactModel is built on each call, so the discount reflects the contact
                 // as loaded at that moment.
                 ContactModel contact = new ContactModel(contactID);
                 //use customer discount where discount is not negative
                 if(contact.GetCurrentContact().CustomerDiscount >= 0)
                      item.Discount = contact.GetCurrentContact().CustomerDiscount;
           }
    }
}
