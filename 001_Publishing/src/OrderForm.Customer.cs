/*
 * Binds an order row's customer, billing and shipping data to the form's controls, and writes user
 * edits back to the row and to the customer's contact record. PopulateOrderForm fills the controls
 * from the current order and calls LoadContactChoices to list the customer's addresses and
 * phone/email entries. The selection, leave and validating handlers copy choices back into the
 * row, and they mirror billing into shipping while ship-to-different is unchecked. Address and
 * contact IDs use -1 for no choice, -2 for the contact's billing fields, -3 for its shipping
 * fields, and non-negative values for separate address or phone/email rows. The shared
 * suppressEvents flag is raised while code sets controls, so handlers fired by those changes
 * return early; ApplyContactToOrder moves contact data into the order and SaveCustomerFromOrder
 * moves order data back into the contact.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Publishing;

public sealed partial class OrderForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Refreshes every customer-related control from the current order row while events are
	/// suppressed, so the control changes made here do not reach the edit handlers.
	/// </summary>
	void PopulateOrderForm()
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		bool inPhaseIn = false;
		// Keeps the caller's flag and restores it at the end instead of forcing false, because
		// ApplyContactToOrder calls this from handlers that already suppress events.
		bool newState = this.suppressEvents;
		this.suppressEvents = true;

		// A negative SalesChannelID means no channel. Otherwise the channel's Description string
		// is selected, so the combo's items must be those description strings.
		if (orderRow.SalesChannelID >= 0) {
			comboBox415.SelectedItem = DataSet.GetSalesChannels().FindBySalesChannelID(orderRow.SalesChannelID).Description;
		}
		else {
			comboBox415.SelectedIndex = -1;
		}

		// Once the customer is locked, the sales channel combo and linkLabel99 are disabled.
		comboBox415.Enabled = !orderRow.IsCustomerLocked;

		group33.Enabled = !inPhaseIn;
		group76.Enabled = !inPhaseIn;
		linkLabel99.Enabled = !inPhaseIn && !orderRow.IsCustomerLocked;
		shipToDifferentCheckBox.Enabled = !inPhaseIn;

		textBox12.Text = orderRow.OrderNumber.ToString();
		textBox13.Text = orderRow.CustomerNumber;
		textBox28.Text = orderRow.BillingName;
		textBox14.Text = orderRow.BillingContact;

		discountBox.Text = UiHelper.FormatCurrency(orderRow.TotalDiscount, false);
		orderTotalBox.Text = UiHelper.FormatCurrency(orderRow.OrderTotal, true);

		// Keeps the order list grid's current row in step with the number and billing name shown
		// here. This relies on the grid having a current cell.
		int rowIndex = orderListGrid.CurrentCell.RowIndex;
		orderListGrid[textColumn396.Index, rowIndex].Value = orderRow.OrderNumber;
		orderListGrid[textColumn397.Index, rowIndex].Value = orderRow.BillingName;

		// clear comboboxes
		billingContactCombo.Items.Clear();
		billingContactCombo.Text = string.Empty;
		shippingContactCombo.Items.Clear();
		shippingContactCombo.Text = string.Empty;

		// The customer-dependent links here, and the shipping links further down, are enabled only
		// once the order has a customer number.
		bool activate = textBox13.Text.Length > 0;
		linkLabel191.Enabled = activate;
		linkLabel222.Enabled = activate;
		linkLabel244.Enabled = activate;
		linkLabel246.Enabled = activate;
		linkLabel190.Enabled = activate;
		linkLabel225.Enabled = activate;

		string name;
		// A non-negative ContactID means the order is linked to a saved contact whose choices are
		// loaded. Otherwise each chooser gets a single placeholder entry with ID -2.
		if (orderRow.ContactID >= 0)
		{
			ContactModel customer = new ContactModel(orderRow.ContactID);
			LoadContactChoices(customer, orderRow);
		}
		else // initializing new orders
		{
			billingAddressCombo.Items.Clear();
			billingAddressCombo.Text = string.Empty;
			billingContactCombo.Items.Clear();
			billingContactCombo.Text = string.Empty;
			shippingContactCombo.Items.Clear();
			shippingContactCombo.Text = string.Empty;
			comboBox215.Items.Clear();
			comboBox215.Text = string.Empty;

			// The placeholder carries ID -2, the same ID that new orders use for billing, and it
			// is selected at index 0 further down.
			billingAddressCombo.Items.Add(new ListItem(-2, ResourceStrings.ResolveString(-1285336153)));
			comboBox248.Items.Add(new ListItem(-2, ResourceStrings.ResolveString(-1285336153)));
			billingContactCombo.Items.Add(new ListItem(-2, ResourceStrings.ResolveString(-1285336153)));

			// A shipping address ID of -3, which OnBillingNameLeave sets when ship-to-different is
			// checked, picks a different placeholder text for the shipping lists. The entry's ID
			// stays -2 either way.
			if (orderRow.ShippingAddressID == -3)
				name = ResourceStrings.ResolveString(-1285336175);
			else
				name = ResourceStrings.ResolveString(-1285336153);
			comboBox215.Items.Add(new ListItem(-2, name));
			comboBox234.Items.Add(new ListItem(-2, name));
			shippingContactCombo.Items.Add(new ListItem(-2, name));

			billingAddressCombo.SelectedIndex = 0;
			comboBox248.SelectedIndex = 0;
			billingContactCombo.SelectedIndex = 0;
			shippingContactCombo.SelectedIndex = 0;
			comboBox215.SelectedIndex = 0;
			comboBox234.SelectedIndex = 0;
		}

		// On the first detail tab the labels are hidden for orders that are not autofulfilled.
		// Elsewhere they show only for a typed billing name that has no linked contact (ContactID
		// -1).
		if ( detailTabs.SelectedIndex == 0 && !orderRow.IsAutofulfilled ) {
			label295.Visible = label131.Visible = false;
		}
		else {
			label295.Visible = label131.Visible = orderRow.ContactID == -1 && orderRow.BillingName.Length > 0;
		}

		billingNameBox.Text = orderRow.BillingName;
		// The billing name can be edited only until the order has a customer number.
		billingNameBox.Enabled = orderRow.CustomerNumber.Length == 0;
		billingStreetBox.Text = orderRow.BillingStreet;
		billingCityBox.Text = orderRow.BillingCity;
		billingStateBox.Text = orderRow.BillingState;
		billingZipBox.Text = orderRow.BillingZip;
		billingCountryBox.Text = orderRow.BillingCountry;
		billingContactBox.Text = orderRow.BillingContact;
		billingPhoneBox.Text = orderRow.BillingPhone;
		billingEmailBox.Text = orderRow.BillingEmail;

		shipToDifferentCheckBox.Checked = orderRow.ShipToDifferent;
		shippingNameBox.Text = orderRow.ShippingName;
		shippingContactBox.Text = orderRow.ShippingContact;
		shippingPhoneBox.Text = orderRow.ShippingPhone;
		shippingEmailBox.Text = orderRow.ShippingEmail;

		shippingStreetBox.Text = orderRow.ShippingStreet;
		shippingCityBox.Text = orderRow.ShippingCity;
		shippingStateBox.Text = orderRow.ShippingState;
		shippingZipBox.Text = orderRow.ShippingZip;
		shippingCountryBox.Text = orderRow.ShippingCountry;

		// Shipping fields and button229 are editable only when the order ships to a different
		// address. The shipping links also need a customer number.
		bool bShipping = this.GetCurrentOrder().ShipToDifferent;
		shippingNameBox.Enabled = bShipping;
		shippingContactBox.Enabled = bShipping;
		shippingPhoneBox.Enabled = bShipping;
		shippingEmailBox.Enabled = bShipping;
		shippingStreetBox.Enabled = bShipping;
		shippingCityBox.Enabled = bShipping;
		shippingStateBox.Enabled = bShipping;
		shippingZipBox.Enabled = bShipping;
		shippingCountryBox.Enabled = bShipping;
		button229.Enabled = bShipping;

		linkLabel223.Enabled = bShipping && activate;
		linkLabel209.Enabled = bShipping && activate;
		linkLabel232.Enabled = bShipping && activate;
		linkLabel230.Enabled = bShipping && activate;
		linkLabel224.Enabled = bShipping && activate;
		linkLabel192.Enabled = bShipping && activate;

		this.suppressEvents = newState;
	}

	/// <summary>
	/// Rebuilds the contact and address choosers from the customer's record and selects the entries
	/// whose IDs match the order row. Positions follow a fixed layout: index 0 is the -2 entry,
	/// index 1 is the -3 entry when one is added, and after these comes one entry per extra row. A
	/// null customer empties the lists instead.
	/// </summary>
	void LoadContactChoices(ContactModel customer, Publishing.PublishingDataSet.solvoliaOrderRow orderRow)
	{
		int nIndex;
		bool newState = this.suppressEvents;
		this.suppressEvents = true;

		if (customer != null)
		{
			billingContactCombo.Enabled = false;
			shippingContactCombo.Enabled = false;
			comboBox215.Enabled = false;
			billingAddressCombo.Enabled = false;

			billingContactCombo.Items.Clear();
			billingContactCombo.Text = string.Empty;
			// The -3 entry is offered for billing only when the customer record itself ships to a
			// different address.
			if (customer.GetCurrentContact().ShipToDifferent)
			{
				billingContactCombo.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
				billingContactCombo.Items.Add(new ListItem(-3, customer.GetName() + ResourceStrings.ResolveString(-1285336205)));
			}
			else
				billingContactCombo.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
			// Maps the stored ID to a list position: -1 clears the selection, -2 selects index 0
			// and -3 selects index 1. Non-negative IDs are matched in the loop below.
			if (orderRow.BillingContactID == -1)
				billingContactCombo.SelectedIndex = -1;
			else if (orderRow.BillingContactID == -2)
				billingContactCombo.SelectedIndex = 0;
			else if (orderRow.BillingContactID == -3)
				billingContactCombo.SelectedIndex = 1;

			shippingContactCombo.Items.Clear();
			shippingContactCombo.Text = string.Empty;
			// Shipping offers the -3 entry when either the customer or this particular order ships
			// to a different address.
			if ( customer.GetCurrentContact().ShipToDifferent || orderRow.ShipToDifferent )
			{
				shippingContactCombo.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
				shippingContactCombo.Items.Add(new ListItem(-3, customer.GetName() + ResourceStrings.ResolveString(-1285336205)));
			}
			else
				shippingContactCombo.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
			if (orderRow.ShippingContactID == -1)
				shippingContactCombo.SelectedIndex = -1;
			else if (orderRow.ShippingContactID == -2)
				shippingContactCombo.SelectedIndex = 0;
			else if (orderRow.ShippingContactID == -3)
				shippingContactCombo.SelectedIndex = 1;

			// Adds one entry per phone/email row of each contact name to both lists. A matching
			// order ID selects that entry; otherwise the -1/-2/-3 choice made above stays.
			foreach ( ContactModel.ContactName contact in customer.GetContactNames() )
			{
				foreach( Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow row in contact.GetPhoneEmails() )
				{
					// The entry text is the contact name, a resource separator and the row
					// description, for example a name followed by the row's description. The
					// entry's ID is the PhonesAndEmailsID.
					string item = contact.GetNameRow().Name + ResourceStrings.ResolveString(-1285315803) + row.Description;
					nIndex = billingContactCombo.Items.Add( new ListItem(row.PhonesAndEmailsID, item) );
					shippingContactCombo.Items.Add( new ListItem(row.PhonesAndEmailsID, item) );
					if (orderRow.BillingContactID == row.PhonesAndEmailsID)
						billingContactCombo.SelectedIndex = nIndex;
					if (orderRow.ShippingContactID == row.PhonesAndEmailsID)
						shippingContactCombo.SelectedIndex = nIndex;
				}
			}

			// Addresses use the same layout. The billing list and comboBox248 receive the same -2
			// entry and, when the customer ships elsewhere, the same -3 entry.
			billingAddressCombo.Items.Clear();
			billingAddressCombo.Text = string.Empty;
			if (customer.GetCurrentContact().ShipToDifferent)
			{
				billingAddressCombo.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
				comboBox248.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
				billingAddressCombo.Items.Add(new ListItem(-3, customer.GetName() + ResourceStrings.ResolveString(-1285336205)));
				comboBox248.Items.Add(new ListItem(-3, customer.GetName() + ResourceStrings.ResolveString(-1285336205)));
			}
			else
			{
				billingAddressCombo.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
				comboBox248.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
			}
			if (orderRow.BillingAddressID == -1)
				billingAddressCombo.SelectedIndex = -1;
			else if (orderRow.BillingAddressID == -2)
				billingAddressCombo.SelectedIndex = 0;
			else if (orderRow.BillingAddressID == -3)
				billingAddressCombo.SelectedIndex = 1;

			comboBox215.Items.Clear();
			comboBox215.Text = string.Empty;
			// As with the shipping contacts, the -3 shipping address entry appears if either the
			// customer or the order ships to a different address.
			if ( customer.GetCurrentContact().ShipToDifferent || orderRow.ShipToDifferent )
			{
				comboBox215.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
				comboBox215.Items.Add(new ListItem(-3, customer.GetName() + ResourceStrings.ResolveString(-1285336205)));
			}
			else
				comboBox215.Items.Add(new ListItem(-2, customer.GetName() + ResourceStrings.ResolveString(-1285336190)));
			if (orderRow.ShippingAddressID == -1)
				comboBox215.SelectedIndex = -1;
			else if (orderRow.ShippingAddressID == -2)
				comboBox215.SelectedIndex = 0;
			else if (orderRow.ShippingAddressID == -3)
				comboBox215.SelectedIndex = 1;

			// Each extra address row goes into all three address lists. The selection index comes
			// from the billing list's Add call.
			foreach ( ContactModel.ContactName contact in customer.GetContactNames() )
			{
				foreach( Publishing.PublishingDataSet.solvoliaContactAddressesRow row in contact.GetAddresses() )
				{
					string name = contact.GetNameRow().Name + ResourceStrings.ResolveString(-1285315803) + row.Name;
					nIndex = billingAddressCombo.Items.Add( new ListItem(row.AddressID, name) );
					comboBox248.Items.Add( new ListItem(row.AddressID, name) );
					comboBox215.Items.Add( new ListItem(row.AddressID, name) );
					if (orderRow.BillingAddressID == row.AddressID)
						billingAddressCombo.SelectedIndex = nIndex;
					if (orderRow.ShippingAddressID == row.AddressID)
						comboBox215.SelectedIndex = nIndex;
				}
			}
		}
		else
		{
			// With no customer, every chooser is emptied and its text cleared.
			billingContactCombo.Items.Clear();
			billingContactCombo.Text = string.Empty;
			shippingContactCombo.Items.Clear();
			shippingContactCombo.Text = string.Empty;
			billingAddressCombo.Items.Clear();
			billingAddressCombo.Text = string.Empty;
			comboBox248.Items.Clear();
			comboBox248.Text = string.Empty;
			comboBox215.Items.Clear();
			comboBox215.Text = string.Empty;
		}

		this.suppressEvents = newState;
	}

	/// <summary>
	/// Writes the order's billing and shipping address, phone and email into the customer's contact
	/// record, creating a new customer if the order has none, then saves it and links the order to
	/// it. The order's IDs pick the destination: -2 writes the contact's billing fields, any other
	/// negative ID its shipping fields, and a non-negative ID the matching address or phone/email
	/// row. ValidateAndCommitOrder also calls this and passes a null event argument, which is never
	/// read here.
	/// </summary>
	private void SaveCustomerFromOrder( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		ContactModel customer = null;
		bool isNew = false;
		if (orderRow.ContactID >= 0) {
			customer = new ContactModel(orderRow.ContactID);
		}
		else {
			// With no linked contact, a new ContactModel(-1) is given contact type 1, the billing
			// name and the next customer number from DatabaseHelper.GetNextNumber(0, true).
			customer = new ContactModel(-1);
			customer.AddContactType(1);
			customer.SetName(orderRow.BillingName);
			customer.GetCurrentContact().CustomerNumber = DatabaseHelper.GetNextNumber(0, true);
			isNew = true;
		}

		// Update information from data screen
		if ( isNew )
		{
			// Only a new customer takes the order's name and ship-to-different flag. An existing
			// customer keeps its own.
			customer.SetName(orderRow.BillingName);
			customer.GetCurrentContact().ShipToDifferent = orderRow.ShipToDifferent;
		}

		// Any negative ID other than -2, including -1, goes to the else branch and updates the
		// contact's shipping fields.
		if (orderRow.BillingAddressID < 0)
		{
			if (orderRow.BillingAddressID == -2)
			{
				// Is default customer address
				customer.GetCurrentContact().BillingName = orderRow.BillingContact;
				customer.GetCurrentContact().BillingStreet = orderRow.BillingStreet;
				customer.GetCurrentContact().BillingCity = orderRow.BillingCity;
				customer.GetCurrentContact().BillingState = orderRow.BillingState;
				customer.GetCurrentContact().BillingZip = orderRow.BillingZip;
				customer.GetCurrentContact().BillingCountry = orderRow.BillingCountry;
			}
			else
			{
				// Is default customer alternate address
				customer.GetCurrentContact().ShippingName = orderRow.BillingContact;
				customer.GetCurrentContact().ShippingStreet = orderRow.BillingStreet;
				customer.GetCurrentContact().ShippingCity = orderRow.BillingCity;
				customer.GetCurrentContact().ShippingState = orderRow.BillingState;
				customer.GetCurrentContact().ShippingZip = orderRow.BillingZip;
				customer.GetCurrentContact().ShippingCountry = orderRow.BillingCountry;
			}
		}
		else
		{
			// Is not in default customer addresses
			Publishing.PublishingDataSet.solvoliaContactAddressesRow row = customer.FindAddress(orderRow.BillingAddressID);
			// Only street, city, state, zip and country are copied into the found address row. The
			// row's name is left as it was.
			row.Street = orderRow.BillingStreet;
			row.City = orderRow.BillingCity;
			row.State = orderRow.BillingState;
			row.Zip = orderRow.BillingZip;
			row.Country = orderRow.BillingCountry;
		}

		// Shipping is written back only when the order ships elsewhere. Otherwise it mirrors
		// billing and has nothing of its own to save.
		if ( orderRow.ShipToDifferent )
		{
			if (orderRow.ShippingAddressID < 0)
			{
				// For a new customer, shipping data goes to the contact's shipping fields even
				// when the ID is -2, so it cannot overwrite the billing fields written just above.
				if (orderRow.ShippingAddressID == -2 && !isNew)
				{
					// Is default customer address
					customer.GetCurrentContact().BillingName = orderRow.ShippingContact;
					customer.GetCurrentContact().BillingStreet = orderRow.ShippingStreet;
					customer.GetCurrentContact().BillingCity = orderRow.ShippingCity;
					customer.GetCurrentContact().BillingState = orderRow.ShippingState;
					customer.GetCurrentContact().BillingZip = orderRow.ShippingZip;
					customer.GetCurrentContact().BillingCountry = orderRow.ShippingCountry;
				}
				else
				{
					// Is default customer alternate address
					customer.GetCurrentContact().ShippingName = orderRow.ShippingContact;
					customer.GetCurrentContact().ShippingStreet = orderRow.ShippingStreet;
					customer.GetCurrentContact().ShippingCity = orderRow.ShippingCity;
					customer.GetCurrentContact().ShippingState = orderRow.ShippingState;
					customer.GetCurrentContact().ShippingZip = orderRow.ShippingZip;
					customer.GetCurrentContact().ShippingCountry = orderRow.ShippingCountry;
				}
			}
			else
			{
				// Is not in default customer addresses
				Publishing.PublishingDataSet.solvoliaContactAddressesRow row = customer.FindAddress(orderRow.ShippingAddressID);
				row.Street = orderRow.ShippingStreet;
				row.City = orderRow.ShippingCity;
				row.State = orderRow.ShippingState;
				row.Zip = orderRow.ShippingZip;
				row.Country = orderRow.ShippingCountry;
			}
		}

		// Phone and email follow the same ID rule as addresses: -2 goes to the billing fields,
		// other negative IDs to the shipping fields, and non-negative IDs to the matching
		// phone/email row.
		if (orderRow.BillingContactID < 0)
		{
			if (orderRow.BillingContactID == -2)
			{
				customer.GetCurrentContact().BillingPhone = orderRow.BillingPhone;
				customer.GetCurrentContact().BillingEmail = orderRow.BillingEmail;
			}
			else
			{
				customer.GetCurrentContact().ShippingPhone = orderRow.BillingPhone;
				customer.GetCurrentContact().ShippingEmail = orderRow.BillingEmail;
			}
		}
		else
		{
			Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow row = customer.FindPhoneEmail(orderRow.BillingContactID);
			row.Phone = orderRow.BillingPhone;
			row.Email = orderRow.BillingEmail;
		}


		if ( orderRow.ShipToDifferent )
		{
			if (orderRow.ShippingContactID < 0)
			{
				// The same isNew guard as for the shipping address keeps a new customer's shipping
				// phone and email out of the billing fields.
				if (orderRow.ShippingContactID == -2 && !isNew)
				{
					customer.GetCurrentContact().BillingPhone = orderRow.ShippingPhone;
					customer.GetCurrentContact().BillingEmail = orderRow.ShippingEmail;
				}
				else
				{
					customer.GetCurrentContact().ShippingPhone = orderRow.ShippingPhone;
					customer.GetCurrentContact().ShippingEmail = orderRow.ShippingEmail;
				}
			}
			else
			{
				Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow row = customer.FindPhoneEmail(orderRow.ShippingContactID);
				row.Phone = orderRow.ShippingPhone;
				row.Email = orderRow.ShippingEmail;
			}
		}

		// Assign back to order table
		customer.Save();
		// After Save, the order takes the contact's ID and customer number, and the header boxes
		// show the stored values. For a new customer these values come from the record created
		// here.
		orderRow.ContactID = customer.GetContactId();
		orderRow.CustomerNumber = customer.GetCurrentContact().CustomerNumber;
		textBox13.Text = customer.GetCurrentContact().CustomerNumber;
		textBox28.Text = customer.GetCurrentContact().Name;
		textBox14.Text = customer.GetCurrentContact().BillingName;
	}

	/// <summary>
	/// Loads the contact type descriptions if that table is empty and takes the first row whose ID
	/// is 1, 7 or 8. It then opens a ContactEditForm with that row and blocks the contacts already
	/// in the order's commission rows. If a contact is chosen, the tax areas are reloaded, the
	/// contact is applied to the order, and the contact list and commission view refresh. Nothing
	/// happens when no matching description row exists.
	/// </summary>
	void EditCommissions(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow distribDesc = null;
		// The table is filled from a resource query only while it has no rows, so later calls
		// reuse the loaded descriptions.
		if (DataSet.GetContactTypeDescriptions().Rows.Count == 0)
		{
			string sqlSelect = ResourceStrings.ResolveString(-1285336221);
			Publishing.clsConnection.FillTableFromQuery(DataSet.GetContactTypeDescriptions(), sqlSelect);
		}
		foreach (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow tRow in DataSet.GetContactTypeDescriptions())
		{
			if ( tRow.ContactTypeDescriptionID == 1 || tRow.ContactTypeDescriptionID == 7 || tRow.ContactTypeDescriptionID == 8)
			{
				distribDesc = tRow;
				break;
			}
		}

		if (distribDesc != null)
		{
			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			string customerNumber = orderRow.CustomerNumber;
			ContactEditForm frmSelect;
			// With a customer number, the form opens on that number with -20 and excludes the
			// order's own contact. Otherwise it opens with an empty number and -1.
			if (customerNumber.Length > 0)
			{
				frmSelect = new ContactEditForm(customerNumber, -20, distribDesc);
				frmSelect.ExcludedContactId = orderRow.ContactID;
			}
			else
			{
				frmSelect = new ContactEditForm(string.Empty, -1, distribDesc);
			}
			foreach (Publishing.PublishingDataSet.solvoliaOrderCommissionRow commRow in this.GetOrderCommissions())
			{
				frmSelect.BlockedContactIds.Add(commRow.ContactID);
			}

			UiHelper.PrepareForm(frmSelect);
			frmSelect.ShowDialog(this);
			if ( frmSelect.SelectedContact != null )
			{
				// The tax areas are reloaded before the contact is applied, so that
				// ApplyContactToOrder's lookup by TaxAreaId sees current rows.
				DataSet.GetTaxArea().Clear();
				Publishing.clsConnection.LoadTable(DataSet.GetTaxArea());

				ApplyContactToOrder(frmSelect.SelectedContact);
				LoadContacts();
				RefreshCommissionView();
			}
		}
	}

	void OpenOrderReport(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// The report prompt receives the current order number. The report ID is read from the
		// clicked link, so the sender must be a ReportLinkLabel.
		Hashtable parameters = new Hashtable();
		parameters.Add(PromptChoice.OrderNumber, this.GetCurrentOrder().OrderNumber);

		LinkParametersForm.ShowParameterForm(this, ((ReportLinkLabel)sender).GetReportId(), parameters);
	}

	/// <summary>
	/// Copies a chosen contact into the current order. Billing comes from the contact's billing
	/// fields with IDs -2, and shipping comes from its shipping fields with IDs -3 or, when the
	/// contact does not ship elsewhere, again from billing with IDs -2. It then pushes tax rate,
	/// discount, sales channel and payment terms into the order, its invoices and its items,
	/// reloads the order views, and repaints the form through PopulateOrderForm.
	/// </summary>
	private void ApplyContactToOrder(ContactModel customer)
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		// The order is now linked to a contact, so the label for an unlinked billing name is
		// hidden.
		label131.Visible = false;
		orderRow.ContactID = customer.GetContactId();
		orderRow.CustomerNumber = customer.GetCurrentContact().CustomerNumber;
		orderRow.ShipToDifferent = customer.GetCurrentContact().ShipToDifferent;

		orderRow.BillingName = customer.GetName();
		orderRow.BillingAddressID = -2;
		orderRow.BillingContact = customer.GetCurrentContact().BillingName;
		orderRow.BillingStreet = customer.GetCurrentContact().BillingStreet;
		orderRow.BillingCity = customer.GetCurrentContact().BillingCity;
		orderRow.BillingState = customer.GetCurrentContact().BillingState;
		orderRow.BillingCountry = customer.GetCurrentContact().BillingCountry;
		orderRow.BillingZip = customer.GetCurrentContact().BillingZip;
		orderRow.BillingContactID = -2;
		orderRow.BillingPhone = customer.GetCurrentContact().BillingPhone;
		orderRow.BillingEmail = customer.GetCurrentContact().BillingEmail;

		if ( orderRow.ShipToDifferent )
		{
			orderRow.ShippingName = customer.GetName();
			orderRow.ShippingAddressID = -3;
			orderRow.ShippingContact = customer.GetCurrentContact().ShippingName;
			orderRow.ShippingStreet = customer.GetCurrentContact().ShippingStreet;
			orderRow.ShippingCity = customer.GetCurrentContact().ShippingCity;
			orderRow.ShippingState = customer.GetCurrentContact().ShippingState;
			orderRow.ShippingCountry = customer.GetCurrentContact().ShippingCountry;
			orderRow.ShippingZip = customer.GetCurrentContact().ShippingZip;
			orderRow.ShippingContactID = -3;
			orderRow.ShippingPhone = customer.GetCurrentContact().ShippingPhone;
			orderRow.ShippingEmail = customer.GetCurrentContact().ShippingEmail;
		}
		else
		{
			orderRow.ShippingName = customer.GetName();
			orderRow.ShippingAddressID = -2;
			orderRow.ShippingContact = customer.GetCurrentContact().BillingName;
			orderRow.ShippingCity = customer.GetCurrentContact().BillingCity;
			orderRow.ShippingStreet = customer.GetCurrentContact().BillingStreet;
			orderRow.ShippingState = customer.GetCurrentContact().BillingState;
			orderRow.ShippingCountry = customer.GetCurrentContact().BillingCountry;
			orderRow.ShippingZip = customer.GetCurrentContact().BillingZip;
			orderRow.ShippingContactID = -2;
			orderRow.ShippingPhone = customer.GetCurrentContact().BillingPhone;
			orderRow.ShippingEmail = customer.GetCurrentContact().BillingEmail;
		}

		// The tax area ID is copied as it is. Only a non-negative ID looks up the rate, which is
		// applied to non-deleted invoices with status 1; this lookup expects the tax area table to
		// be loaded.
		orderRow.TaxAreaID = customer.GetCurrentContact().TaxAreaID;
		if (customer.GetCurrentContact().TaxAreaID >= 0)
		{
			Publishing.PublishingDataSet.solvoliaTaxAreaRow taxAreaRow = DataSet.GetTaxArea().FindByTaxAreaId(customer.GetCurrentContact().TaxAreaID);
			foreach (InvoiceEntry orderObject in this.GetOrderInvoices())
			{
				if ( orderObject.Invoice.InvoiceStatus == 1 && !UiHelper.IsRowDeleted(orderObject.Invoice))
				{
					orderObject.Invoice.TaxRate = taxAreaRow.TaxRate;
				}
			}
		}

		// A positive customer discount replaces the discount on each non-deleted item with status
		// 1. A zero discount leaves items unchanged.
		if ( customer.GetCurrentContact().CustomerDiscount > 0 )
		{
			foreach (Publishing.PublishingDataSet.solvoliaOrderItemsRow row in this.GetOrderItems())
			{
				if (!UiHelper.IsRowDeleted(row) && row.Status == 1)
				{
					row.Discount = customer.GetCurrentContact().CustomerDiscount;
				}
			}
		}

		orderRow.SalesChannelID = customer.GetCurrentContact().SalesChannelID;

		// Positive default payment terms go to every non-deleted invoice whatever its status,
		// unlike the tax rate, which only reaches status-1 invoices.
		if (customer.GetCurrentContact().DefaultPaymentTerms > 0)
		{
			foreach (InvoiceEntry orderObject in this.GetOrderInvoices())
			{
				if (!UiHelper.IsRowDeleted(orderObject.Invoice))
				{
					orderObject.Invoice.TermsID = customer.GetCurrentContact().DefaultPaymentTerms;
				}
			}
		}

		// The order data and views are reloaded before the header boxes are set and
		// PopulateOrderForm redraws the remaining controls.
		ReloadOrderData();
		LoadOrderView();
		RefreshItemsGrid();

		this.textBox13.Text = customer.GetCurrentContact().CustomerNumber;
		this.textBox28.Text = customer.GetName();
		this.billingNameBox.Text = customer.GetName();

		PopulateOrderForm();
	}

	#region Billing controls
	/// <summary>
	/// On leaving the billing name of an order with no customer number and no unlinked label
	/// showing, opens a SearchForm seeded with the typed name. Picking a contact applies it, and
	/// asking for more clears the box. Picking none keeps the typed name as an unlinked billing
	/// name with -2 IDs. For other orders the text is just stored and mirrored to shipping.
	/// </summary>
	private void OnBillingNameLeave( object sender, System.EventArgs e )
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		if (this.suppressEvents == false)
		{
			BeginEdit();
			// A visible label131 marks a name already accepted as unlinked, so the search does not
			// run again on every leave.
			bool isNew = orderRow.CustomerNumber == string.Empty && !label131.Visible;
			if ( isNew )
			{
				try
				{
					// Events stay suppressed while the dialog runs and the order is updated. The
					// finally block resets the flag to false even if ApplyContactToOrder throws.
					suppressEvents = true;
					SearchForm searchForm = new SearchForm(billingNameBox.Text);
					searchForm.ShowDialog(this);
					if (searchForm.moreRequested)
					{
						billingNameBox.Text = string.Empty;
					}
					else
					{
						// A selectedId of -1 means no contact was picked and shows the unlinked
						// label. A non-negative value is the contact ID to apply.
						label131.Visible = searchForm.selectedId == -1;
						if (searchForm.selectedId >= 0)
						{
							ApplyContactToOrder(new ContactModel(searchForm.selectedId));
						}
						else
						{
							billingNameBox.Text = searchForm.initialSearch;
							orderRow.BillingName = searchForm.initialSearch;
							orderRow.BillingContactID = -2;
							orderRow.BillingAddressID = -2;
							if (!shipToDifferentCheckBox.Checked)
							{
								// We aren't editing shipping controls so the selection
								// here has to be passed to the shipping fields
								shippingNameBox.Text = searchForm.initialSearch;
								orderRow.ShippingName = searchForm.initialSearch;
								orderRow.ShippingContactID = -2;
								orderRow.ShippingAddressID = -2;
							}
							else
							{
								// With separate shipping the shipping IDs become -3, which
								// PopulateOrderForm uses to choose the shipping placeholder text.
								orderRow.ShippingContactID = -3;
								orderRow.ShippingAddressID = -3;
							}
						}
					}
					searchForm.Dispose();
				}
				finally
				{
					suppressEvents = false;
				}
			}
			else
			{
				orderRow.BillingName = billingNameBox.Text;
				if ( !shipToDifferentCheckBox.Checked )
					shippingNameBox.Text = billingNameBox.Text;
			}
		}
	}

	/// <summary>
	/// While billing and shipping match, copies the billing contact combo text to the shipping
	/// combo. Only the control text changes here.
	/// </summary>
	private void OnBillingContactLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			if ( !shipToDifferentCheckBox.Checked )
				shippingContactCombo.Text = billingContactCombo.Text;
		}
	}

	/// <summary>
	/// Fills the billing address boxes and the order row from the chosen billing address entry. ID
	/// -2 takes the contact's billing fields, -3 its shipping fields, and a non-negative ID the
	/// matching address row. It does nothing without a linked contact or a selection, and it resets
	/// suppressEvents to false when done.
	/// </summary>
	private void OnBillingAddressSelected(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			suppressEvents = true;

			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			if ( orderRow.ContactID >= 0 )
			{
				ListItem item = (ListItem)billingAddressCombo.SelectedItem;
				if ( item != null )
				{
					int id = System.Convert.ToInt32( item.Value );
					ContactModel customer = new ContactModel(orderRow.ContactID);
					if ( id < 0 )
					{
						if (id == -2)
						{
							orderRow.BillingAddressID = id;
							// Each chained assignment sets the text box and the order field to the
							// same value in one step.
							orderRow.BillingContact = billingContactBox.Text = customer.GetCurrentContact().BillingName;
							orderRow.BillingStreet = billingStreetBox.Text = customer.GetCurrentContact().BillingStreet;
							orderRow.BillingCity = billingCityBox.Text = customer.GetCurrentContact().BillingCity;
							orderRow.BillingState = billingStateBox.Text = customer.GetCurrentContact().BillingState;
							orderRow.BillingCountry = billingCountryBox.Text = customer.GetCurrentContact().BillingCountry;
							orderRow.BillingZip = billingZipBox.Text = customer.GetCurrentContact().BillingZip;
						}
						else if ( id == -3 )
						{
							orderRow.BillingAddressID = id;
							orderRow.BillingContact = billingContactBox.Text = customer.GetCurrentContact().ShippingName;
							orderRow.BillingStreet = billingStreetBox.Text = customer.GetCurrentContact().ShippingStreet;
							orderRow.BillingCity = billingCityBox.Text = customer.GetCurrentContact().ShippingCity;
							orderRow.BillingState = billingStateBox.Text = customer.GetCurrentContact().ShippingState;
							orderRow.BillingCountry = billingCountryBox.Text = customer.GetCurrentContact().ShippingCountry;
							orderRow.BillingZip = billingZipBox.Text = customer.GetCurrentContact().ShippingZip;
						}
					}
					else
					{
						// For an address row, the billing contact field keeps its value. The row
						// supplies only street, city, state, country and zip.
						Publishing.PublishingDataSet.solvoliaContactAddressesRow addressRow = customer.FindAddress(id);
						orderRow.BillingAddressID = addressRow.AddressID;
						orderRow.BillingStreet = billingStreetBox.Text = addressRow.Street;
						orderRow.BillingCity = billingCityBox.Text = addressRow.City;
						orderRow.BillingState = billingStateBox.Text = addressRow.State;
						orderRow.BillingCountry = billingCountryBox.Text = addressRow.Country;
						orderRow.BillingZip = billingZipBox.Text = addressRow.Zip;
					}
				}
			}
			suppressEvents = false;
		}
	}

	/// <summary>
	/// Stores the selected ID in BillingContactID, then sets phone and email from the contact's
	/// billing fields (-2), its shipping fields (-3) or the matching phone/email row. For any other
	/// negative ID, the ID is stored and phone and email are left alone.
	/// </summary>
	private void OnBillingContactSelected(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			suppressEvents = true;
			BeginEdit();

			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			if ( orderRow.ContactID >= 0 )
			{
				ListItem item = (ListItem)billingContactCombo.SelectedItem;
				if ( item != null )
				{
					int id = System.Convert.ToInt32( item.Value );
					orderRow.BillingContactID = id;
					ContactModel customer = new ContactModel(orderRow.ContactID);
					if ( id < 0 )
					{
						if (id == -2)
						{
							orderRow.BillingPhone = billingPhoneBox.Text = customer.GetCurrentContact().BillingPhone;
							orderRow.BillingEmail = billingEmailBox.Text = customer.GetCurrentContact().BillingEmail;
						}
						else if ( id == -3 )
						{
							orderRow.BillingPhone = billingPhoneBox.Text = customer.GetCurrentContact().ShippingPhone;
							orderRow.BillingEmail = billingEmailBox.Text = customer.GetCurrentContact().ShippingEmail;
						}
					}
					else
					{
						Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow contactRow = customer.FindPhoneEmail(id);
						orderRow.BillingPhone = billingPhoneBox.Text = contactRow.Phone;
						orderRow.BillingEmail = billingEmailBox.Text = contactRow.Email;
					}
				}
			}
			suppressEvents = false;
		}
	}
	#endregion

	#region Shipping controls
	/// <summary>
	/// Does the same as OnBillingContactSelected for shipping, writing ShippingContactID and the
	/// shipping phone and email boxes.
	/// </summary>
	private void OnShippingContactSelected(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			suppressEvents = true;

			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			if ( orderRow.ContactID >= 0 )
			{
				ListItem item = (ListItem)shippingContactCombo.SelectedItem;
				if ( item != null )
				{
					int id = System.Convert.ToInt32( item.Value );
					orderRow.ShippingContactID = id;
					ContactModel customer = new ContactModel(orderRow.ContactID);
					if ( id < 0 )
					{
						if (id == -2)
						{
							orderRow.ShippingPhone = shippingPhoneBox.Text = customer.GetCurrentContact().BillingPhone;
							orderRow.ShippingEmail = shippingEmailBox.Text = customer.GetCurrentContact().BillingEmail;
						}
						else if ( id == -3 )
						{
							orderRow.ShippingPhone = shippingPhoneBox.Text = customer.GetCurrentContact().ShippingPhone;
							orderRow.ShippingEmail = shippingEmailBox.Text = customer.GetCurrentContact().ShippingEmail;
						}
					}
					else
					{
						Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow contactRow = customer.FindPhoneEmail(id);
						orderRow.ShippingPhone = shippingPhoneBox.Text = contactRow.Phone;
						orderRow.ShippingEmail = shippingEmailBox.Text = contactRow.Email;
					}
				}
			}

			suppressEvents = false;
		}
	}

	/// <summary>
	/// Does the same as OnBillingAddressSelected for comboBox215, but stores the selected ID in
	/// ShippingAddressID before branching on it.
	/// </summary>
	private void OnShippingAddressSelected(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			suppressEvents = true;

			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			if ( orderRow.ContactID >= 0 )
			{
				ListItem item = (ListItem)comboBox215.SelectedItem;
				if ( item != null )
				{
					int id = System.Convert.ToInt32( item.Value );
					orderRow.ShippingAddressID = id;
					ContactModel customer = new ContactModel(orderRow.ContactID);
					if ( id < 0 )
					{
						if (id == -2)
						{
							orderRow.ShippingContact = shippingContactBox.Text = customer.GetCurrentContact().BillingName;
							orderRow.ShippingStreet = shippingStreetBox.Text = customer.GetCurrentContact().BillingStreet;
							orderRow.ShippingCity = shippingCityBox.Text = customer.GetCurrentContact().BillingCity;
							orderRow.ShippingState = shippingStateBox.Text = customer.GetCurrentContact().BillingState;
							orderRow.ShippingCountry = shippingCountryBox.Text = customer.GetCurrentContact().BillingCountry;
							orderRow.ShippingZip = shippingZipBox.Text = customer.GetCurrentContact().BillingZip;
						}
						else if ( id == -3 )
						{
							orderRow.ShippingContact = shippingContactBox.Text = customer.GetCurrentContact().ShippingName;
							orderRow.ShippingStreet = shippingStreetBox.Text = customer.GetCurrentContact().ShippingStreet;
							orderRow.ShippingCity = shippingCityBox.Text = customer.GetCurrentContact().ShippingCity;
							orderRow.ShippingState = shippingStateBox.Text = customer.GetCurrentContact().ShippingState;
							orderRow.ShippingCountry = shippingCountryBox.Text = customer.GetCurrentContact().ShippingCountry;
							orderRow.ShippingZip = shippingZipBox.Text = customer.GetCurrentContact().ShippingZip;
						}
					}
					else
					{
						Publishing.PublishingDataSet.solvoliaContactAddressesRow addressRow = customer.FindAddress(id);
						orderRow.ShippingStreet = shippingStreetBox.Text = addressRow.Street;
						orderRow.ShippingCity = shippingCityBox.Text = addressRow.City;
						orderRow.ShippingState = shippingStateBox.Text = addressRow.State;
						orderRow.ShippingCountry = shippingCountryBox.Text = addressRow.Country;
						orderRow.ShippingZip = shippingZipBox.Text = addressRow.Zip;
					}
				}
			}

			suppressEvents = false;
		}
	}
	#endregion

	#region Separate shipping
	private void SetStatusFlagOne(bool bEnable)
	{
	}
	private void SetStatusFlagTwo(bool bEnable)
	{
	}
	private void SetStatusFlagThree(bool bEnable)
	{
	}
	private void SetStatusFlagFour(bool bEnable)
	{
	}
	#endregion

	/// <summary>
	/// While ship-to-different is unchecked, copies the billing phone text to the shipping box.
	/// ValidateBillingPhone updates the order row itself.
	/// </summary>
	private void OnBillingPhoneLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			if ( !shipToDifferentCheckBox.Checked )
			{
				shippingPhoneBox.Text = billingPhoneBox.Text;
			}
		}
	}

	/// <summary>
	/// While ship-to-different is unchecked, copies the billing email text to the shipping box.
	/// ValidateBillingEmail updates the order row.
	/// </summary>
	private void OnBillingEmailLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			if ( !shipToDifferentCheckBox.Checked )
			{
				shippingEmailBox.Text = billingEmailBox.Text;
			}
		}
	}

	/// <summary>
	/// While shipping matches billing, copies the billing address combo text into comboBox215.
	/// </summary>
	private void OnBillingAddressLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			if (!shipToDifferentCheckBox.Checked)
				comboBox215.Text = billingAddressCombo.Text;
		}
	}

	/// <summary>
	/// Mirrors the billing state into the shipping state box while shipping matches billing.
	/// </summary>
	private void OnBillingStateLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			if (!shipToDifferentCheckBox.Checked)
				shippingStateBox.Text = billingStateBox.Text;
		}
	}

	/// <summary>
	/// Mirrors the billing zip into the shipping zip box while shipping matches billing.
	/// </summary>
	private void OnBillingZipLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
			if (!shipToDifferentCheckBox.Checked)
				shippingZipBox.Text = billingZipBox.Text;
		}
	}

	/// <summary>
	/// Returns false when there is no current order or the billing name is blank; a blank name
	/// switches to the first tab, focuses the name box and shows a warning. Otherwise it saves the
	/// customer from the order, hides the unlinked label, locks the customer when OrderStatus is 2,
	/// and returns true.
	/// </summary>
	private bool ValidateAndCommitOrder()
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		bool isValid = false;
		if (orderRow != null)
		{
			// The name is trimmed first, so a name made only of spaces counts as blank.
			if (billingNameBox.Text.Trim().Length == 0)
			{
				mainTabs.SelectedIndex = 0;
				billingNameBox.Focus();
				UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285336244));
				return isValid;
			}
			// Every committed order therefore ends up linked to a saved contact, which is created
			// with a new customer number if needed.
			SaveCustomerFromOrder(this, null);
			label131.Visible = false;
			if (orderRow.OrderStatus == 2)
			{
				orderRow.IsCustomerLocked = true;
			}
			isValid = true;
		}
		return isValid;
	}

	/// <summary>
	/// Rejects a billing contact longer than the column's MaxLength. For example, with a limit of
	/// 50, 51 characters fails and the message shows 50 between two resource strings.
	/// </summary>
	private void ValidateContactName(object sender, System.ComponentModel.CancelEventArgs e)
	{
		int length = DataSet.GetOrder().GetDetailColumn07().MaxLength;
		if ( billingContactBox.Text.Length > length)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + length.ToString() + ResourceStrings.ResolveString(-1285357151),
				e, this);
		}
	}

	/// <summary>
	/// Stores the billing contact on every text change and copies it to ShippingContact when the
	/// order row does not ship elsewhere. This checks the row's flag, not the checkbox.
	/// </summary>
	private void OnBillingContactTextChanged(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			orderRow.BillingContact = billingContactBox.Text;
			if (orderRow.ShipToDifferent == false)
			{
				orderRow.ShippingContact = orderRow.BillingContact;
			}
		}
	}

	/// <summary>
	/// Rejects a phone longer than its column limit without storing it. A valid phone goes to
	/// BillingPhone, and also to ShippingPhone when shipping matches billing; this runs even while
	/// events are suppressed.
	/// </summary>
	private void ValidateBillingPhone(object sender, System.ComponentModel.CancelEventArgs e)
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		int size = DataSet.GetOrder().GetDetailColumn08().MaxLength;
		if ( billingPhoneBox.Text.Length > size )
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + size.ToString() + ResourceStrings.ResolveString(-1285357151),
				e, this);
			return;
		}
		else
		{
			orderRow.BillingPhone = billingPhoneBox.Text;
			if (orderRow.ShipToDifferent == false)
			{
				orderRow.ShippingPhone = orderRow.BillingPhone;
			}
		}
	}

	/// <summary>
	/// Applies the same length check and mirroring as ValidateBillingPhone, but for the billing
	/// email column.
	/// </summary>
	private void ValidateBillingEmail(object sender, System.ComponentModel.CancelEventArgs e)
	{
		Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
		int size = DataSet.GetOrder().GetDetailColumn09().MaxLength;
		if ( billingEmailBox.Text.Length > size )
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + size.ToString() + ResourceStrings.ResolveString(-1285357151),
				e, this);
			return;
		}
		else
		{
			orderRow.BillingEmail = billingEmailBox.Text;
			if (orderRow.ShipToDifferent == false)
			{
				orderRow.ShippingEmail = orderRow.BillingEmail;
			}
		}
	}

	/// <summary>
	/// Shared change handler that only marks the order as being edited, and only for changes made
	/// by the user.
	/// </summary>
	private void OnOrderFieldChanged(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
		}
	}

	/// <summary>
	/// Stores the shipping street only when events are not suppressed and the text fits the
	/// column's MaxLength. An over-long value is rejected without being stored.
	/// </summary>
	private void ValidateShippingStreet(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (this.suppressEvents == false)
		{
			Publishing.PublishingDataSet.solvoliaOrderRow orderRow = this.GetCurrentOrder();
			int length = DataSet.GetOrder().GetDetailColumn47().MaxLength;
			if ( shippingStreetBox.Text.Length > length)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + length.ToString() + ResourceStrings.ResolveString(-1285357151),
					e, this);
				return;
			}
			else
			{
				orderRow.ShippingStreet = shippingStreetBox.Text;
			}
		}
	}

	/// <summary>
	/// Copies the shipping name into the order on validation, with no length check and regardless
	/// of suppressEvents.
	/// </summary>
	private void OnShippingNameValidating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		this.GetCurrentOrder().ShippingName = this.shippingNameBox.Text;
	}

	/// <summary>
	/// Shared leave handler that starts an edit unless events are suppressed.
	/// </summary>
	private void OnOrderFieldLeave(object sender, System.EventArgs e)
	{
		if (this.suppressEvents == false)
		{
			BeginEdit();
		}
	}
}
