/*
 * Imports contact records from a comma-delimited file whose first row names the columns, building
 * each row into a contact in a dataset and saving that dataset's contact tables only when the
 * whole file is read without stopping. Before importing, the user picks a file, checks one or more
 * record types and may fill a grid of attribute/description pairs; every imported contact gets all
 * checked types and all grid pairs. The import runs on the UI thread and calls DoEvents after each
 * record, so the Stop button can set a flag that the loop checks. While the grid's attribute cell
 * is being edited, its combo box is hooked so that choosing the last item opens a field picker and
 * reloads the attribute list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LumenWorks.Framework.IO.Csv;
using Publishing;

//This form contains the code necessary to import contact records from text.
//All it needs is a source text file which has column names in the first row, corresponding
//to the fields delimited by commas in subsequent rows.

public sealed class ContactImportForm : Form
{
	/// <summary>
	/// Editing combo box of the grid's first column. It is set in EditingControlShowing and
	/// cleared, with its handler detached, in CellEndEdit, so it is null outside an attribute edit;
	/// populateUserFields checks for that.
	/// </summary>
	ComboBox cmbUserField = null;
	/// <summary>
	/// Set by btnStop_Click and read after each record in the import loop; reset when an import
	/// starts and again in its finally block.
	/// </summary>
	private bool stopRequested = false;
	/// <summary>
	/// Reentrancy guard: populateUserFields and CancelEdit change the combo selection, which raises
	/// SelectedIndexChanged again while the first call is still running.
	/// </summary>
	private bool handlingSelection = false;
	private System.ComponentModel.IContainer components;
	private TextBox txtFileName;
	private Button btnClose;
	private GroupBox grpFile;
	private Button btnBrowse;
	private Label lblStatus;
	private CheckedListBox lstContactTypes;
	private Button btnImport;
	private ProgressBar prgImport;
	private Button btnStop;
	private GroupBox grpImport;
	private GroupBox grpOptions;
	private GroupBox grpContactTypes;
	private GroupBox grpUserFields;
	private DataGridView dgvUserFieldAssignments;
	private DataGridViewComboBoxColumn colUserField;
	private DataGridViewTextBoxColumn colValue;
	private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
	private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
	private CheckBox chkAssignUniqueIDs;
	/// <summary>
	/// Combo item i maps to row i through GetRow, because populateUserFields adds descriptions in
	/// row order; the trailing "add new" item has no row.
	/// </summary>
	private PublishingDataSet.ContactUserFieldDescriptionsColumns userFieldDescriptions = new PublishingDataSet.ContactUserFieldDescriptionsColumns();

	public ContactImportForm()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}

	private void btnImport_Click(object sender, System.EventArgs e)//import
	{
		// The ContactID of a fresh row after loading the contacts is used as the next ID; it is
		// negated as a provisional key for new contacts and advanced only when a contact is
		// actually added.
		int nextContactID;
		PublishingDataSet ds = new PublishingDataSet();
		DataTable ctl = null;//control table (fieldID/value pairs) for the user fields added to every imported contact record

		clsConnection.LoadTable(ds.GetContacts());
		nextContactID = ds.GetContacts().NewContactsRow().ContactID;

		int recordsAdded = 0;//# of records added

		string fileName = this.txtFileName.Text;

		// Both the empty-name and file-not-found cases return focus to the text box so the user
		// can correct the path.
		if (fileName.Length == 0)
		{
			UiHelper.ShowError("Error: no file specified");
			txtFileName.Focus();
			return;
		}

		if (File.Exists(fileName))
		{
			// Checked before the try, so this early return skips the finally that would otherwise
			// re-enable controls that were never disabled.
			if (lstContactTypes.CheckedItems.Count == 0)
			{
				UiHelper.ShowError("Error: no record types selected");
				lstContactTypes.Focus();
				return;
			}
			try
			{
				// Everything that could change the inputs or close the form is disabled while
				// DoEvents keeps the UI live; only Stop stays enabled, and the finally block
				// reverses this.
				this.btnImport.Enabled = false;
				btnClose.Enabled = false;
				grpFile.Enabled = false;
				this.lstContactTypes.Enabled = false;
				this.btnStop.Enabled = true;
				stopRequested = false;

				//build a control table that maps user fields to fieldIDs.
				ctl = new DataTable();
				// Column 0 holds the field ID and column 1 the description text from the grid.
				ctl.Columns.Add();
				ctl.Columns.Add();

				List<int> contactTypes = new List<int>();
				foreach (ListItem item in this.lstContactTypes.CheckedItems)
				{
					contactTypes.Add((int)item.Value);
				}

				//use the items listed in the gridview to populate the userfield fieldID mapping
				for (int row = 0; row < dgvUserFieldAssignments.Rows.Count - 1; row++)
				{
					int fieldID = userFieldDescriptions.GetRow(((DataGridViewComboBoxCell)dgvUserFieldAssignments[0, row]).Items.IndexOf(((DataGridViewComboBoxCell)dgvUserFieldAssignments[0, row]).Value)).FieldID;
					object fieldValue = dgvUserFieldAssignments[1, row].Value;
					ctl.Rows.Add(fieldID, fieldValue);
				}

				using (StreamReader reader = new StreamReader(txtFileName.Text))
				{
					lblStatus.Text = string.Empty;
					bool stopped = false;

					// The true argument makes the first record the header row; ReplaceByEmpty
					// turns missing trailing fields into empty strings instead of errors.
					using (CsvReader csv = new CsvReader(reader, true))
					{
						csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
						string[] fieldHeaders = csv.GetFieldHeaders();
						// Headers are copied into a list so Contains can test whether an optional
						// column exists before the record is indexed by that name.
						ArrayList headers = new ArrayList(fieldHeaders.Length);
						foreach (string header in fieldHeaders)
						{
							headers.Add(header);
						}

						string[] namePartColumns = new string[] {
							ResourceStrings.ResolveString(-1285308687),
							ResourceStrings.ResolveString(-1285159683),
							ResourceStrings.ResolveString(-1285159700) };
						string lastNamePartColumn = ResourceStrings.ResolveString(-1285159742);
						string namePartSeparator = ResourceStrings.ResolveString(-1285316962);
						string billingNameColumn = ResourceStrings.ResolveString(-1285159758);
						string billingEmailColumn = ResourceStrings.ResolveString(-1285159828);
						string billingPhoneColumn = ResourceStrings.ResolveString(-1285159865);
						string billingStreetColumn = ResourceStrings.ResolveString(-1285159878);
						string billingCityColumn = ResourceStrings.ResolveString(-1285159892);
						string billingStateColumn = ResourceStrings.ResolveString(-1285159936);
						string billingZipColumn = ResourceStrings.ResolveString(-1285158917);
						string billingCountryColumn = ResourceStrings.ResolveString(-1285158960);
						string queryStart = ResourceStrings.ResolveString(-1285159748);
						string queryMiddle = ResourceStrings.ResolveString(-1285159817);
						string queryDelimiter = ResourceStrings.ResolveString(-1285315723);
						string escapedDelimiter = ResourceStrings.ResolveString(-1285315715);

						// The progress scale is the file length in bytes, and each record sets the
						// bar to the current byte position: a 1000-byte file read to position 250
						// shows 250. The position follows the StreamReader's buffered reads, so it
						// can run ahead of the parsed record.
						prgImport.Maximum = Convert.ToInt32(reader.BaseStream.Length);
						while (csv.ReadNextRecord())
						{
							prgImport.Value = Convert.ToInt32(prgImport.Maximum * ((float)reader.BaseStream.Position / (float)reader.BaseStream.Length));

							string name = string.Empty;
							string billingName = string.Empty;
							// Each non-empty name-part column is appended followed by the
							// separator, then the last-name part; the result is trimmed and cut to
							// the contact table's first text column.
							foreach (string column in namePartColumns)
							{
								if (headers.Contains(column) && csv[column].Length > 0)
								{
									name = name + csv[column] + namePartSeparator;
								}
							}
							if (headers.Contains(lastNamePartColumn) && csv[lastNamePartColumn].Length > 0)
							{
								name += csv[lastNamePartColumn];
							}
							name = UiHelper.FitToColumn(name.Trim(), ds.GetContacts().TextColumn1());
							if (headers.Contains(billingNameColumn))
							{
								billingName = UiHelper.FitToColumn(csv[billingNameColumn], ds.GetContacts().TextColumn3());
							}

							// Rows with neither a name nor a billing name are skipped entirely: no
							// contact is made and nothing is counted.
							if (name.Length > 0 || billingName.Length > 0)
							{
								string contactName;
								string contactBillingName;
								string query;
								// A non-empty billing name becomes the contact's name and the
								// assembled personal name becomes its billing name; otherwise the
								// personal name is used alone. Before each name is concatenated
								// into the query, every delimiter in it is replaced with the
								// escaped form.
								if (billingName.Length > 0)
								{
									contactName = billingName;
									contactBillingName = name;
									query = queryStart + contactName.Replace(queryDelimiter, escapedDelimiter) + queryMiddle + contactBillingName.Replace(queryDelimiter, escapedDelimiter) + queryDelimiter;
								}
								else
								{
									contactName = name;
									contactBillingName = string.Empty;
									query = queryStart + contactName.Replace(queryDelimiter, escapedDelimiter) + queryDelimiter;
								}

								int contactID;
								// With the box checked, the query's scalar result is used as the
								// contact ID, with the negated next ID as the default; unchecked,
								// every row gets the negated next ID.
								if (chkAssignUniqueIDs.Checked)
								{
									contactID = (int)DatabaseHelper.ExecuteScalarOrDefault(query, -nextContactID);
								}
								else
								{
									contactID = -nextContactID;
								}

								// recordsAdded counts every contact built here, whether
								// ContactModel produced a new row or an existing one.
								ContactModel contact = new ContactModel(contactID, ds);
								recordsAdded++;
								// nextContactID advances only for rows in the Added state, so an
								// ID that lands on an existing row uses up no provisional number.
								if (contact.GetCurrentContact().RowState == DataRowState.Added)
								{
									nextContactID++;
								}

								contact.GetCurrentContact().Name = contactName;
								contact.GetCurrentContact().BillingName = contactBillingName;
								// Each billing column is written only when its header is present,
								// so columns missing from the file leave the row's current value;
								// every value is truncated to its column's length.
								if (headers.Contains(billingEmailColumn))
								{
									contact.GetCurrentContact().BillingEmail = UiHelper.FitToColumn(csv[billingEmailColumn], ds.GetContacts().TextColumn5());
								}
								if (headers.Contains(billingPhoneColumn))
								{
									contact.GetCurrentContact().BillingPhone = UiHelper.FitToColumn(csv[billingPhoneColumn], ds.GetContacts().TextColumn4());
								}
								if (headers.Contains(billingStreetColumn))
								{
									contact.GetCurrentContact().BillingStreet = UiHelper.FitToColumn(csv[billingStreetColumn], ds.GetContacts().TextColumn6());
								}
								if (headers.Contains(billingCityColumn))
								{
									contact.GetCurrentContact().BillingCity = UiHelper.FitToColumn(csv[billingCityColumn], ds.GetContacts().TextColumn7());
								}
								if (headers.Contains(billingStateColumn))
								{
									contact.GetCurrentContact().BillingState = UiHelper.FitToColumn(csv[billingStateColumn], ds.GetContacts().TextColumn8());
								}
								if (headers.Contains(billingZipColumn))
								{
									contact.GetCurrentContact().BillingZip = UiHelper.FitToColumn(csv[billingZipColumn], ds.GetContacts().TextColumn9());
								}
								if (headers.Contains(billingCountryColumn))
								{
									contact.GetCurrentContact().BillingCountry = UiHelper.FitToColumn(csv[billingCountryColumn], ds.GetContacts().TextColumn10());
								}

								// All checked types and all grid pairs are added to each contact,
								// so one field ID ends up on many contacts.
								foreach (int contactType in contactTypes)
								{
									contact.AddContactType(contactType);
								}
								foreach (DataRow fieldRow in ctl.Rows)
								{
									PublishingDataSet.solvoliaContactUserFieldsRow userField = contact.AddUserField();
									userField.FieldID = Convert.ToInt32(fieldRow[0]);
									userField.Description = fieldRow[1].ToString();
								}

								// DoEvents repaints the status and handles pending clicks,
								// including Stop; the flag is tested only after the current
								// contact is complete.
								lblStatus.Text = ResourceStrings.ResolveString(-1285158967) + contact.GetCurrentContact().Name;
								System.Windows.Forms.Application.DoEvents();
								if (stopRequested)
								{
									stopped = true;
									break;
								}
							}
						}
					}

					// A stopped import saves nothing. A finished run with no contacts throws so
					// that the catch shows the failure message; otherwise the tables are saved in
					// the order contacts, names, types, phones/emails, user fields.
					if (!stopped)
					{
						if (recordsAdded == 0)
						{
							throw new Exception(ResourceStrings.ResolveString(-1285158983));
						}
						lblStatus.Text = ResourceStrings.ResolveString(-1285159028);
						prgImport.Value = prgImport.Maximum;
						System.Windows.Forms.Application.DoEvents();
						clsConnection.SaveTable(ds.GetContacts(), null);
						clsConnection.SaveTable(ds.GetContactNames(), null);
						clsConnection.SaveTable(ds.GetContactTypes(), null);
						clsConnection.SaveTable(ds.GetContactPhonesEmails(), null);
						clsConnection.SaveTable(ds.GetContactUserFields(), null);
						UiHelper.ShowError(ResourceStrings.ResolveString(-1285159086));
					}
					System.Windows.Forms.Application.DoEvents();
				}
			}
			catch(Exception ex)
			{
				// Any exception from reading, building or saving is shown together with its
				// message; the finally block then runs as usual.
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285159095) + Environment.NewLine + ex.Message);
			}
			finally
			{
				// Runs after success, stop or error and returns the form to its idle state, with
				// the progress bar at zero.
				ctl.Dispose();
				lblStatus.Text = "Click Import to harvest new or updated records from file";
				btnImport.Enabled = true;
				btnClose.Enabled = true;
				grpFile.Enabled = true;
				this.lstContactTypes.Enabled = true;
				this.btnStop.Enabled = false;
				stopRequested = false;
				prgImport.Value = 0;
			}
		}
		else
		{
			UiHelper.ShowError("Error: file not found");
			txtFileName.Focus();
		}

		ds.Dispose();
	}

	/// <summary>
	/// Reloads the field descriptions and rebuilds the column's item list and, during an edit, the
	/// live combo box, in the same order and each followed by an "add new" item. A SelectID that
	/// matches a FieldID selects that field in the combo; at load the combo is null, so -1 selects
	/// nothing.
	/// </summary>
	private void populateUserFields(int SelectID)
	{
		//Load data definition
		userFieldDescriptions.Clear();
		clsConnection.LoadTable(userFieldDescriptions);
		if (cmbUserField != null)
		{
			cmbUserField.Items.Clear();
		}
		colUserField.Items.Clear();
		int Index;
		foreach (PublishingDataSet.solvoliaContactUserFieldDescriptionsRow urow in userFieldDescriptions)
		{
			colUserField.Items.Add(urow.Description);
			if (cmbUserField != null)
			{
				Index = cmbUserField.Items.Add(urow.Description);
				if (SelectID == urow.FieldID)
				{
					cmbUserField.SelectedIndex = Index;
				}
			}
		}
		colUserField.Items.Add("<add new attribute>");
		if (cmbUserField != null)
		{
			cmbUserField.Items.Add("<add new unique user field>");
		}
		// The placeholder row's description cell is locked until the row holds an attribute;
		// RowsAdded unlocks it once a newer placeholder appears.
		UiHelper.SetCellReadOnly(dgvUserFieldAssignments.Rows[dgvUserFieldAssignments.NewRowIndex].Cells[1], true);
	}

	private void btnClose_Click(object sender, System.EventArgs e)//close
	{
		this.Close();
	}

	private void btnBrowse_Click(object sender, System.EventArgs e)//browse
	{
		OpenFileDialog fd = new OpenFileDialog();
		fd.Filter = "Text Files (*.txt;*.csv)|*.txt;*.csv";
		DialogResult ofd = fd.ShowDialog(this);
		if (ofd == DialogResult.OK)
		{
			txtFileName.Text = fd.FileName;
		}
	}

	private void txtFileName_TextChanged(object sender, System.EventArgs e)//reset the progress bar when the file name changes
	{
		prgImport.Value = 0;
	}

	private void ContactImportForm_Shown(object sender, System.EventArgs e)//focus on the textbox
	{
		txtFileName.Focus();
	}

	private void btnStop_Click(object sender, System.EventArgs e)//stop the import
	{
		stopRequested = true;
		System.Windows.Forms.Application.DoEvents();
	}

	private void dgvUserFieldAssignments_CellClick(object sender, DataGridViewCellEventArgs e)//make it so you have to click twice on the field description combobox (in effect this allows us to have a custom add new field function in the combobox)
	{
		if (e.ColumnIndex == 0)
		{
			dgvUserFieldAssignments.EditMode = DataGridViewEditMode.EditOnEnter;
		}
		else
		{
			dgvUserFieldAssignments.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		}
	}

	/// <summary>
	/// Detaching here matters because the grid can reuse its editing control, and
	/// EditingControlShowing attaches a new handler on every column-0 edit; without this, handlers
	/// would pile up.
	/// </summary>
	private void dgvUserFieldAssignments_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		dgvUserFieldAssignments.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		if (cmbUserField != null) {
			cmbUserField.SelectedIndexChanged -= this.cmbUserField_SelectedIndexChanged;
			cmbUserField = null;
		}
	}

	/// <summary>
	/// Only acts when at most one cell is selected. Choosing the last item opens the picker;
	/// picking a field reloads the list and selects it, cancelling restores the field saved in Tag,
	/// and with no saved field the edit is cancelled. Choosing any other item while the list is
	/// closed saves its field ID in Tag.
	/// </summary>
	private void cmbUserField_SelectedIndexChanged(object sender, EventArgs e)
	{
		int selectedFieldID = -1;
		if (!handlingSelection)
		{
			try
			{
				handlingSelection = true;
				if (dgvUserFieldAssignments.SelectedCells.Count <= 1)
				{
					if (cmbUserField.SelectedIndex == cmbUserField.Items.Count - 1)
					{
						int rowIndex;
						FieldPickerDialog picker = new FieldPickerDialog();

						// Fields already chosen in committed rows, including the current row's
						// earlier value, are excluded so the picker cannot offer a duplicate.
						for (int row = 0; row < this.dgvUserFieldAssignments.Rows.Count - 1; row++)
						{
							DataGridViewComboBoxCell cell = this.dgvUserFieldAssignments[0, row] as DataGridViewComboBoxCell;
							if (cell.Value != null)
							{
								int fieldID = userFieldDescriptions.GetRow(((DataGridViewComboBoxCell)this.dgvUserFieldAssignments[0, row]).Items.IndexOf(cell.Value)).FieldID;
								picker.ExcludedFieldIds.Add(fieldID);
							}
						}

						UiHelper.BeginDialog(picker);

						picker.ShowDialog(this);
						UiHelper.EndDialog(picker);
						rowIndex = this.dgvUserFieldAssignments.CurrentCell.RowIndex;
						DataGridViewRow currentRow = this.dgvUserFieldAssignments.Rows[rowIndex];
						if (picker.SelectedDescription != null)
						{
							clsConnection.FillTableFromQuery(userFieldDescriptions, ResourceStrings.ResolveString(-1285528880));
							selectedFieldID = picker.SelectedDescription.FieldID;
							this.populateUserFields(selectedFieldID);
						}
						else if (cmbUserField.Tag != null)
						{
							selectedFieldID = (int)cmbUserField.Tag;
							this.populateUserFields(selectedFieldID);
						}
						else
						{
							this.dgvUserFieldAssignments.CancelEdit();
						}

						picker.Dispose();
					}
					else if (!cmbUserField.DroppedDown)
					{
						cmbUserField.Tag = userFieldDescriptions.GetRow(cmbUserField.SelectedIndex).FieldID;
					}
				}
			}
			finally
			{
				handlingSelection = false;
			}
		}
	}

	/// <summary>
	/// When the added row is the placeholder, its description is locked and the row above, which
	/// has just become a real row, is unlocked: after row 0 is committed, row 1 is locked and row 0
	/// opens.
	/// </summary>
	private void dgvUserFieldAssignments_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
	{
		if (this.dgvUserFieldAssignments.Rows[e.RowIndex].IsNewRow == true)
		{
			UiHelper.SetCellReadOnly(this.dgvUserFieldAssignments.Rows[e.RowIndex].Cells[1], true);
			if (e.RowIndex > 0)
			{
				UiHelper.SetCellReadOnly(this.dgvUserFieldAssignments.Rows[e.RowIndex - 1].Cells[1], false);
			}
		}
	}

	/// <summary>
	/// Fills the type list with items that carry each type as their value and its description,
	/// minus one resource string, as their text; it then loads the attributes with no selection.
	/// </summary>
	private void ContactImportForm_Load(object sender, System.EventArgs e)
	{
		txtFileName.Focus();
		btnStop.Enabled = false;
		PublishingDataSet.ContactTypeDescriptionsColumns contactTypeDescriptions = new PublishingDataSet.ContactTypeDescriptionsColumns();
		clsConnection.LoadTable(contactTypeDescriptions);
		lstContactTypes.Items.Clear();
		foreach (PublishingDataSet.solvoliaContactTypeDescriptionsRow row in contactTypeDescriptions)
		{
			lstContactTypes.Items.Add(new ListItem(row.Type, row.Description.Replace(ResourceStrings.ResolveString(-1285316970), string.Empty)));
		}
		contactTypeDescriptions.Dispose();
		populateUserFields(-1);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if ((this.components != null))
			{
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout, plus two inline grid handlers: CellValidating rejects descriptions longer
	/// than the description column's MaxLength, and EditingControlShowing captures the column-0
	/// combo, hooks its selection handler and clears its Tag. CancelButton is Close, so Escape
	/// closes the form because it has no control box.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactImportForm));
		this.txtFileName = new System.Windows.Forms.TextBox();
		this.btnClose = new System.Windows.Forms.Button();
		this.grpFile = new System.Windows.Forms.GroupBox();
		this.btnBrowse = new System.Windows.Forms.Button();
		this.lblStatus = new System.Windows.Forms.Label();
		this.lstContactTypes = new System.Windows.Forms.CheckedListBox();
		this.btnImport = new System.Windows.Forms.Button();
		this.prgImport = new System.Windows.Forms.ProgressBar();
		this.btnStop = new System.Windows.Forms.Button();
		this.grpImport = new System.Windows.Forms.GroupBox();
		this.grpOptions = new System.Windows.Forms.GroupBox();
		this.grpContactTypes = new System.Windows.Forms.GroupBox();
		this.grpUserFields = new System.Windows.Forms.GroupBox();
		this.dgvUserFieldAssignments = new System.Windows.Forms.DataGridView();
		this.chkAssignUniqueIDs = new System.Windows.Forms.CheckBox();
		this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colUserField = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.grpFile.SuspendLayout();
		this.grpImport.SuspendLayout();
		this.grpOptions.SuspendLayout();
		this.grpContactTypes.SuspendLayout();
		this.grpUserFields.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgvUserFieldAssignments)).BeginInit();
		this.SuspendLayout();
		// 
		// txtFileName
		// 
		this.txtFileName.Location = new System.Drawing.Point(6, 19);
		this.txtFileName.Name = ResourceStrings.ResolveString(-1285159239);
		this.txtFileName.Size = new System.Drawing.Size(453, 20);
		this.txtFileName.TabIndex = 0;
		this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
		// 
		// btnClose
		// 
		this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnClose.Location = new System.Drawing.Point(596, 9);
		this.btnClose.Name = ResourceStrings.ResolveString(-1285310215);
		this.btnClose.Size = new System.Drawing.Size(75, 23);
		this.btnClose.TabIndex = 3;
		this.btnClose.Text = "Close";
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// grpFile
		// 
		this.grpFile.Controls.Add(this.btnBrowse);
		this.grpFile.Controls.Add(this.txtFileName);
		this.grpFile.Location = new System.Drawing.Point(12, 9);
		this.grpFile.Name = ResourceStrings.ResolveString(-1285324047);
		this.grpFile.Size = new System.Drawing.Size(575, 56);
		this.grpFile.TabIndex = 5;
		this.grpFile.TabStop = false;
		this.grpFile.Text = ResourceStrings.ResolveString(-1285159253);
		// 
		// btnBrowse
		// 
		this.btnBrowse.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.btnBrowse.Location = new System.Drawing.Point(465, 19);
		this.btnBrowse.Name = ResourceStrings.ResolveString(-1285159276);
		this.btnBrowse.Size = new System.Drawing.Size(75, 23);
		this.btnBrowse.TabIndex = 1;
		this.btnBrowse.Text = "&Browse...";
		this.btnBrowse.UseVisualStyleBackColor = true;
		this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
		// 
		// lblStatus
		// 
		this.lblStatus.Location = new System.Drawing.Point(26, 16);
		this.lblStatus.Name = ResourceStrings.ResolveString(-1285323926);
		this.lblStatus.Size = new System.Drawing.Size(514, 23);
		this.lblStatus.TabIndex = 7;
		this.lblStatus.Text = "Click Import to harvest new or updated records from file";
		this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lstContactTypes
		// 
		this.lstContactTypes.CheckOnClick = true;
		this.lstContactTypes.Dock = DockStyle.Fill;
		this.lstContactTypes.FormattingEnabled = true;
		this.lstContactTypes.Location = new System.Drawing.Point(3, 16);
		this.lstContactTypes.Name = ResourceStrings.ResolveString(-1285525623);
		this.lstContactTypes.Size = new System.Drawing.Size(228, 109);
		this.lstContactTypes.TabIndex = 8;
		// 
		// btnImport
		// 
		this.btnImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.btnImport.Location = new System.Drawing.Point(209, 75);
		this.btnImport.Name = ResourceStrings.ResolveString(-1285313643);
		this.btnImport.Size = new System.Drawing.Size(75, 48);
		this.btnImport.TabIndex = 2;
		this.btnImport.Text = "&Import";
		this.btnImport.UseVisualStyleBackColor = true;
		this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
		// 
		// prgImport
		// 
		this.prgImport.Location = new System.Drawing.Point(28, 46);
		this.prgImport.Name = ResourceStrings.ResolveString(-1285159328);
		this.prgImport.Size = new System.Drawing.Size(512, 23);
		this.prgImport.TabIndex = 10;
		// 
		// btnStop
		// 
		this.btnStop.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.btnStop.Location = new System.Drawing.Point(290, 75);
		this.btnStop.Name = ResourceStrings.ResolveString(-1285159314);
		this.btnStop.Size = new System.Drawing.Size(75, 48);
		this.btnStop.TabIndex = 11;
		this.btnStop.Text = "&Stop";
		this.btnStop.UseVisualStyleBackColor = true;
		this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
		// 
		// grpImport
		// 
		this.grpImport.Controls.Add(this.prgImport);
		this.grpImport.Controls.Add(this.btnStop);
		this.grpImport.Controls.Add(this.lblStatus);
		this.grpImport.Controls.Add(this.btnImport);
		this.grpImport.Location = new System.Drawing.Point(12, 280);
		this.grpImport.Name = ResourceStrings.ResolveString(-1285346960);
		this.grpImport.Size = new System.Drawing.Size(575, 135);
		this.grpImport.TabIndex = 12;
		this.grpImport.TabStop = false;
		this.grpImport.Text = "Import";
		// 
		// grpOptions
		// 
		this.grpOptions.Controls.Add(this.chkAssignUniqueIDs);
		this.grpOptions.Controls.Add(this.grpContactTypes);
		this.grpOptions.Controls.Add(this.grpUserFields);
		this.grpOptions.Location = new System.Drawing.Point(12, 71);
		this.grpOptions.Name = ResourceStrings.ResolveString(-1285312150);
		this.grpOptions.Size = new System.Drawing.Size(575, 203);
		this.grpOptions.TabIndex = 13;
		this.grpOptions.TabStop = false;
		this.grpOptions.Text = ResourceStrings.ResolveString(-1285159361);
		// 
		// grpContactTypes
		// 
		this.grpContactTypes.Controls.Add(this.lstContactTypes);
		this.grpContactTypes.Location = new System.Drawing.Point(7, 49);
		this.grpContactTypes.Name = ResourceStrings.ResolveString(-1285344529);
		this.grpContactTypes.Size = new System.Drawing.Size(234, 136);
		this.grpContactTypes.TabIndex = 13;
		this.grpContactTypes.TabStop = false;
		this.grpContactTypes.Text = "Record Types To Include:";
		// 
		// grpUserFields
		// 
		this.grpUserFields.Controls.Add(this.dgvUserFieldAssignments);
		this.grpUserFields.Location = new System.Drawing.Point(247, 49);
		this.grpUserFields.Name = ResourceStrings.ResolveString(-1285354601);
		this.grpUserFields.Size = new System.Drawing.Size(322, 136);
		this.grpUserFields.TabIndex = 14;
		this.grpUserFields.TabStop = false;
		this.grpUserFields.Text = "Add Attributes To Contact Records:";
		// 
		// dgvUserFieldAssignments
		// 
		this.dgvUserFieldAssignments.BackgroundColor = System.Drawing.SystemColors.Control;
		this.dgvUserFieldAssignments.BorderStyle = BorderStyle.None;
		this.dgvUserFieldAssignments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvUserFieldAssignments.Columns.AddRange(new DataGridViewColumn[] {
		this.colUserField,
		this.colValue});
		dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
		this.dgvUserFieldAssignments.DefaultCellStyle = dataGridViewCellStyle1;
		this.dgvUserFieldAssignments.Dock = DockStyle.Fill;
		this.dgvUserFieldAssignments.Location = new System.Drawing.Point(3, 16);
		this.dgvUserFieldAssignments.Name = ResourceStrings.ResolveString(-1285159422);
		this.dgvUserFieldAssignments.Size = new System.Drawing.Size(316, 117);
		this.dgvUserFieldAssignments.TabIndex = 0;
		this.dgvUserFieldAssignments.CellValidating += new DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e) {
			if (dgvUserFieldAssignments.IsCurrentCellDirty) {
				switch (e.ColumnIndex) {
					case 0:
						// Attribute Type column
						break;
					case 1:
						// Description column
						var descriptionTable = new PublishingDataSet.ContactUserFieldDescriptionsColumns();
						int DescriptionLength = descriptionTable.GetDescriptionColumn().MaxLength;
						if (e.FormattedValue.ToString().Length > DescriptionLength) {
							UiHelper.ShowValidationError("Error: no more than " + DescriptionLength.ToString() + " characters allowed (Description column).", e, this);
							e.Cancel = true;
						}
						break;
					default:
						break;
				}
			}
		});
		this.dgvUserFieldAssignments.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvUserFieldAssignments_RowsAdded);
		this.dgvUserFieldAssignments.CellEndEdit += new DataGridViewCellEventHandler(this.dgvUserFieldAssignments_CellEndEdit);
		this.dgvUserFieldAssignments.CellClick += new DataGridViewCellEventHandler(this.dgvUserFieldAssignments_CellClick);
		this.dgvUserFieldAssignments.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(delegate(object sender, DataGridViewEditingControlShowingEventArgs e) {
			if (dgvUserFieldAssignments.CurrentCell.ColumnIndex == 0)
			{
				cmbUserField = (ComboBox)dgvUserFieldAssignments.EditingControl;
				cmbUserField.SelectedIndexChanged += new EventHandler(this.cmbUserField_SelectedIndexChanged);
				cmbUserField.Tag = null;
			}
		});
		// 
		// chkAssignUniqueIDs
		// 
		this.chkAssignUniqueIDs.AutoSize = true;
		this.chkAssignUniqueIDs.Checked = true;
		this.chkAssignUniqueIDs.CheckState = CheckState.Checked;
		this.chkAssignUniqueIDs.Location = new System.Drawing.Point(12, 24);
		this.chkAssignUniqueIDs.Name = ResourceStrings.ResolveString(-1285160459);
		this.chkAssignUniqueIDs.Size = new System.Drawing.Size(303, 17);
		this.chkAssignUniqueIDs.TabIndex = 15;
		this.chkAssignUniqueIDs.Text = "Automatically assign unique identifiers to new/updated contacts";
		this.chkAssignUniqueIDs.UseVisualStyleBackColor = true;
		// 
		// dataGridViewComboBoxColumn1
		// 
		this.dataGridViewComboBoxColumn1.HeaderText = "Attribute Type";
		this.dataGridViewComboBoxColumn1.Name = ResourceStrings.ResolveString(-1285307095);
		this.dataGridViewComboBoxColumn1.Width = 120;
		// 
		// dataGridViewTextBoxColumn1
		// 
		this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.dataGridViewTextBoxColumn1.FillWeight = 200F;
		this.dataGridViewTextBoxColumn1.HeaderText = "Description";
		this.dataGridViewTextBoxColumn1.Name = ResourceStrings.ResolveString(-1285310411);
		// 
		// colUserField
		// 
		this.colUserField.HeaderText = "Attribute Type";
		this.colUserField.Name = ResourceStrings.ResolveString(-1285524369);
		this.colUserField.Width = 120;
		// 
		// colValue
		// 
		this.colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.colValue.FillWeight = 200F;
		this.colValue.HeaderText = "Description";
		this.colValue.Name = ResourceStrings.ResolveString(-1285348980);
		// 
		// ContactImportForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.btnClose;
		this.ClientSize = new System.Drawing.Size(683, 425);
		this.ControlBox = false;
		this.Controls.Add(this.grpOptions);
		this.Controls.Add(this.grpImport);
		this.Controls.Add(this.grpFile);
		this.Controls.Add(this.btnClose);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.ResolveString(-1285160539);
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = ResourceStrings.ResolveString(-1285160574);
		this.Load += new System.EventHandler(this.ContactImportForm_Load);
		this.Shown += new System.EventHandler(this.ContactImportForm_Shown);
		this.grpFile.ResumeLayout(false);
		this.grpFile.PerformLayout();
		this.grpImport.ResumeLayout(false);
		this.grpOptions.ResumeLayout(false);
		this.grpOptions.PerformLayout();
		this.grpContactTypes.ResumeLayout(false);
		this.grpUserFields.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dgvUserFieldAssignments)).EndInit();
		this.ResumeLayout(false);
	}
}
