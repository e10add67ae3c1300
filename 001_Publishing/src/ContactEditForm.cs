/*
 * Shows the contacts of one contact type in a grid and edits the selected contact in tabbed detail
 * panels, with save, revert, delete, image and OK-to-select actions. OnFormLoad builds a fresh
 * data set and the image menu, loads the contact list and lookup lists, then calls
 * RefreshDetailPanel, which fills every tab from whichever grid row is current. Each grid row's
 * Tag starts as an int contact id and is swapped for a ContactModel the first time
 * GetCurrentContact reads it, so later reads reuse the same edited model. The shared IsUpdating
 * flag is raised whenever controls are set from code, so change handlers don't start a nested
 * RefreshDetailPanel. A search change can set selectionPending, which the Application.Idle handler
 * consumes with one reload and refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Publishing;
using Syncfusion.Windows.Forms.Tools;

internal sealed partial class ContactEditForm : Form
{
	/// <summary>
	/// While true, RefreshDetailPanel returns at once and OnDetailChanged does nothing; code that
	/// fills controls raises it so the resulting change events are ignored.
	/// </summary>
	internal bool IsUpdating;

	private Publishing.PublishingDataSet.ContactsTable contactsAdapter;

	internal List<Publishing.PublishingDataSet.solvoliaContactUserFieldDescriptionsRow> UserFieldRows = new List<Publishing.PublishingDataSet.solvoliaContactUserFieldDescriptionsRow>();

	/// <summary>
	/// Read in OnFormLoad with .Length, so it must be non-null before the form loads; a non-empty
	/// value is put into the search box and triggers a second contact load.
	/// </summary>
	internal string InitialSearchText;

	/// <summary>
	/// Used only when InitialSearchText is non-empty; OnFormLoad selects the search filter item
	/// whose Value equals this id, and -1 skips that match.
	/// </summary>
	internal int InitialContactId;

	/// <summary>
	/// Must be set before load: Type decides the title and toolstrip setup, and Description's first
	/// character picks the empty-grid caption, so an empty Description would throw there.
	/// </summary>
	internal Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow ContactTypeRow;

	/// <summary>
	/// Cleared only in OnOkClicked, just before the form closes with a saved contact.
	/// </summary>
	internal bool ResultPending = true;

	/// <summary>
	/// Replaced with a new, empty data set on every form load.
	/// </summary>
	internal Publishing.PublishingDataSet dataSet;

	/// <summary>
	/// CanEditContact returns this value unchanged; when true, the main and search toolstrips are
	/// disabled.
	/// </summary>
	internal bool IsReadOnly;

	private ContextMenu imageMenu;

	/// <summary>
	/// Set only while OnOkClicked runs, so the RefreshDetailPanel call made during saving skips
	/// reloading every tab.
	/// </summary>
	private bool isClosing;

	/// <summary>
	/// Set by RefreshDetailPanel to the model it displays and cleared after a successful save.
	/// </summary>
	private ContactModel currentContact;

	/// <summary>
	/// Consumed by OnApplicationIdle, which resets it before reloading, so each request runs once.
	/// </summary>
	private bool selectionPending;

	private ComboBox communicationTypeEditor;

	private ComboBox paymentTypeEditor;

	private static Publishing.PublishingDataSet.solvoliaPaymentRow defaultPayment;

	/// <summary>
	/// A contact whose id equals this value cannot be deleted; -1 is the default.
	/// </summary>
	internal int ExcludedContactId = -1;

	/// <summary>
	/// Deletion of a contact whose id is in this list is refused with an error by
	/// CheckBlockedByDelete.
	/// </summary>
	internal List<int> BlockedContactIds = new List<int>();

	internal int SelectedProductId = -1;

	/// <summary>
	/// CheckLinkedProducts compares each entry with the current contact's id and, on a match, shows
	/// BlockedProductMessage after a fixed error text.
	/// </summary>
	internal List<int> BlockedProductIds = new List<int>();

	internal string BlockedProductMessage = string.Empty;

	private ComboBox fieldChooser;

	/// <summary>
	/// Set by OnOkClicked to the contact that was current when the save succeeded.
	/// </summary>
	internal ContactModel SelectedContact;

	private IContainer components;

	private Button cancelButton;

	private Button saveButton;

	private Button selectButton;

	private ImageList iconImages;

	private AdvancedDataGridView.TreeGridColumn treeColumn;

	private DataGridViewTextBoxColumn nameColumn;

	private ToolStrip mainToolStrip;

	private ToolStripButton deleteToolButton;

	private ImageList treeImages;

	private DataGridViewTextBoxColumn codeColumn;

	private DataGridViewTextBoxColumn notesColumn;

	private TabControlAdv addressTabControl;

	private TabPageAdv detailsTab;

	private Panel detailPanel;

	private Label nameLabel;

	private Label emailLabel;

	private Label phoneLabel;

	private Label addressLabel;

	private TextBox addressStateTextBox;

	private Label cityLabel;

	private TextBox addressCityTextBox;

	private TextBox addressStreetTextBox;

	private TextBox addressZipTextBox;

	private TextBox addressCountryTextBox;

	private TabPageAdv newAddressTab;

	private CheckedListBox typeCheckList;

	private Label typeLabel;

	private TextBox nameTextBox;

	private Label noteLabel;

	private TextBox customerNumberTextBox;

	private DataGridViewTextBoxColumn productNameColumn;

	private DataGridView phoneEmailGrid;

	private GroupBox phoneEmailGroup;

	private GroupBox addressGroup;

	private LinkLabel removeAddressLink;

	private LinkLabel renameAddressLink;

	private ToolStripButton newToolButton;

	private DataGridViewComboBoxColumn roleColumn;

	private DataGridViewTextBoxColumn quantityColumn;

	private Button browseImageButton;

	private Panel searchPanel;

	private ToolStrip searchToolStrip;

	private ToolStripLabel searchLabel;

	private ToolStripTextBox searchTextBox;

	private ToolStripComboBox searchFilterCombo;

	private ToolStripLabel sortLabel;

	private ToolStripComboBox sortCombo;

	private TabControl detailTabs;

	private TabPage generalTab;

	private TabPage addressTab;

	private GroupBox shippingGroup;

	private GroupBox billingGroup;

	private CheckBox shipToDifferentCheck;

	private Label firstNameLabel;

	private TextBox shippingCountryTextBox;

	private Label lastNameLabel;

	private TextBox shippingZipTextBox;

	private TextBox shippingStateTextBox;

	private TextBox shippingCityTextBox;

	private Label faxLabel;

	private Label mobileLabel;

	private Label urlLabel;

	private TextBox shippingStreetTextBox;

	private Label zipLabel;

	private TextBox shippingEmailTextBox;

	private TextBox shippingPhoneTextBox;

	private Label stateLabel;

	private Label countryLabel;

	private TextBox shippingNameTextBox;

	private Label postalLabel;

	private TextBox billingCountryTextBox;

	private Label regionLabel;

	private TextBox billingZipTextBox;

	private TextBox billingStateTextBox;

	private TextBox billingCityTextBox;

	private Label birthdayLabel;

	private Label anniversaryLabel;

	private Label notesLabel;

	private TextBox billingStreetTextBox;

	private Label hoursLabel;

	private TextBox billingEmailTextBox;

	private TextBox billingPhoneTextBox;

	private Label dateLabel;

	private Label secondaryLabel;

	private TextBox billingNameTextBox;

	private PictureBox contactPhoto;

	private TabPage profileTab;

	private TextBox sanTextBox;

	private GroupBox userFieldGroup;

	private DataGridView userFieldGrid;

	private DataGridViewComboBoxColumn fieldTypeColumn;

	private DataGridViewTextBoxColumn fieldValueColumn;

	private TextBox sicCodeTextBox;

	private Label fieldNameLabel;

	private Label fieldValueLabel;

	private DataGridViewTextBoxColumn phoneDescriptionColumn;

	private DataGridViewTextBoxColumn phoneNumberColumn;

	private DataGridViewTextBoxColumn emailAddressColumn;

	private Panel contactNamePanel;

	private ToolStrip contactNameToolStrip;

	private ToolStripButton removeContactNameButton;

	private ToolStripButton addContactNameButton;

	private DataGridView contactNameGrid;

	private Button viewOrdersButton;

	private ImageList tabImages;

	private DataGridView contactsGrid;

	private TextBox contactNameTextBox;

	private Label contactSearchLabel;

	private Panel formPanel;

	private Panel placeholderPanel;

	private CaptionBar statusNotifier;

	private ToolStripLabel contactCountLabel;

	private DataGridViewTextBoxColumn contactNameColumn;

	private TabPage historyTab;

	private DataGridView historyGrid;

	private ReportLinkLabel royaltyReportLink;

	private TextBox royaltiesDueTextBox;

	private Label historyLabel;

	private TextBox lastPaymentTextBox;

	private Label historyDateLabel;

	private TextBox royaltiesToDateTextBox;

	private TextBox pendingRoyaltiesTextBox;

	private Label historyAmountLabel;

	private Label historyTotalLabel;

	private Button revertButton;

	private ReportLinkLabel contactReportLink;

	private Button copyShippingAddressButton;

	private Button copyBillingAddressButton;

	private DockingManager dockingManager;

	private DockingClientPanel dockingPanel;

	private DataGridViewTextBoxColumn contactColumn;

	private TabPage payPalTab;

	private ComboBox payPalCurrencyCombo;

	private TextBox payPalSignatureTextBox;

	private TextBox payPalPasswordTextBox;

	private Label currencyLabel;

	private Label mailingAddressLabel;

	private Label mailingCityLabel;

	private Label payPalEmailLabel;

	private TextBox payPalEmailTextBox;

	private LinkLabel addCommunicationLink;

	private ToolTip hintTooltip;

	private LinkLabel deleteCommunicationLink;

	private TextBox customerDiscountTextBox;

	private Label mailingCountryLabel;

	private ComboBox taxAreaCombo;

	private Label mailingStateLabel;

	private DataGridView communicationGrid;

	private DataGridViewTextBoxColumn addressIdColumn;

	private DataGridViewComboBoxColumn addressTypeColumn;

	private DataGridViewTextBoxColumn addressLineColumn;

	private DataGridViewComboBoxColumn addressStateColumn;

	private DataGridViewTextBoxColumn addressCityColumn;

	private DataGridViewTextBoxColumn addressPostalColumn;

	private DataGridViewTextBoxColumn addressCountryColumn;

	private DataGridViewTextBoxColumn addressNoteColumn;

	private CheckBox holdPaymentsCheck;

	private TextBox royaltyThresholdTextBox;

	private Label defaultNameLabel;

	private ToolStripButton copyToolButton;

	private DataGridViewLinkColumn linkColumn;

	private DataGridViewComboBoxColumn communicationTypeColumn;

	private DataGridViewTextBoxColumn communicationDateColumn;

	private DataGridViewTextBoxColumn communicationNotesColumn;

	private GroupBox historyGroup;

	private Button paymentWizardButton;

	private Label optionsLabel;

	private ComboBox salesChannelCombo;

	private LinkLabel clearCommunicationsLink;

	private TextBox taxIdTextBox;

	private Label optionsCaptionLabel;

	internal ToolStripComboBox ViewFilterCombo;

	private ToolStripLabel viewFilterLabel;

	private DataGridViewComboBoxColumn viewColumn;

	private TabPage paymentsTab;

	private Button distributeButton;

	private GroupBox manualPaymentGroup;

	private LinkLabel defaultPaymentLink;

	private ComboBox paymentTypeList;

	private TextBox amountBox;

	private Label reportLabel;

	private DataGridViewTextBoxColumn invoiceNumberColumn;

	private DataGridViewTextBoxColumn dueDateColumn;

	private DataGridViewTextBoxColumn invoiceAmountColumn;

	private DataGridViewTextBoxColumn paymentAmountColumn;

	private DataGridViewTextBoxColumn balanceColumn;

	private DataGridViewTextBoxColumn reportOwnerColumn;

	private DataGridViewTextBoxColumn reportNoteColumn;

	private DataGridViewTextBoxColumn reportPathColumn;

	private DataGridViewTextBoxColumn reportCountColumn;

	private DataGridViewTextBoxColumn reportSizeColumn;

	private RadioButton byOrderOption;

	private RadioButton byInvoiceOption;

	private RadioButton manualOption;

	private TabControl resultTabs;

	private TabPage communicationTab;

	private TabPage notesTab;

	private TextBox notesTextBox;

	internal DataGridView InvoiceGrid;

	private Button deleteRoyaltyPaymentButton;

	private Label resultsLabel;

	private ComboBox paymentTermsComboBox;

	private TabPage ordersTab;

	private DataGridView orderGrid;

	private DataGridViewTextBoxColumn summaryIdColumn;

	private DataGridViewTextBoxColumn summaryNameColumn;

	private DataGridViewTextBoxColumn summaryValueColumn;

	private DataGridViewTextBoxColumn summaryNoteColumn;

	private ComboBoxColumn summaryBuilder;

	private DataGridViewLinkColumn orderLinkColumn;

	private DataGridViewTextBoxColumn orderNumberColumn;

	private DataGridViewTextBoxColumn orderStatusColumn;

	private DataGridViewTextBoxColumn orderTotalColumn;

	private DataGridViewTextBoxColumn orderBalanceColumn;

	private LinkLabel summaryLink;

	private Label publisherContactLabel;

	private ComboBox publisherContactComboBox;

	private DataGridViewComboBoxColumn statusColumn;

	private DataGridViewCheckBoxColumn advanceColumn;

	private DataGridViewComboBoxColumn paymentTypeColumn;

	private DataGridViewTextBoxColumn paymentDateColumn;

	private LookupComboBoxColumn productColumn;

	private DataGridViewTextBoxColumn amountColumn;

	private DataGridViewTextBoxColumn checkNumberColumn;

	private DataGridViewLinkColumn notesColumn2;

	public ContactEditForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The caption bar handler adds a contact by clicking the new-contact button, so it behaves the
	/// same as that button.
	/// </summary>
	public ContactEditForm(string searchText, int contactId, Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow typeRow)
	{
		InitializeComponent();
		statusNotifier.AddHandler(new ActionCallback(delegate(object sender)
		{
			newToolButton.PerformClick();
		}));
		// The values are only stored here; OnFormLoad reads them, so the form must not load before
		// this constructor finishes.
		InitialSearchText = searchText;
		ContactTypeRow = typeRow;
		InitialContactId = contactId;
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// A new data set on each load means no rows from a previous showing of the form remain.
		dataSet = new Publishing.PublishingDataSet();
		imageMenu = new ContextMenu();
		MenuItem menuItem = new MenuItem(ResourceStrings.ResolveString(-1285553201));
		menuItem.Click += OnImageRightClick;
		imageMenu.MenuItems.Add(menuItem);
		MenuItem menuItem2 = new MenuItem(ResourceStrings.ResolveString(-1285553247));
		// Writes the current bitmap to the image row's FileName when that file or its folder
		// exists; otherwise it writes to a new temp path with the same extension, e.g. "a.png"
		// becomes "<temp name>.png". The file is then opened with Process.Start, so the shell's
		// default program for that extension shows it.
		menuItem2.Click += delegate
		{
			ContactModel contact = GetCurrentContact();
			Publishing.PublishingDataSet.solvoliaImagesRow solvoliaImagesRow = contact.GetImageRow();
			Bitmap bitmap = GetCurrentContact().GetImageBitmap();
			string text = solvoliaImagesRow.FileName;
			if (File.Exists(text) || Directory.Exists(Path.GetDirectoryName(text)))
			{
				bitmap.Save(text);
			}
			else
			{
				text = Path.ChangeExtension(Path.GetTempFileName(), Path.GetExtension(text));
				bitmap.Save(text);
			}
			Process.Start(text);
		};
		imageMenu.MenuItems.Add(menuItem2);
		MenuItem menuItem3 = new MenuItem(ResourceStrings.ResolveString(-1285553259));
		menuItem3.Click += OnClearImageClicked;
		imageMenu.MenuItems.Add(menuItem3);
		contactPhoto.ContextMenu = imageMenu;
		// IsUpdating stays raised during title and toolstrip setup so any change events fired here
		// don't refresh the details.
		try
		{
			IsUpdating = true;
			// A type row with Type -2 gets its own title and a visible main toolstrip; every other
			// type gets a title chosen by CanEditContact and has both toolstrips disabled when it
			// returns true.
			if (ContactTypeRow.Type == -2)
			{
				Text = ResourceStrings.ResolveString(-1285318182);
				sortCombo.Visible = false;
				sortLabel.Visible = false;
				mainToolStrip.Visible = true;
			}
			else
			{
				ContactTypeRow.Description.ToUpper().Equals(ResourceStrings.ResolveString(-1285537037));
				if (CanEditContact())
				{
					Text = ResourceStrings.ResolveString(-1285537028);
				}
				else
				{
					Text = ContactTypeRow.Description + ResourceStrings.ResolveString(-1285318166);
				}
				sortCombo.Visible = false;
				sortLabel.Visible = false;
				mainToolStrip.Enabled = !CanEditContact();
				searchToolStrip.Enabled = !CanEditContact();
			}
		}
		finally
		{
			// Runs even if the setup above throws: the contacts load with IsUpdating lowered, then
			// the lookup lists load with it raised so their change events are ignored.
			IsUpdating = false;
			LoadContactData();
			IsUpdating = true;
			FillTypeList();
			ReloadTaxAreas();
			PopulateUserFields(-1);
			RefreshPaymentTypes();
			LoadPayPalCurrencies();
			LoadSalesChannels();
			LoadPaymentTerms();
			// With an initial search, the text and matching filter item are set while IsUpdating
			// is raised, then the list is loaded again with the flag lowered so the search
			// applies.
			if (InitialSearchText.Length > 0)
			{
				searchTextBox.Text = InitialSearchText;
				if (InitialContactId != -1)
				{
					foreach (ListItem item in searchFilterCombo.Items)
					{
						if (item.Value.Equals(InitialContactId))
						{
							searchFilterCombo.SelectedItem = item;
							break;
						}
					}
				}
				IsUpdating = false;
				LoadContactData();
			}
			// The detail panel is filled only once, after the grid and all lookup lists are ready.
			IsUpdating = false;
			RefreshDetailPanel();
			SetEditMode();
		}
		// Application.Idle is static, so this subscription is undone in Dispose.
		Application.Idle += OnApplicationIdle;
		cancelButton.Focus();
	}

	private void HandleFormShown(object sender, EventArgs e)
	{
		_ = Modal;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		// Without this, the static Application.Idle event would keep a reference to the disposed
		// form and keep calling its handler.
		Application.Idle -= OnApplicationIdle;
		base.Dispose(disposing);
	}

	private void OnApplicationIdle(object sender, EventArgs e)
	{
		// A pending selection is handled on the next idle pass and only once, because the flag is
		// cleared first.
		if (selectionPending)
		{
			selectionPending = false;
			IsUpdating = true;
			// Keeps the filter in step with the search text: index 0 with text such as "smith"
			// moves to index 1, and index 1 with an empty box moves back to 0. IsUpdating stays
			// raised during the change so the combo's events don't reload; one reload and refresh
			// follows.
			if (searchFilterCombo.SelectedIndex == 0 && searchTextBox.Text.Length > 0)
			{
				searchFilterCombo.SelectedIndex = 1;
			}
			else if (searchFilterCombo.SelectedIndex == 1 && searchTextBox.Text.Length == 0)
			{
				searchFilterCombo.SelectedIndex = 0;
			}
			IsUpdating = false;
			LoadContactData();
			RefreshDetailPanel();
		}
	}

	private bool CanEditContact()
	{
		// The result is IsReadOnly as is; callers use true to set the edit title and disable the
		// toolstrips.
		return IsReadOnly;
	}

	private void OnClearImageClicked(object sender, EventArgs e)
	{
		// Expects a current contact; the image is cleared on the model and the picture box is then
		// emptied.
		SetViewMode();
		GetCurrentContact().ClearImage();
		ShowPhoto(null);
	}

	private void OnImageRightClick(object sender, EventArgs e)
	{
		// Reuses the mouse handler with a right-button click built at point (0, 0) with zero
		// clicks.
		OnImageMouseClick(sender, new MouseEventArgs(MouseButtons.Right, 0, 0, 0, 0));
	}

	private void OnContactRowChanged(object sender, DataRowChangeEventArgs e)
	{
		// Only edits to existing rows mark the form as edited; added and deleted rows don't.
		if (e.Action == DataRowAction.Change)
		{
			SetEditedFlag(true);
		}
	}

	private void SetEditedFlag(bool edited)
	{
	}

	private void OnSaveCurrent(object sender, EventArgs e)
	{
		// Validate first commits a pending edit in the focused control so Save sees it.
		Validate();
		ContactModel contact = GetCurrentContact();
		// Saves only when there is a current contact, the Save button is enabled, and Save reports
		// success; otherwise nothing on screen changes.
		if (contact != null && saveButton.Enabled && contact.Save())
		{
			IsUpdating = true;
			// The customer number is shown as the row holds it after saving, and the box is
			// locked; IsUpdating keeps these changes from firing a refresh.
			customerNumberTextBox.Text = contact.GetCurrentContact().CustomerNumber;
			customerNumberTextBox.Enabled = false;
			SetEditMode();
			IsUpdating = false;
			// Cleared so RefreshDetailPanel sets it again from the grid's current row.
			currentContact = null;
			RefreshDetailPanel();
			UpdateContactCount();
		}
	}

	private void OnRevertClicked(object sender, EventArgs e)
	{
		// Expects a current cell and contact. IsUpdating stays raised while rows are removed or
		// replaced, and a single refresh follows at the end.
		IsUpdating = true;
		addContactNameButton.Enabled = true;
		SetEditMode();
		ContactModel contact = GetCurrentContact();
		int index = contactsGrid.CurrentCell.RowIndex;
		// An unsaved new row is dropped from the grid, and the row above it becomes current:
		// reverting row 3 selects row 2, while reverting row 0 sets no row explicitly.
		if (contact.GetCurrentContact().RowState == DataRowState.Added)
		{
			contactsGrid.Rows.RemoveAt(index);
			if (index > 0)
			{
				contactsGrid.CurrentCell = contactsGrid[0, index - 1];
			}
		}
		else
		{
			// A stored contact gets a new model built from its id, which drops the unsaved edits
			// held by the old model, and its name cell is reset to match.
			contact = new ContactModel(contact.GetCurrentContact().ContactID);
			contactsGrid.Rows[index].Tag = contact;
			contactsGrid[0, index].Value = contact.GetName();
		}
		IsUpdating = false;
		RefreshDetailPanel();
	}

	private void OnNoOp(object sender, EventArgs e)
	{
	}

	private void OnOkClicked(object sender, EventArgs e)
	{
		try
		{
			// isClosing makes the refresh inside OnSaveCurrent skip reloading all tabs; the
			// finally block lowers it again even if saving throws.
			isClosing = true;
			Validate();
			OnSaveCurrent(sender, e);
			// OnSaveCurrent leaves saveButton disabled once a save succeeds (through SetEditMode);
			// the dialog only closes and returns a contact in that case.
			if (!saveButton.Enabled)
			{
				SelectedContact = GetCurrentContact();
				ResultPending = false;
				Close();
			}
		}
		finally
		{
			isClosing = false;
		}
	}

	private void LoadContactsGrid()
	{
		// The caller's IsUpdating value is saved and restored, so calling this inside another
		// update keeps that update's state.
		bool previous = IsUpdating;
		IsUpdating = true;
		contactsGrid.SuspendLayout();
		contactsGrid.Rows.Clear();
		// Deleted and detached rows are skipped; each grid row's Tag holds only the int id, and
		// GetCurrentContact builds the model later.
		foreach (Publishing.PublishingDataSet.solvoliaContactsRow item in dataSet.GetContacts())
		{
			if (item.RowState != DataRowState.Deleted && item.RowState != DataRowState.Detached)
			{
				int index = contactsGrid.Rows.Add();
				contactsGrid.Rows[index].Tag = item.ContactID;
				contactsGrid[0, index].Value = item.Name;
			}
		}
		if (contactsGrid.Rows.Count == 1)
		{
			contactsGrid.CurrentCell = contactsGrid[0, 0];
		}
		// After sorting by name the first row becomes current whenever the grid has any rows.
		contactsGrid.Sort(contactsGrid.Columns[0], ListSortDirection.Ascending);
		if (contactsGrid.Rows.Count > 0)
		{
			contactsGrid.CurrentCell = contactsGrid[0, 0];
		}
		contactsGrid.ResumeLayout();
		IsUpdating = previous;
	}

	private ContactModel.ContactName GetSelectedLinkedItem()
	{
		ContactModel.ContactName result = null;
		DataGridViewCell currentCell = contactNameGrid.CurrentCell;
		// Returns null when there is no current cell or it points at a header (index below 0);
		// otherwise the row's Tag is cast to ContactName.
		if (currentCell != null && currentCell.RowIndex >= 0 && currentCell.ColumnIndex >= 0)
		{
			result = (ContactModel.ContactName)contactNameGrid.Rows[currentCell.RowIndex].Tag;
		}
		return result;
	}

	private ContactModel GetCurrentContact()
	{
		ContactModel contact = null;
		if (contactsGrid.CurrentCell != null)
		{
			// The first read of a row swaps its int Tag for a new ContactModel, so every later
			// read returns that same model with its edits. A null Tag gives null.
			object value = contactsGrid.Rows[contactsGrid.CurrentCell.RowIndex].Tag;
			if (value is int)
			{
				contact = new ContactModel((int)value);
				contactsGrid.Rows[contactsGrid.CurrentCell.RowIndex].Tag = contact;
				return contact;
			}
			return (ContactModel)value;
		}
		return contact;
	}

	private void RefreshDetailPanel()
	{
		// Guards against re-entry: the flag is raised below while controls are filled, so their
		// change events come back here and stop.
		if (IsUpdating)
		{
			return;
		}
		SuspendLayout();
		ContactModel contact = GetCurrentContact();
		IsUpdating = true;
		if (contact == null)
		{
			browseImageButton.Visible = false;
			contactPhoto.Visible = false;
			formPanel.Visible = false;
			deleteToolButton.Enabled = false;
			// With no current contact the details are hidden and the caption's prefix is one of
			// two resource strings, chosen by whether Description starts with an uppercase A, E,
			// I, O or U.
			switch (ContactTypeRow.Description[0])
			{
			case 'A':
			case 'E':
			case 'I':
			case 'O':
			case 'U':
				statusNotifier.SetCaption(ResourceStrings.ResolveString(-1285312653), ResourceStrings.ResolveString(-1285537064) + ContactTypeRow.Description);
				break;
			default:
				statusNotifier.SetCaption(ResourceStrings.ResolveString(-1285312653), ResourceStrings.ResolveString(-1285537076) + ContactTypeRow.Description);
				break;
			}
			// The placeholder is placed 10 pixels in and sized from formPanel: a 600×400 panel
			// gives a placeholder at (10, 10) sized 590×390.
			placeholderPanel.Top = 10;
			placeholderPanel.Left = 10;
			placeholderPanel.Width = formPanel.Width - 10;
			placeholderPanel.Height = formPanel.Height - 10;
			placeholderPanel.Visible = true;
			contactReportLink.Visible = false;
			summaryLink.Visible = false;
		}
		else
		{
			currentContact = contact;
			// The customer's orders can be opened only for rows already stored, and
			// only when the owner is a MainForm.
			viewOrdersButton.Enabled = (Owner is MainForm && contact.GetCurrentContact().RowState != DataRowState.Added);
			browseImageButton.Visible = true;
			contactPhoto.Visible = true;
			deleteToolButton.Enabled = true;
			formPanel.Visible = true;
			placeholderPanel.Visible = false;
			// The name cell is refreshed from the model so a name edited in the details shows in
			// the list.
			contactsGrid[0, contactsGrid.CurrentCell.RowIndex].Value = contact.GetName();
			contactReportLink.Visible = true;
			summaryLink.Visible = true;
			UpdateContactIdLabel(contact.GetCurrentContact());
			// All tabs are reloaded only when the form is not closing; during OnOkClicked just the
			// buttons, labels and name cell change.
			if (!isClosing)
			{
				LoadContact(contact);
				LoadContacts(contact);
				LoadProfileTab(contact);
				LoadCustomerPayments(contact);
				LoadPayPalSettings(contact);
				RefreshCommunicationGrid();
				RefreshOrderGrid();
				LoadPaymentsForOrder(contact);
			}
		}
		ResumeLayout();
		IsUpdating = false;
	}

	private void UpdateContactIdLabel(Publishing.PublishingDataSet.solvoliaContactsRow contactRow)
	{
		// New, unsaved rows show 0 without a query; stored rows run a scalar query built by
		// appending ContactID to a resource string, with 0 when it gives nothing.
		int num = 0;
		if (contactRow.RowState != DataRowState.Added)
		{
			string s = ResourceStrings.ResolveString(-1285537119) + contactRow.ContactID;
			num = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(s, 0));
		}
		summaryLink.Text = ResourceStrings.ResolveString(-1285314842) + num + ResourceStrings.ResolveString(-1285314708);
	}

	private void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
	}

	private void OnGridEnabledChanged(object sender, EventArgs e)
	{
		if (contactsGrid.Enabled)
		{
			contactsGrid.DefaultCellStyle.BackColor = SystemColors.Window;
			contactsGrid.DefaultCellStyle.ForeColor = SystemColors.ControlText;
		}
		else
		{
			// When disabled only the text turns gray; the back color stays as it was.
			contactsGrid.DefaultCellStyle.ForeColor = SystemColors.GrayText;
		}
	}

	private void OnDetailChanged(object sender, EventArgs e)
	{
		if (!IsUpdating)
		{
			RefreshDetailPanel();
		}
	}

	private void OnFieldChanged(object sender, EventArgs e)
	{
		// Unlike OnDetailChanged this doesn't test IsUpdating here, but RefreshDetailPanel returns
		// at once while it is raised, so the effect is the same.
		RefreshDetailPanel();
	}

	private void OnHeaderClick(object sender, EventArgs e)
	{
	}

	private bool TryGetExistingContactId(ContactModel contact, out int existingId)
	{
		existingId = -1;
		// New rows return false without a query. For stored rows only a positive result counts: a
		// result of 7 gives true with existingId 7, while 0 or the default -1 gives false.
		if (contact.GetCurrentContact().RowState == DataRowState.Added)
		{
			return false;
		}
		string s = ResourceStrings.ResolveString(-1285537215) + contact.GetCurrentContact().ContactID;
		int num = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(s, -1));
		if (num > 0)
		{
			existingId = num;
			return true;
		}
		return false;
	}

	private bool CheckBlockedByDelete(ContactModel contact)
	{
		bool result = false;
		// Stops at the first id equal to the contact's id, shows the error and returns true.
		foreach (int blockedId in BlockedContactIds)
		{
			if (blockedId == contact.GetContactId())
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285537279));
				return true;
			}
		}
		return result;
	}

	private bool CheckLinkedProducts(ContactModel contact)
	{
		bool result = false;
		foreach (int blockedId in BlockedProductIds)
		{
			if (blockedId == contact.GetContactId())
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285534267) + BlockedProductMessage);
				return true;
			}
		}
		// The product-contact table is cleared first so rows from a previously checked contact
		// don't mix in.
		dataSet.GetProductContact().Rows.Clear();
		string value = ResourceStrings.ResolveString(-1285534312) + contact.GetContactId();
		clsConnection.FillTableFromQuery(dataSet.GetProductContact(), value);
		if (dataSet.GetProductContact().Rows.Count > 0)
		{
			string text = ResourceStrings.ResolveString(-1285534377);
			// Builds one message listing each linked product's name from a scalar lookup, followed
			// by a separator, or by the closing text after the row whose ProductContactID equals
			// the last row's. Three rows give name1, separator, name2, separator, name3, closing
			// text.
			foreach (Publishing.PublishingDataSet.solvoliaProductContactRow productContact in dataSet.GetProductContact())
			{
				value = ResourceStrings.ResolveString(-1285315051) + productContact.ProductID;
				text += DatabaseHelper.ExecuteScalarOrDefault(value, string.Empty).ToString();
				text = ((!(productContact.ProductContactID == dataSet.GetProductContact()[dataSet.GetProductContact().Rows.Count - 1].ProductContactID)) ? (text + ResourceStrings.ResolveString(-1285315896)) : (text + ResourceStrings.ResolveString(-1285331270)));
			}
			UiHelper.ShowError(text);
			result = true;
		}
		return result;
	}

	private void OnDeleteContactClicked(object sender, EventArgs e)
	{
		// The Delete button's state is checked again because this handler can run without the
		// button being clicked.
		if (!deleteToolButton.Enabled)
		{
			return;
		}
		ContactModel contact = GetCurrentContact();
		if (contact == null)
		{
			return;
		}
		// Checks run in a fixed order and stop at the first that fails: the author-contact test,
		// linked products, the row query and ExcludedContactId, a positive count, the blocked-id
		// list, and a non-empty text result, which is shown in the error.
		if (contact.IsAuthorContact())
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285534461));
			return;
		}
		if (CheckLinkedProducts(contact))
		{
			return;
		}
		string value = ResourceStrings.ResolveString(-1285534484) + contact.GetContactId();
		DataRowCollection dataRowCollection = DatabaseHelper.QueryRows(value);
		if (dataRowCollection.Count > 0 || ExcludedContactId == contact.GetContactId())
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285534532));
			return;
		}
		value = ResourceStrings.ResolveString(-1285534594) + contact.GetCurrentContact().ContactID;
		int num = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(value, -1));
		if (num > 0)
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285534664));
			return;
		}
		if (CheckBlockedByDelete(contact))
		{
			return;
		}
		value = ResourceStrings.ResolveString(-1285533744) + contact.GetContactId();
		string text = DatabaseHelper.ExecuteScalarOrDefault(value, string.Empty).ToString();
		if (text.Length > 0)
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285533919) + text);
			return;
		}
		DialogResult dialogResult = UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285533981) + contact.GetName() + ResourceStrings.ResolveString(-1285312629), MessageBoxButtons.YesNo);
		if (dialogResult == DialogResult.Yes)
		{
			_ = contactsGrid.CurrentCell.RowIndex;
			// Child data (image, user fields, contact types, names) is marked deleted before the
			// contact row itself, and all of it is written by one Save.
			contact.RemoveImageRow();
			foreach (Publishing.PublishingDataSet.solvoliaContactUserFieldsRow userField in contact.GetUserFields())
			{
				userField.Delete();
			}
			foreach (Publishing.PublishingDataSet.solvoliaContactTypesRow contactType in contact.GetContactTypes())
			{
				contactType.Delete();
			}
			foreach (ContactModel.ContactName contactName in contact.GetContactNames())
			{
				contactName.Delete2();
			}
			contact.GetContactNames().Clear();
			contact.GetCurrentContact().Delete();
			// The grid row is removed only when Save succeeds; the count label is updated either
			// way.
			if (contact.Save())
			{
				contactsGrid.Rows.RemoveAt(contactsGrid.CurrentCell.RowIndex);
			}
			UpdateContactCount();
		}
	}

	private void UpdateContactCount()
	{
		// A count of exactly one uses its own text; any other count, including 0, is shown as the
		// number followed by a suffix, e.g. 5 becomes "5" plus the suffix.
		if (dataSet.GetContacts().RowCount() == 1)
		{
			contactCountLabel.Text = ResourceStrings.ResolveString(-1285339511);
		}
		else
		{
			contactCountLabel.Text = dataSet.GetContacts().RowCount() + ResourceStrings.ResolveString(-1285339524);
		}
	}
}
