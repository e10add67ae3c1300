///////////////////////////////////////////////////
// Payment editor for the Payments maintainable.
///////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Publishing;

/// <summary>
/// Summary description for PaymentEditForm.
/// </summary>
public sealed class PaymentEditForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button cmdCancel;
	private System.Windows.Forms.Button cmdOK;
	private System.Windows.Forms.Label lblDate;
	private System.Windows.Forms.Label lblCheckNum;
	private System.Windows.Forms.Label lblAmount;
	private System.Windows.Forms.Label lblPaymentType;
	private System.Windows.Forms.GroupBox grpCredit;
	private System.Windows.Forms.Label lblCCApprovalCode;
	private System.Windows.Forms.Label lblCCNumber;
	private System.Windows.Forms.Label lblCCCaptured;
	private System.Windows.Forms.Label lblCCExpiration;
	private System.Windows.Forms.TextBox txtCCSecurityCode;
	private System.Windows.Forms.TextBox txtCCApprovalCode;
	private System.Windows.Forms.TextBox txtCCExpiration;
	private System.Windows.Forms.TextBox txtCCNumber;
	private System.Windows.Forms.CheckBox chkCCCaptured;
	private System.Windows.Forms.Label lblCCFees;
	private System.Windows.Forms.Label lblNotes;
	private System.Windows.Forms.TextBox txtPaymentDate;
	private System.Windows.Forms.ComboBox cmbPaymentType;
	private System.Windows.Forms.TextBox txtCheckNum;
	/// <summary>
	/// Private data set created in Load. It supplies the payment types for the combo box and the
	/// payment table whose columns the validators check lengths against.
	/// </summary>
	internal PublishingDataSet dsEditSOLVOLIA;
	/// <summary>
	/// Detached working copy of PaymentRow. Every edit lands here and reaches PaymentRow only when
	/// OK is pressed.
	/// </summary>
	private PublishingDataSet.solvoliaPaymentRow m_curRow;
	/// <summary>
	/// Row to edit, set by the caller before the form is shown. Load reads its values and OK writes
	/// the edited values back into it.
	/// </summary>
	internal PublishingDataSet.solvoliaPaymentRow PaymentRow;
	// True unless OK was pressed, so closing the window reads as Cancel, as the caller tests it.
	internal bool Accepted = true;
	private System.Windows.Forms.TextBox txtCCFixedFees;
	private System.Windows.Forms.TextBox txtNotes;
	
	
	/// <summary>
	/// The caller must still set PaymentRow before the form is shown, since Load reads it.
	/// </summary>
	public PaymentEditForm()
	{
		InitializeComponent();


	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Managed components are released only on an explicit Dispose, not from the finalizer.
		if( disposing )
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentEditForm));
		this.cmdCancel = new System.Windows.Forms.Button();
		this.cmdOK = new System.Windows.Forms.Button();
		this.lblDate = new System.Windows.Forms.Label();
		this.lblCheckNum = new System.Windows.Forms.Label();
		this.lblAmount = new System.Windows.Forms.Label();
		this.lblPaymentType = new System.Windows.Forms.Label();
		this.grpCredit = new System.Windows.Forms.GroupBox();
		this.txtCCFixedFees = new System.Windows.Forms.TextBox();
		this.chkCCCaptured = new System.Windows.Forms.CheckBox();
		this.lblCCCaptured = new System.Windows.Forms.Label();
		this.lblCCFees = new System.Windows.Forms.Label();
		this.lblCCExpiration = new System.Windows.Forms.Label();
		this.txtCCNumber = new System.Windows.Forms.TextBox();
		this.txtCCExpiration = new System.Windows.Forms.TextBox();
		this.txtCCApprovalCode = new System.Windows.Forms.TextBox();
		this.txtCCSecurityCode = new System.Windows.Forms.TextBox();
		this.lblCCNumber = new System.Windows.Forms.Label();
		this.lblCCApprovalCode = new System.Windows.Forms.Label();
		this.lblNotes = new System.Windows.Forms.Label();
		this.txtNotes = new System.Windows.Forms.TextBox();
		this.txtPaymentDate = new System.Windows.Forms.TextBox();
		this.cmbPaymentType = new System.Windows.Forms.ComboBox();
		this.txtCheckNum = new System.Windows.Forms.TextBox();
		this.grpCredit.SuspendLayout();
		this.SuspendLayout();
		// 
		// cmdCancel
		// 
		this.cmdCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.cmdCancel.CausesValidation = false;
		this.cmdCancel.Location = new System.Drawing.Point(546, 41);
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.Size = new System.Drawing.Size(75, 23);
		this.cmdCancel.TabIndex = 4;
		this.cmdCancel.Text = "&Cancel";
		this.cmdCancel.UseVisualStyleBackColor = true;
		this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
		// 
		// cmdOK
		// 
		this.cmdOK.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.cmdOK.Location = new System.Drawing.Point(546, 12);
		this.cmdOK.Name = "cmdOK";
		this.cmdOK.Size = new System.Drawing.Size(75, 23);
		this.cmdOK.TabIndex = 3;
		this.cmdOK.Text = "&OK";
		this.cmdOK.UseVisualStyleBackColor = true;
		this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
		// 
		// lblDate
		// 
		this.lblDate.AutoSize = true;
		this.lblDate.Location = new System.Drawing.Point(24, 46);
		this.lblDate.Name = "lblDate";
		this.lblDate.Size = new System.Drawing.Size(75, 13);
		this.lblDate.TabIndex = 5;
		this.lblDate.Text = "Date";
		// 
		// lblCheckNum
		// 
		this.lblCheckNum.AutoSize = true;
		this.lblCheckNum.Location = new System.Drawing.Point(24, 18);
		this.lblCheckNum.Name = "lblCheckNum";
		this.lblCheckNum.Size = new System.Drawing.Size(74, 13);
		this.lblCheckNum.TabIndex = 6;
		this.lblCheckNum.Text = "Check #";
		// 
		// lblAmount
		// 
		this.lblAmount.AutoSize = true;
		this.lblAmount.Location = new System.Drawing.Point(6, 25);
		this.lblAmount.Name = "lblAmount";
		this.lblAmount.Size = new System.Drawing.Size(50, 13);
		this.lblAmount.TabIndex = 7;
		this.lblAmount.Text = "Number";
		// 
		// lblPaymentType
		// 
		this.lblPaymentType.AutoSize = true;
		this.lblPaymentType.Location = new System.Drawing.Point(6, 74);
		this.lblPaymentType.Name = "lblPaymentType";
		this.lblPaymentType.Size = new System.Drawing.Size(82, 13);
		this.lblPaymentType.TabIndex = 8;
		this.lblPaymentType.Text = "Expiration Date";
		// 
		// grpCredit
		// 
		this.grpCredit.Controls.Add(this.txtCCFixedFees);
		this.grpCredit.Controls.Add(this.txtCCApprovalCode);
		this.grpCredit.Controls.Add(this.txtCCSecurityCode);
		this.grpCredit.Controls.Add(this.txtCCExpiration);
		this.grpCredit.Controls.Add(this.txtCCNumber);
		this.grpCredit.Controls.Add(this.lblCCFees);
		this.grpCredit.Controls.Add(this.chkCCCaptured);
		this.grpCredit.Controls.Add(this.lblCCNumber);
		this.grpCredit.Controls.Add(this.lblCCApprovalCode);
		this.grpCredit.Controls.Add(this.lblCCCaptured);
		this.grpCredit.Controls.Add(this.lblPaymentType);
		this.grpCredit.Controls.Add(this.lblAmount);
		this.grpCredit.Location = new System.Drawing.Point(27, 103);
		this.grpCredit.Name = "grpCredit";
		this.grpCredit.Size = new System.Drawing.Size(404, 186);
		this.grpCredit.TabIndex = 10;
		this.grpCredit.TabStop = false;
		this.grpCredit.Text = "Credit Cards";
		// 
		// txtCCFixedFees
		// 
		this.txtCCFixedFees.Location = new System.Drawing.Point(102, 149);
		this.txtCCFixedFees.Name = "txtCCFixedFees";
		this.txtCCFixedFees.Size = new System.Drawing.Size(123, 20);
		this.txtCCFixedFees.TabIndex = 21;
		this.txtCCFixedFees.Validating += new System.ComponentModel.CancelEventHandler(this.txtCCFixedFees_Validating);
		// 
		// chkCCCaptured
		// 
		this.chkCCCaptured.AutoSize = true;
		this.chkCCCaptured.Location = new System.Drawing.Point(101, 48);
		this.chkCCCaptured.Name = "chkCCCaptured";
		this.chkCCCaptured.Size = new System.Drawing.Size(15, 14);
		this.chkCCCaptured.TabIndex = 15;
		this.chkCCCaptured.UseVisualStyleBackColor = true;
		this.chkCCCaptured.CheckedChanged += new System.EventHandler(this.chkCCCaptured_CheckedChanged);
		// 
		// lblCCCaptured
		// 
		this.lblCCCaptured.AutoSize = true;
		this.lblCCCaptured.Location = new System.Drawing.Point(6, 49);
		this.lblCCCaptured.Name = "lblCCCaptured";
		this.lblCCCaptured.Size = new System.Drawing.Size(53, 13);
		this.lblCCCaptured.TabIndex = 9;
		this.lblCCCaptured.Text = "Captured";
		// 
		// lblCCFees
		// 
		this.lblCCFees.AutoSize = true;
		this.lblCCFees.Location = new System.Drawing.Point(6, 152);
		this.lblCCFees.Name = "lblCCFees";
		this.lblCCFees.Size = new System.Drawing.Size(30, 13);
		this.lblCCFees.TabIndex = 12;
		this.lblCCFees.Text = "Fees";
		// 
		// lblCCExpiration
		// 
		this.lblCCExpiration.AutoSize = true;
		this.lblCCExpiration.Location = new System.Drawing.Point(24, 71);
		this.lblCCExpiration.Name = "lblCCExpiration";
		this.lblCCExpiration.Size = new System.Drawing.Size(78, 13);
		this.lblCCExpiration.TabIndex = 11;
		this.lblCCExpiration.Text = "Expiration #";
		// 
		// txtCCNumber
		// 
		this.txtCCNumber.Location = new System.Drawing.Point(102, 22);
		this.txtCCNumber.Multiline = true;
		this.txtCCNumber.Name = "txtCCNumber";
		this.txtCCNumber.Size = new System.Drawing.Size(297, 20);
		this.txtCCNumber.TabIndex = 18;
		this.txtCCNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtCardNumber_Validating);
		// 
		// txtCCExpiration
		// 
		this.txtCCExpiration.Location = new System.Drawing.Point(102, 71);
		this.txtCCExpiration.Name = "txtCCExpiration";
		this.txtCCExpiration.Size = new System.Drawing.Size(123, 20);
		this.txtCCExpiration.TabIndex = 18;
		this.txtCCExpiration.Validating += new System.ComponentModel.CancelEventHandler(this.txtExpirationDate_Validating);
		// 
		// txtCCApprovalCode
		// 
		this.txtCCApprovalCode.Location = new System.Drawing.Point(101, 123);
		this.txtCCApprovalCode.Name = "txtCCApprovalCode";
		this.txtCCApprovalCode.Size = new System.Drawing.Size(123, 20);
		this.txtCCApprovalCode.TabIndex = 20;
		this.txtCCApprovalCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCCApprovalCode_Validating);
		// 
		// txtCCSecurityCode
		// 
		this.txtCCSecurityCode.Location = new System.Drawing.Point(102, 97);
		this.txtCCSecurityCode.Name = "txtCCSecurityCode";
		this.txtCCSecurityCode.Size = new System.Drawing.Size(123, 20);
		this.txtCCSecurityCode.TabIndex = 19;
		this.txtCCSecurityCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCCSecurityCode_Validating);
		// 
		// lblCCNumber
		// 
		this.lblCCNumber.AutoSize = true;
		this.lblCCNumber.Location = new System.Drawing.Point(6, 126);
		this.lblCCNumber.Name = "lblCCNumber";
		this.lblCCNumber.Size = new System.Drawing.Size(77, 13);
		this.lblCCNumber.TabIndex = 11;
		this.lblCCNumber.Text = "Approval Code";
		// 
		// lblCCApprovalCode
		// 
		this.lblCCApprovalCode.AutoSize = true;
		this.lblCCApprovalCode.Location = new System.Drawing.Point(6, 100);
		this.lblCCApprovalCode.Name = "lblCCApprovalCode";
		this.lblCCApprovalCode.Size = new System.Drawing.Size(73, 13);
		this.lblCCApprovalCode.TabIndex = 10;
		this.lblCCApprovalCode.Text = "Security Code";
		// 
		// lblNotes
		// 
		this.lblNotes.AutoSize = true;
		this.lblNotes.Location = new System.Drawing.Point(33, 305);
		this.lblNotes.Name = "lblNotes";
		this.lblNotes.Size = new System.Drawing.Size(35, 13);
		this.lblNotes.TabIndex = 12;
		this.lblNotes.Text = "Notes";
		// 
		// txtNotes
		// 
		this.txtNotes.Location = new System.Drawing.Point(130, 302);
		this.txtNotes.Multiline = true;
		this.txtNotes.Name = "txtNotes";
		this.txtNotes.Size = new System.Drawing.Size(301, 176);
		this.txtNotes.TabIndex = 13;
		this.txtNotes.Validating += new System.ComponentModel.CancelEventHandler(this.txtNotes_Validating);
		// 
		// txtPaymentDate
		// 
		this.txtPaymentDate.Location = new System.Drawing.Point(129, 15);
		this.txtPaymentDate.Name = "txtPaymentDate";
		this.txtPaymentDate.Size = new System.Drawing.Size(123, 20);
		this.txtPaymentDate.TabIndex = 14;
		this.txtPaymentDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaymentDate_Validating);
		// 
		// cmbPaymentType
		// 
		this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbPaymentType.FormattingEnabled = true;
		this.cmbPaymentType.Location = new System.Drawing.Point(128, 41);
		this.cmbPaymentType.Name = "cmbPaymentType";
		this.cmbPaymentType.Size = new System.Drawing.Size(303, 21);
		this.cmbPaymentType.TabIndex = 16;
		this.cmbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentType_SelectedIndexChanged);
		// 
		// txtCheckNum
		// 
		this.txtCheckNum.Location = new System.Drawing.Point(129, 68);
		this.txtCheckNum.Multiline = true;
		this.txtCheckNum.Name = "txtCheckNum";
		this.txtCheckNum.Size = new System.Drawing.Size(123, 20);
		this.txtCheckNum.TabIndex = 17;
		this.txtCheckNum.Validating += new System.ComponentModel.CancelEventHandler(this.txtCheckNum_Validating);
		// 
		// PaymentEditForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(633, 488);
		this.Controls.Add(this.txtCheckNum);
		this.Controls.Add(this.cmbPaymentType);
		this.Controls.Add(this.txtPaymentDate);
		this.Controls.Add(this.txtNotes);
		this.Controls.Add(this.lblNotes);
		this.Controls.Add(this.lblCCExpiration);
		this.Controls.Add(this.grpCredit);
		this.Controls.Add(this.lblCheckNum);
		this.Controls.Add(this.lblDate);
		this.Controls.Add(this.cmdCancel);
		this.Controls.Add(this.cmdOK);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "fraEdPayment";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Edit Payment";
		this.Load += new System.EventHandler(this.PaymentEditForm_Load);
		this.grpCredit.ResumeLayout(false);
		this.grpCredit.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	/// <summary>
	/// Builds the working row and fills the controls from it. The order matters: the types table
	/// must be loaded before the combo box is filled, and the combo box must have its selection
	/// before fnUpdatePanels indexes the types table with it.
	/// </summary>
	private void PaymentEditForm_Load(object sender, EventArgs e)
	{
		dsEditSOLVOLIA = new PublishingDataSet();
		// The new row is never added to the table, so it only holds the copied values.
		m_curRow = dsEditSOLVOLIA.GetPayment().NewPaymentRow();

		// Copying the whole item array into a separate row means Cancel leaves PaymentRow
		// untouched.
		m_curRow.ItemArray = PaymentRow.ItemArray;
		// Fill out the payment types in the combo box.
		clsConnection.LoadTable(dsEditSOLVOLIA.GetPaymentTypes());

		// Position of the current row in the types table, which is also its index in the combo
		// box.
		int intCounter = 0;
		// Load all of the payment types.
		foreach (PublishingDataSet.solvoliaPaymentTypesRow row in dsEditSOLVOLIA.GetPaymentTypes())
		{
			// Combo index i matches row i of solvoliaPaymentTypes; fnUpdatePanels and the selection
			// handler depend on that, so the items must not be sorted or filtered.
			cmbPaymentType.Items.Add(row.Description);
			// Setting SelectedIndex raises SelectedIndexChanged, which writes the same type id
			// back to m_curRow and updates the panels.
			if(m_curRow.PaymentTypeID==row.PaymentTypeID)
			{
				cmbPaymentType.SelectedIndex = intCounter;
			}
			intCounter++;
		}

		// Fill out the current information in the panel.
		txtPaymentDate.Text = m_curRow.PaymentDate.ToShortDateString();
		// A CheckNum of -1 in the row is shown as an empty box.
		txtCheckNum.Text = (m_curRow.CheckNum!=-1 ? m_curRow.CheckNum.ToString() : string.Empty);
		txtCCNumber.Text = m_curRow.CCNumber;
		chkCCCaptured.Checked = m_curRow.CCCaptured;
		txtCCExpiration.Text = m_curRow.CCExpiration.ToShortDateString();
		txtCCSecurityCode.Text =m_curRow.CCSecurityCode;
		txtCCApprovalCode.Text =m_curRow.CCApprovalCode;
		txtCCFixedFees.Text=UiHelper.FormatCurrency(m_curRow.CCFixedFees, true);
		txtNotes.Text=m_curRow.Notes;
		// Setup the credit card panel appropriately.
		fnUpdatePanels();
	}

	/// <summary>
	/// cmdOK causes validation, so the focused box's Validating handler stores its value before
	/// this copy runs. cmdCancel has validation turned off, so it can close the form while a box
	/// holds text that would fail.
	/// </summary>
	private void cmdOK_Click(object sender, EventArgs e)
	{
		// Copies every column back to the caller's row, including columns the form never shows.
		PaymentRow.ItemArray = m_curRow.ItemArray;
		Accepted = false;
		Close();
	}

	private void cmdCancel_Click(object sender, EventArgs e)
	{
		// Accepted true means cancelled; only OK sets it false.
		Accepted = true;
		Close();
	}

	#region Validation functions
	private void txtCheckNum_Validating(object sender, CancelEventArgs e)
	{
		// An empty box stores -1, the value the load shows as an empty box. A non-numeric check
		// number that passes the length check makes Convert.ToInt32 throw here.
		if(UiHelper.ValidateLength(txtCheckNum, dsEditSOLVOLIA.GetPayment().GetCheckNumColumn(), e))
			m_curRow.CheckNum=(txtCheckNum.Text.Trim().Length == 0 ? -1 : Convert.ToInt32(txtCheckNum.Text));
	}

	/// <summary>
	/// Like the other handlers here, this writes to m_curRow only when UiHelper.ValidateLength
	/// accepts the text for the matching column. Text it rejects leaves the earlier value in the
	/// row.
	/// </summary>
	private void txtCCFixedFees_Validating(object sender, CancelEventArgs e)
	{
		if(UiHelper.ValidateLength(txtCCFixedFees, dsEditSOLVOLIA.GetPayment().GetCCFixedFeesColumn(), e))
			m_curRow.CCFixedFees=UiHelper.ParseAmount(txtCCFixedFees.Text);
	}

	private void txtCardNumber_Validating(object sender, CancelEventArgs e)
	{
		if(UiHelper.ValidateLength(txtCCNumber, dsEditSOLVOLIA.GetPayment().GetCCNumberColumn(), e))
			m_curRow.CCNumber=txtCCNumber.Text;
	}

	private void txtNotes_Validating(object sender, CancelEventArgs e)
	{
		if(UiHelper.ValidateLength(txtNotes, dsEditSOLVOLIA.GetPayment().GetNotesColumn(), e))
			m_curRow.Notes=txtNotes.Text;
	}

	private void txtCCApprovalCode_Validating(object sender, CancelEventArgs e)
	{
		if(UiHelper.ValidateLength(txtCCApprovalCode, dsEditSOLVOLIA.GetPayment().GetCCApprovalCodeColumn(), e))
			m_curRow.CCApprovalCode=txtCCApprovalCode.Text;
	}

	private void txtCCSecurityCode_Validating(object sender, CancelEventArgs e)
	{
		if(UiHelper.ValidateLength(txtCCSecurityCode, dsEditSOLVOLIA.GetPayment().GetCCSecurityCodeColumn(), e))
			m_curRow.CCSecurityCode=txtCCSecurityCode.Text;
	}

	private void txtPaymentDate_Validating(object sender, CancelEventArgs e)
	{
		// A date that can't be read is left out, as before, instead of ending the program.
		DateTime paymentDate;
		// TryParseDate runs only after the length check passes, because && stops at the first
		// false.
		if(UiHelper.ValidateLength(txtPaymentDate, dsEditSOLVOLIA.GetPayment().GetPaymentDateColumn(), e) && UiHelper.TryParseDate(txtPaymentDate.Text, out paymentDate))
			m_curRow.PaymentDate=paymentDate;
	}

	private void txtExpirationDate_Validating(object sender, CancelEventArgs e)
	{
		if(UiHelper.ValidateLength(txtCCExpiration, dsEditSOLVOLIA.GetPayment().GetCCExpirationColumn(), e))
			m_curRow.CCExpiration=Convert.ToDateTime(txtCCExpiration.Text);
	}

	/// <summary>
	/// Written on every change rather than on validation, so the row follows the box at once. When
	/// Load sets Checked to a different value, this writes the row's own value back.
	/// </summary>
	private void chkCCCaptured_CheckedChanged(object sender, EventArgs e)
	{
		m_curRow.CCCaptured=chkCCCaptured.Checked;
	}
	#endregion

	/// <summary>
	/// Enables the controls that match the selected type. Type 2 enables the credit group and Type
	/// 1 the check number box, while any other value disables both. Disabled controls keep their
	/// text, and the row keeps their values.
	/// </summary>
	private void fnUpdatePanels()
	{
		bool bolShowCC = (dsEditSOLVOLIA.GetPaymentTypes()[cmbPaymentType.SelectedIndex].Type==2);
		bool bolShowCheck = (dsEditSOLVOLIA.GetPaymentTypes()[cmbPaymentType.SelectedIndex].Type==1);

		grpCredit.Enabled = bolShowCC;
		txtCheckNum.Enabled = bolShowCheck;
	}

	/// <summary>
	/// Keeps the row's type id in step with the selection by looking up the types row at the combo
	/// index, matching the order in which Load added the items.
	/// </summary>
	private void cmbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
	{
		m_curRow.PaymentTypeID = dsEditSOLVOLIA.GetPaymentTypes()[cmbPaymentType.SelectedIndex].PaymentTypeID;
		fnUpdatePanels();
	}



}
