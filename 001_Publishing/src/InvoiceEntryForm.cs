/*
 * Collects the settings for one import run from a dialog, checks them, and hands them to an
 * ImportMapProcessor built over the chosen source file. The caller sets sourceFile before the form
 * loads. The Load handler then creates the processor, fills two contact tables from queries, loads
 * both combo boxes, and restores earlier choices from registry values whose keys include that
 * file's name. Button1 checks the inputs in a fixed order and stops at the first failure. Only
 * when ImportSales returns true are the inputs saved back, the import committed and the form
 * closed.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using System.IO; 
using Publishing; 

public sealed class InvoiceEntryForm: System.Windows.Forms.Form 
{	
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button Button1;
	private System.Windows.Forms.Button Button2;
	private System.Windows.Forms.Button ButtonSelectFile;
	private System.Windows.Forms.Label Label1;
	private System.Windows.Forms.TextBox TextBox1;
	private System.Windows.Forms.Label Label9;
	private System.Windows.Forms.TextBox TextBox3;
	private System.Windows.Forms.Label Label2;
	private System.Windows.Forms.ComboBox ComboBox1;
	private System.Windows.Forms.Label Label3;
	private System.Windows.Forms.TextBox TextBox4;
	private System.Windows.Forms.Panel Panel2;
	private System.Windows.Forms.TextBox TextBox2;
	private System.Windows.Forms.ComboBox ComboBox2;
	private System.Windows.Forms.RadioButton RadioButtonCredit;
	private System.Windows.Forms.Label Label10;
	private System.Windows.Forms.RadioButton RadioButtonDebit;
	private System.Windows.Forms.GroupBox gbAmount;
	private System.Windows.Forms.Label Label7;
	private System.Windows.Forms.TextBox TextBoxReference;
	private System.Windows.Forms.GroupBox GroupBox1;
	private System.Windows.Forms.Label Label4;
	private System.Windows.Forms.TextBox TextBox5;
	
	/// <summary>
	/// Must be set before the form loads: Load reads its FullName and Name, and every registry key
	/// built by getUIDWithFileName includes its name.
	/// </summary>
	internal FileInfo sourceFile;
	/// <summary>
	/// Created anew in Load; Button1 uses it for the mapping check, ImportSales and CommitImport.
	/// </summary>
	internal ImportMapProcessor publication;

	/// <summary>
	/// Rows are added to ComboBox1 in table order, so a ComboBox1 index is also a row index here;
	/// Button1 and Load both rely on that.
	/// </summary>
	PublishingDataSet.ContactsTable dtbContacts;
	/// <summary>
	/// Holds the rows behind ComboBox2, in the same order as its items.
	/// </summary>
	PublishingDataSet.ContactsTable dtbProMixContacts;

	/// <summary>
	/// Kept as a field rather than parsed again in Button1, so the value given to ImportSales is
	/// the last text TextBox4 accepted, or the loaded value.
	/// </summary>
	double dblBalance;

	public InvoiceEntryForm()
	{
		InitializeComponent();

	}

	#region General
	/// <summary>
	/// On OK the chosen path replaces TextBox1; on any other result the text is left as it was.
	/// </summary>
	private void ButtonSelectFile_Click(object sender, System.EventArgs e)
	{
		DialogResult dlgAns;
		System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		OpenFileDialog1.Filter = ResourceStrings.ResolveString(-1285193131);
		dlgAns = OpenFileDialog1.ShowDialog(this);
		if (dlgAns == DialogResult.OK)
		{
			TextBox1.Text = OpenFileDialog1.FileName;
		}
	}
	/// <summary>
	/// Cancelling keeps focus in TextBox5 until it holds a valid amount.
	/// </summary>
	private void TextBox5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (!UiHelper.IsValidAmount (TextBox5.Text))
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285193140)); 
				e.Cancel = true;
			}
	}

	private void TextBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
	}
	#endregion

	/// <summary>
	/// Checks run in this order: the file exists, its path does not end with a given suffix,
	/// TextBox5 is an amount, a customer is chosen when mappings exist, and the date parses. Each
	/// failure shows a message, focuses a control and returns without importing.
	/// </summary>
	private void Button1_Click(object sender, System.EventArgs e)
	{
		if  (File.Exists (TextBox1.Text) == false)
		{
			TextBox1.Focus ();
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285193189)); 
			return; 
		}

		if  (TextBox1.Text.EndsWith (ResourceStrings.ResolveString(-1285190151), StringComparison.CurrentCulture))
		{
			TextBox1.Focus ();
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285190169)); 
			return; 
		}

		if (UiHelper.IsValidAmount(TextBox5.Text) == false)
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285190282)); 
			TextBox5.Focus ();
			return;
		}
		double dblOpeningBalance = UiHelper.ParseAmount (TextBox5.Text);

		// A customer is required only when the processor has field mappings; without them
		// drContact stays null and iCustomerID stays -1.
		if (ComboBox1.SelectedIndex == -1 && publication.HasFieldMappings ())
		{
			UiHelper.ShowError (ResourceStrings.ResolveString(-1285190308));
			ComboBox1.Focus ();
			return;
		}
		PublishingDataSet.solvoliaContactsRow drContact;
		if (ComboBox1.SelectedIndex != -1)
		{
			drContact = dtbContacts.GetContactsRow (ComboBox1.SelectedIndex);

		} 
		else 
		{
			drContact = null;
		}

		DateTime dtDateFormat;
		if (!UiHelper.TryParseDate (TextBox3.Text, out dtDateFormat))
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285190421)); 
			TextBox3.Focus ();
			return;
		}

		// -1 means nothing is chosen in ComboBox2; otherwise it is the ContactID of the row at the
		// same index.
		int iPrefix = -1;
		if (this.ComboBox2.SelectedIndex >= 0) 
		{
			iPrefix = this.dtbProMixContacts.GetContactsRow (ComboBox2.SelectedIndex).ContactID;
		}

		int iPreferenceType;
		// Stored through SaveRateType; on load only the value 1 checks Credit, and every other
		// value checks Debit.
		if (RadioButtonCredit.Checked) 
		{
			iPreferenceType = 1; //credit card
		} 
		else 
		{
			iPreferenceType = 2;
		}
		int iCustomerID = -1;
		if (drContact != null) 
		{
			iCustomerID = drContact.ContactID;
		}
		double dblAmount = UiHelper.ParseAmount (TextBox2.Text);
		// On false the form stays open and nothing is saved, so a failed import leaves the
		// remembered values unchanged.
		bool bResult = publication.ImportSales(iCustomerID , dblOpeningBalance, TextBox1.Text , dtDateFormat , this , TextBoxReference.Text , iPrefix, iPreferenceType , dblBalance , dblAmount);
		if (bResult) 
		{
			SaveFilePath (TextBox1.Text);
			SaveTax (dblOpeningBalance);
			SaveRateType (iPreferenceType);
			// dblBalance starts as the saved rate shown on load and is replaced by TextBox4_Validating
			// when that box is validated.
			SaveRate (dblBalance);

			if (ComboBox2.SelectedIndex >= 0) 
			{
				// Only the display text is stored. Load reselects it with IndexOf, so a name that
				// is no longer listed gives index -1 and no selection.
				SaveCustomerName (ComboBox2.SelectedItem.ToString ());
			} 
			else 
			{
				SaveCustomerName (string.Empty );
			}
			if (drContact != null) 
			{
				// Written into the first settings row before CommitImport. Load reads it back to
				// preselect ComboBox1.
				publication.ImportData.solvoliaContributionSettings[0].DefaultCustomer = drContact.ContactID;
			}
			publication.CommitImport ();
			// Stores the source file name without its extension, then has the main form instance
			// rebuild its list through RebuildRecentFiles.
			RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285316756), System.IO.Path.GetFileNameWithoutExtension (publication.SourcePath));
			MainForm.mainInstance.RebuildRecentFiles ();
			
			Close ();
		} 
		else 
		{
			this.Focus ();
		}
	}

	private void Button2_Click(object sender, System.EventArgs e)
	{

		// Button2 is also the form's CancelButton, so Esc ends up here too.
		Close ();
	}

	private void InvoiceEntryForm_Load(object sender, System.EventArgs e)
	{
		publication = new ImportMapProcessor (sourceFile.FullName, ImportMode.oExpense );
		// Drops the last four characters of the name, e.g. "sales.csv" (length 9) becomes
		// Substring(0, 5) = "sales".
		string sTitle1 = sourceFile.Name .Substring (0,sourceFile.Name .Length -4);
		Text =  ResourceStrings.ResolveString(-1285190433) + sTitle1;

		string sSelect = ResourceStrings.ResolveString(-1285190476);
		dtbContacts = new PublishingDataSet.ContactsTable ();
		clsConnection.FillTableFromQuery (dtbContacts,sSelect );
		// With mappings present but no contacts, nothing can be imported, so the form closes and
		// the rest of Load is skipped.
		if (dtbContacts.Rows.Count == 0 && publication.HasFieldMappings()) 
		{
			UiHelper.ShowError (ResourceStrings.ResolveString(-1285189653));
			Close ();
			return;
		}

		// Hiding GroupBox1 hides every input except the file path and the two buttons, and the
		// height shrinks from 400 to 130 to match.
		GroupBox1.Visible = publication.HasFieldMappings ();
		if (this.GroupBox1.Visible) 
		{
			this.Height = 400;
		} 
		else 
		{
			this.Height = 130;
		}
		sSelect = ResourceStrings.ResolveString(-1285189734);
		dtbProMixContacts = new PublishingDataSet.ContactsTable ();
		clsConnection.FillTableFromQuery (dtbProMixContacts , sSelect);
		// One list feeds both combo boxes and is cleared between them.
		System.Collections.Generic.List <string> l = new System.Collections.Generic.List<string>(dtbContacts.Rows.Count );
		foreach (PublishingDataSet.solvoliaContactsRow dr in dtbContacts) 
		{
			l.Add (dr.Name);
		}
		ComboBox1.Items.AddRange (l.ToArray ()); 
		{
			PublishingDataSet.solvoliaContactsRow dr = null;
			// IndexOf on the found row gives its table position, which equals its ComboBox1 index;
			// a missing DefaultCustomer leaves no selection.
			dr = dtbContacts.FindByContactsId(publication.ImportData.solvoliaContributionSettings[0].DefaultCustomer);
			if (dr == null) 
			{
				ComboBox1.SelectedIndex = -1;
			} 
			else 
			{
				ComboBox1.SelectedIndex = dtbContacts.Rows .IndexOf (dr);
			}
		
			l.Clear ();
			foreach (PublishingDataSet.solvoliaContactsRow dr1 in dtbProMixContacts ) 
			{
				l.Add (dr1.Name );
			}
			ComboBox2.Items.AddRange( l.ToArray() ); 
			ComboBox2.SelectedIndex = l.IndexOf( GetSavedCustomerName());
			if (GetSavedRateType() ==1) 
			{
				RadioButtonCredit.Checked = true;
			} 
			else 
			{
				RadioButtonDebit.Checked = true;
			}

		
			dblBalance = GetSavedRate ();
			TextBox4.Text = GetSavedRate().ToString ();
			// The date is not restored from the registry; it always starts at today.
			TextBox3.Text = System.DateTime.Today.ToShortDateString  ();

			TextBox5.Text = GetSavedTax ().ToString ();
			TextBox1.Text = GetSavedFilePath();
		}
	}

	#region Saved settings

	/// <summary>
	/// Builds a key from a fixed prefix, the source file name without extension, a separator and
	/// the setting id. For example, "sales.csv" gives keys containing "sales", so each source file
	/// keeps its own saved values.
	/// </summary>
	string getUIDWithFileName (string iColumnUID)
	{
		return ResourceStrings.ResolveString(-1285189943) + Path.GetFileNameWithoutExtension (sourceFile.Name ) + ResourceStrings.ResolveString(-1285537759) + iColumnUID;
	}

	/// <summary>
	/// Defaults to 0 when nothing has been saved for this file.
	/// </summary>
	internal double GetSavedRate()
	{
		double dblValue = System.Convert.ToDouble (RegistryHelper.GetRegistryValueOrDefault (getUIDWithFileName (ResourceStrings.ResolveString(-1285189963)), 0));
		return dblValue;
	}

	/// <summary>
	/// Each Save method uses the same resource id as its Get counterpart, so each pair reads and
	/// writes one registry value.
	/// </summary>
	internal void SaveRate(double dblRate)
	{
		string sKey = getUIDWithFileName (ResourceStrings.ResolveString(-1285189963));
		RegistryHelper.SetRegistryValue (sKey, dblRate);
	}

	internal int GetSavedRateType()
	{
		// Defaults to 1, which makes Load check Credit on a file's first use.
		int iPref = System.Convert.ToInt32(RegistryHelper.GetRegistryValueOrDefault (getUIDWithFileName (ResourceStrings.ResolveString(-1285189971)), 1));
		return iPref;
	}

	internal void SaveRateType(int iPref)
	{
		string sKey = getUIDWithFileName (ResourceStrings.ResolveString(-1285189971));
		RegistryHelper.SetRegistryValue(sKey, iPref);
	}

	internal double GetSavedTax ()
	{
		// Defaults to 1, so TextBox5 shows 1 the first time a file is opened.
		double dblValue = System.Convert.ToDouble (RegistryHelper.GetRegistryValueOrDefault (getUIDWithFileName (ResourceStrings.ResolveString(-1285190006)), 1));
		return dblValue;
	}

	internal void SaveTax  (double dbl)
	{
		string sKey = getUIDWithFileName (ResourceStrings.ResolveString(-1285190006));
		RegistryHelper.SetRegistryValue (sKey, dbl);
	}

	internal string GetSavedCustomerName()
	{
		// Defaults to an empty string, which IndexOf in Load matches only if a contact has an
		// empty name.
		string sPrefix = RegistryHelper.GetRegistryValueOrDefault (getUIDWithFileName (ResourceStrings.ResolveString(-1285190047)), string.Empty).ToString ();
		return sPrefix;
	}

	internal void SaveCustomerName(string s)
	{
		string sKey = getUIDWithFileName (ResourceStrings.ResolveString(-1285190047));
		RegistryHelper.SetRegistryValue (sKey, s);
	}

	internal string GetSavedFilePath ()
	{
		string sValue = RegistryHelper.GetRegistryValueOrDefault (getUIDWithFileName (ResourceStrings.ResolveString(-1285190073)), string.Empty).ToString ();
		return sValue;
	}

	internal void SaveFilePath (string sText)
	{
		string sKey = getUIDWithFileName (ResourceStrings.ResolveString(-1285190073));
		RegistryHelper.SetRegistryValue (sKey, sText);
	}


	/// <summary>
	/// dblBalance changes only on a successful parse; invalid text shows an error and keeps focus
	/// in the box.
	/// </summary>
	private void TextBox4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		double dblValue;
		bool bInvalid;
		if (RadioButtonCredit.Checked)
			
		{
			dblValue = UiHelper.ParseAmount(TextBox4.Text, out bInvalid);
		}
			
		else 
		{
			dblValue = UiHelper.ParseAmount (TextBox4.Text, out bInvalid);
		}

		if (bInvalid)
		{
			UiHelper.ShowValidationError (ResourceStrings.ResolveString(-1285190092), e, this);
			e.Cancel = true;
			return;
		}
		dblBalance = dblValue;
	}

	private void TextBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (UiHelper.IsValidAmount (TextBox2.Text) == false)
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285190126)); 
			e.Cancel = true;
		}
	}

	private void TextBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// The parsed date is thrown away here; Button1 parses the text again when importing.
		if (!UiHelper.TryParseDate (TextBox3.Text, out _))
		{
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285190421)); 
			e.Cancel = true;
		}
	}

	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) 
		{
			components.Dispose ();
		}
		base.Dispose (disposing);
	}

	/// <summary>
	/// Button1 is the AcceptButton, so Enter starts the import. Most inputs are placed inside
	/// GroupBox1, which Load shows or hides.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEntryForm));
		this.Button1 = new System.Windows.Forms.Button();
		this.Button2 = new System.Windows.Forms.Button();
		this.ButtonSelectFile = new System.Windows.Forms.Button();
		this.Label1 = new System.Windows.Forms.Label();
		this.TextBox1 = new System.Windows.Forms.TextBox();
		this.Label9 = new System.Windows.Forms.Label();
		this.TextBox5 = new System.Windows.Forms.TextBox();
		this.Label2 = new System.Windows.Forms.Label();
		this.ComboBox1 = new System.Windows.Forms.ComboBox();
		this.Label3 = new System.Windows.Forms.Label();
		this.TextBox3 = new System.Windows.Forms.TextBox();
		this.Panel2 = new System.Windows.Forms.Panel();
		this.TextBox4 = new System.Windows.Forms.TextBox();
		this.ComboBox2 = new System.Windows.Forms.ComboBox();
		this.RadioButtonDebit = new System.Windows.Forms.RadioButton();
		this.Label10 = new System.Windows.Forms.Label();
		this.RadioButtonCredit = new System.Windows.Forms.RadioButton();
		this.gbAmount = new System.Windows.Forms.GroupBox();
		this.Label7 = new System.Windows.Forms.Label();
		this.TextBoxReference = new System.Windows.Forms.TextBox();
		this.GroupBox1 = new System.Windows.Forms.GroupBox();
		this.Label4 = new System.Windows.Forms.Label();
		this.TextBox2 = new System.Windows.Forms.TextBox();
		this.Panel2.SuspendLayout();
		this.gbAmount.SuspendLayout();
		this.GroupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// Button1
		// 
		this.Button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.Button1.Location = new System.Drawing.Point(478, 9);
		this.Button1.Name = ResourceStrings.ResolveString(-1285313643);
		this.Button1.Size = new System.Drawing.Size(75, 25);
		this.Button1.TabIndex = 11;
		this.Button1.Text = ResourceStrings.ResolveString(-1285061044);
		this.Button1.UseVisualStyleBackColor = true;
		this.Button1.Click += new System.EventHandler(this.Button1_Click);
		// 
		// Button2
		// 
		this.Button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Button2.Location = new System.Drawing.Point(478, 40);
		this.Button2.Name = ResourceStrings.ResolveString(-1285310215);
		this.Button2.Size = new System.Drawing.Size(75, 25);
		this.Button2.TabIndex = 12;
		this.Button2.Text = ResourceStrings.ResolveString(-1285061055);
		this.Button2.UseVisualStyleBackColor = true;
		this.Button2.Click += new System.EventHandler(this.Button2_Click);
		// 
		// ButtonSelectFile
		// 
		this.ButtonSelectFile.Location = new System.Drawing.Point(356, 54);
		this.ButtonSelectFile.Name = ResourceStrings.ResolveString(-1285327983);
		this.ButtonSelectFile.Size = new System.Drawing.Size(97, 20);
		this.ButtonSelectFile.TabIndex = 1;
		this.ButtonSelectFile.Text = ResourceStrings.ResolveString(-1285190129);
		this.ButtonSelectFile.UseVisualStyleBackColor = true;
		this.ButtonSelectFile.Click += new System.EventHandler(this.ButtonSelectFile_Click);
		// 
		// Label1
		// 
		this.Label1.AutoSize = true;
		this.Label1.Location = new System.Drawing.Point(9, 9);
		this.Label1.Name = ResourceStrings.ResolveString(-1285323926);
		this.Label1.Size = new System.Drawing.Size(58, 13);
		this.Label1.TabIndex = 8;
		this.Label1.Text = ResourceStrings.ResolveString(-1285191200);
		// 
		// TextBox1
		// 
		this.TextBox1.Location = new System.Drawing.Point(12, 28);
		this.TextBox1.Name = ResourceStrings.ResolveString(-1285159239);
		this.TextBox1.Size = new System.Drawing.Size(441, 20);
		this.TextBox1.TabIndex = 0;
		this.TextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox1_Validating);
		// 
		// Label9
		// 
		this.Label9.AutoSize = true;
		this.Label9.Location = new System.Drawing.Point(7, 20);
		this.Label9.Name = ResourceStrings.ResolveString(-1285323974);
		this.Label9.Size = new System.Drawing.Size(141, 13);
		this.Label9.TabIndex = 10;
		this.Label9.Text = ResourceStrings.ResolveString(-1285191211);
		// 
		// TextBox5
		// 
		this.TextBox5.Location = new System.Drawing.Point(166, 17);
		this.TextBox5.Name = ResourceStrings.ResolveString(-1285191237);
		this.TextBox5.Size = new System.Drawing.Size(57, 20);
		this.TextBox5.TabIndex = 2;
		this.TextBox5.Text = ResourceStrings.ResolveString(-1285536859);
		this.TextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextBox5.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox5_Validating);
		// 
		// Label2
		// 
		this.Label2.AutoSize = true;
		this.Label2.Location = new System.Drawing.Point(7, 60);
		this.Label2.Name = ResourceStrings.ResolveString(-1285324063);
		this.Label2.Size = new System.Drawing.Size(54, 13);
		this.Label2.TabIndex = 11;
		this.Label2.Text = ResourceStrings.ResolveString(-1285191273);
		// 
		// ComboBox1
		// 
		this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboBox1.FormattingEnabled = true;
		this.ComboBox1.Location = new System.Drawing.Point(78, 52);
		this.ComboBox1.Name = ResourceStrings.ResolveString(-1285157759);
		this.ComboBox1.Size = new System.Drawing.Size(354, 21);
		this.ComboBox1.TabIndex = 4;
		// 
		// Label3
		// 
		this.Label3.AutoSize = true;
		this.Label3.Location = new System.Drawing.Point(258, 20);
		this.Label3.Name = ResourceStrings.ResolveString(-1285311455);
		this.Label3.Size = new System.Drawing.Size(71, 13);
		this.Label3.TabIndex = 13;
		this.Label3.Text = ResourceStrings.ResolveString(-1285191289);
		// 
		// TextBox3
		// 
		this.TextBox3.Location = new System.Drawing.Point(335, 17);
		this.TextBox3.Name = ResourceStrings.ResolveString(-1285191301);
		this.TextBox3.Size = new System.Drawing.Size(97, 20);
		this.TextBox3.TabIndex = 3;
		this.TextBox3.Text = ResourceStrings.ResolveString(-1285536859);
		this.TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextBox3.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox3_Validating);
		// 
		// Panel2
		// 
		this.Panel2.Controls.Add(this.TextBox4);
		this.Panel2.Controls.Add(this.ComboBox2);
		this.Panel2.Controls.Add(this.RadioButtonDebit);
		this.Panel2.Controls.Add(this.Label10);
		this.Panel2.Controls.Add(this.RadioButtonCredit);
		this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Panel2.Location = new System.Drawing.Point(3, 16);
		this.Panel2.Name = ResourceStrings.ResolveString(-1285347471);
		this.Panel2.Size = new System.Drawing.Size(419, 126);
		this.Panel2.TabIndex = 14;
		// 
		// TextBox4
		// 
		this.TextBox4.Location = new System.Drawing.Point(139, 83);
		this.TextBox4.Name = ResourceStrings.ResolveString(-1285191314);
		this.TextBox4.Size = new System.Drawing.Size(100, 20);
		this.TextBox4.TabIndex = 10;
		this.TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextBox4.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox4_Validating);
		// 
		// ComboBox2
		// 
		this.ComboBox2.DisplayMember = ResourceStrings.ResolveString(-1285191354);
		this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ComboBox2.FormattingEnabled = true;
		this.ComboBox2.Location = new System.Drawing.Point(15, 29);
		this.ComboBox2.Name = ResourceStrings.ResolveString(-1285191363);
		this.ComboBox2.Size = new System.Drawing.Size(224, 21);
		this.ComboBox2.TabIndex = 7;
		this.ComboBox2.ValueMember = ResourceStrings.ResolveString(-1285191405);
		// 
		// RadioButtonDebit
		// 
		this.RadioButtonDebit.AutoSize = true;
		this.RadioButtonDebit.Location = new System.Drawing.Point(22, 96);
		this.RadioButtonDebit.Name = ResourceStrings.ResolveString(-1285191424);
		this.RadioButtonDebit.Size = new System.Drawing.Size(94, 17);
		this.RadioButtonDebit.TabIndex = 9;
		this.RadioButtonDebit.TabStop = true;
		this.RadioButtonDebit.Text = ResourceStrings.ResolveString(-1285191432);
		this.RadioButtonDebit.UseVisualStyleBackColor = true;
		// 
		// Label10
		// 
		this.Label10.AutoSize = true;
		this.Label10.Location = new System.Drawing.Point(15, 12);
		this.Label10.Name = ResourceStrings.ResolveString(-1285191470);
		this.Label10.Size = new System.Drawing.Size(111, 13);
		this.Label10.TabIndex = 0;
		this.Label10.Text = ResourceStrings.ResolveString(-1285191480);
		// 
		// RadioButtonCredit
		// 
		this.RadioButtonCredit.AutoSize = true;
		this.RadioButtonCredit.Location = new System.Drawing.Point(22, 73);
		this.RadioButtonCredit.Name = ResourceStrings.ResolveString(-1285191516);
		this.RadioButtonCredit.Size = new System.Drawing.Size(89, 17);
		this.RadioButtonCredit.TabIndex = 8;
		this.RadioButtonCredit.TabStop = true;
		this.RadioButtonCredit.Text = ResourceStrings.ResolveString(-1285191526);
		this.RadioButtonCredit.UseVisualStyleBackColor = true;
		// 
		// gbAmount
		// 
		this.gbAmount.Controls.Add(this.Panel2);
		this.gbAmount.Location = new System.Drawing.Point(10, 121);
		this.gbAmount.Name = ResourceStrings.ResolveString(-1285324047);
		this.gbAmount.Size = new System.Drawing.Size(425, 145);
		this.gbAmount.TabIndex = 6;
		this.gbAmount.TabStop = false;
		this.gbAmount.Text = ResourceStrings.ResolveString(-1285191538);
		// 
		// Label7
		// 
		this.Label7.AutoSize = true;
		this.Label7.Location = new System.Drawing.Point(7, 95);
		this.Label7.Name = ResourceStrings.ResolveString(-1285310644);
		this.Label7.Size = new System.Drawing.Size(124, 13);
		this.Label7.TabIndex = 17;
		this.Label7.Text = ResourceStrings.ResolveString(-1285191577);
		// 
		// TextBoxReference
		// 
		this.TextBoxReference.AcceptsReturn = true;
		this.TextBoxReference.Location = new System.Drawing.Point(166, 92);
		this.TextBoxReference.Name = ResourceStrings.ResolveString(-1285191614);
		this.TextBoxReference.Size = new System.Drawing.Size(57, 20);
		this.TextBoxReference.TabIndex = 5;
		this.TextBoxReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// GroupBox1
		// 
		this.GroupBox1.Controls.Add(this.Label4);
		this.GroupBox1.Controls.Add(this.TextBox2);
		this.GroupBox1.Controls.Add(this.Label9);
		this.GroupBox1.Controls.Add(this.Label7);
		this.GroupBox1.Controls.Add(this.TextBox5);
		this.GroupBox1.Controls.Add(this.TextBoxReference);
		this.GroupBox1.Controls.Add(this.Label2);
		this.GroupBox1.Controls.Add(this.gbAmount);
		this.GroupBox1.Controls.Add(this.ComboBox1);
		this.GroupBox1.Controls.Add(this.TextBox3);
		this.GroupBox1.Controls.Add(this.Label3);
		this.GroupBox1.Location = new System.Drawing.Point(12, 80);
		this.GroupBox1.Name = ResourceStrings.ResolveString(-1285191602);
		this.GroupBox1.Size = new System.Drawing.Size(441, 272);
		this.GroupBox1.TabIndex = 18;
		this.GroupBox1.TabStop = false;
		this.GroupBox1.Text = ResourceStrings.ResolveString(-1285191642);
		// 
		// Label4
		// 
		this.Label4.AutoSize = true;
		this.Label4.Location = new System.Drawing.Point(252, 95);
		this.Label4.Name = ResourceStrings.ResolveString(-1285311410);
		this.Label4.Size = new System.Drawing.Size(77, 13);
		this.Label4.TabIndex = 19;
		this.Label4.Text = ResourceStrings.ResolveString(-1285191677);
		// 
		// TextBox2
		// 
		this.TextBox2.AcceptsReturn = true;
		this.TextBox2.Location = new System.Drawing.Point(335, 92);
		this.TextBox2.Name = ResourceStrings.ResolveString(-1285190665);
		this.TextBox2.Size = new System.Drawing.Size(97, 20);
		this.TextBox2.TabIndex = 18;
		this.TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.TextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox2_Validating);
		// 
		// InvoiceEntryForm
		// 
		this.AcceptButton = this.Button1;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.Button2;
		this.ClientSize = new System.Drawing.Size(565, 368);
		this.Controls.Add(this.GroupBox1);
		this.Controls.Add(this.ButtonSelectFile);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.TextBox1);
		this.Controls.Add(this.Button2);
		this.Controls.Add(this.Button1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.ResolveString(-1285324672));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.ResolveString(-1285190678);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.ResolveString(-1285190691);
		this.Load += new System.EventHandler(this.InvoiceEntryForm_Load);
		this.Panel2.ResumeLayout(false);
		this.Panel2.PerformLayout();
		this.gbAmount.ResumeLayout(false);
		this.GroupBox1.ResumeLayout(false);
		this.GroupBox1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
