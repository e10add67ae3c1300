using System;
using Publishing;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

public sealed class PayablesForm : Form {
	private System.ComponentModel.IContainer components;
	private Button btnClose;
	private Panel pnlPayables;
	private DataGridView gridPayables;
	private DataGridViewTextBoxColumn colDate;
	private DataGridViewTextBoxColumn colCheckNumber;
	private DataGridViewTextBoxColumn colDescription;
	private DataGridViewTextBoxColumn colSubtotal;
	private DataGridViewTextBoxColumn colTaxable;
	private DataGridViewComboBoxColumn colDept;
	private DataGridViewTextBoxColumn colTax;
	private DataGridViewTextBoxColumn colTotal;
	private DataGridViewTextBoxColumn colTaxableSubtotal;
	private DataGridViewTextBoxColumn colLineTax;
	private DataGridViewTextBoxColumn colLineDate;
	private DataGridViewTextBoxColumn colLineDescription;
	private DataGridViewComboBoxColumn colLineDept;
	private SplitContainer splitMain;
	private DataGridView gridDetails;
	private Button btnCancel;
	private Button btnSave;
	private TextBox txtDetailTotal;
	private Label lblPayee;
	private ComboBox cboPayee;
	private CaptionBar captionBar;
	private Panel pnlCaption;
	private DataGridViewTextBoxColumn colLineTotal;
	private DataGridViewTextBoxColumn colLineTaxableSubtotal;
	private DataGridViewTextBoxColumn colSummaryTax;
	private ToolStripButton btnAdd;
	private ToolStripButton btnDelete;
	private ToolStripLabel lblCount;
	internal PublishingDataSet dataSet;
	private ToolStrip toolStrip;
	private DataGridViewComboBoxColumn colAmount;
	private DataGridViewComboBoxColumn colPaymentKind;
	private DataGridViewComboBoxColumn colPayment;
	private DateTimePicker dtpTo;
	private DateTimePicker dtpFrom;
	private ComboBox cboPaymentTypeFilter;
	private ComboBox cboPayeeFilter;
	private Label lblTo;
	private Label lblFrom;
	private CheckBox chkDateRange;
	private GroupBox grpDateRange;
	private Hashtable detailCache = new Hashtable();
	private Hashtable savedPaymentCache = new Hashtable();
	private Hashtable paymentCache = new Hashtable();
	private bool suppressEvents;
	private int lastPayableIndex = -1;
	private Panel pnlDetails;
	private LinkLabel lnkManagePayees;
	private GroupBox grpPayments;
	private DataGridView gridPayments;
	private TextBox txtBalance;
	private TextBox txtPaymentTotal;
	private DataGridViewTextBoxColumn colPayee;
	private DataGridViewTextBoxColumn colBalance;
	private DataGridViewTextBoxColumn colDetailDate;
	private DataGridViewTextBoxColumn colDetailDescription;
	private DataGridViewComboBoxColumn colDetailAccount;
	private DataGridViewTextBoxColumn colDetailAmount;
	private DataGridViewTextBoxColumn colPaymentDate;
	private DataGridViewComboBoxColumn colPaymentType;
	private DataGridViewTextBoxColumn colPaymentCheckNumber;
	private DataGridViewTextBoxColumn colPaymentAmount;
	private ComboBox editingCombo;
	internal EventHandler editingComboHandler;

	public PayablesForm() {
		InitializeComponent();
		captionBar.SetCaption("Payables Details", "images/bill_32x32.png");
		captionBar.AddHandler(new ActionCallback(OnAddAction));
	}

