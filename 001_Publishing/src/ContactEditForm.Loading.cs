/*
 * Loads contact data from the database into a contact-editing form and keeps its controls in step
 * with the selected contact and its names, addresses, phone/email rows and photo. LoadContactData
 * builds a fresh PublishingDataSet, fills lookup tables, then fills the contacts table with a
 * query built from CanEditContact, the contact type, the search text and the selected search
 * filter, and rebuilds the lists that depend on those tables. The IsUpdating flag is shared by
 * almost every handler here: while it is true, change and validation handlers do nothing, so
 * controls filled by code are not mistaken for user edits. A user edit calls SetViewMode, which
 * enables save/revert and locks the contact grid and toolstrips until SetEditMode unlocks them.
 * Address tabs, phone/email grid rows and contact grid rows carry their data rows or models in
 * Tag, and address and phone/email rows are created only when first edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Publishing;
using Syncfusion.Windows.Forms.Tools;

internal sealed partial class ContactEditForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Loads the contacts, user fields and contact types, and populates the lists
	/// </summary>
	internal void LoadContactData()
	{
		// Skips the whole reload when an update is already running, so a selection change raised
		// while controls are being refilled cannot start a second, nested reload.
		if (this.IsUpdating == false)
		{
			// Stays true until the end of this block, so every control change made here, and in
			// the grid and count calls below, is ignored by handlers that check IsUpdating.
			this.IsUpdating = true;
			// Each reload replaces the dataset, so rows held by the previous dataset are no longer
			// reachable through this.dataSet after this line.
			this.dataSet = new PublishingDataSet();
			ListItem filterItem;

			// Only view filter index 1 passes true to every BuildFilterClause call below; any
			// other index, including -1, passes false.
			bool addBillingNames = (this.ViewFilterCombo.SelectedIndex == 1);

			// Lookup tables load before the contacts query because the CanEditContact branch reads
			// ContactID from publisher info row 0, and the type descriptions are needed later for
			// typeCheckList.
			string command = ResourceStrings.ResolveString(-1285534032);
			clsConnection.FillTableFromQuery(this.dataSet.GetPublisherInfo(), command);
			clsConnection.LoadTable(this.dataSet.GetPaymentTypes());
			clsConnection.LoadTable(this.dataSet.GetPaymentTerms());
			command = ResourceStrings.ResolveString(-1285534053);
			clsConnection.FillTableFromQuery(this.dataSet.GetContactUserFieldDescriptions(), command);
			command = ResourceStrings.ResolveString(-1285336221);
			clsConnection.FillTableFromQuery(this.dataSet.GetContactTypeDescriptions(), command);
			clsConnection.LoadTable(this.dataSet.GetContactNames());
			clsConnection.LoadTable(this.dataSet.GetSalesChannels());

			filterItem = (ListItem)this.searchFilterCombo.SelectedItem;
			int tp;
			bool bID;
			bool contactsOnly;
			string filterCommand;

			// A type of -2 sets contactsOnly, which drops the type restriction from every query
			// built below.
			tp = this.ContactTypeRow.Type;
			bID = this.CanEditContact();
			contactsOnly = (tp == -2);
			// When CanEditContact is true, only the single contact whose ID is stored in publisher
			// info row 0 is loaded, and the search text and filter are ignored.
			if (bID)
			{
				command = ResourceStrings.ResolveString(-1285534097) + this.dataSet.GetPublisherInfo().GetPublisherInfoRow(0).ContactID.ToString();
				clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), command);

			}
			else if (this.searchTextBox.Text.Length == 0)
			{
				// With no search text, the query restricts by type tp unless contactsOnly selects
				// a query with no type restriction at all.
				if (!contactsOnly)
					command = ResourceStrings.ResolveString(-1285534148) + tp.ToString() + ResourceStrings.ResolveString(-1285341036);
				else
					command = ResourceStrings.ResolveString(-1285535364);
				clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), command);
			}
			else //filter is being applied
			{
				// The filter item's Value picks the column string handed to BuildFilterClause.
				// Every case except -1 has the same shape: base query, a clause matching the
				// search text, and, unless contactsOnly, a joining string plus a clause matching
				// tp on the type column.
				filterItem = (ListItem)this.searchFilterCombo.SelectedItem;
				string filter;
				switch (Convert.ToInt32(filterItem.Value))
				{
					// Filter -1 ignores the search text and builds the same query as the
					// empty-search branch above.
					case -1: //no filtering
						if (!contactsOnly)
							filterCommand = ResourceStrings.ResolveString(-1285534148) + tp.ToString() + ResourceStrings.ResolveString(-1285341036);
						else
							filterCommand = ResourceStrings.ResolveString(-1285535364);
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					// For example, with search text "Smith", tp 3 and contactsOnly false, the
					// command is the base string, then BuildFilterClause(column, "Smith",
					// addBillingNames), then the joining string, then BuildFilterClause(type
					// column, "3", addBillingNames).
					case -5:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285534916), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -20:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532666), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -30:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285531675), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -40:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285531776), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -50:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285531846), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -60:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285531924), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -70:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285531991), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -80:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532071), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -90:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532146), filter, addBillingNames);

						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -100:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285533275), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -110:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285385293), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -120:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285385283), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					case -130:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285351892), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
					// Any Value not listed above lands here, including the user-field FieldIDs
					// that FillTypeList appends; all of them use the same column string, so the
					// chosen field's ID itself does not enter the query text.
					default:
						filterCommand = ResourceStrings.ResolveString(-1285535396); //base string
						filter = this.searchTextBox.Text;
						filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285533360), filter, addBillingNames);
						if (!contactsOnly)
						{
							filterCommand += ResourceStrings.ResolveString(-1285550214);
							filterCommand += UiHelper.BuildFilterClause(ResourceStrings.ResolveString(-1285532629), tp.ToString(), addBillingNames);
						}
						clsConnection.FillTableFromQuery(this.dataSet.GetContacts(), filterCommand);
						break;
				}
			}

			// A separate contacts table, filled by its own query, supplies the names for
			// publisherContactComboBox; it is independent of the filtered contacts table above.
			this.contactsAdapter = new PublishingDataSet.ContactsTable();

			this.contactsAdapter.Rows.Clear();
			string queryCommand = ResourceStrings.ResolveString(-1285533383);
			clsConnection.FillTableFromQuery(this.contactsAdapter, queryCommand);

			this.publisherContactComboBox.Items.Clear();
			// The list is pre-sized to the row count; each row is cast to solvoliaContactsRow as
			// it is enumerated.
			var arrayList = new System.Collections.Generic.List<string>(contactsAdapter.Rows.Count);

			foreach (PublishingDataSet.solvoliaContactsRow contactRow in this.contactsAdapter)
			{
				arrayList.Add(contactRow.Name);
			}

			this.publisherContactComboBox.Items.Clear();
			// AddRange adds all names in one call after the list is complete.
			this.publisherContactComboBox.Items.AddRange(arrayList.ToArray());


			// Each ListItem holds the type number as its Value; LoadContact later checks an item
			// when the contact has a type row with an equal TypeID. A fixed resource string is
			// stripped from each description before display.
			this.typeCheckList.Items.Clear();
			foreach (PublishingDataSet.solvoliaContactTypeDescriptionsRow ContactTypeDescriptionsRow in this.dataSet.GetContactTypeDescriptions())
			{
				this.typeCheckList.Items.Add(new ListItem(ContactTypeDescriptionsRow.Type, ContactTypeDescriptionsRow.Description.Replace(ResourceStrings.ResolveString(-1285316970), string.Empty)));
			}

			// These run before IsUpdating is cleared, so grid selection events they raise do not
			// trigger further reloads.
			this.LoadContactsGrid();

			this.RefreshCommunicationTypes();

			this.UpdateContactCount();
			this.IsUpdating = false;
		}
	}

	/// <summary>
	/// Rebuilds three parallel lists from the user field descriptions: the grid column's dropdown,
	/// UserFieldRows, and fieldChooser when it exists. Rows in the Deleted state are skipped,
	/// because reading columns of a deleted DataRow throws. For each remaining row the dropdown
	/// index equals its index in UserFieldRows; one extra item is appended after them, at index
	/// UserFieldRows.Count. In fieldChooser the item whose FieldID equals selectFieldID becomes
	/// selected; if none matches, the selection left by Clear stays.
	/// </summary>
	private void PopulateUserFields(int selectFieldID)
	{
		this.fieldTypeColumn.Items.Clear();
		this.UserFieldRows.Clear();
		if (this.fieldChooser != null)
		{
			this.fieldChooser.Items.Clear();
		}
		foreach (PublishingDataSet.solvoliaContactUserFieldDescriptionsRow fieldDesc in this.dataSet.GetContactUserFieldDescriptions())
		{
			if (fieldDesc.RowState != DataRowState.Deleted)
			{
				this.fieldTypeColumn.Items.Add(fieldDesc.Description);
				this.UserFieldRows.Add(fieldDesc);
				if (this.fieldChooser != null)
				{
					int index = this.fieldChooser.Items.Add(fieldDesc.Description);
					if (selectFieldID == fieldDesc.FieldID)
					{
						this.fieldChooser.SelectedIndex = index;
					}
				}
			}
		}
		this.fieldTypeColumn.Items.Add(ResourceStrings.ResolveString(-1285533537));
		if (this.fieldChooser != null)
		{
			this.fieldChooser.Items.Add(ResourceStrings.ResolveString(-1285533555));
		}
	}

	/// <summary>
	/// Saves the caller's IsUpdating value and restores it at the end, so it can run inside another
	/// update without ending it early, while the SelectedIndex changes made here do not trigger
	/// OnSearchFilterChanged reloads.
	/// </summary>
	private void FillTypeList()
	{
		bool flag = this.IsUpdating;
		this.IsUpdating = true;
		this.fieldTypeColumn.Items.Clear();
		// These fixed negative values must match the case labels in LoadContactData's filter
		// switch; -1 is the no-filtering entry.
		this.searchFilterCombo.Items.Add(new ListItem(-1, ResourceStrings.ResolveString(-1285345992)));
		this.searchFilterCombo.Items.Add(new ListItem(-5, ResourceStrings.ResolveString(-1285346017)));
		this.searchFilterCombo.Items.Add(new ListItem(-20, ResourceStrings.ResolveString(-1285346034)));
		this.searchFilterCombo.Items.Add(new ListItem(-30, ResourceStrings.ResolveString(-1285355300)));
		this.searchFilterCombo.Items.Add(new ListItem(-40, ResourceStrings.ResolveString(-1285355507)));
		this.searchFilterCombo.Items.Add(new ListItem(-50, ResourceStrings.ResolveString(-1285388807)));
		this.searchFilterCombo.Items.Add(new ListItem(-60, ResourceStrings.ResolveString(-1285353833)));
		this.searchFilterCombo.Items.Add(new ListItem(-70, ResourceStrings.ResolveString(-1285353806)));
		this.searchFilterCombo.Items.Add(new ListItem(-80, ResourceStrings.ResolveString(-1285353649)));
		this.searchFilterCombo.Items.Add(new ListItem(-90, ResourceStrings.ResolveString(-1285533596)));
		this.searchFilterCombo.Items.Add(new ListItem(-100, ResourceStrings.ResolveString(-1285346080)));
		this.searchFilterCombo.Items.Add(new ListItem(-110, ResourceStrings.ResolveString(-1285533609)));
		this.searchFilterCombo.Items.Add(new ListItem(-120, ResourceStrings.ResolveString(-1285385283)));
		this.searchFilterCombo.Items.Add(new ListItem(-130, ResourceStrings.ResolveString(-1285351892)));

		// User fields follow the fixed entries with their FieldID as Value, and LoadContactData
		// sends all of them to its default branch.
		foreach (PublishingDataSet.solvoliaContactUserFieldDescriptionsRow userFieldDescription in this.dataSet.GetContactUserFieldDescriptions())
		{
			this.searchFilterCombo.Items.Add(new ListItem(userFieldDescription.FieldID, userFieldDescription.Description));
		}
		this.searchFilterCombo.SelectedIndex = 0;
		// ViewFilterCombo is given a default only when nothing is selected, so an existing choice
		// survives.
		if (this.ViewFilterCombo.SelectedIndex == -1)
		{
			this.ViewFilterCombo.SelectedIndex = 0;
		}
		this.IsUpdating = flag;
	}

	/// <summary>
	/// Reloads the data and then refreshes the detail panel, both skipped while an update is in
	/// progress.
	/// </summary>
	private void OnReloadRequested(object sender, System.EventArgs e)
	{
		if (!this.IsUpdating)
		{
			this.LoadContactData();
			this.RefreshDetailPanel();
		}
	}

	/// <summary>
	/// Builds the children of an expanding node on demand from the ContactModel in its Tag, one
	/// child per contact name, each child tagged with its name entry. The children are cleared
	/// first so expanding the same node again does not add duplicates.
	/// </summary>
	private void OnTreeNodeExpanding(object sender, TreeViewAdvCancelableNodeEventArgs e)
	{
		if (this.IsUpdating == false)
		{
			e.Node.Nodes.Clear();
			ContactModel contact = (ContactModel)e.Node.Tag;
			if (contact.GetContactNames().Count > 0)
			{
				for (int i = 0; i < contact.GetContactNames().Count; i++)
				{
					TreeNodeAdv treeNodeAdv1 = new TreeNodeAdv(contact.GetContactNames()[i].GetNameRow().Name);
					treeNodeAdv1.Tag = contact.GetContactNames()[i];
					e.Node.Nodes.Add(treeNodeAdv1);
				}
			}
		}
	}


	private void OnRefreshRequested(object sender, System.EventArgs e)
	{
		this.RefreshDetailPanel();
	}

	/// <summary>
	/// Has no IsUpdating check of its own; LoadContactData still returns early during an update,
	/// but RefreshDetailPanel runs either way.
	/// </summary>
	private void OnReloadAndRefresh(object sender, System.EventArgs e)
	{
		this.LoadContactData();
		this.RefreshDetailPanel();
	}

	private void NoOpHandler1(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler2(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler3(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler4(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler5(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler6(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler7(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler8(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler9(object sender, System.EventArgs e)
	{
	}

	private void NoOpHandler10(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// The single detailPanel is moved to whichever page is selected; adding a control to another
	/// parent's Controls removes it from its old parent. Index 0 is not handled by this handler.
	/// </summary>
	private void OnTabPageSelected(object sender, System.EventArgs e)
	{
		if (this.addressTabControl.SelectedIndex > 0)
		{
			this.addressTabControl.SelectedTab.Controls.Add(this.detailPanel);
		}
	}

	/// <summary>
	/// Moves detailPanel to the page about to be shown before the switch finishes, including page
	/// 0.
	/// </summary>
	private void OnTabSelectionChanging(object sender, SelectedIndexChangingEventArgs e)
	{
		this.addressTabControl.TabPages[e.NewSelectedIndex].Controls.Add(this.detailPanel);
	}


	private void NoOpHandler11(object sender, System.EventArgs e)
	{

	}

	private void NoOpHandler12(object sender, System.EventArgs e)
	{

	}

	private void NoOpHandler13(object sender, System.EventArgs e)
	{

	}


	/// <summary>
	/// The last tab page works as an "add address" page. Selecting any earlier page looks up the
	/// selected name's address whose Name equals the tab text and shows it, or blank fields if none
	/// matches. Selecting the last page creates a new tab with a unique name and selects it
	/// instead.
	/// </summary>
	private void OnAddAddressTab(object sender, EventArgs e)
	{
		if (this.IsUpdating == false)
		{
			this.IsUpdating = true;
			this.GetCurrentContact();
			PublishingDataSet.solvoliaContactAddressesRow solvoliaContactAddressesRow1 = null;
			if (this.addressTabControl.SelectedIndex < this.addressTabControl.TabPages.Count - 1)
			{
				// Linear search by name; the first match wins, so two addresses with the same name
				// both show the earlier one.
				for (int i = 0; i < this.GetSelectedLinkedItem().GetAddresses().Count; i++)
				{
					if (this.GetSelectedLinkedItem().GetAddresses()[i].Name == this.addressTabControl.SelectedTab.Text)
					{
						solvoliaContactAddressesRow1 = this.GetSelectedLinkedItem().GetAddresses()[i];
						break;
					}
				}
				this.addressTabControl.SelectedTab.Controls.Add(this.detailPanel);
				if (solvoliaContactAddressesRow1 == null)
				{
					this.addressStreetTextBox.Text = string.Empty;
					this.addressCityTextBox.Text = string.Empty;
					this.addressStateTextBox.Text = string.Empty;
					this.addressCountryTextBox.Text = string.Empty;
					this.addressZipTextBox.Text = string.Empty;
				}
				else
				{
					this.addressStreetTextBox.Text = solvoliaContactAddressesRow1.Street;
					this.addressCityTextBox.Text = solvoliaContactAddressesRow1.City;
					this.addressStateTextBox.Text = solvoliaContactAddressesRow1.State;
					this.addressCountryTextBox.Text = solvoliaContactAddressesRow1.Country;
					this.addressZipTextBox.Text = solvoliaContactAddressesRow1.Zip;
				}
			}
			else
			{
				this.GetCurrentContact();
				// The new name is the resource prefix plus a number. For example, with tabs
				// prefix1, prefix2 and the add page: prefix1 matches, num becomes 2 and the scan
				// restarts; prefix2 matches, num becomes 3 and it restarts again; nothing matches,
				// so the tab is named prefix3.
				int num = 1;
				string text = ResourceStrings.ResolveString(-1285533632) + num.ToString();
				for (int i = 0; i < this.addressTabControl.TabCount; i++)
				{
					if (text.Equals(this.addressTabControl.TabPages[i].Text))
					{
						num++;
						text = ResourceStrings.ResolveString(-1285533632) + num.ToString();
						// Setting i to -1 makes the loop restart at 0 after its increment, because
						// a tab already passed may hold the new candidate name.
						i = -1;
					}
				}
				TabPageAdv tabPageAdv1 = new TabPageAdv(text);
				// Inserting at TabCount - 1 keeps the add page last, which the index test above
				// relies on.
				this.addressTabControl.TabPages.Insert(this.addressTabControl.TabCount - 1, tabPageAdv1);
				tabPageAdv1.Controls.Add(this.detailPanel);
				this.addressStreetTextBox.Text = string.Empty;
				this.addressCityTextBox.Text = string.Empty;
				this.addressZipTextBox.Text = string.Empty;
				this.addressStateTextBox.Text = string.Empty;
				this.addressCountryTextBox.Text = string.Empty;
				// TabCount - 2 is the tab just inserted; IsUpdating is still true, so handlers
				// that check it ignore this selection change.
				this.addressTabControl.SelectedIndex = this.addressTabControl.TabCount - 2;
				// Removal is allowed only with at least two address tabs besides the add page, so
				// at least one address tab always remains.
				this.removeAddressLink.Enabled = (this.addressTabControl.TabCount > 2);
			}
			this.IsUpdating = false;
		}
	}

	private void OnRefreshContact(object sender, System.EventArgs e)
	{
		this.GetCurrentContact();
	}

	/// <summary>
	/// The selected tab's Tag holds its address row, or null for a tab that has no row yet. With
	/// createIfNeeded, a new address named after the tab text is added to the selected name, linked
	/// by ContactNameID and stored in Tag, so later edits update the same row. With createIfNeeded
	/// false the result can be null.
	/// </summary>
	private PublishingDataSet.solvoliaContactAddressesRow GetCurrentAddressRow(bool createIfNeeded)
	{
		this.GetCurrentContact();
		PublishingDataSet.solvoliaContactAddressesRow solvoliaContactAddressesRow1 = (PublishingDataSet.solvoliaContactAddressesRow) this.addressTabControl.SelectedTab.Tag;
		if (solvoliaContactAddressesRow1 == null && createIfNeeded)
		{
			ContactModel.ContactName contactName = this.GetSelectedLinkedItem();
			solvoliaContactAddressesRow1 = contactName.AddAddress(this.addressTabControl.SelectedTab.Text);
			solvoliaContactAddressesRow1.ContactNameID = contactName.GetNameRow().ContactNameID;
			this.addressTabControl.SelectedTab.Tag = solvoliaContactAddressesRow1;
		}

		return solvoliaContactAddressesRow1;
	}

	/// <summary>
	/// Compares the text with the City column's MaxLength; when longer, shows a message with the
	/// limit between two resource strings and cancels validation so focus stays in the box. Skipped
	/// while controls are filled by code.
	/// </summary>
	private void ValidateCityLength(object sender, CancelEventArgs e)
	{
		if (!this.IsUpdating)
		{
			int i = this.dataSet.GetContactAddresses().GetCityColumn().MaxLength;
			if (addressCityTextBox.Text.Length > i)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + i.ToString() + ResourceStrings.ResolveString(-1285357151), e, this);
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Same length check as ValidateCityLength, against the Country column's MaxLength.
	/// </summary>
	private void ValidateCountryLength(object sender, CancelEventArgs e)
	{
		if (!this.IsUpdating)
		{
			int i = this.dataSet.GetContactAddresses().GetCountryColumn().MaxLength;
			if (addressCountryTextBox.Text.Length > i)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + i.ToString() + ResourceStrings.ResolveString(-1285357151), e, this);
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Writes each user change straight into the address row, creating that row on the first edit
	/// of a tab that has none.
	/// </summary>
	private void OnCityChanged(object sender, System.EventArgs e)
	{
		if (!this.IsUpdating)
		{
			this.GetCurrentAddressRow(true).City = this.addressCityTextBox.Text;
		}
	}

	/// <summary>
	/// Same write-through as OnCityChanged, for the country.
	/// </summary>
	private void OnCountryChanged(object sender, System.EventArgs e)
	{
		if (!this.IsUpdating)
		{
			this.GetCurrentAddressRow(true).Country = this.addressCountryTextBox.Text;
		}
	}

	private void NoOpHandler14(object sender, System.EventArgs e)
	{

	}

	private void NoOpRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
	}

	/// <summary>
	/// Same length check as the address validators, using the MaxLength of the contacts column
	/// returned by TextColumn2.
	/// </summary>
	private void ValidateCustomerNumberLength(object sender, CancelEventArgs e)
	{
		if (!this.IsUpdating)
		{
			int i = this.dataSet.GetContacts().TextColumn2().MaxLength;
			if (customerNumberTextBox.Text.Length > i)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + i.ToString() + ResourceStrings.ResolveString(-1285357151), e, this);
				e.Cancel = true;
			}
		}
	}

	private void NoOpHandler15(object sender, CancelEventArgs e)
	{
	}

	private void NoOpHandler16(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Has no IsUpdating check, so it also runs when code changes the selection. A null selection
	/// sets TaxAreaID to database null; otherwise the item's Value is unboxed as int, which
	/// requires the Value to be a boxed int.
	/// </summary>
	private void OnTaxAreaChanged(object sender, EventArgs e)
	{
		ListItem taxAreaItem = (ListItem)this.taxAreaCombo.SelectedItem;
		ContactModel contact = this.GetCurrentContact();
		if (taxAreaItem == null)
		{
			contact.GetCurrentContact().SetTaxAreaIDNull();
			return;
		}
		contact.GetCurrentContact().TaxAreaID = (int)taxAreaItem.Value;
	}

	/// <summary>
	/// Fills an order table from a query that embeds the phone/email ID twice; any returned row
	/// counts as a link. Used to block deleting a phone/email row that orders still refer to.
	/// </summary>
	private bool HasPhoneEmailLinks(PublishingDataSet.solvoliaContactPhonesEmailsRow phoneEmailRow)
	{
		PublishingDataSet.OrderDataTable orders = new PublishingDataSet.OrderDataTable();
		string query = ResourceStrings.ResolveString(-1285533647) + phoneEmailRow.PhonesAndEmailsID.ToString() + ResourceStrings.ResolveString(-1285533686) + phoneEmailRow.PhonesAndEmailsID.ToString();
		clsConnection.FillTableFromQuery(orders, query);
		return orders.Rows.Count > 0;
	}

	/// <summary>
	/// A row whose Tag is null has no data row yet, so deletion proceeds with nothing to remove
	/// from the model. A linked row cancels the deletion after a message; otherwise the form enters
	/// the save/revert state and the row is removed from the selected name.
	/// </summary>
	private void OnPhoneRowUserDeleting(object sender, DataGridViewRowCancelEventArgs e)
	{
		if (!this.IsUpdating)
		{
			PublishingDataSet.solvoliaContactPhonesEmailsRow phoneEmailRow = (PublishingDataSet.solvoliaContactPhonesEmailsRow)e.Row.Tag;
			if (phoneEmailRow != null)
			{
				if (this.HasPhoneEmailLinks(phoneEmailRow))
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285532693), e, this);
					e.Cancel = true;
					return;
				}
				this.SetViewMode();
				this.GetSelectedLinkedItem().RemovePhoneEmail(phoneEmailRow);
			}
		}
	}

	/// <summary>
	/// Restores the system highlight colours while the grid has focus.
	/// </summary>
	private void OnGridGotFocus(object sender, EventArgs e)
	{
		this.phoneEmailGrid.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		this.phoneEmailGrid.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
	}

	/// <summary>
	/// Matching the selection colours to the normal cell colours makes the selection invisible
	/// while the grid is not focused.
	/// </summary>
	private void OnGridLostFocus(object sender, EventArgs e)
	{
		this.phoneEmailGrid.DefaultCellStyle.SelectionBackColor = this.phoneEmailGrid.DefaultCellStyle.BackColor;
		this.phoneEmailGrid.DefaultCellStyle.SelectionForeColor = this.phoneEmailGrid.DefaultCellStyle.ForeColor;
	}

	/// <summary>
	/// Same check as HasPhoneEmailLinks, for an address ID.
	/// </summary>
	private bool HasAddressLinks(PublishingDataSet.solvoliaContactAddressesRow addressRow)
	{
		PublishingDataSet.OrderDataTable orders = new PublishingDataSet.OrderDataTable();
		string query = ResourceStrings.ResolveString(-1285532757) + addressRow.AddressID.ToString() + ResourceStrings.ResolveString(-1285532804) + addressRow.AddressID.ToString();
		clsConnection.FillTableFromQuery(orders, query);
		return orders.Rows.Count > 0;
	}

	/// <summary>
	/// A tab with an address row is removed through the model after the link check, and clearing
	/// currentContact makes RefreshDetailPanel rebuild the tabs. A tab without a row exists only in
	/// the UI, so the page itself is removed after selecting its left neighbour; for example,
	/// removing index 2 first selects 1, and removing index 0 keeps index 0 selected through
	/// Math.Max.
	/// </summary>
	private void OnRemoveAddressClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		PublishingDataSet.solvoliaContactAddressesRow addressRow = this.GetCurrentAddressRow(false);
		if (addressRow != null)
		{
			if (this.HasAddressLinks(addressRow))
			{
				UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285532693));
				return;
			}
			this.GetCurrentContact();
			this.GetSelectedLinkedItem().RemoveAddress(addressRow);
			currentContact = null;  //need to reload the address tabs to reflect the change
			this.RefreshDetailPanel();
			this.SetViewMode();
			this.addressTabControl.Focus();
			return;
		}
		int tabIndex = this.addressTabControl.TabPages.IndexOf(this.addressTabControl.SelectedTab);
		this.addressTabControl.SelectedIndex = Math.Max(0, tabIndex - 1);
		this.addressTabControl.TabPages.RemoveAt(tabIndex);
		this.removeAddressLink.Enabled = (this.addressTabControl.TabCount > 2);
	}

	/// <summary>
	/// Passing true creates the address row if the tab has none, so a rename also stores a new
	/// address. The name is written to both the row and the tab text, keeping them equal, because
	/// OnAddAddressTab matches addresses to tabs by that name.
	/// </summary>
	private void OnRenameAddressClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		PublishingDataSet.solvoliaContactAddressesRow solvoliaContactAddressesRow1 = this.GetCurrentAddressRow(true);
		if (solvoliaContactAddressesRow1 != null)
		{
			InputDialog2 frm1 = new InputDialog2();
			frm1.EnteredText = solvoliaContactAddressesRow1.Name;
			frm1.ShowDialog(this);
			if (!frm1.Confirmed)
			{
				this.SetViewMode();
				solvoliaContactAddressesRow1.Name = frm1.EnteredText;
				this.addressTabControl.SelectedTab.Text = frm1.EnteredText;
			}
		}
	}

	/// <summary>
	/// The view filter feeds addBillingNames in LoadContactData, so any change reloads the
	/// contacts.
	/// </summary>
	private void OnViewFilterChanged(object sender, EventArgs e)
	{
		if (this.IsUpdating == false)
		{
			this.LoadContactData();
			this.RefreshDetailPanel();
		}
	}

	/// <summary>
	/// The search filter picks the column the search text is matched against, so any change reloads
	/// the contacts.
	/// </summary>
	private void OnSearchFilterChanged(object sender, EventArgs e)
	{
		if (this.IsUpdating == false)
		{
			this.LoadContactData();
			this.RefreshDetailPanel();
		}
	}

	/// <summary>
	/// Marks a pending selection only for user changes, not for changes made while controls are
	/// filled by code.
	/// </summary>
	private void OnDirtyFlagSet(object sender, EventArgs e)
	{
		if (!this.IsUpdating)
		{
			this.selectionPending = true;
		}
	}

	/// <summary>
	/// Runs only while the new button is enabled and Form.Validate succeeds, so a field whose
	/// validation was cancelled blocks creating a contact.
	/// </summary>
	private void OnNewContactClicked(object sender, EventArgs e)
	{
		if (this.newToolButton.Enabled && this.Validate())
		{
			ContactModel newContact = new ContactModel(-1);

			// A product ID is copied only when positive; zero or negative leaves
			// PublisherContactID unset.
			if(this.SelectedProductId > 0)
			{
				newContact.GetCurrentContact().PublisherContactID = this.SelectedProductId;
			}

			// The same number is stored as the contact's CustomerNumber and as
			// CustomerNumberPrefix on publisher info row 0.
			newContact.GetCurrentContact().CustomerNumber = DatabaseHelper.GetNextNumber(0, false);
			this.dataSet.GetPublisherInfo().GetPublisherInfoRow(0).CustomerNumberPrefix = newContact.GetCurrentContact().CustomerNumber;

			// -2 is the same all-types marker used by LoadContactData, so no type row is added in
			// that case.
			if (this.ContactTypeRow.Type != -2)
			{
				newContact.AddContactType(this.ContactTypeRow.Type);
			}

			// The new grid row carries the model in Tag and becomes the current cell, so
			// RefreshDetailPanel shows the new contact.
			int num1 = this.contactsGrid.Rows.Add();
			this.contactsGrid.Rows[num1].Tag = newContact;

			this.contactsGrid[0, num1].Value = newContact.GetName();

			this.contactsGrid.CurrentCell = this.contactsGrid[0, num1];
			this.RefreshDetailPanel();

			this.SetViewMode();
		}
	}

	/// <summary>
	/// Entered on any user edit: enables save and revert and disables the contact grid, toolstrips
	/// and report links, so the user cannot move to another contact before saving or reverting.
	/// Does nothing during an update or while formPanel is disabled.
	/// </summary>
	private void SetViewMode()
	{
		if (this.IsUpdating == false && this.formPanel.Enabled)
		{
			this.royaltyReportLink.Enabled = false;
			this.paymentWizardButton.Enabled = false;
			this.saveButton.Enabled = true;
			this.revertButton.Enabled = true;
			this.contactsGrid.Enabled = false;
			this.contactReportLink.Enabled = false;
			this.summaryLink.Enabled = false;
			this.mainToolStrip.Enabled = false;
			this.searchToolStrip.Enabled = false;
		}
	}

	/// <summary>
	/// Reverses SetViewMode. Report links are enabled only when a current contact exists, and the
	/// toolstrips only when CanEditContact is false, the same condition that shows the type list in
	/// LoadContact.
	/// </summary>
	private void SetEditMode()
	{
		this.formPanel.Focus();
		this.saveButton.Enabled = false;
		this.revertButton.Enabled = false;
		this.contactsGrid.Enabled = true;
		this.contactReportLink.Enabled = !(this.GetCurrentContact() == null);
		this.summaryLink.Enabled = this.contactReportLink.Enabled;
		this.mainToolStrip.Enabled = !this.CanEditContact();
		this.searchToolStrip.Enabled = !this.CanEditContact();
		this.royaltyReportLink.Enabled = true;
		this.paymentWizardButton.Enabled = true;
	}

	/// <summary>
	/// Returns without changes if the dialog is cancelled or the chosen file no longer exists.
	/// Otherwise the model loads the image, the form enters the save/revert state, and ShowPhoto
	/// displays a resized copy and disposes the bitmap it was given.
	/// </summary>
	private void OnBrowseImageClicked(object sender, EventArgs e)
	{
		Bitmap image;

		OpenFileDialog dlg = new OpenFileDialog();
		dlg.Filter = ResourceStrings.ResolveString(-1285547289);
		dlg.Title = ResourceStrings.ResolveString(-1285547385);

		if (DialogResult.OK != dlg.ShowDialog(this))
		{
			return;
		}

		string fileName = dlg.FileName;

		if (!File.Exists(fileName))
		{
			return;
		}

		image = this.GetCurrentContact().LoadImageFromFile(fileName);
		SetViewMode();
		ShowPhoto( image );
	}

	/// <summary>
	/// Any mouse click on the photo opens the same file dialog.
	/// </summary>
	private void OnImageMouseClick(object sender, MouseEventArgs e)
	{
		OnBrowseImageClicked(sender, System.EventArgs.Empty);
	}

	// Contact Details Functions
	private void OnGridCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		// Runs only for a user-edited cell. A grid row with no data row gets one created with
		// empty values, linked to the selected name and stored in Tag, so each later cell edit
		// updates the same row. Each handled column reads a length limit from a column of the
		// phone/email table and writes the value to the row only within that limit; other column
		// indexes write nothing, though the row has still been created.
		if (this.phoneEmailGrid.IsCurrentCellDirty && !this.IsUpdating)
		{
			int i;

			PublishingDataSet.solvoliaContactPhonesEmailsRow solvoliaContactPhonesEmailsRow2 = (PublishingDataSet.solvoliaContactPhonesEmailsRow)this.phoneEmailGrid.Rows[e.RowIndex].Tag;
			if( solvoliaContactPhonesEmailsRow2 == null )
			{
				ContactModel.ContactName contactName = this.GetSelectedLinkedItem();
				solvoliaContactPhonesEmailsRow2 = contactName.AddPhoneEmail(string.Empty, string.Empty, string.Empty);
				solvoliaContactPhonesEmailsRow2.ContactNameID = contactName.GetNameRow().ContactNameID;
				this.phoneEmailGrid.Rows[e.RowIndex].Tag = solvoliaContactPhonesEmailsRow2;
			}
			switch( e.ColumnIndex )
			{
				case 0:
					//Here is Description value validation
					//------------------------------------
					i = this.dataSet.GetContactPhonesEmails().GetPhoneColumn().MaxLength;
					if (e.FormattedValue.ToString().Length > i)
					{
						//This ensures the focus remains in this cell.
						UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + i.ToString() + ResourceStrings.ResolveString(-1285357151), e, this);
						e.Cancel = true;
					}
					else
					{
						solvoliaContactPhonesEmailsRow2.Description = e.FormattedValue.ToString();
					}
					break;

				case 1:
					//Here is Phone value validation
					//------------------------------
					i = this.dataSet.GetContactPhonesEmails().GetEmailColumn().MaxLength;
					if (e.FormattedValue.ToString().Length > i)
					{
						//This ensures the focus remains in this cell.
						UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + i.ToString() + ResourceStrings.ResolveString(-1285357151), e, this);
						e.Cancel = true;
					}
					else
					{
						solvoliaContactPhonesEmailsRow2.Phone = e.FormattedValue.ToString();
					}
					break;

				case 2:
					//Here is Email value validation
					//------------------------------
					i = this.dataSet.GetContactPhonesEmails().GetSortOrderColumn().MaxLength;
					if (e.FormattedValue.ToString().Length > i)
					{
						//This ensures the focus remains in this cell.
						UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) + i.ToString() + ResourceStrings.ResolveString(-1285357151), e, this);
						e.Cancel = true;
					}
					else
					{
						solvoliaContactPhonesEmailsRow2.Email = e.FormattedValue.ToString();
					}
					break;
			} // end of switch
		}
	}

	private void OnPhoneRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
	{
		if (e.RowIndex > this.phoneEmailGrid.Rows.Count)
		{
			ContactModel.ContactName contactName = this.GetSelectedLinkedItem();
			if (contactName != null)
			{
				PublishingDataSet.solvoliaContactPhonesEmailsRow solvoliaContactPhonesEmailsRow2 = (PublishingDataSet.solvoliaContactPhonesEmailsRow) this.phoneEmailGrid.Rows[e.RowIndex].Tag;
				if (solvoliaContactPhonesEmailsRow2 != null)
				{
					contactName.RemovePhoneEmail(solvoliaContactPhonesEmailsRow2);
				}
			}
		}
	}

	/// <summary>
	/// Modifiers must equal Control exactly, so Ctrl+Shift+N does not match. Ctrl+N and Ctrl+D act
	/// only when CanEditContact is false; Ctrl+1 and Ctrl+2 add and remove contact names in either
	/// case.
	/// </summary>
	private void OnKeyDownShortcuts(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
		{
			if (!this.CanEditContact())
			{
				this.OnNewContactClicked(sender, System.EventArgs.Empty);
				return;
			}
		}
		else if (e.KeyCode == Keys.D && e.Modifiers == Keys.Control)
		{
			if (!this.CanEditContact())
			{
				this.OnDeleteContactClicked(sender, System.EventArgs.Empty);
				return;
			}
		}
		else if (e.KeyCode == Keys.D1 && e.Modifiers == Keys.Control)
		{
			this.OnAddContactNameClicked(sender, System.EventArgs.Empty);
			return;
		}
		else if (e.KeyCode == Keys.D2 && e.Modifiers == Keys.Control)
		{
			this.OnRemoveContactNameClicked(sender, System.EventArgs.Empty);
		}
	}

	/// <summary>
	/// Copies one contact into the detail controls. The customer number can be edited only while
	/// the row is in the Added state, that is, not yet saved.
	/// </summary>
	private void LoadContact(ContactModel contact)
	{
		this.nameTextBox.Text = contact.GetName();
		this.customerNumberTextBox.Text = contact.GetCurrentContact().CustomerNumber;
		this.customerNumberTextBox.Enabled = contact.GetCurrentContact().RowState == DataRowState.Added;
		ListItem typeItem;
		bool showSelectButton = false;
		// When CanEditContact is true, the type list, label and discount box are hidden and no
		// type items are checked, so viewOrdersButton stays hidden.
		if (this.CanEditContact())
		{
			this.typeCheckList.Visible = false;
			this.mailingStateLabel.Visible = false;
			this.customerDiscountTextBox.Visible = false;
		}
		else
		{
			this.typeCheckList.Visible = true;
			this.mailingStateLabel.Visible = true;
			this.customerDiscountTextBox.Visible = true;
			// Each item is unchecked, then checked if any of the contact's type rows has a TypeID
			// equal to the item's Value; int.Equals(object) matches only a boxed int. For example,
			// with item values 1, 4 and 7 and contact types 4 and 1, items 0 and 1 are checked,
			// and because type 1 is present viewOrdersButton becomes visible.
			for (int i = 0; i < this.typeCheckList.Items.Count; i++)
			{
				this.typeCheckList.SetItemChecked(i, false);
				typeItem = (ListItem)this.typeCheckList.Items[i];
				foreach (PublishingDataSet.solvoliaContactTypesRow typeRow in contact.GetContactTypes())
				{
					int typeID = typeRow.TypeID;
					if (typeID.Equals(typeItem.Value))
					{
						if (!showSelectButton && ((int)typeItem.Value).Equals(1))
						{
							showSelectButton = true;
						}
						this.typeCheckList.SetItemChecked(i, true);
						break;
					}
				}
			}
		}
		this.viewOrdersButton.Visible = showSelectButton;
		this.billingStreetTextBox.Text = contact.GetCurrentContact().BillingStreet;
		this.billingCityTextBox.Text = contact.GetCurrentContact().BillingCity;
		this.billingStateTextBox.Text = contact.GetCurrentContact().BillingState;
		this.billingZipTextBox.Text = contact.GetCurrentContact().BillingZip;
		this.billingCountryTextBox.Text = contact.GetCurrentContact().BillingCountry;
		this.billingNameTextBox.Text = contact.GetCurrentContact().BillingName;
		this.billingPhoneTextBox.Text = contact.GetCurrentContact().BillingPhone;
		this.billingEmailTextBox.Text = contact.GetCurrentContact().BillingEmail;
		this.shipToDifferentCheck.Checked = contact.GetCurrentContact().ShipToDifferent;
		this.shippingStreetTextBox.Text = contact.GetCurrentContact().ShippingStreet;
		this.shippingCityTextBox.Text = contact.GetCurrentContact().ShippingCity;
		this.shippingStateTextBox.Text = contact.GetCurrentContact().ShippingState;
		this.shippingZipTextBox.Text = contact.GetCurrentContact().ShippingZip;
		this.shippingCountryTextBox.Text = contact.GetCurrentContact().ShippingCountry;
		this.shippingNameTextBox.Text = contact.GetCurrentContact().ShippingName;
		this.shippingPhoneTextBox.Text = contact.GetCurrentContact().ShippingPhone;
		this.shippingEmailTextBox.Text = contact.GetCurrentContact().ShippingEmail;
		// Called after shipToDifferentCheck is set so the shipping fields' enabled state follows
		// the loaded value.
		this.UpdateShippingFieldsEnabled();
		this.SelectTaxArea(contact);
		// A negative discount shows as an empty box rather than a number.
		if (contact.GetCurrentContact().CustomerDiscount >= 0d)
		{
			this.customerDiscountTextBox.Text = UiHelper.FormatNumber(contact.GetCurrentContact().CustomerDiscount, true);
		}
		else
		{
			this.customerDiscountTextBox.Text = string.Empty;
		}
		this.taxIdTextBox.Text = contact.GetCurrentContact().TaxIDNum;
		this.ShowPhoto(contact.GetImageBitmap());
		this.RefreshCommunicationGrid();
	}

	/// <summary>
	/// Shrinks the image to fit the photo box, keeping the aspect ratio: height is fitted first,
	/// then width. For example, a 400x300 image in a 100x200 box becomes 266.67x200 and then
	/// 100x75. The division is done in float because height is a float. The passed bitmap is
	/// disposed, so callers must not use it afterwards; a null image hides the box.
	/// </summary>
	private void ShowPhoto(Bitmap image)
	{
		if (image != null)
		{
			this.contactPhoto.Visible = true;
			float height = image.Height;
			float width = image.Width;
			if (this.contactPhoto.Height < height)
			{
				width *= this.contactPhoto.Height / height;
				height = this.contactPhoto.Height;
			}
			if (this.contactPhoto.Width < width)
			{
				height *= this.contactPhoto.Width / width;
				width = this.contactPhoto.Width;
			}
			// Convert.ToInt32 rounds each scaled size to the nearest integer.
			this.contactPhoto.Image = new Bitmap(image, new Size(Convert.ToInt32(width), Convert.ToInt32(height)));
			image.Dispose();
			this.contactPhoto.SizeMode = PictureBoxSizeMode.CenterImage;
			this.contactPhoto.BringToFront();
			return;
		}
		this.contactPhoto.Visible = false;
	}

	/// <summary>
	/// Clears the selection first, so a contact with a null TaxAreaID or no matching item shows no
	/// tax area. An item whose Value is -1 is never selected, even when TaxAreaID is -1.
	/// </summary>
	private void SelectTaxArea(ContactModel contact)
	{
		this.taxAreaCombo.SelectedIndex = -1;
		if (!contact.GetCurrentContact().IsTaxAreaIDNull())
		{
			foreach (ListItem taxAreaItem in this.taxAreaCombo.Items)
			{
				if (contact.GetCurrentContact().TaxAreaID.Equals(taxAreaItem.Value) && !taxAreaItem.Value.Equals(-1))
				{
					this.taxAreaCombo.SelectedItem = taxAreaItem;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Adds descriptions in table order, so a combo index matches the row's position in the payment
	/// terms table.
	/// </summary>
	private void LoadPaymentTerms()
	{
		this.paymentTermsComboBox.Items.Clear();
		foreach (PublishingDataSet.solvoliaPaymentTermsRow paymentTermsRow in this.dataSet.GetPaymentTerms())
		{
			this.paymentTermsComboBox.Items.Add(paymentTermsRow.Description);
		}
	}

	/// <summary>
	/// Same as LoadPaymentTerms, for the sales channels table.
	/// </summary>
	private void LoadSalesChannels()
	{
		this.salesChannelCombo.Items.Clear();
		foreach (PublishingDataSet.solvoliaSalesChannelsRow salesChannelsRow in this.dataSet.GetSalesChannels())
		{
			this.salesChannelCombo.Items.Add(salesChannelsRow.Description);
		}
	}

	/// <summary>
	/// Adds one item per key of the currency list, in that collection's enumeration order.
	/// </summary>
	private void LoadPayPalCurrencies()
	{
		this.payPalCurrencyCombo.Items.Clear();
		PayPalCurrencies currencies = new PayPalCurrencies();
		foreach (string currency in currencies.List.Keys)
		{
			this.payPalCurrencyCombo.Items.Add(currency);
		}
	}
}