	protected override void Dispose(Boolean disposing) {
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayablesForm));
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
		btnClose = new Button();
		pnlPayables = new Panel();
		grpDateRange = new GroupBox();
		chkDateRange = new CheckBox();
		lblTo = new Label();
		dtpFrom = new DateTimePicker();
		lblFrom = new Label();
		dtpTo = new DateTimePicker();
		toolStrip = new ToolStrip();
		btnAdd = new ToolStripButton();
		btnDelete = new ToolStripButton();
		lblCount = new ToolStripLabel();
		cboPaymentTypeFilter = new ComboBox();
		cboPayeeFilter = new ComboBox();
		gridPayables = new DataGridView();
		colPayee = new DataGridViewTextBoxColumn();
		colBalance = new DataGridViewTextBoxColumn();
		splitMain = new SplitContainer();
		btnCancel = new Button();
		btnSave = new Button();
		pnlCaption = new Panel();
		captionBar = new CaptionBar();
		pnlDetails = new Panel();
		txtBalance = new TextBox();
		txtPaymentTotal = new TextBox();
		grpPayments = new GroupBox();
		gridPayments = new DataGridView();
		colPaymentDate = new DataGridViewTextBoxColumn();
		colPaymentType = new DataGridViewComboBoxColumn();
		colPaymentCheckNumber = new DataGridViewTextBoxColumn();
		colPaymentAmount = new DataGridViewTextBoxColumn();
		lnkManagePayees = new LinkLabel();
		gridDetails = new DataGridView();
		colDetailDate = new DataGridViewTextBoxColumn();
		colDetailDescription = new DataGridViewTextBoxColumn();
		colDetailAccount = new DataGridViewComboBoxColumn();
		colDetailAmount = new DataGridViewTextBoxColumn();
		txtDetailTotal = new TextBox();
		cboPayee = new ComboBox();
		lblPayee = new Label();
		colDate = new DataGridViewTextBoxColumn();
		colCheckNumber = new DataGridViewTextBoxColumn();
		colDescription = new DataGridViewTextBoxColumn();
		colDept = new DataGridViewComboBoxColumn();
		colSubtotal = new DataGridViewTextBoxColumn();
		colTaxable = new DataGridViewTextBoxColumn();
		colTax = new DataGridViewTextBoxColumn();
		colTotal = new DataGridViewTextBoxColumn();
		colLineDept = new DataGridViewComboBoxColumn();
		colTaxableSubtotal = new DataGridViewTextBoxColumn();
		colAmount = new DataGridViewComboBoxColumn();
		colPaymentKind = new DataGridViewComboBoxColumn();
		colPayment = new DataGridViewComboBoxColumn();
		colLineTax = new DataGridViewTextBoxColumn();
		colLineDate = new DataGridViewTextBoxColumn();
		colLineDescription = new DataGridViewTextBoxColumn();
		colLineTotal = new DataGridViewTextBoxColumn();
		colLineTaxableSubtotal = new DataGridViewTextBoxColumn();
		colSummaryTax = new DataGridViewTextBoxColumn();
		pnlPayables.SuspendLayout();
		grpDateRange.SuspendLayout();
		toolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)gridPayables).BeginInit();
		splitMain.Panel1.SuspendLayout();
		splitMain.Panel2.SuspendLayout();
		splitMain.SuspendLayout();
		pnlCaption.SuspendLayout();
		pnlDetails.SuspendLayout();
		grpPayments.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)gridPayments).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridDetails).BeginInit();
		SuspendLayout();
		btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnClose.CausesValidation = false;
		btnClose.Location = new System.Drawing.Point(543, 7);
		btnClose.Name = "btnClose";
		btnClose.Size = new System.Drawing.Size(104, 23);
		btnClose.TabIndex = 5;
		btnClose.Text = "&Close";
		btnClose.UseVisualStyleBackColor = true;

		btnClose.Click += (sender, e) => {
			if (btnSave.Enabled) {
				btnSave_Click(sender, e);
				if (btnSave.Enabled)
					return;
			}
			suppressEvents = true;
			Close();
			suppressEvents = false;
		};

		pnlPayables.BorderStyle = BorderStyle.FixedSingle;
		pnlPayables.Controls.Add(grpDateRange);
		pnlPayables.Controls.Add(toolStrip);
		pnlPayables.Controls.Add(cboPaymentTypeFilter);
		pnlPayables.Controls.Add(cboPayeeFilter);
		pnlPayables.Controls.Add(gridPayables);
		pnlPayables.Dock = DockStyle.Fill;
		pnlPayables.Location = new System.Drawing.Point(0, 0);
		pnlPayables.MinimumSize = new System.Drawing.Size(100, 4);
		pnlPayables.Name = "pnlPayables";
		pnlPayables.Size = new System.Drawing.Size(268, 502);
		pnlPayables.TabIndex = 0;
		grpDateRange.Controls.Add(chkDateRange);
		grpDateRange.Controls.Add(lblTo);
		grpDateRange.Controls.Add(dtpFrom);
		grpDateRange.Controls.Add(lblFrom);
		grpDateRange.Controls.Add(dtpTo);
		grpDateRange.Location = new System.Drawing.Point(11, 87);
		grpDateRange.Name = "grpDateRange";
		grpDateRange.Size = new System.Drawing.Size(249, 73);
		grpDateRange.TabIndex = 132;
		grpDateRange.TabStop = false;
		grpDateRange.Text = "Paid";
		chkDateRange.AutoSize = true;
		chkDateRange.Location = new System.Drawing.Point(6, 32);
		chkDateRange.Name = "chkDateRange";
		chkDateRange.Size = new System.Drawing.Size(101, 17);
		chkDateRange.TabIndex = 0;
		chkDateRange.Text = "Show Unpaid";
		chkDateRange.UseVisualStyleBackColor = true;

		chkDateRange.CheckedChanged += (sender, e) => {
			dtpFrom.Enabled = chkDateRange.Checked;
			dtpTo.Enabled = chkDateRange.Checked;
			LoadPayables();
		};

		lblTo.AutoSize = true;
		lblTo.Location = new System.Drawing.Point(115, 47);
		lblTo.Name = "lblTo";
		lblTo.Size = new System.Drawing.Size(23, 13);
		lblTo.TabIndex = 131;
		lblTo.Text = "To:";
		lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		dtpFrom.Format = DateTimePickerFormat.Short;
		dtpFrom.Location = new System.Drawing.Point(154, 17);
		dtpFrom.Name = "dtpFrom";
		dtpFrom.Size = new System.Drawing.Size(87, 20);
		dtpFrom.TabIndex = 129;
		dtpFrom.ValueChanged += dtpFrom_ValueChanged;
		lblFrom.AutoSize = true;
		lblFrom.Location = new System.Drawing.Point(115, 21);
		lblFrom.Name = "lblFrom";
		lblFrom.Size = new System.Drawing.Size(33, 13);
		lblFrom.TabIndex = 129;
		lblFrom.Text = "From:";
		lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		dtpTo.Format = DateTimePickerFormat.Short;
		dtpTo.Location = new System.Drawing.Point(154, 43);
		dtpTo.Name = "dtpTo";
		dtpTo.Size = new System.Drawing.Size(87, 20);
		dtpTo.TabIndex = 130;
		dtpTo.ValueChanged += dtpTo_ValueChanged;
		toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			btnAdd,
			btnDelete,
			lblCount});
		toolStrip.Location = new System.Drawing.Point(0, 0);
		toolStrip.Name = "ToolStrip1";
		toolStrip.Size = new System.Drawing.Size(266, 25);
		toolStrip.TabIndex = 112;
		toolStrip.Text = "ToolStrip1";
		btnAdd.BackColor = SystemColors.Control;
		btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnAdd.Image = (System.Drawing.Image)resources.GetObject("byc.Image");
		btnAdd.ImageTransparentColor = Color.Magenta;
		btnAdd.Name = "btnAdd";
		btnAdd.RightToLeft = RightToLeft.No;
		btnAdd.Size = new System.Drawing.Size(23, 22);
		btnAdd.Text = "Add New Payable";
		btnAdd.Click += (sender, e) => {
			suppressEvents = true;
			try {
				PublishingDataSet.solvoliaPayablesRow payable = dataSet.GetPayables().NewPayablesRow();
				InitPayableRow(payable);
				dataSet.GetPayables().Rows.Add(payable);
				System.Windows.Forms.DataGridViewRow gridRow = new System.Windows.Forms.DataGridViewRow();
				gridRow.Tag = payable;
				UpdatePayableGridRow(gridRow);
				int rowIndex = gridPayables.Rows.Add(gridRow);
				gridPayables.CurrentCell = gridPayables[0, rowIndex];
			}
			finally {
				suppressEvents = false;
				RefreshDetails(false);
				MarkDirty();
			}
		};
		btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
		btnDelete.Image = (System.Drawing.Image)resources.GetObject("byd.Image");
		btnDelete.ImageTransparentColor = Color.Magenta;
		btnDelete.Name = "btnDelete";
		btnDelete.RightToLeft = RightToLeft.Yes;
		btnDelete.Size = new System.Drawing.Size(23, 22);
		btnDelete.Text = "Delete";
		lblCount.Name = "Number of Payables";
		lblCount.Size = new System.Drawing.Size(116, 22);
		lblCount.Text = "Number of Payables";
		cboPaymentTypeFilter.FormattingEnabled = true;
		cboPaymentTypeFilter.Items.AddRange(new object[] {
			"Don't Use"});
		cboPaymentTypeFilter.Location = new System.Drawing.Point(11, 60);
		cboPaymentTypeFilter.Name = "cboPaymentTypeFilter";
		cboPaymentTypeFilter.Size = new System.Drawing.Size(249, 21);
		cboPaymentTypeFilter.TabIndex = 13;
		cboPaymentTypeFilter.TextChanged += cboPaymentTypeFilter_TextChanged;
		cboPayeeFilter.FormattingEnabled = true;
		cboPayeeFilter.Items.AddRange(new object[] {
			"Don't Use"});
		cboPayeeFilter.Location = new System.Drawing.Point(11, 36);
		cboPayeeFilter.Name = "cboPayeeFilter";
		cboPayeeFilter.Size = new System.Drawing.Size(249, 21);
		cboPayeeFilter.TabIndex = 12;
		cboPayeeFilter.TextChanged += cboPayeeFilter_TextChanged;
		gridPayables.AllowUserToAddRows = false;
		gridPayables.AllowUserToDeleteRows = false;
		gridPayables.AllowUserToResizeRows = false;
		gridPayables.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		gridPayables.BackgroundColor = SystemColors.Window;
		gridPayables.BorderStyle = BorderStyle.None;
		dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = SystemColors.Control;
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
		gridPayables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		gridPayables.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		gridPayables.Columns.AddRange(new DataGridViewColumn[] {
			colPayee,
			colBalance});
		dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
		gridPayables.DefaultCellStyle = dataGridViewCellStyle2;
		gridPayables.GridColor = SystemColors.HighlightText;
		gridPayables.Location = new System.Drawing.Point(0, 166);
		gridPayables.MultiSelect = false;
		gridPayables.Name = "gridPayables";
		gridPayables.ReadOnly = true;
		dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle3.BackColor = SystemColors.Control;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
		gridPayables.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
		gridPayables.RowHeadersVisible = false;
		gridPayables.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		gridPayables.ShowEditingIcon = false;
		gridPayables.Size = new System.Drawing.Size(268, 328);
		gridPayables.TabIndex = 9;
		gridPayables.CurrentCellChanged += gridPayables_CurrentCellChanged;
		colPayee.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
		colPayee.DefaultCellStyle = dataGridViewCellStyle4;
		colPayee.FillWeight = 70F;
		colPayee.HeaderText = "Payee";
		colPayee.MinimumWidth = 75;
		colPayee.Name = "colPayee";
		colPayee.ReadOnly = true;
		colBalance.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		colBalance.FillWeight = 30F;
		colBalance.HeaderText = "Balance";
		colBalance.MinimumWidth = 50;
		colBalance.Name = "colBalance";
		colBalance.ReadOnly = true;
		splitMain.Dock = DockStyle.Fill;
		splitMain.Location = new System.Drawing.Point(0, 0);
		splitMain.Name = "splitMain";
		splitMain.Panel1.Controls.Add(pnlPayables);
		splitMain.Panel2.Controls.Add(btnCancel);
		splitMain.Panel2.Controls.Add(btnSave);
		splitMain.Panel2.Controls.Add(btnClose);
		splitMain.Panel2.Controls.Add(pnlCaption);
		splitMain.Panel2.Controls.Add(pnlDetails);
		splitMain.Size = new System.Drawing.Size(928, 502);
		splitMain.SplitterDistance = 268;
		splitMain.TabIndex = 122;
		btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnCancel.CausesValidation = false;
		btnCancel.Location = new System.Drawing.Point(543, 69);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new System.Drawing.Size(104, 23);
		btnCancel.TabIndex = 7;
		btnCancel.Text = "&Cancel";
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += btnCancel_Click;
		btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnSave.Location = new System.Drawing.Point(543, 37);
		btnSave.Name = "btnSave";
		btnSave.Size = new System.Drawing.Size(104, 23);
		btnSave.TabIndex = 6;
		btnSave.Text = "&Save Changes";
		btnSave.UseVisualStyleBackColor = true;
		btnSave.Click += btnSave_Click;
		pnlCaption.Controls.Add(captionBar);
		pnlCaption.Location = new System.Drawing.Point(553, 109);
		pnlCaption.Name = "pnlCaption";
		pnlCaption.Size = new System.Drawing.Size(351, 43);
		pnlCaption.TabIndex = 113;
		captionBar.Location = new System.Drawing.Point(3, 3);
		captionBar.Name = "captionBar";
		captionBar.Size = new System.Drawing.Size(318, 31);
		captionBar.TabIndex = 0;
		pnlDetails.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
		pnlDetails.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		pnlDetails.Controls.Add(txtBalance);
		pnlDetails.Controls.Add(txtPaymentTotal);
		pnlDetails.Controls.Add(grpPayments);
		pnlDetails.Controls.Add(lnkManagePayees);
		pnlDetails.Controls.Add(gridDetails);
		pnlDetails.Controls.Add(txtDetailTotal);
		pnlDetails.Controls.Add(cboPayee);
		pnlDetails.Controls.Add(lblPayee);
		pnlDetails.Location = new System.Drawing.Point(0, 0);
		pnlDetails.Name = "pnlDetails";
		pnlDetails.Size = new System.Drawing.Size(525, 499);
		pnlDetails.TabIndex = 115;
		txtBalance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		txtBalance.BackColor = SystemColors.Control;
		txtBalance.BorderStyle = BorderStyle.None;
		txtBalance.Location = new System.Drawing.Point(452, 425);
		txtBalance.Name = "textBox1";
		txtBalance.ReadOnly = true;
		txtBalance.Size = new System.Drawing.Size(70, 13);
		txtBalance.TabIndex = 138;
		txtBalance.Text = "textBox1";
		txtBalance.TextAlign = HorizontalAlignment.Right;
		txtPaymentTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		txtPaymentTotal.BackColor = SystemColors.Control;
		txtPaymentTotal.BorderStyle = BorderStyle.None;
		txtPaymentTotal.Location = new System.Drawing.Point(452, 390);
		txtPaymentTotal.Name = "txtPaymentTotal";
		txtPaymentTotal.ReadOnly = true;
		txtPaymentTotal.Size = new System.Drawing.Size(70, 13);
		txtPaymentTotal.TabIndex = 137;
		txtPaymentTotal.Text = "textBox1";
		txtPaymentTotal.TextAlign = HorizontalAlignment.Right;
		grpPayments.Controls.Add(gridPayments);
		grpPayments.Location = new System.Drawing.Point(7, 249);
		grpPayments.Name = "grpPayments";
		grpPayments.Size = new System.Drawing.Size(515, 138);
		grpPayments.TabIndex = 136;
		grpPayments.TabStop = false;
		grpPayments.Text = "Payments";
		dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle5.BackColor = SystemColors.Control;
		dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
		gridPayments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
		gridPayments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		gridPayments.Columns.AddRange(new DataGridViewColumn[] {
			colPaymentDate,
			colPaymentType,
			colPaymentCheckNumber,
			colPaymentAmount});
		dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle6.BackColor = SystemColors.Window;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
		gridPayments.DefaultCellStyle = dataGridViewCellStyle6;
		gridPayments.Dock = DockStyle.Fill;
		gridPayments.Location = new System.Drawing.Point(3, 16);
		gridPayments.Name = "gridPayments";
		dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle7.BackColor = SystemColors.Control;
		dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
		gridPayments.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
		gridPayments.Size = new System.Drawing.Size(509, 119);
		gridPayments.TabIndex = 134;
		gridPayments.CellValidating += gridPayments_CellValidating;
		gridPayments.Validating += gridPayments_Validating;
		colPaymentDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		colPaymentDate.FillWeight = 16.67F;
		colPaymentDate.HeaderText = "Date";
		colPaymentDate.MinimumWidth = 75;
		colPaymentDate.Name = "colPaymentDate";
		colPaymentType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		colPaymentType.FillWeight = 50F;
		colPaymentType.HeaderText = "Payment Type";
		colPaymentType.MinimumWidth = 75;
		colPaymentType.Name = "colPaymentType";
		colPaymentType.Resizable = DataGridViewTriState.True;
		colPaymentCheckNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
		colPaymentCheckNumber.DefaultCellStyle = dataGridViewCellStyle8;
		colPaymentCheckNumber.FillWeight = 16.67F;
		colPaymentCheckNumber.HeaderText = "Ck. Number";
		colPaymentCheckNumber.MinimumWidth = 75;
		colPaymentCheckNumber.Name = "colPaymentCheckNumber";
		colPaymentCheckNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
		colPaymentCheckNumber.Width = 75;
		colPaymentAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
		colPaymentAmount.DefaultCellStyle = dataGridViewCellStyle9;
		colPaymentAmount.FillWeight = 16.67F;
		colPaymentAmount.HeaderText = "Amount";
		colPaymentAmount.MinimumWidth = 75;
		colPaymentAmount.Name = "colPaymentAmount";
		colPaymentAmount.Width = 75;
		lnkManagePayees.AccessibleRole = AccessibleRole.None;
		lnkManagePayees.Location = new System.Drawing.Point(269, 6);
		lnkManagePayees.Name = "lnkManagePayees";
		lnkManagePayees.Size = new System.Drawing.Size(84, 28);
		lnkManagePayees.TabIndex = 135;
		lnkManagePayees.TabStop = true;
		lnkManagePayees.Text = "Manage Payers";
		lnkManagePayees.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		lnkManagePayees.LinkClicked += lnkManagePayees_LinkClicked;
		gridDetails.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
		dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle10.BackColor = SystemColors.Control;
		dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
		gridDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
		gridDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		gridDetails.Columns.AddRange(new DataGridViewColumn[] {
			colDetailDate,
			colDetailDescription,
			colDetailAccount,
			colDetailAmount});
		dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle11.BackColor = SystemColors.Window;
		dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
		gridDetails.DefaultCellStyle = dataGridViewCellStyle11;
		gridDetails.Location = new System.Drawing.Point(7, 48);
		gridDetails.Name = "gridDetails";
		dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle12.BackColor = SystemColors.Control;
		dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
		gridDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
		gridDetails.Size = new System.Drawing.Size(515, 167);
		gridDetails.TabIndex = 3;
		gridDetails.CellValueChanged += gridDetails_CellValueChanged;

		gridDetails.CellBeginEdit += (sender, e) => {
			MarkDirty();
		};

		gridDetails.UserAddedRow += (sender, e) => {
		};

		gridDetails.UserDeletedRow += (sender, e) => {
			PublishingDataSet.solvoliaPayableDetailRow detail = (PublishingDataSet.solvoliaPayableDetailRow)e.Row.Tag;
			if (detail != null) {
				// The cached details drop the row, as adding one appends it there.
				PublishingDataSet.solvoliaPayablesRow payable = GetCurrentPayable();
				List<PublishingDataSet.solvoliaPayableDetailRow> detailList = new List<PublishingDataSet.solvoliaPayableDetailRow>(GetDetails(payable));
				detailList.Remove(detail);
				detailCache[payable.PayableID] = detailList.ToArray();
				detail.Delete();
			}
		};

		gridDetails.CellValidating += (sender, e) => {
			bool invalid;
			if (gridDetails.IsCurrentCellDirty) {
				MarkDirty();
				DataGridViewRow gridRow = gridDetails.Rows[e.RowIndex];
				PublishingDataSet.solvoliaPayableDetailRow detail = (PublishingDataSet.solvoliaPayableDetailRow)gridRow.Tag;
				PublishingDataSet.solvoliaPayablesRow payable = GetCurrentPayable();
				if (detail == null) {
					detail = dataSet.GetPayableDetail().NewPayableDetailRow();
					InitDetailRow(detail);
					dataSet.GetPayableDetail().Rows.Add(detail);
					detail.PayableID = payable.PayableID;
					gridRow.Tag = detail;
					PublishingDataSet.solvoliaPayableDetailRow[] details = GetDetails(payable);
					List<PublishingDataSet.solvoliaPayableDetailRow> detailList = new List<PublishingDataSet.solvoliaPayableDetailRow>();
					detailList.AddRange(details);
					detailList.Add(detail);
					detailCache[payable.PayableID] = detailList.ToArray();
				}
				switch (e.ColumnIndex) {
					case 0:
						if (!UiHelper.ValidateLength(e.FormattedValue, dataSet.GetPayableDetail().GetPayableDateColumn(), e)) {
							e.Cancel = true;
							return;
						}
						detail.PayableDate = Convert.ToDateTime(e.FormattedValue);
						break;
					case 1:
						detail.Description = e.FormattedValue.ToString();
						break;
					case 2:
						int accountIndex = ((ComboBox) gridDetails.EditingControl).SelectedIndex;
						if (accountIndex != -1)
							detail.AccountID = dataSet.GetAccounts().GetRowAt(accountIndex).AccountID;
						break;
					case 3:
						double amount = UiHelper.ParseAmount(e.FormattedValue.ToString(), out invalid);
						if (invalid) {
							UiHelper.ShowError("Please enter a valid amount.");
							e.Cancel = true;
							return;
						}
						detail.Amount = amount;
						UpdateDetailGridRow(gridRow);
						UpdateTotals(payable);
						break;
					default:
						break;
				}
			}
		};

		gridDetails.CellEndEdit += gridDetails_CellEndEdit;
		gridDetails.CellClick += gridDetails_CellClick;
		gridDetails.EditingControlShowing += gridDetails_EditingControlShowing;

		gridDetails.CurrentCellDirtyStateChanged += (sender, e) => {
		};

		gridDetails.CellContentClick += gridDetails_CellContentClick;
		colDetailDate.HeaderText = "Date";
		colDetailDate.Name = "colDetailDate";
		colDetailDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		colDetailDescription.FillWeight = 75F;
		colDetailDescription.HeaderText = "Description";
		colDetailDescription.MinimumWidth = 75;
		colDetailDescription.Name = "colDetailDescription";
		colDetailAccount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		colDetailAccount.FillWeight = 25F;
		colDetailAccount.HeaderText = "Account";
		colDetailAccount.MinimumWidth = 75;
		colDetailAccount.Name = "colDetailAccount";
		colDetailAccount.Resizable = DataGridViewTriState.True;
		colDetailAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
		colDetailAmount.DefaultCellStyle = dataGridViewCellStyle13;
		colDetailAmount.FillWeight = 10F;
		colDetailAmount.HeaderText = "Amount";
		colDetailAmount.MinimumWidth = 75;
		colDetailAmount.Name = "colDetailAmount";
		colDetailAmount.Width = 75;
		txtDetailTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		txtDetailTotal.BackColor = SystemColors.Control;
		txtDetailTotal.BorderStyle = BorderStyle.None;
		txtDetailTotal.Location = new System.Drawing.Point(452, 221);
		txtDetailTotal.Name = "txtDetailTotal";
		txtDetailTotal.ReadOnly = true;
		txtDetailTotal.Size = new System.Drawing.Size(70, 13);
		txtDetailTotal.TabIndex = 10;
		txtDetailTotal.Text = "textBox1";
		txtDetailTotal.TextAlign = HorizontalAlignment.Right;
		cboPayee.DropDownStyle = ComboBoxStyle.DropDownList;
		cboPayee.FormattingEnabled = true;
		cboPayee.Location = new System.Drawing.Point(50, 11);
		cboPayee.Name = "cboPayee";
		cboPayee.Size = new System.Drawing.Size(213, 21);
		cboPayee.TabIndex = 4;
		cboPayee.SelectedIndexChanged += cboPayee_SelectedIndexChanged;
		lblPayee.AutoSize = true;
		lblPayee.Location = new System.Drawing.Point(4, 14);
		lblPayee.Name = "lblPayee";
		lblPayee.Size = new System.Drawing.Size(40, 13);
		lblPayee.TabIndex = 3;
		lblPayee.Text = "Payee:";
		lblPayee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
		colDate.DefaultCellStyle = dataGridViewCellStyle14;
		colDate.DividerWidth = 3;
		colDate.FillWeight = 20F;
		colDate.Frozen = true;
		colDate.HeaderText = "Date";
		colDate.MinimumWidth = 50;
		colDate.Name = "colDate";
		colDate.ReadOnly = true;
		colDate.SortMode = DataGridViewColumnSortMode.NotSortable;
		colDate.Width = 50;
		colCheckNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
		colCheckNumber.DefaultCellStyle = dataGridViewCellStyle15;
		colCheckNumber.FillWeight = 20F;
		colCheckNumber.HeaderText = "Ck. No.";
		colCheckNumber.MinimumWidth = 50;
		colCheckNumber.Name = "colCheckNumber";
		colCheckNumber.ReadOnly = true;
		colCheckNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
		colCheckNumber.Width = 80;
		colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
		colDescription.DefaultCellStyle = dataGridViewCellStyle16;
		colDescription.FillWeight = 20F;
		colDescription.HeaderText = "Description";
		colDescription.MinimumWidth = 150;
		colDescription.Name = "colDescription";
		colDescription.ReadOnly = true;
		colDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
		colDescription.Width = 150;
		colDept.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
		colDept.DefaultCellStyle = dataGridViewCellStyle17;
		colDept.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
		colDept.DividerWidth = 3;
		colDept.FillWeight = 20F;
		colDept.Frozen = true;
		colDept.HeaderText = "Dept.";
		colDept.MinimumWidth = 75;
		colDept.Name = "colDept";
		colDept.ReadOnly = true;
		colDept.Resizable = DataGridViewTriState.True;
		colDept.SortMode = DataGridViewColumnSortMode.Automatic;
		colSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
		colSubtotal.DefaultCellStyle = dataGridViewCellStyle18;
		colSubtotal.FillWeight = 20F;
		colSubtotal.HeaderText = "Subtotal";
		colSubtotal.MinimumWidth = 50;
		colSubtotal.Name = "colSubtotal";
		colSubtotal.ReadOnly = true;
		colSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
		colSubtotal.Width = 75;
		colTaxable.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
		colTaxable.DefaultCellStyle = dataGridViewCellStyle19;
		colTaxable.FillWeight = 20F;
		colTaxable.HeaderText = "Taxable";
		colTaxable.MinimumWidth = 50;
		colTaxable.Name = "colTaxable";
		colTaxable.ReadOnly = true;
		colTaxable.SortMode = DataGridViewColumnSortMode.NotSortable;
		colTaxable.Width = 68;
		colTax.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
		colTax.DefaultCellStyle = dataGridViewCellStyle20;
		colTax.FillWeight = 10F;
		colTax.HeaderText = "Tax";
		colTax.MinimumWidth = 50;
		colTax.Name = "colTax";
		colTax.SortMode = DataGridViewColumnSortMode.NotSortable;
		colTax.Width = 79;
		colTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
		colTotal.DefaultCellStyle = dataGridViewCellStyle21;
		colTotal.FillWeight = 75F;
		colTotal.HeaderText = "Total";
		colTotal.MinimumWidth = 75;
		colTotal.Name = "colTotal";
		colTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
		colLineDept.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
		colLineDept.DefaultCellStyle = dataGridViewCellStyle22;
		colLineDept.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
		colLineDept.FillWeight = 20F;
		colLineDept.HeaderText = "Dept.";
		colLineDept.MinimumWidth = 75;
		colLineDept.Name = "colLineDept";
		colLineDept.ReadOnly = true;
		colLineDept.Resizable = DataGridViewTriState.True;
		colLineDept.SortMode = DataGridViewColumnSortMode.Automatic;
		colLineDept.Width = 75;
		colTaxableSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
		colTaxableSubtotal.DefaultCellStyle = dataGridViewCellStyle23;
		colTaxableSubtotal.FillWeight = 10F;
		colTaxableSubtotal.HeaderText = "Taxable Subtotal";
		colTaxableSubtotal.MinimumWidth = 75;
		colTaxableSubtotal.Name = "colTaxableSubtotal";
		colTaxableSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
		colTaxableSubtotal.Width = 98;
		colAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		colAmount.FillWeight = 20F;
		colAmount.HeaderText = "Amount";
		colAmount.MinimumWidth = 50;
		colAmount.Name = "colAmount";
		colAmount.ReadOnly = true;
		colAmount.Resizable = DataGridViewTriState.True;
		colAmount.SortMode = DataGridViewColumnSortMode.Automatic;
		colPaymentKind.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		colPaymentKind.FillWeight = 20F;
		colPaymentKind.HeaderText = "Payment Type";
		colPaymentKind.MinimumWidth = 50;
		colPaymentKind.Name = "colPaymentKind";
		colPaymentKind.ReadOnly = true;
		colPaymentKind.Resizable = DataGridViewTriState.True;
		colPaymentKind.SortMode = DataGridViewColumnSortMode.Automatic;
		colPayment.DividerWidth = 3;
		colPayment.Frozen = true;
		colPayment.HeaderText = "Payment";
		colPayment.MinimumWidth = 125;
		colPayment.Name = "colPayment";
		colPayment.Resizable = DataGridViewTriState.True;
		colPayment.Width = 125;
		dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
		colLineTax.DefaultCellStyle = dataGridViewCellStyle24;
		colLineTax.HeaderText = "Tax";
		colLineTax.MinimumWidth = 75;
		colLineTax.Name = "colLineTax";
		colLineTax.ReadOnly = true;
		colLineTax.SortMode = DataGridViewColumnSortMode.NotSortable;
		colLineTax.Width = 75;
		colLineDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
		colLineDate.DefaultCellStyle = dataGridViewCellStyle25;
		colLineDate.HeaderText = "Date";
		colLineDate.MinimumWidth = 75;
		colLineDate.Name = "colLineDate";
		colLineDate.ReadOnly = true;
		colLineDate.SortMode = DataGridViewColumnSortMode.NotSortable;
		colLineDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
		colLineDescription.DefaultCellStyle = dataGridViewCellStyle26;
		colLineDescription.HeaderText = "Description";
		colLineDescription.MinimumWidth = 40;
		colLineDescription.Name = "colLineDescription";
		colLineDescription.ReadOnly = true;
		dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
		colLineTotal.DefaultCellStyle = dataGridViewCellStyle27;
		colLineTotal.HeaderText = "Total";
		colLineTotal.Name = "colLineTotal";
		colLineTotal.Width = 74;
		dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
		colLineTaxableSubtotal.DefaultCellStyle = dataGridViewCellStyle28;
		colLineTaxableSubtotal.HeaderText = "Taxable Subtotal";
		colLineTaxableSubtotal.Name = "colLineTaxableSubtotal";
		colLineTaxableSubtotal.Width = 98;
		dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
		colSummaryTax.DefaultCellStyle = dataGridViewCellStyle29;
		colSummaryTax.HeaderText = "Tax";
		colSummaryTax.Name = "colSummaryTax";
		colSummaryTax.SortMode = DataGridViewColumnSortMode.NotSortable;
		colSummaryTax.Width = 54;
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(928, 502);
		Controls.Add(splitMain);
		Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		KeyPreview = true;
		Name = "PayablesForm";
		Text = "Payables Details";
		WindowState = FormWindowState.Maximized;

		Load += (sender, e) => {
			new FormBinder(this);
			dataSet = new PublishingDataSet();
			suppressEvents = true;
			LoadFilterLists();
			LoadPayables();
			// Filled again now that LoadPayables has read the contacts and payment types they list;
			// the first fill selects the "Don't Use" entries that LoadPayables reads.
			LoadFilterLists();
			suppressEvents = false;
			RefreshDetails(true);
			ResetEditState();
		};

		pnlPayables.ResumeLayout(false);
		pnlPayables.PerformLayout();
		grpDateRange.ResumeLayout(false);
		grpDateRange.PerformLayout();
		toolStrip.ResumeLayout(false);
		toolStrip.PerformLayout();
		((System.ComponentModel.ISupportInitialize)gridPayables).EndInit();
		splitMain.Panel1.ResumeLayout(false);
		splitMain.Panel2.ResumeLayout(false);
		splitMain.ResumeLayout(false);
		pnlCaption.ResumeLayout(false);
		pnlDetails.ResumeLayout(false);
		pnlDetails.PerformLayout();
		grpPayments.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)gridPayments).EndInit();
		((System.ComponentModel.ISupportInitialize)gridDetails).EndInit();
		ResumeLayout(false);
	}

	private void OnAddAction(Object state) => btnAdd.PerformClick();

	private void LoadPayables() {
		dataSet.Clear();
		// The cached details and payments are rows of the tables just cleared; they are read again.
		detailCache.Clear();
		paymentCache.Clear();
		clsConnection.LoadTable(dataSet.GetAccounts());
		clsConnection.LoadTable(dataSet.GetPaymentTypes());
		String query = "SELECT [Contacts].* FROM [Contacts] WHERE Deleted = false ORDER BY Name, Address ASC";
		clsConnection.FillTableFromQuery(dataSet.GetContacts(), query);
		String payee, paymentType;
		String fromDate = "1/1/1900";
		String toDate = "1/1/2100";
		if (chkDateRange.Checked) {
			DateTime from = dtpFrom.Value;
			fromDate = from.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			toDate = dtpTo.Value.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
		Boolean filtered = chkDateRange.Checked;
		if (cboPaymentTypeFilter.Items[0].Equals(cboPaymentTypeFilter.Text))
			paymentType = "";
		else {
			paymentType = " AND ((PaymentTypes.Description)='" + cboPaymentTypeFilter.Text.Replace("'", "''") + "')";
			filtered = true;
		}
		if (cboPayeeFilter.Items[0].Equals(cboPayeeFilter.Text))
			payee = "";
		else {
			payee = " AND ((Contacts.Name)='" + cboPayeeFilter.Text.Replace("'", "''") + "')";
			filtered = true;
		}
		if (filtered) {
			query = "SELECT Payables.*, Contacts.Name As Payee FROM Contacts INNER JOIN Payables ON Contacts.Id = Payables.PayeeID INNER JOIN PaymentTypes ON Payables.PaymentTypeID = PaymentTypes.Id WHERE (((Payables.Date)>=#" + fromDate + "#) AND ((Payables.Date)<=#" + toDate + "#) AND (Payables.Deleted = false) AND (PaymentTypes.Deleted = false) AND (Contacts.Deleted = false)" + paymentType + payee + ") ORDER BY Payables.Date, Payables.Id ASC";
		} else
			query = "SELECT Payables.*, Contacts.Name As Payee FROM Contacts INNER JOIN Payables ON Contacts.Id = Payables.PayeeID INNER JOIN PaymentTypes ON Payables.PaymentTypeID = PaymentTypes.Id WHERE ((Payables.Deleted = false) AND (PaymentTypes.Deleted = false) AND (Contacts.Deleted = false)" + payee + ") ORDER BY Payables.Date, Payables.Id ASC";
		clsConnection.FillTableFromQuery(dataSet.GetPayables(), query);
		FillPayablesGrid();
		RefreshDetails(false);
	}

	private void LoadFilterLists() {
		Boolean wasSuppressed = suppressEvents;
		suppressEvents = true;
		DataTable table = new DataTable();
		cboPayeeFilter.Items.Clear();
		List<String> items = new List<string>(dataSet.GetContacts().RowCount());
		items.Add("Don't Use");
		foreach (PublishingDataSet.solvoliaContactsRow contact in dataSet.GetContacts())
			items.Add(contact.Name);
		cboPayeeFilter.Items.AddRange(items.ToArray());
		cboPayeeFilter.SelectedIndex = 0;
		cboPaymentTypeFilter.Items.Clear();
		items = new List<string>(table.Rows.Count);
		items.Add("Don't Use");
		foreach (PublishingDataSet.solvoliaPaymentTypesRow paymentType in dataSet.GetPaymentTypes())
			items.Add(paymentType.Description);
		cboPaymentTypeFilter.Items.AddRange(items.ToArray());
		cboPaymentTypeFilter.SelectedIndex = 0;
		dtpFrom.Enabled = chkDateRange.Checked;
		dtpTo.Enabled = chkDateRange.Checked;
		table.Dispose();
		suppressEvents = wasSuppressed;
	}

	private void FillPayablesGrid() {
		Boolean wasSuppressed = suppressEvents;
		suppressEvents = true;
		gridPayables.Rows.Clear();
		System.Windows.Forms.DataGridViewRow gridRow;
		List<System.Windows.Forms.DataGridViewRow> gridRows = new List<DataGridViewRow>(dataSet.GetPayables().Rows.Count);
		foreach (PublishingDataSet.solvoliaPayablesRow payable in dataSet.GetPayables()) {
			gridRow = new System.Windows.Forms.DataGridViewRow();
			gridRows.Add(gridRow);
			gridRow.Tag = payable;
			UpdatePayableGridRow(gridRow);
		}
		lblCount.Text = dataSet.GetPayables().Rows.Count + " payables";
		gridPayables.Rows.AddRange(gridRows.ToArray());
		gridPayables.Sort(gridPayables.Columns[0], System.ComponentModel.ListSortDirection.Descending);
		suppressEvents = wasSuppressed;
	}

	private void UpdatePayableGridRow(System.Windows.Forms.DataGridViewRow gridRow) {
		PublishingDataSet.solvoliaPayablesRow payable = (PublishingDataSet.solvoliaPayablesRow)gridRow.Tag;
		if (gridRow.Cells.Count == 0)
			gridRow.CreateCells(gridPayables);
		if (payable.PayeeID == -1)
			gridRow.Cells[colPayee.Index].Value = string.Empty;
		else
			gridRow.Cells[colPayee.Index].Value = dataSet.GetContacts().FindByContactsId(payable.PayeeID).Name;
		gridRow.Cells[colBalance.Index].Value = UiHelper.FormatCurrency(payable.Balance, true);
	}

	private PublishingDataSet.solvoliaPayablesRow GetCurrentPayable() {
		DataGridViewRow gridRow;
		DataGridViewCell cell = gridPayables.CurrentCell;
		PublishingDataSet.solvoliaPayablesRow payable;
		if (cell == null)
			payable = null;
		else {
			gridRow = gridPayables.Rows[cell.RowIndex];
			if (gridRow.Tag == null)
				payable = null;
			else
				payable = (PublishingDataSet.solvoliaPayablesRow)gridRow.Tag;
		}
		return payable;
	}

	private void UpdatePaymentGridRow(DataGridViewRow gridRow) {
		DataGridViewCell cell;
		PublishingDataSet.solvoliaPayablePaymentsRow payment;
		Boolean wasSuppressed = suppressEvents;
		try {
			suppressEvents = true;
			if (gridRow.IsNewRow) {
				cell = gridRow.Cells[colPaymentDate.Index];
				UiHelper.SetCellReadOnly(cell, false);
				cell = gridRow.Cells[colPaymentType.Index];
				UiHelper.SetCellReadOnly(cell, false);
				cell = gridRow.Cells[colPaymentAmount.Index];
				UiHelper.SetCellReadOnly(cell, false);
				cell = gridRow.Cells[colPaymentCheckNumber.Index];
				UiHelper.SetCellReadOnly(cell, false);
				return;
			}
			payment = (PublishingDataSet.solvoliaPayablePaymentsRow)gridRow.Tag;
			if (gridRow.Cells.Count == 0)
				gridRow.CreateCells(gridPayments);
			cell = gridRow.Cells[colPaymentDate.Index];
			cell.Value = payment.PaymentDate.ToShortDateString();
			UiHelper.SetCellReadOnly(cell, false);
			cell = gridRow.Cells[colPaymentType.Index];
			if (payment.PaymentType == -1)
				cell.Value = string.Empty;
			else
				cell.Value = dataSet.GetPaymentTypes().FindByPaymentTypeID(payment.PaymentType).Description;
			UiHelper.SetCellReadOnly(cell, false);
			cell = gridRow.Cells[colPaymentAmount.Index];
			cell.Value = UiHelper.FormatCurrency(payment.Amount, true);
			UiHelper.SetCellReadOnly(cell, false);
			if (cell.IsInEditMode)
				gridPayments.EditingControl.Text = cell.Value.ToString();
			cell = gridRow.Cells[colPaymentCheckNumber.Index];
			cell.Value = payment.CheckNumber;
			UiHelper.SetCellReadOnly(cell, false);
		}
		finally {
			suppressEvents = wasSuppressed;
		}
	}

	private void UpdateDetailGridRow(DataGridViewRow gridRow) {
		DataGridViewCell cell;
		PublishingDataSet.solvoliaPayableDetailRow detail;
		Boolean wasSuppressed = suppressEvents;
		try {
			suppressEvents = true;
			if (!gridRow.IsNewRow) {
				detail = (PublishingDataSet.solvoliaPayableDetailRow)gridRow.Tag;
				if (gridRow.Cells.Count == 0)
					gridRow.CreateCells(gridDetails);
				cell = gridRow.Cells[colDetailAccount.Index];
				UiHelper.SetCellReadOnly(cell, false);
				if (detail.AccountID == -1)
					cell.Value = string.Empty;
				else
					cell.Value = dataSet.GetAccounts().FindByAccountId(detail.AccountID).Description;
				cell = gridRow.Cells[colDetailDescription.Index];
				cell.Value = detail.Description;
				cell = gridRow.Cells[colDetailDate.Index];
				cell.Value = detail.PayableDate.ToShortDateString();
				cell = gridRow.Cells[colDetailAmount.Index];
				cell.Value = UiHelper.FormatCurrency(detail.Amount, true);
				if (cell.IsInEditMode)
					gridDetails.EditingControl.Text = cell.Value.ToString();
			}
		}
		finally {
			suppressEvents = wasSuppressed;
		}
	}

	private void UpdateTotals(PublishingDataSet.solvoliaPayablesRow payable) {
		double detailTotal = 0;
		foreach (PublishingDataSet.solvoliaPayableDetailRow detail in GetDetails(payable))
			detailTotal = detailTotal + detail.Amount;
		{
			double paymentTotal = 0;
			foreach (PublishingDataSet.solvoliaPayablePaymentsRow payment in GetPayments(payable))
				paymentTotal = paymentTotal + payment.Amount;
			{
				Boolean wasSuppressed = suppressEvents;
				suppressEvents = true;
				txtDetailTotal.Text = UiHelper.FormatCurrency(detailTotal, true);
				txtPaymentTotal.Text = UiHelper.FormatCurrency(paymentTotal, true);
				payable.Balance = detailTotal - paymentTotal;
				txtBalance.Text = UiHelper.FormatCurrency(detailTotal - paymentTotal, true);
				suppressEvents = wasSuppressed;
			}
		}
	}

	private PublishingDataSet.solvoliaPayablePaymentsRow[] GetPayments(PublishingDataSet.solvoliaPayablesRow payable) {
		int payableId = payable.PayableID;
		String query;
		Object cached = paymentCache[payableId];
		PublishingDataSet.solvoliaPayablePaymentsRow[] payments;
		if (cached == null) {
			query = "SELECT * FROM [PayablePayments] WHERE [PayableID]=" + payableId.ToString();
			clsConnection.FillTableFromQuery(dataSet.GetPayablePayments(), query);
			payments = (PublishingDataSet.solvoliaPayablePaymentsRow[])dataSet.GetPayablePayments().Select("PayableID=" + payableId.ToString());
			paymentCache.Add(payableId, payments);
		} else
			payments = (PublishingDataSet.solvoliaPayablePaymentsRow[])cached;
		return payments;
	}

	private PublishingDataSet.solvoliaPayableDetailRow[] GetDetails(PublishingDataSet.solvoliaPayablesRow payable) {
		PublishingDataSet.solvoliaPayableDetailRow[] details;
		if (payable == null) {
			details = new PublishingDataSet.solvoliaPayableDetailRow[0];
			return details;
		}
		int payableId = payable.PayableID;
		Object cached = detailCache[payableId];
		if (UiHelper.IsNullOrEmpty(cached)) {
			String query = "SELECT * FROM [PayableDetail] WHERE [PayableID]=" + payableId.ToString();
			clsConnection.FillTableFromQuery(dataSet.GetPayableDetail(), query);
			details = (PublishingDataSet.solvoliaPayableDetailRow[])dataSet.GetPayableDetail().Select("PayableID=" + payableId.ToString());
			detailCache.Add(payableId, details);
		} else
			details = (PublishingDataSet.solvoliaPayableDetailRow[])cached;
		return details;
	}

	private void RefreshDetails(Boolean reloadLists) {
		if (!suppressEvents)
			try {
				suppressEvents = true;
				PublishingDataSet.solvoliaPayablesRow payable = GetCurrentPayable();
				GetDetails(payable);
				List<System.Windows.Forms.DataGridViewRow> gridRows;
				System.Windows.Forms.DataGridViewRow gridRow;
				if (reloadLists) {
					cboPayee.Items.Clear();
					List<String> items = new List<string>(dataSet.GetContacts().RowCount());
					foreach (PublishingDataSet.solvoliaContactsRow contact in dataSet.GetContacts())
						items.Add(contact.Name);
					cboPayee.Items.AddRange(items.ToArray());
					colPaymentType.Items.Clear();
					items = new List<string>(dataSet.GetPaymentTypes().Rows.Count);
					foreach (PublishingDataSet.solvoliaPaymentTypesRow paymentType in dataSet.GetPaymentTypes())
						items.Add(paymentType.Description);
					colPaymentType.Items.AddRange(items.ToArray());
					colDetailAccount.Items.Clear();
					items = new List<string>(dataSet.GetAccounts().Count());
					foreach (PublishingDataSet.solvoliaAccountsRow account in dataSet.GetAccounts())
						items.Add(account.Description);
					items.Add("Edit Accounts...");
					colDetailAccount.Items.AddRange(items.ToArray());
				}
				if (dataSet.GetPayables().Rows.Count == 0 || payable == null) {
					pnlCaption.Location = pnlDetails.Location;
					pnlCaption.Visible = true;
					pnlDetails.Visible = false;
					return;
				}
				pnlCaption.Visible = false;
				pnlDetails.Visible = true;
				if (payable.PayeeID == -1)
					cboPayee.SelectedIndex = -1;
				else
					cboPayee.SelectedItem = dataSet.GetContacts().FindByContactsId(payable.PayeeID).Name;
				UpdateTotals(payable);
				gridDetails.Rows.Clear();
				gridRows = new List<DataGridViewRow>();
				foreach (PublishingDataSet.solvoliaPayableDetailRow detail in GetDetails(payable)) {
					gridRow = new DataGridViewRow();
					gridRow.Tag = detail;
					gridRows.Add(gridRow);
					UpdateDetailGridRow(gridRow);
				}
				UpdateDetailGridRow(gridDetails.Rows[gridDetails.NewRowIndex]);
				gridDetails.Rows.AddRange(gridRows.ToArray());
				gridPayments.Rows.Clear();
				gridRows.Clear();
				foreach (PublishingDataSet.solvoliaPayablePaymentsRow payment in GetPayments(payable)) {
					gridRow = new DataGridViewRow();
					gridRow.Tag = payment;
					gridRows.Add(gridRow);
					UpdatePaymentGridRow(gridRow);
				}
				UpdatePaymentGridRow(gridPayments.Rows[gridPayments.NewRowIndex]);
				gridPayments.Rows.AddRange(gridRows.ToArray());
			}
			finally {
				suppressEvents = false;
			}
	}

	internal static void InitPaymentRow(PublishingDataSet.solvoliaPayablePaymentsRow payment) {
		payment.CheckNumber = string.Empty;
		payment.Amount = 0;
		payment.PaymentDate = DateTime.Now;
		payment.PayableID = -1;
		payment.PaymentType = -1;
	}

	internal static void InitDetailRow(PublishingDataSet.solvoliaPayableDetailRow detail) {
		detail.PayableID = -1;
		detail.PayableDate = System.DateTime.Now;
		detail.Description = string.Empty;
		detail.AccountID = -1;
		detail.Amount = 0;
	}

	internal static void InitPayableRow(PublishingDataSet.solvoliaPayablesRow payable) {
		payable.PayeeID = -1;
		payable.Balance = 0;
	}

	private void MarkDirty() {
		gridPayables.DefaultCellStyle.BackColor = Color.Gray;
		gridPayables.DefaultCellStyle.ForeColor = Color.White;
		if (!suppressEvents && !btnSave.Enabled) {
			btnSave.Enabled = true;
			btnCancel.Enabled = true;
			gridPayables.Enabled = false;
			splitMain.Panel1.Enabled = false;
		}
	}

	private void ResetEditState() {
		btnClose.Focus();
		btnSave.Enabled = false;
		btnCancel.Enabled = false;
		gridPayables.Enabled = true;
		gridPayables.DefaultCellStyle.BackColor = SystemColors.Window;
		gridPayables.DefaultCellStyle.ForeColor = SystemColors.ControlText;
		toolStrip.Enabled = true;
		splitMain.Panel1.Enabled = true;
	}

	private void btnSave_Click(Object sender, EventArgs e) {
		Boolean saved = false;
		try {
			PublishingDataSet.solvoliaPayablesRow payable = GetCurrentPayable();
			if (payable.PayeeID == -1) {
				UiHelper.ShowError("The payable must have a payee listed.");
				cboPayee.Focus();
				return;
			}
			clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
			PublishingDataSet.solvoliaPayableDetailRow[] details = GetDetails(payable);
			PublishingDataSet.solvoliaPayablePaymentsRow[] payments = GetPayments(payable);
			Int32 oldPayableId = payable.PayableID;
			clsConnection.UpdateRowCurrent(payable, dataSet.GetPayables().GetPayableIdColumn());
			foreach (PublishingDataSet.solvoliaPayableDetailRow detail in details)
				detail.PayableID = payable.PayableID;
			clsConnection.SaveTable(dataSet.GetPayableDetail(), dataSet.GetPayableDetail().GetPayableDetailIdColumn());
			foreach (PublishingDataSet.solvoliaPayablePaymentsRow payment in payments)
				payment.PayableID = payable.PayableID;
			clsConnection.SaveTable(dataSet.GetPayablePayments(), dataSet.GetPayablePayments().GetPayablePaymentsIdColumn());
			if (oldPayableId != payable.PayableID) {
				detailCache[payable.PayableID] = details;
				detailCache[oldPayableId] = null;
				savedPaymentCache[payable.PayableID] = payments;
				savedPaymentCache[oldPayableId] = null;
			}
			ResetEditState();
			clsConnection.CommitTransaction();
			saved = true;
		}
		catch (Exception ex) {
			clsConnection.RollbackTransaction();
			UiHelper.ShowError(ex.Message);
		}
		finally {
			if (saved)
				UpdatePayableGridRow(gridPayables.CurrentRow);
		}
	}

	private void btnCancel_Click(Object sender, EventArgs e) {
		try {
			suppressEvents = true;
			int rowIndex = gridPayables.CurrentCell.RowIndex;
			if (GetCurrentPayable().RowState == DataRowState.Added)
				gridPayables.Rows.RemoveAt(rowIndex);
			dataSet.GetPayables().RejectChanges();
			dataSet.GetPayableDetail().RejectChanges();
			dataSet.GetPayablePayments().RejectChanges();
			// The rejects drop added rows that the caches hold and bring back deleted ones they
			// dropped; the details and payments are read again.
			detailCache.Clear();
			paymentCache.Clear();
			if (rowIndex > 0)
				gridPayables.CurrentCell = gridPayables[0, rowIndex - 1];
			gridPayables.Focus();
		}
		finally {
			suppressEvents = false;
		}
		RefreshDetails(false);
		ResetEditState();
	}

	private PublishingDataSet.solvoliaPayableDetailRow GetCurrentDetail() {
		PublishingDataSet.solvoliaPayableDetailRow detail = null;
		System.Windows.Forms.DataGridViewRow gridRow = gridDetails.CurrentRow;
		if (gridRow != null)
			detail = (PublishingDataSet.solvoliaPayableDetailRow) gridRow.Tag;
		return detail;
	}

	private void cboPayee_SelectedIndexChanged(object sender, EventArgs e) {
		if (suppressEvents)
			return;
		MarkDirty();
		GetCurrentPayable().PayeeID = dataSet.GetContacts().GetContactsRow(cboPayee.SelectedIndex).ContactID;
	}

	private void gridDetails_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
	}

	private void gridDetails_CellClick(object sender, DataGridViewCellEventArgs e) {
		if (gridDetails.Columns[e.ColumnIndex].CellType.Name.Equals("DataGridViewComboBoxCell")) {
			gridDetails.EditMode = DataGridViewEditMode.EditOnEnter;
			return;
		}
		gridDetails.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
	}

	private void gridDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
		gridDetails.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		if (editingCombo != null) {
			editingCombo.SelectedIndexChanged -= editingComboHandler;
			editingCombo = null;
		}
	}

	private void dtpFrom_ValueChanged(object sender, EventArgs e) => LoadPayables();

	private void dtpTo_ValueChanged(object sender, EventArgs e) => LoadPayables();

	private void cboPaymentTypeFilter_TextChanged(object sender, EventArgs e) {
		if (suppressEvents)
			return;
		LoadPayables();
	}

	private void cboPayeeFilter_TextChanged(object sender, EventArgs e) {
		if (suppressEvents)
			return;
		LoadPayables();
	}

	private void gridPayables_CurrentCellChanged(object sender, EventArgs e) {
		if (suppressEvents)
			return;
		if (gridPayables.CurrentRow != null && gridPayables.CurrentRow.Index != lastPayableIndex) {
			lastPayableIndex = gridPayables.CurrentRow.Index;
			RefreshDetails(false);
		}
	}

	private void gridDetails_CellContentClick(object sender, DataGridViewCellEventArgs e) {
	}

	private void gridDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
		if (e.Control is System.Windows.Forms.ComboBox) {
			editingCombo = (ComboBox) e.Control;
			if (editingComboHandler == null) {
				editingComboHandler = accountCombo_SelectedIndexChanged;
			}
			editingCombo.SelectedIndexChanged += editingComboHandler;
		}
	}

	private void accountCombo_SelectedIndexChanged(Object sender, EventArgs e) {
		if (gridDetails.Rows.Count == 0)
			return;
		PublishingDataSet.solvoliaPayableDetailRow detail = (PublishingDataSet.solvoliaPayableDetailRow) gridDetails.CurrentRow.Tag;
		int selectedIndex = ((ComboBox) gridDetails.EditingControl).SelectedIndex;
		if (selectedIndex == editingCombo.Items.Count - 1) {
			AccountsForm accountsForm = new AccountsForm();
			UiHelper.BeginDialog(accountsForm);
			accountsForm.ShowDialog(this);
			UiHelper.EndDialog(accountsForm);
			if (!accountsForm.dialogAccepted) {
				dataSet.GetAccounts().Rows.Clear();
				clsConnection.LoadTable(dataSet.GetAccounts());
				List<String> items = new List<String>();
				editingCombo.Items.Clear();
				colDetailAccount.Items.Clear();
				items = new List<String>(dataSet.GetAccounts().Count());
				foreach (PublishingDataSet.solvoliaAccountsRow account in dataSet.GetAccounts())
					items.Add(account.Description);
				items.Add("Edit Accounts...");
				colDetailAccount.Items.AddRange(items.ToArray());
				editingCombo.Items.AddRange(items.ToArray());
			}
			if (accountsForm.addedRow != null)
				editingCombo.SelectedItem = accountsForm.addedRow.Description;
			else if (detail == null || detail.AccountID == -1)
				editingCombo.SelectedIndex = -1;
			else
				editingCombo.Text = dataSet.GetAccounts().FindByAccountId(detail.AccountID).Description;
			accountsForm.Dispose();
		} else {
			if (detail != null && selectedIndex != -1)
				detail.AccountID = dataSet.GetAccounts().GetRowAt(selectedIndex).AccountID;
		}
	}

	private void lnkManagePayees_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e) {
		PublishingDataSet.solvoliaContactTypeDescriptionsRow contactType = null;
		dataSet.GetContactTypeDescriptions().Rows.Clear();
		clsConnection.FillTableFromQuery(dataSet.GetContactTypeDescriptions(), "SELECT `ContactTypeDescriptions`.* FROM `ContactTypeDescriptions` WHERE(((`ContactTypeDescriptions`.`ContactTypeDescription`)='Company' Or (`ContactTypeDescriptions`.`ContactTypeDescription`)='Person'))");
		contactType = dataSet.GetContactTypeDescriptions().GetContactTypeRow(0);
		ContactEditForm contactForm = new ContactEditForm(String.Empty, -1, contactType);
		UiHelper.BeginDialog(contactForm);
		contactForm.ShowDialog(this);
		if (!contactForm.ResultPending) {
			dataSet.GetContacts().Clear();
			String query = "SELECT Contacts.* FROM Contacts WHERE (((Contacts.ContactTypeID)In (SELECT [ContactTypeID] FROM [ContactTypeDescriptions] WHERE [ContactTypeDescription]='Company' Or [ContactTypeDescription]='Person')) AND Active = true And Deleted = false) ORDER BY Name, Address ASC";
			clsConnection.FillTableFromQuery(dataSet.GetContacts(), query);
			cboPayee.Items.Clear();
			List<String> names = new List<String>();
			foreach (PublishingDataSet.solvoliaContactsRow contact in dataSet.GetContacts())
				names.Add(contact.Name);
			cboPayee.Items.AddRange(names.ToArray());
		}
		if (contactForm.SelectedContact != null) {
			cboPayee.SelectedItem = dataSet.GetContacts().FindByContactsId(contactForm.SelectedContact.GetContactId()).Name;
			return;
		}
		if (cboPayee.Items.Count > 0 && GetCurrentPayable().PayeeID != -1)
			cboPayee.SelectedItem = dataSet.GetContacts().FindByContactsId(GetCurrentPayable().PayeeID).Name;
	}

	private void gridPayments_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
	}

	private void gridPayments_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
		bool invalid;
		if (gridPayments.IsCurrentCellDirty) {
			MarkDirty();
			DataGridViewRow gridRow = gridPayments.Rows[e.RowIndex];
			PublishingDataSet.solvoliaPayablePaymentsRow payment = (PublishingDataSet.solvoliaPayablePaymentsRow)gridRow.Tag;
			PublishingDataSet.solvoliaPayablesRow payable = GetCurrentPayable();
			PublishingDataSet.solvoliaPayablePaymentsRow[] payments = GetPayments(payable);
			if (payment == null) {
				payment = dataSet.GetPayablePayments().NewPayablePaymentsRow();
				InitPaymentRow(payment);
				dataSet.GetPayablePayments().Rows.Add(payment);
				payment.PayableID = payable.PayableID;
				gridRow.Tag = payment;
				List<PublishingDataSet.solvoliaPayablePaymentsRow> paymentList = new List<PublishingDataSet.solvoliaPayablePaymentsRow>();
				paymentList.AddRange(payments);
				paymentList.Add(payment);
				paymentCache[payable.PayableID] = paymentList.ToArray();
			}
			switch (e.ColumnIndex) {
				case 0:
					if (!UiHelper.ValidateLength(e.FormattedValue, dataSet.GetPayablePayments().GetPaymentDateColumn(), e)) {
						e.Cancel = true;
						return;
					}
					payment.PaymentDate = Convert.ToDateTime(e.FormattedValue);
					break;
				case 1:
					int typeIndex = ((ComboBox) gridPayments.EditingControl).SelectedIndex;
					payment.PaymentType = dataSet.GetPaymentTypes()[typeIndex].PaymentTypeID;
					break;
				case 2:
					if (!UiHelper.ValidateLength(e.FormattedValue, dataSet.GetPayablePayments().GetCheckNumberColumn(), e)) {
						e.Cancel = true;
						return;
					}
					payment.CheckNumber = e.FormattedValue.ToString();
					break;
				case 3:
					double amount = UiHelper.ParseAmount(e.FormattedValue.ToString(), out invalid);
					if (invalid) {
						UiHelper.ShowError("Please enter a valid amount.");
						e.Cancel = true;
						return;
					}
					payment.Amount = amount;
					UpdateTotals(payable);
					break;
				default:
					break;
			}
		}
	}
}
