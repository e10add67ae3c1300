/*
 * Edits product returns through a list of returns filled by a search query and a detail pane that
 * shows one return's header, billing and shipping addresses, returned lines and credit totals.
 * ReturnListFill loads the list and the lookup tables into returnData. Each list row first holds a
 * return ID, and GetCurrentReturnRow swaps it for a ReturnOrder the first time it reads that row;
 * every handler then works on that object. A user change calls EnterEditMode, which locks
 * navigation until BtnSave_Click commits one database transaction or BtnCancel_Click rejects the
 * pending changes. The _noEvent flag is raised around programmatic updates so that change,
 * validation and selection handlers skip their work while the form itself writes to controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

public sealed partial class ReturnManagementForm : System.Windows.Forms.Form
{
	#region Controls
	/// <summary>
	/// Container for the components created with it, such as the docking manager; Dispose releases
	/// it.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Grid of return lines. Each row's Tag holds its ReturnOrder.ReturnLine, or null for the
	/// new-row placeholder and for rows that have no product yet.
	/// </summary>
	private System.Windows.Forms.DataGridView dgr_Details;
	private System.Windows.Forms.Button cmdOk;
	/// <summary>
	/// Its Enabled state doubles as the form's edit-mode flag: EnterEditMode turns it on and
	/// LeaveEditMode turns it off, and BtnOk_Click and DisplayCurReturnData test it.
	/// </summary>
	private System.Windows.Forms.Button cmdSave;
	private System.Windows.Forms.Button cmdCancel;
	private System.Windows.Forms.Panel pnl_List;
	/// <summary>
	/// List of returns. A row's Tag is the return ID as an int until the row is first read, and the
	/// loaded ReturnOrder after that.
	/// </summary>
	private System.Windows.Forms.DataGridView dgr_Returns;
	internal System.Windows.Forms.ToolStrip returnsToolStrip;
	private System.Windows.Forms.ToolStripButton tlb_dgr_Details_Add;
	private System.Windows.Forms.ToolStripButton tlb_dgr_Details_Delete;
	private System.Windows.Forms.ToolStrip tlb_dgr_Details_Search;
	private System.Windows.Forms.ToolStripLabel tlb_dgr_Details_Criteria;
	private System.Windows.Forms.ToolStripTextBox txt_ReturnSearch;
	private System.Windows.Forms.ToolStripLabel tlb_dgr_Details_For;
	private System.Windows.Forms.ToolStripComboBox tlb_dgr_Details_SortCombo;
	private System.Windows.Forms.ToolStripLabel tlb_dgr_Details_NbRow;
	private System.Windows.Forms.Label lbl_ReturnDate;
	private System.Windows.Forms.TextBox txt_ReturnDate;
	private System.Windows.Forms.ComboBox cmb_ReturnStatus;
	private System.Windows.Forms.Label lbl_ReturnStatus;
	private System.Windows.Forms.Panel pnl_CustomerAddress;
	private System.Windows.Forms.LinkLabel edt_SearchPoup;
	private System.Windows.Forms.TextBox txt_CustomerContact;
	private System.Windows.Forms.LinkLabel lnk_BillingAddress;
	private System.Windows.Forms.TextBox txt_CustomerName;
	private System.Windows.Forms.TextBox txt_CustomerZip;
	private System.Windows.Forms.TextBox txt_CustomerCountry;
	private System.Windows.Forms.TextBox txt_CustomerState;
	private System.Windows.Forms.TextBox txt_CustomerCity;
	private System.Windows.Forms.TextBox txt_CustomerStreet;
	private System.Windows.Forms.Label lbl_CustomerName;
	private System.Windows.Forms.TextBox txt_CustomerNumber;
	private System.Windows.Forms.Label lbl_PlacedBy;
	private System.Windows.Forms.TextBox txt_CustomerAddress;
	private System.Windows.Forms.Panel pnl_Totals;
	private System.Windows.Forms.Label lbl_Taxes;
	private System.Windows.Forms.TextBox txt_Taxes;
	private System.Windows.Forms.Label lbl_SubTotal;
	private System.Windows.Forms.TextBox txt_SubTotal;
	private System.Windows.Forms.TextBox txt_TaxRate;
	private System.Windows.Forms.Label lbl_Shipping;
	private System.Windows.Forms.Label lbl_Handling;
	private System.Windows.Forms.Label lbl_CreditTotal;
	private System.Windows.Forms.TextBox txt_CreditTotal;
	private System.Windows.Forms.TextBox txt_Shipping;
	private System.Windows.Forms.TextBox txt_Handling;
	private System.Windows.Forms.Label lbl_TaxRate;
	private System.Windows.Forms.TextBox txt_ReturnOrderNumber;
	private System.Windows.Forms.Label lbl_ReturnOrderNumber;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Code;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Returned;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Credited;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Restocked;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Replaced;
	private System.Windows.Forms.DataGridViewComboBoxColumn dgr_Det_cboWarehouse;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Unit;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Discount;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Fee;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_Retail;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_ListDate;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgr_Det_ListCustomer;
	private System.Windows.Forms.CheckBox chk_TaxShipping;
	private System.Windows.Forms.DataGridViewComboBoxColumn dgr_Det_cboWarehouse2;
	private System.Windows.Forms.Panel pnl_Header;
	private System.Windows.Forms.Panel pnl_ShippingAddress;
	private System.Windows.Forms.CheckBox chk_ShipToDifferent;
	private System.Windows.Forms.TextBox txt_ShippingContact;
	private System.Windows.Forms.LinkLabel lnk_ShippingAddress;
	private System.Windows.Forms.TextBox txt_ShippingName;
	private System.Windows.Forms.TextBox txt_ShippingZip;
	private System.Windows.Forms.TextBox txt_ShippingCountry;
	private System.Windows.Forms.TextBox txt_ShippingState;
	private System.Windows.Forms.TextBox txt_ShippingCity;
	private System.Windows.Forms.TextBox txt_ShippingStreet;
	private System.Windows.Forms.TextBox txt_ShippingAddress;
	private System.Windows.Forms.Label lbl_TaxShipping;
	private System.Windows.Forms.Panel pnl_StatAuto;
	private CaptionBar ccl_StatusAuto;
	private System.Windows.Forms.Label lbl_Description;
	private System.Windows.Forms.TextBox txt_Description;
	private ReportLinkLabel lnk_Report;
	private System.Windows.Forms.LinkLabel lnk_ShowOrder;
	private Syncfusion.Windows.Forms.Tools.DockingManager docka;
	private System.Windows.Forms.DataGridViewTextBoxColumn _returnDate;
	private System.Windows.Forms.DataGridViewTextBoxColumn _customer;
	internal System.Windows.Forms.ToolStripComboBox filterModeCombo;
	private System.Windows.Forms.LinkLabel lnk_EditTitle;
	/// <summary>
	/// Product column of the detail grid. ReturnListFill rebuilds its items and DisplayDetailRow
	/// adds to them, while the live editing combo takes its own list from _skuListPopup.
	/// </summary>
	private System.Windows.Forms.DataGridViewComboBoxColumn SKUSelector;
	private System.Windows.Forms.DataGridViewTextBoxColumn OrderedQty;
	private System.Windows.Forms.DataGridViewTextBoxColumn ReturnedQty;
	private System.Windows.Forms.DataGridViewTextBoxColumn CreditedQty;
	private System.Windows.Forms.DataGridViewTextBoxColumn RestockedQty;
	private System.Windows.Forms.DataGridViewTextBoxColumn ReplacedQty;
	/// <summary>
	/// Restock warehouse column. SyncListAdd keeps its items equal to the warehouse table names
	/// followed by one trailing entry that opens WarehouseDialog.
	/// </summary>
	private System.Windows.Forms.DataGridViewComboBoxColumn WarehouseName;
	private System.Windows.Forms.DataGridViewTextBoxColumn _retailPrice;
	private System.Windows.Forms.DataGridViewTextBoxColumn _discount;
	private System.Windows.Forms.DataGridViewTextBoxColumn _fee;
	private System.Windows.Forms.DataGridViewTextBoxColumn _net;
	private System.Windows.Forms.Label lbl_SalesChannel;
	/// <summary>
	/// Items are added in the same order as the sales channel table rows, so SelectedIndex is used
	/// directly as a row index into that table.
	/// </summary>
	private System.Windows.Forms.ComboBox cmb_SalesChannel;
	private System.Windows.Forms.Panel pnl_Detail;
	private Syncfusion.Windows.Forms.Tools.DockingClientPanel dpl_All;
	private System.Windows.Forms.Label lbl_ReturnNumberCaption;
	private System.Windows.Forms.Label lbl_ReturnNumber;
	/// <summary>
	/// Index 0 keeps only returns with status 1 in the list, and any other index keeps them all.
	/// </summary>
	private System.Windows.Forms.ComboBox cmb_ReturnFilter;
	/// <summary>
	/// Holds the listed return rows and the lookup tables (products, warehouses, sales channels,
	/// order types, orders, order items). ReturnListFill clears it on every reload.
	/// </summary>
	internal PublishingDataSet returnData;
	/// <summary>
	/// True when the shown return's status is below 2. DisplayDetailRow reads it to decide which
	/// detail cells stay editable, and it is only recomputed while the form is not in edit mode.
	/// </summary>
	private bool _enableEdit;
	/// <summary>
	/// Re-entrancy guard: while it is true, handlers ignore the events raised when code writes to
	/// controls. Code that raises it must lower it on every path, or editing stops responding.
	/// </summary>
	private bool _noEvent;
	/// <summary>
	/// Combo that the detail grid is currently editing in. EditingControlShowing sets it, and
	/// dgr_Details_CellEndEdit clears it and detaches the selection handler.
	/// </summary>
	private System.Windows.Forms.ComboBox _editingCombo;
	/// <summary>
	/// Formatted product titles mapped to product rows and sorted with BracketPrefixComparer. It is
	/// rebuilt each time the product column starts editing, and its Values follow the editing
	/// combo's item order, so a combo index picks a product.
	/// </summary>
	private SortedList<string, PublishingDataSet.solvoliaProductInfoRow> _skuListPopup;
	/// <summary>
	/// Passed to every ProductEditor.FormatTitleForMedia call in this form.
	/// </summary>
	private OnixCodeIndex _codeIndex = new OnixCodeIndex();
	/// <summary>
	/// Display names for statuses 1, 2 and 3 in that order; the handlers map a name's position to
	/// the stored number by adding 1.
	/// </summary>
	private string[] _ReturnStatus = new string[] { ResourceStrings.ResolveString(-1285352208), ResourceStrings.ResolveString(-1285350602), ResourceStrings.ResolveString(-1285339381) };
	/// <summary>
	/// Maps keys to ProductEditor objects and is handed to each ReturnOrder built here.
	/// BtnSave_Click and BtnDelete_Click save every entry, and BtnCancel_Click rejects the changes
	/// in every entry's dataset.
	/// </summary>
	internal Hashtable productCache = new Hashtable();
	#endregion

	/// <summary>
	/// Builds the controls, then hooks up the caption bar's action and fills the status combo.
	/// </summary>
	public ReturnManagementForm()
	{
		InitializeComponent();
		// The caption bar is shown when no return is selected, and its action behaves like the
		// toolbar's New return button.
		this.ccl_StatusAuto.AddHandler(new ActionCallback(CaptionBar_Action));
		// DisplayCurReturnData clears these items each time a return's header is shown and refills
		// them with a subset that depends on the stored status.
		this.cmb_ReturnStatus.Items.AddRange(this._ReturnStatus);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Releases the components only on an explicit dispose, never from a finalizer.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnManagementForm));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
		this.dgr_Details = new System.Windows.Forms.DataGridView();
		this.SKUSelector = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.OrderedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ReturnedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.CreditedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.RestockedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ReplacedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.WarehouseName = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this._retailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this._discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this._fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this._net = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.cmdOk = new System.Windows.Forms.Button();
		this.cmdSave = new System.Windows.Forms.Button();
		this.cmdCancel = new System.Windows.Forms.Button();
		this.pnl_List = new System.Windows.Forms.Panel();
		this.cmb_ReturnFilter = new System.Windows.Forms.ComboBox();
		this.dgr_Returns = new System.Windows.Forms.DataGridView();
		this._returnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this._customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.returnsToolStrip = new System.Windows.Forms.ToolStrip();
		this.tlb_dgr_Details_Add = new System.Windows.Forms.ToolStripButton();
		this.tlb_dgr_Details_Delete = new System.Windows.Forms.ToolStripButton();
		this.tlb_dgr_Details_Search = new System.Windows.Forms.ToolStrip();
		this.tlb_dgr_Details_Criteria = new System.Windows.Forms.ToolStripLabel();
		this.txt_ReturnSearch = new System.Windows.Forms.ToolStripTextBox();
		this.tlb_dgr_Details_For = new System.Windows.Forms.ToolStripLabel();
		this.tlb_dgr_Details_SortCombo = new System.Windows.Forms.ToolStripComboBox();
		this.filterModeCombo = new System.Windows.Forms.ToolStripComboBox();
		this.tlb_dgr_Details_NbRow = new System.Windows.Forms.ToolStripLabel();
		this.lbl_ReturnDate = new System.Windows.Forms.Label();
		this.txt_ReturnDate = new System.Windows.Forms.TextBox();
		this.cmb_ReturnStatus = new System.Windows.Forms.ComboBox();
		this.lbl_ReturnStatus = new System.Windows.Forms.Label();
		this.pnl_CustomerAddress = new System.Windows.Forms.Panel();
		this.txt_CustomerAddress = new System.Windows.Forms.TextBox();
		this.txt_CustomerNumber = new System.Windows.Forms.TextBox();
		this.lbl_PlacedBy = new System.Windows.Forms.Label();
		this.edt_SearchPoup = new System.Windows.Forms.LinkLabel();
		this.txt_CustomerContact = new System.Windows.Forms.TextBox();
		this.lnk_BillingAddress = new System.Windows.Forms.LinkLabel();
		this.txt_CustomerName = new System.Windows.Forms.TextBox();
		this.txt_CustomerZip = new System.Windows.Forms.TextBox();
		this.txt_CustomerCountry = new System.Windows.Forms.TextBox();
		this.lbl_CustomerName = new System.Windows.Forms.Label();
		this.txt_CustomerState = new System.Windows.Forms.TextBox();
		this.txt_CustomerCity = new System.Windows.Forms.TextBox();
		this.txt_CustomerStreet = new System.Windows.Forms.TextBox();
		this.pnl_Totals = new System.Windows.Forms.Panel();
		this.lnk_EditTitle = new System.Windows.Forms.LinkLabel();
		this.lbl_TaxShipping = new System.Windows.Forms.Label();
		this.chk_TaxShipping = new System.Windows.Forms.CheckBox();
		this.lbl_Taxes = new System.Windows.Forms.Label();
		this.txt_Taxes = new System.Windows.Forms.TextBox();
		this.lbl_SubTotal = new System.Windows.Forms.Label();
		this.txt_SubTotal = new System.Windows.Forms.TextBox();
		this.txt_TaxRate = new System.Windows.Forms.TextBox();
		this.lbl_Shipping = new System.Windows.Forms.Label();
		this.lbl_Handling = new System.Windows.Forms.Label();
		this.lbl_CreditTotal = new System.Windows.Forms.Label();
		this.txt_CreditTotal = new System.Windows.Forms.TextBox();
		this.txt_Shipping = new System.Windows.Forms.TextBox();
		this.txt_Handling = new System.Windows.Forms.TextBox();
		this.lbl_TaxRate = new System.Windows.Forms.Label();
		this.txt_ReturnOrderNumber = new System.Windows.Forms.TextBox();
		this.lbl_ReturnOrderNumber = new System.Windows.Forms.Label();
		this.pnl_Header = new System.Windows.Forms.Panel();
		this.lbl_ReturnNumber = new System.Windows.Forms.Label();
		this.lbl_ReturnNumberCaption = new System.Windows.Forms.Label();
		this.lbl_SalesChannel = new System.Windows.Forms.Label();
		this.cmb_SalesChannel = new System.Windows.Forms.ComboBox();
		this.lnk_ShowOrder = new System.Windows.Forms.LinkLabel();
		this.lbl_Description = new System.Windows.Forms.Label();
		this.txt_Description = new System.Windows.Forms.TextBox();
		this.pnl_ShippingAddress = new System.Windows.Forms.Panel();
		this.txt_ShippingAddress = new System.Windows.Forms.TextBox();
		this.chk_ShipToDifferent = new System.Windows.Forms.CheckBox();
		this.txt_ShippingContact = new System.Windows.Forms.TextBox();
		this.lnk_ShippingAddress = new System.Windows.Forms.LinkLabel();
		this.txt_ShippingName = new System.Windows.Forms.TextBox();
		this.txt_ShippingZip = new System.Windows.Forms.TextBox();
		this.txt_ShippingCountry = new System.Windows.Forms.TextBox();
		this.txt_ShippingState = new System.Windows.Forms.TextBox();
		this.txt_ShippingCity = new System.Windows.Forms.TextBox();
		this.txt_ShippingStreet = new System.Windows.Forms.TextBox();
		this.pnl_StatAuto = new System.Windows.Forms.Panel();
		this.ccl_StatusAuto = new CaptionBar();
		this.docka = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
		this.pnl_Detail = new System.Windows.Forms.Panel();
		this.dpl_All = new Syncfusion.Windows.Forms.Tools.DockingClientPanel();
		this.lnk_Report = new ReportLinkLabel();
		this.dgr_Det_cboWarehouse = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.dgr_Det_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Returned = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Credited = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Restocked = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Replaced = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_cboWarehouse2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.dgr_Det_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_Retail = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_ListDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgr_Det_ListCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.dgr_Details)).BeginInit();
		this.pnl_List.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgr_Returns)).BeginInit();
		this.returnsToolStrip.SuspendLayout();
		this.tlb_dgr_Details_Search.SuspendLayout();
		this.pnl_CustomerAddress.SuspendLayout();
		this.pnl_Totals.SuspendLayout();
		this.pnl_Header.SuspendLayout();
		this.pnl_ShippingAddress.SuspendLayout();
		this.pnl_StatAuto.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.docka)).BeginInit();
		this.pnl_Detail.SuspendLayout();
		this.dpl_All.SuspendLayout();
		this.SuspendLayout();
		// 
		// dgr_Details
		// 
		dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgr_Details.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		this.dgr_Details.ColumnHeadersHeight = 46;
		this.dgr_Details.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		this.SKUSelector,
		this.OrderedQty,
		this.ReturnedQty,
		this.CreditedQty,
		this.RestockedQty,
		this.ReplacedQty,
		this.WarehouseName,
		this._retailPrice,
		this._discount,
		this._fee,
		this._net});
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgr_Details.DefaultCellStyle = dataGridViewCellStyle2;
		this.dgr_Details.Location = new System.Drawing.Point(3, 335);
		this.dgr_Details.Name = "dgr_Details";
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgr_Details.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
		this.dgr_Details.Size = new System.Drawing.Size(787, 70);
		this.dgr_Details.TabIndex = 3;
		this.dgr_Details.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgr_Details_UserDeletingRow);
		this.dgr_Details.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler((sender, e) =>
		{
			if (!this._noEvent)
			{
				this.EnterEditMode();
			}
		});
		this.dgr_Details.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler((sender, e) =>
		{
			ReturnOrder clsreturn = GetCurrentReturnRow();
			if (clsreturn != null)
			{
				EnterEditMode();
				DisplayDetailRow(e.Row.Index);
				this.lnk_ShowOrder.Enabled = false;
				this.txt_ReturnOrderNumber.Enabled = false;
				CalcButtonPosition();
			}
		});
		this.dgr_Details.CancelRowEdit += new System.Windows.Forms.QuestionEventHandler(this.dgr_Details_CancelRowEdit);
		this.dgr_Details.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgr_Details_CellValidating);
		this.dgr_Details.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgr_Details_CellEndEdit);
		this.dgr_Details.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgr_Details_CellClick);
		this.dgr_Details.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler((sender, e) =>
		{
			if (dgr_Details.Columns[dgr_Details.CurrentCell.ColumnIndex] is System.Windows.Forms.DataGridViewComboBoxColumn)
			{
				this._editingCombo = (System.Windows.Forms.ComboBox)dgr_Details.EditingControl;
				if (SKUSelector.Index == dgr_Details.CurrentCell.ColumnIndex)
				{
					this._editingCombo.Items.Clear();
					//Build the sorted list for SKU selector
					this._skuListPopup = new SortedList<string, PublishingDataSet.solvoliaProductInfoRow>(new BracketPrefixComparer());
					foreach (PublishingDataSet.solvoliaProductInfoRow productSkuRow in returnData.GetProductInfo())
					{
						_skuListPopup.Add(ProductEditor.FormatTitleForMedia(productSkuRow.Title, productSkuRow, _codeIndex), productSkuRow);
					}

					foreach (string sSku in this._skuListPopup.Keys)
					{
						this._editingCombo.Items.Add(sSku);
					}
				}
				this._editingCombo.SelectedIndexChanged += new System.EventHandler(this.dgr_Details_EditingCombo_SelectedIndexChanged);
			}
		});
		this.dgr_Details.CurrentCellChanged += new System.EventHandler((sender, e) =>
		{
			DataGridViewRow row = dgr_Details.CurrentRow;
			bool enabled = false;
			if (row != null)
			{
				ReturnOrder.ReturnLine line = (ReturnOrder.ReturnLine)row.Tag;
				if (line != null && line.ReturnItem.ProductID > 0)
				{
					enabled = returnData.GetProductInfo().FindById(line.ReturnItem.ProductID).CanOverride;
				}
			}
			this.lnk_EditTitle.Enabled = enabled;
		});
		// 
		// SKUSelector
		// 
		this.SKUSelector.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.SKUSelector.DividerWidth = 3;
		this.SKUSelector.HeaderText = "Code";
		this.SKUSelector.MinimumWidth = 10;
		this.SKUSelector.Name = "SKUSelector";
		this.SKUSelector.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		this.SKUSelector.Width = 94;
		// 
		// OrderedQty
		// 
		this.OrderedQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.OrderedQty.DefaultCellStyle = dataGridViewCellStyle4;
		this.OrderedQty.HeaderText = ResourceStrings.ResolveString(-1285350794);
		this.OrderedQty.MinimumWidth = 62;
		this.OrderedQty.Name = "OrderedQty";
		this.OrderedQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this.OrderedQty.Width = 62;
		// 
		// ReturnedQty
		// 
		this.ReturnedQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.ReturnedQty.DefaultCellStyle = dataGridViewCellStyle5;
		this.ReturnedQty.HeaderText = ResourceStrings.ResolveString(-1285350864);
		this.ReturnedQty.MinimumWidth = 55;
		this.ReturnedQty.Name = "ReturnedQty";
		this.ReturnedQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this.ReturnedQty.Width = 55;
		// 
		// CreditedQty
		// 
		this.CreditedQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.CreditedQty.DefaultCellStyle = dataGridViewCellStyle6;
		this.CreditedQty.HeaderText = ResourceStrings.ResolveString(-1285350901);
		this.CreditedQty.Name = "CreditedQty";
		this.CreditedQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this.CreditedQty.Width = 53;
		// 
		// RestockedQty
		// 
		this.RestockedQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.RestockedQty.DefaultCellStyle = dataGridViewCellStyle7;
		this.RestockedQty.HeaderText = ResourceStrings.ResolveString(-1285347875);
		this.RestockedQty.Name = "RestockedQty";
		this.RestockedQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this.RestockedQty.Width = 53;
		// 
		// ReplacedQty
		// 
		this.ReplacedQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.ReplacedQty.DefaultCellStyle = dataGridViewCellStyle8;
		this.ReplacedQty.HeaderText = ResourceStrings.ResolveString(-1285347947);
		this.ReplacedQty.Name = "ReplacedQty";
		this.ReplacedQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this.ReplacedQty.Width = 53;
		// 
		// WarehouseName
		// 
		this.WarehouseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.WarehouseName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
		this.WarehouseName.HeaderText = "WareHouse";
		this.WarehouseName.Name = "WarehouseName";
		this.WarehouseName.Width = 105;
		// 
		// _retailPrice
		// 
		this._retailPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this._retailPrice.DefaultCellStyle = dataGridViewCellStyle9;
		this._retailPrice.HeaderText = "Retail";
		this._retailPrice.Name = "_retailPrice";
		this._retailPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this._retailPrice.Width = 75;
		// 
		// _discount
		// 
		this._discount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this._discount.DefaultCellStyle = dataGridViewCellStyle10;
		this._discount.HeaderText = "Disc. %";
		this._discount.Name = "_discount";
		this._discount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this._discount.Width = 55;
		// 
		// _fee
		// 
		this._fee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this._fee.DefaultCellStyle = dataGridViewCellStyle11;
		this._fee.HeaderText = "Fee %";
		this._fee.Name = "_fee";
		this._fee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this._fee.Width = 64;
		// 
		// _net
		// 
		this._net.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this._net.DefaultCellStyle = dataGridViewCellStyle12;
		this._net.HeaderText = "Net";
		this._net.Name = "_net";
		this._net.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this._net.Width = 75;
		// 
		// cmdOk
		// 
		this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.cmdOk.Location = new System.Drawing.Point(761, 5);
		this.cmdOk.Name = "cmdOk";
		this.cmdOk.Size = new System.Drawing.Size(95, 23);
		this.cmdOk.TabIndex = 5;
		this.cmdOk.Text = ResourceStrings.ResolveString(-1285313662);
		this.cmdOk.UseVisualStyleBackColor = true;
		this.cmdOk.Click += new System.EventHandler(this.BtnOk_Click);
		// 
		// cmdSave
		// 
		this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.cmdSave.Location = new System.Drawing.Point(761, 31);
		this.cmdSave.Name = "cmdSave";
		this.cmdSave.Size = new System.Drawing.Size(95, 23);
		this.cmdSave.TabIndex = 6;
		this.cmdSave.Text = ResourceStrings.ResolveString(-1285313670);
		this.cmdSave.UseVisualStyleBackColor = true;
		this.cmdSave.Click += new System.EventHandler(this.BtnSave_Click);
		// 
		// cmdCancel
		// 
		this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.cmdCancel.CausesValidation = false;
		this.cmdCancel.Location = new System.Drawing.Point(761, 57);
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.Size = new System.Drawing.Size(95, 23);
		this.cmdCancel.TabIndex = 7;
		this.cmdCancel.Text = ResourceStrings.ResolveString(-1285310230);
		this.cmdCancel.UseVisualStyleBackColor = true;
		this.cmdCancel.Click += new System.EventHandler(this.BtnCancel_Click);
		// 
		// pnl_List
		// 
		this.pnl_List.Controls.Add(this.cmb_ReturnFilter);
		this.pnl_List.Controls.Add(this.dgr_Returns);
		this.pnl_List.Controls.Add(this.returnsToolStrip);
		this.docka.SetEnableDocking(this.pnl_List, true);
		this.pnl_List.Location = new System.Drawing.Point(1, 1);
		this.pnl_List.MinimumSize = new System.Drawing.Size(100, 0);
		this.pnl_List.Name = "pnl_List";
		this.pnl_List.Size = new System.Drawing.Size(158, 565);
		this.pnl_List.TabIndex = 0;
		// 
		// cmb_ReturnFilter
		// 
		this.cmb_ReturnFilter.Dock = System.Windows.Forms.DockStyle.Top;
		this.cmb_ReturnFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmb_ReturnFilter.FormattingEnabled = true;
		this.cmb_ReturnFilter.Items.AddRange(new object[] {
		ResourceStrings.ResolveString(-1285132982),
		ResourceStrings.ResolveString(-1285132996)});
		this.cmb_ReturnFilter.Location = new System.Drawing.Point(0, 25);
		this.cmb_ReturnFilter.Name = "cmb_ReturnFilter";
		this.cmb_ReturnFilter.Size = new System.Drawing.Size(158, 21);
		this.cmb_ReturnFilter.TabIndex = 10;
		this.cmb_ReturnFilter.SelectedIndexChanged += new System.EventHandler((sender, e) =>
		{
			ReturnListFill();
			DisplayCurrentReturn();
		});
		// 
		// dgr_Returns
		// 
		this.dgr_Returns.AllowUserToAddRows = false;
		this.dgr_Returns.AllowUserToDeleteRows = false;
		this.dgr_Returns.AllowUserToResizeRows = false;
		this.dgr_Returns.BackgroundColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgr_Returns.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
		this.dgr_Returns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgr_Returns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		this._returnDate,
		this._customer});
		dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgr_Returns.DefaultCellStyle = dataGridViewCellStyle14;
		this.dgr_Returns.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dgr_Returns.GridColor = System.Drawing.SystemColors.HighlightText;
		this.dgr_Returns.Location = new System.Drawing.Point(0, 25);
		this.dgr_Returns.MultiSelect = false;
		this.dgr_Returns.Name = "dgr_Products";
		this.dgr_Returns.ReadOnly = true;
		dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgr_Returns.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
		this.dgr_Returns.RowHeadersVisible = false;
		this.dgr_Returns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgr_Returns.ShowEditingIcon = false;
		this.dgr_Returns.Size = new System.Drawing.Size(158, 540);
		this.dgr_Returns.TabIndex = 9;
		this.dgr_Returns.EnabledChanged += new System.EventHandler((sender, e) =>
		{
			if (this.dgr_Returns.Enabled)
			{
				this.dgr_Returns.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
				this.dgr_Returns.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			}
			else
			{
				this.dgr_Returns.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
			}
		});
		this.dgr_Returns.CurrentCellChanged += new System.EventHandler(this.dgr_Returns_RowEnter);
		// 
		// _returnDate
		// 
		this._returnDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		this._returnDate.DefaultCellStyle = dataGridViewCellStyle16;
		this._returnDate.FillWeight = 50F;
		this._returnDate.HeaderText = "Returned";
		this._returnDate.MinimumWidth = 75;
		this._returnDate.Name = "_expandReturn";
		this._returnDate.ReadOnly = true;
		// 
		// _customer
		// 
		this._customer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		this._customer.DefaultCellStyle = dataGridViewCellStyle17;
		this._customer.FillWeight = 50F;
		this._customer.HeaderText = "Customer";
		this._customer.MinimumWidth = 40;
		this._customer.Name = "_expandLink";
		this._customer.ReadOnly = true;
		// 
		// returnsToolStrip
		// 
		this.returnsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.returnsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.tlb_dgr_Details_Add,
		this.tlb_dgr_Details_Delete});
		this.returnsToolStrip.Location = new System.Drawing.Point(0, 0);
		this.returnsToolStrip.Name = "returnsToolStrip";
		this.returnsToolStrip.Size = new System.Drawing.Size(158, 25);
		this.returnsToolStrip.TabIndex = 8;
		this.returnsToolStrip.Text = "returnsToolStrip";
		// 
		// tlb_dgr_Details_Add
		// 
		this.tlb_dgr_Details_Add.BackColor = System.Drawing.SystemColors.Control;
		this.tlb_dgr_Details_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.tlb_dgr_Details_Add.Image = ((System.Drawing.Image)(resources.GetObject("tlb_dgr_Details_Add.Image")));
		this.tlb_dgr_Details_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.tlb_dgr_Details_Add.Name = "tlb_dgr_Details_Add";
		this.tlb_dgr_Details_Add.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.tlb_dgr_Details_Add.Size = new System.Drawing.Size(23, 22);
		this.tlb_dgr_Details_Add.Text = "ToolStripButton1";
		this.tlb_dgr_Details_Add.ToolTipText = "New return";
		this.tlb_dgr_Details_Add.Click += new System.EventHandler(this.BtnNew_Click);
		// 
		// tlb_dgr_Details_Delete
		// 
		this.tlb_dgr_Details_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.tlb_dgr_Details_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tlb_dgr_Details_Delete.Image")));
		this.tlb_dgr_Details_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.tlb_dgr_Details_Delete.Name = "tlb_dgr_Details_Delete";
		this.tlb_dgr_Details_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.tlb_dgr_Details_Delete.Size = new System.Drawing.Size(23, 22);
		this.tlb_dgr_Details_Delete.Text = "-";
		this.tlb_dgr_Details_Delete.Click += new System.EventHandler(this.BtnDelete_Click);
		// 
		// tlb_dgr_Details_Search
		// 
		this.tlb_dgr_Details_Search.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.tlb_dgr_Details_Criteria,
		this.txt_ReturnSearch,
		this.tlb_dgr_Details_For,
		this.tlb_dgr_Details_SortCombo,
		this.filterModeCombo,
		this.tlb_dgr_Details_NbRow});
		this.tlb_dgr_Details_Search.Location = new System.Drawing.Point(0, 0);
		this.tlb_dgr_Details_Search.Name = "tlb_dgr_Details_Search";
		this.tlb_dgr_Details_Search.Size = new System.Drawing.Size(1028, 25);
		this.tlb_dgr_Details_Search.TabIndex = 112;
		this.tlb_dgr_Details_Search.Text = "tlb_dgr_Details_Search";
		// 
		// tlb_dgr_Details_Criteria
		// 
		this.tlb_dgr_Details_Criteria.Name = "tlb_dgr_Details_Criteria";
		this.tlb_dgr_Details_Criteria.Size = new System.Drawing.Size(30, 22);
		this.tlb_dgr_Details_Criteria.Text = "View";
		// 
		// txt_ReturnSearch
		// 
		this.txt_ReturnSearch.Name = "txt_ReturnSearch";
		this.txt_ReturnSearch.Size = new System.Drawing.Size(100, 25);
		this.txt_ReturnSearch.TextChanged += new System.EventHandler((sender, e) =>
		{
			if (tlb_dgr_Details_SortCombo.SelectedIndex == 0)
			{
				tlb_dgr_Details_SortCombo.SelectedIndex = 1;
			}
			else if (txt_ReturnSearch.Text.Length == 0)
			{
				tlb_dgr_Details_SortCombo.SelectedIndex = 0;
			}
			else
			{
				ReturnListFill();
				DisplayCurrentReturn();
			}
		});
		// 
		// tlb_dgr_Details_For
		// 
		this.tlb_dgr_Details_For.Name = "tlb_dgr_Details_For";
		this.tlb_dgr_Details_For.Size = new System.Drawing.Size(17, 22);
		this.tlb_dgr_Details_For.Text = "for";
		// 
		// tlb_dgr_Details_SortCombo
		// 
		this.tlb_dgr_Details_SortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.tlb_dgr_Details_SortCombo.Items.AddRange(new object[] {
		ResourceStrings.ResolveString(-1285345992),
		ResourceStrings.ResolveString(-1285346017),
		ResourceStrings.ResolveString(-1285308618),
		ResourceStrings.ResolveString(-1285346034),
		ResourceStrings.ResolveString(-1285355300),
		ResourceStrings.ResolveString(-1285355017),
		ResourceStrings.ResolveString(-1285354547),
		ResourceStrings.ResolveString(-1285355507),
		ResourceStrings.ResolveString(-1285353833),
		ResourceStrings.ResolveString(-1285353806),
		ResourceStrings.ResolveString(-1285353649),
		ResourceStrings.ResolveString(-1285353919),
		ResourceStrings.ResolveString(-1285346080)});
		this.tlb_dgr_Details_SortCombo.Name = "tlb_dgr_Details_SortCombo";
		this.tlb_dgr_Details_SortCombo.Size = new System.Drawing.Size(200, 25);
		this.tlb_dgr_Details_SortCombo.SelectedIndexChanged += new System.EventHandler(this.tlb_dgr_Details_SortCombo_SelectedIndexChanged);
		// 
		// filterModeCombo
		// 
		this.filterModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.filterModeCombo.Items.AddRange(new object[] {
		ResourceStrings.ResolveString(-1285346140),
		ResourceStrings.ResolveString(-1285346152)});
		this.filterModeCombo.Name = "filterModeCombo";
		this.filterModeCombo.Size = new System.Drawing.Size(85, 25);
		this.filterModeCombo.SelectedIndexChanged += new System.EventHandler((sender, e) =>
		{
			ReturnListFill();
			DisplayCurrentReturn();
		});
		// 
		// tlb_dgr_Details_NbRow
		// 
		this.tlb_dgr_Details_NbRow.Name = "tlb_dgr_Details_NbRow";
		this.tlb_dgr_Details_NbRow.Size = new System.Drawing.Size(128, 22);
		this.tlb_dgr_Details_NbRow.Text = "tlb_dgr_Details_NbRow";
		// 
		// lbl_ReturnDate
		// 
		this.lbl_ReturnDate.Location = new System.Drawing.Point(3, 6);
		this.lbl_ReturnDate.Name = "lbl_ReturnDate";
		this.lbl_ReturnDate.Size = new System.Drawing.Size(88, 18);
		this.lbl_ReturnDate.TabIndex = 0;
		this.lbl_ReturnDate.Text = "Return Date:";
		this.lbl_ReturnDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_ReturnDate
		// 
		this.txt_ReturnDate.Location = new System.Drawing.Point(96, 6);
		this.txt_ReturnDate.Name = "txt_ReturnDate";
		this.txt_ReturnDate.Size = new System.Drawing.Size(100, 20);
		this.txt_ReturnDate.TabIndex = 1;
		this.txt_ReturnDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txt_ReturnDate.TextChanged += new System.EventHandler((sender, e) =>
		{
			if (!_noEvent)
			{
				EnterEditMode();
			}
		});
		this.txt_ReturnDate.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ReturnDate_Validating);
		// 
		// cmb_ReturnStatus
		// 
		this.cmb_ReturnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmb_ReturnStatus.FormattingEnabled = true;
		this.cmb_ReturnStatus.Items.AddRange(new object[] {
		this._ReturnStatus[0],
		this._ReturnStatus[1],
		this._ReturnStatus[2]});
		this.cmb_ReturnStatus.Location = new System.Drawing.Point(96, 85);
		this.cmb_ReturnStatus.Name = "cmb_ReturnStatus";
		this.cmb_ReturnStatus.Size = new System.Drawing.Size(100, 21);
		this.cmb_ReturnStatus.TabIndex = 4;
		this.cmb_ReturnStatus.SelectedIndexChanged += new System.EventHandler((sender, e) =>
		{
			if (!_noEvent)
			{
				int num;
				ReturnOrder clsreturn = GetCurrentReturnRow();
				string text = this.cmb_ReturnStatus.SelectedItem.ToString();
				if (this._ReturnStatus[0] == text)
				{
					num = 1;
				}
				else if (this._ReturnStatus[1] == text)
				{
					num = 2;
				}
				else if (this._ReturnStatus[2] == text)
				{
					num = 3;
				}
				else
				{
					num = -1;
				}
				if (num > 0 && clsreturn.Return.ReturnStatus != num)
				{
					if (num == 3 || clsreturn.Return.ReturnStatus == 3)
					{
						foreach (ReturnOrder.ReturnLine _return in clsreturn.Lines)
						{
							PublishingDataSet.solvoliaOrderItemsRow itemsrow = _return.OrderItem;
							PublishingDataSet.solvoliaReturnItemsRow itemrow2 = _return.ReturnItem;
							ProductEditor cls = clsreturn.GetProduct(itemsrow.ProductID);
							if (num == 3)
							{
								ProductEditor.ApplyInventoryChange(_return.InventoryChange, 0, cls.product.DefaultWarehouseNameID, cls.dataSet);
								itemsrow.QuantityReturned -= itemrow2.UnitsReturned;
							}
							else
							{
								ProductEditor.ApplyInventoryChange(_return.InventoryChange, itemrow2.UnitsReturned, cls.product.DefaultWarehouseNameID, cls.dataSet);
								itemsrow.QuantityReturned += itemrow2.UnitsReturned;
							}
						}
					}
					clsreturn.Return.ReturnStatus = num;
					if (clsreturn.Order != null)
					{
						PaymentAllocator.AllocateReturn(clsreturn, null, null);
						if (clsreturn.IsWholesaleOrder())
						{
							clsreturn.Order.OrderStatus = num;
							if (num == 3)
							{
								this.RecalculateTotals();
							}
						}
					}
					this.DisplayCurrentReturn();
				}
				EnterEditMode();
			}
		});
		// 
		// lbl_ReturnStatus
		// 
		this.lbl_ReturnStatus.Location = new System.Drawing.Point(3, 83);
		this.lbl_ReturnStatus.Name = "lbl_ReturnStatus";
		this.lbl_ReturnStatus.Size = new System.Drawing.Size(88, 18);
		this.lbl_ReturnStatus.TabIndex = 3;
		this.lbl_ReturnStatus.Text = "Status :";
		this.lbl_ReturnStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// pnl_CustomerAddress
		// 
		this.pnl_CustomerAddress.AutoScroll = true;
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerAddress);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerNumber);
		this.pnl_CustomerAddress.Controls.Add(this.lbl_PlacedBy);
		this.pnl_CustomerAddress.Controls.Add(this.edt_SearchPoup);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerContact);
		this.pnl_CustomerAddress.Controls.Add(this.lnk_BillingAddress);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerName);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerZip);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerCountry);
		this.pnl_CustomerAddress.Controls.Add(this.lbl_CustomerName);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerState);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerCity);
		this.pnl_CustomerAddress.Controls.Add(this.txt_CustomerStreet);
		this.pnl_CustomerAddress.Location = new System.Drawing.Point(3, 129);
		this.pnl_CustomerAddress.Name = "pnl_CustomerAddress";
		this.pnl_CustomerAddress.Size = new System.Drawing.Size(419, 200);
		this.pnl_CustomerAddress.TabIndex = 1;
		// 
		// txt_CustomerAddress
		// 
		this.txt_CustomerAddress.Location = new System.Drawing.Point(101, 80);
		this.txt_CustomerAddress.Name = "txt_CustomerAddress";
		this.txt_CustomerAddress.ReadOnly = true;
		this.txt_CustomerAddress.Size = new System.Drawing.Size(271, 20);
		this.txt_CustomerAddress.TabIndex = 6;
		this.txt_CustomerAddress.Text = "txt_CustomerAddress";
		// 
		// txt_CustomerNumber
		// 
		this.txt_CustomerNumber.BackColor = System.Drawing.SystemColors.Control;
		this.txt_CustomerNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txt_CustomerNumber.Location = new System.Drawing.Point(334, 5);
		this.txt_CustomerNumber.Name = "txt_CustomerNumber";
		this.txt_CustomerNumber.ReadOnly = true;
		this.txt_CustomerNumber.Size = new System.Drawing.Size(75, 13);
		this.txt_CustomerNumber.TabIndex = 2;
		this.txt_CustomerNumber.TabStop = false;
		this.txt_CustomerNumber.Text = "txt_CustomerNumber";
		// 
		// lbl_PlacedBy
		// 
		this.lbl_PlacedBy.AutoSize = true;
		this.lbl_PlacedBy.Location = new System.Drawing.Point(234, 5);
		this.lbl_PlacedBy.Name = "lbl_PlacedBy";
		this.lbl_PlacedBy.Size = new System.Drawing.Size(94, 13);
		this.lbl_PlacedBy.TabIndex = 120;
		this.lbl_PlacedBy.Text = "Placed by :";
		// 
		// edt_SearchPoup
		// 
		this.edt_SearchPoup.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.edt_SearchPoup.AutoSize = true;
		this.edt_SearchPoup.Location = new System.Drawing.Point(94, 5);
		this.edt_SearchPoup.Name = "edt_SearchPoup";
		this.edt_SearchPoup.Size = new System.Drawing.Size(117, 13);
		this.edt_SearchPoup.TabIndex = 1;
		this.edt_SearchPoup.TabStop = true;
		this.edt_SearchPoup.Text = "Select another customer";
		this.edt_SearchPoup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edt_SearchPoup_LinkClicked);
		// 
		// txt_CustomerContact
		// 
		this.txt_CustomerContact.Location = new System.Drawing.Point(101, 54);
		this.txt_CustomerContact.Name = "txt_CustomerContact";
		this.txt_CustomerContact.ReadOnly = true;
		this.txt_CustomerContact.Size = new System.Drawing.Size(271, 20);
		this.txt_CustomerContact.TabIndex = 4;
		this.txt_CustomerContact.Text = "txt_CustomerContact";
		// 
		// lnk_BillingAddress
		// 
		this.lnk_BillingAddress.AutoSize = true;
		this.lnk_BillingAddress.Location = new System.Drawing.Point(49, 85);
		this.lnk_BillingAddress.Name = "lnk_BillingAddress";
		this.lnk_BillingAddress.Size = new System.Drawing.Size(46, 13);
		this.lnk_BillingAddress.TabIndex = 5;
		this.lnk_BillingAddress.TabStop = true;
		this.lnk_BillingAddress.Text = "Country";
		this.lnk_BillingAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_BillingAddress_LinkClicked);
		// 
		// txt_CustomerName
		// 
		this.txt_CustomerName.Location = new System.Drawing.Point(101, 29);
		this.txt_CustomerName.Name = "txt_CustomerName";
		this.txt_CustomerName.ReadOnly = true;
		this.txt_CustomerName.Size = new System.Drawing.Size(271, 20);
		this.txt_CustomerName.TabIndex = 3;
		this.txt_CustomerName.Text = "txt_CustomerName";
		// 
		// txt_CustomerZip
		// 
		this.txt_CustomerZip.Location = new System.Drawing.Point(261, 173);
		this.txt_CustomerZip.Name = "txt_CustomerZip";
		this.txt_CustomerZip.ReadOnly = true;
		this.txt_CustomerZip.Size = new System.Drawing.Size(71, 20);
		this.txt_CustomerZip.TabIndex = 11;
		this.txt_CustomerZip.Text = "txt_CustomerZip";
		// 
		// txt_CustomerCountry
		// 
		this.txt_CustomerCountry.Location = new System.Drawing.Point(101, 173);
		this.txt_CustomerCountry.Name = "txt_CustomerCountry";
		this.txt_CustomerCountry.ReadOnly = true;
		this.txt_CustomerCountry.Size = new System.Drawing.Size(154, 20);
		this.txt_CustomerCountry.TabIndex = 10;
		this.txt_CustomerCountry.Text = "txt_CustomerCountry";
		// 
		// lbl_CustomerName
		// 
		this.lbl_CustomerName.AutoSize = true;
		this.lbl_CustomerName.Location = new System.Drawing.Point(10, 5);
		this.lbl_CustomerName.Name = "lbl_CustomerName";
		this.lbl_CustomerName.Size = new System.Drawing.Size(78, 13);
		this.lbl_CustomerName.TabIndex = 0;
		this.lbl_CustomerName.Text = ResourceStrings.ResolveString(-1285133276);
		this.lbl_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_CustomerState
		// 
		this.txt_CustomerState.Location = new System.Drawing.Point(261, 147);
		this.txt_CustomerState.Name = "txt_CustomerState";
		this.txt_CustomerState.ReadOnly = true;
		this.txt_CustomerState.Size = new System.Drawing.Size(70, 20);
		this.txt_CustomerState.TabIndex = 9;
		this.txt_CustomerState.Text = "txt_CustomerState";
		// 
		// txt_CustomerCity
		// 
		this.txt_CustomerCity.Location = new System.Drawing.Point(101, 148);
		this.txt_CustomerCity.Name = "txt_CustomerCity";
		this.txt_CustomerCity.ReadOnly = true;
		this.txt_CustomerCity.Size = new System.Drawing.Size(154, 20);
		this.txt_CustomerCity.TabIndex = 8;
		this.txt_CustomerCity.Text = "txt_CustomerCity";
		// 
		// txt_CustomerStreet
		// 
		this.txt_CustomerStreet.Location = new System.Drawing.Point(101, 106);
		this.txt_CustomerStreet.Multiline = true;
		this.txt_CustomerStreet.Name = "txt_CustomerStreet";
		this.txt_CustomerStreet.ReadOnly = true;
		this.txt_CustomerStreet.Size = new System.Drawing.Size(271, 35);
		this.txt_CustomerStreet.TabIndex = 7;
		this.txt_CustomerStreet.Text = "txt_CustomerStreet";
		// 
		// pnl_Totals
		// 
		this.pnl_Totals.Controls.Add(this.lnk_EditTitle);
		this.pnl_Totals.Controls.Add(this.lbl_TaxShipping);
		this.pnl_Totals.Controls.Add(this.chk_TaxShipping);
		this.pnl_Totals.Controls.Add(this.lbl_Taxes);
		this.pnl_Totals.Controls.Add(this.txt_Taxes);
		this.pnl_Totals.Controls.Add(this.lbl_SubTotal);
		this.pnl_Totals.Controls.Add(this.txt_SubTotal);
		this.pnl_Totals.Controls.Add(this.txt_TaxRate);
		this.pnl_Totals.Controls.Add(this.lbl_Shipping);
		this.pnl_Totals.Controls.Add(this.lbl_Handling);
		this.pnl_Totals.Controls.Add(this.lbl_CreditTotal);
		this.pnl_Totals.Controls.Add(this.txt_CreditTotal);
		this.pnl_Totals.Controls.Add(this.txt_Shipping);
		this.pnl_Totals.Controls.Add(this.txt_Handling);
		this.pnl_Totals.Controls.Add(this.lbl_TaxRate);
		this.pnl_Totals.Location = new System.Drawing.Point(3, 408);
		this.pnl_Totals.Name = "pnl_Totals";
		this.pnl_Totals.Size = new System.Drawing.Size(791, 144);
		this.pnl_Totals.TabIndex = 4;
		// 
		// lnk_EditTitle
		// 
		this.lnk_EditTitle.AutoSize = true;
		this.lnk_EditTitle.Location = new System.Drawing.Point(3, 0);
		this.lnk_EditTitle.Name = "lnk_EditTitle";
		this.lnk_EditTitle.Size = new System.Drawing.Size(48, 13);
		this.lnk_EditTitle.TabIndex = 121;
		this.lnk_EditTitle.TabStop = true;
		this.lnk_EditTitle.Text = ResourceStrings.ResolveString(-1285347117);
		this.lnk_EditTitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_EditTitle_LinkClicked);
		// 
		// lbl_TaxShipping
		// 
		this.lbl_TaxShipping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_TaxShipping.AutoSize = true;
		this.lbl_TaxShipping.Location = new System.Drawing.Point(477, 65);
		this.lbl_TaxShipping.Name = "lbl_TaxShipping";
		this.lbl_TaxShipping.Size = new System.Drawing.Size(138, 13);
		this.lbl_TaxShipping.TabIndex = 4;
		this.lbl_TaxShipping.Text = "Taxes on Shipping and Fees:";
		this.lbl_TaxShipping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// chk_TaxShipping
		// 
		this.chk_TaxShipping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.chk_TaxShipping.AutoSize = true;
		this.chk_TaxShipping.Location = new System.Drawing.Point(621, 64);
		this.chk_TaxShipping.Name = "chk_TaxShipping";
		this.chk_TaxShipping.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.chk_TaxShipping.Size = new System.Drawing.Size(15, 14);
		this.chk_TaxShipping.TabIndex = 5;
		this.chk_TaxShipping.CheckedChanged += new System.EventHandler((sender, e) =>
		{
			if (!_noEvent)
			{
				EnterEditMode();
				GetCurrentReturnRow().Return.TaxShippingAndHandling = this.chk_TaxShipping.Checked;
				this.RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
			}
		});
		// 
		// lbl_Taxes
		// 
		this.lbl_Taxes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_Taxes.AutoSize = true;
		this.lbl_Taxes.Location = new System.Drawing.Point(681, 41);
		this.lbl_Taxes.Name = "lbl_Taxes";
		this.lbl_Taxes.Size = new System.Drawing.Size(28, 13);
		this.lbl_Taxes.TabIndex = 77;
		this.lbl_Taxes.Text = ResourceStrings.ResolveString(-1285343525);
		this.lbl_Taxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_Taxes
		// 
		this.txt_Taxes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txt_Taxes.BackColor = System.Drawing.SystemColors.Control;
		this.txt_Taxes.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txt_Taxes.Location = new System.Drawing.Point(712, 38);
		this.txt_Taxes.Name = "txt_Taxes";
		this.txt_Taxes.ReadOnly = true;
		this.txt_Taxes.Size = new System.Drawing.Size(70, 13);
		this.txt_Taxes.TabIndex = 3;
		this.txt_Taxes.TabStop = false;
		this.txt_Taxes.Text = ResourceStrings.ResolveString(-1285343670);
		this.txt_Taxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// lbl_SubTotal
		// 
		this.lbl_SubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_SubTotal.AutoSize = true;
		this.lbl_SubTotal.Location = new System.Drawing.Point(660, 15);
		this.lbl_SubTotal.Name = "lbl_SubTotal";
		this.lbl_SubTotal.Size = new System.Drawing.Size(49, 13);
		this.lbl_SubTotal.TabIndex = 75;
		this.lbl_SubTotal.Text = ResourceStrings.ResolveString(-1285343704);
		this.lbl_SubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_SubTotal
		// 
		this.txt_SubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txt_SubTotal.BackColor = System.Drawing.SystemColors.Control;
		this.txt_SubTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txt_SubTotal.Location = new System.Drawing.Point(712, 15);
		this.txt_SubTotal.Name = "txt_SubTotal";
		this.txt_SubTotal.ReadOnly = true;
		this.txt_SubTotal.Size = new System.Drawing.Size(70, 13);
		this.txt_SubTotal.TabIndex = 0;
		this.txt_SubTotal.TabStop = false;
		this.txt_SubTotal.Text = "txt_SubTotal";
		this.txt_SubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txt_TaxRate
		// 
		this.txt_TaxRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txt_TaxRate.Location = new System.Drawing.Point(587, 38);
		this.txt_TaxRate.Name = "txt_TaxRate";
		this.txt_TaxRate.Size = new System.Drawing.Size(49, 20);
		this.txt_TaxRate.TabIndex = 2;
		this.txt_TaxRate.Text = "txt_TaxRate";
		this.txt_TaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txt_TaxRate.TextChanged += new System.EventHandler(this.txt_TaxRate_TextChanged);
		this.txt_TaxRate.Validating += new System.ComponentModel.CancelEventHandler(this.txt_TaxRate_Validating);
		// 
		// lbl_Shipping
		// 
		this.lbl_Shipping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_Shipping.AutoSize = true;
		this.lbl_Shipping.Location = new System.Drawing.Point(658, 64);
		this.lbl_Shipping.Name = "lbl_Shipping";
		this.lbl_Shipping.Size = new System.Drawing.Size(51, 13);
		this.lbl_Shipping.TabIndex = 6;
		this.lbl_Shipping.Text = ResourceStrings.ResolveString(-1285344865);
		this.lbl_Shipping.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lbl_Handling
		// 
		this.lbl_Handling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_Handling.AutoSize = true;
		this.lbl_Handling.Location = new System.Drawing.Point(657, 90);
		this.lbl_Handling.Name = "lbl_Handling";
		this.lbl_Handling.Size = new System.Drawing.Size(52, 13);
		this.lbl_Handling.TabIndex = 8;
		this.lbl_Handling.Text = ResourceStrings.ResolveString(-1285344914);
		this.lbl_Handling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lbl_CreditTotal
		// 
		this.lbl_CreditTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_CreditTotal.AutoSize = true;
		this.lbl_CreditTotal.Location = new System.Drawing.Point(645, 116);
		this.lbl_CreditTotal.Name = "lbl_CreditTotal";
		this.lbl_CreditTotal.Size = new System.Drawing.Size(64, 13);
		this.lbl_CreditTotal.TabIndex = 64;
		this.lbl_CreditTotal.Text = ResourceStrings.ResolveString(-1285132519);
		this.lbl_CreditTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_CreditTotal
		// 
		this.txt_CreditTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txt_CreditTotal.BackColor = System.Drawing.SystemColors.Control;
		this.txt_CreditTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txt_CreditTotal.Location = new System.Drawing.Point(712, 116);
		this.txt_CreditTotal.Name = "txt_CreditTotal";
		this.txt_CreditTotal.ReadOnly = true;
		this.txt_CreditTotal.Size = new System.Drawing.Size(70, 13);
		this.txt_CreditTotal.TabIndex = 10;
		this.txt_CreditTotal.Text = "txt_CreditTotal";
		this.txt_CreditTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txt_Shipping
		// 
		this.txt_Shipping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txt_Shipping.Location = new System.Drawing.Point(715, 61);
		this.txt_Shipping.Name = "txt_Shipping";
		this.txt_Shipping.Size = new System.Drawing.Size(70, 20);
		this.txt_Shipping.TabIndex = 7;
		this.txt_Shipping.Text = "txt_Shipping";
		this.txt_Shipping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txt_Shipping.TextChanged += new System.EventHandler((sender, e) =>
		{
			if (!_noEvent)
			{
				this.EnterEditMode();

				bool bErrorDouble;
				string value = this.txt_Shipping.Text;
				double retailShipping = UiHelper.ParseAmount(value, out bErrorDouble);
				if (!bErrorDouble)
				{
					ReturnOrder clsreturn = GetCurrentReturnRow();
					clsreturn.Return.ReimbursedShipping = retailShipping;
					RecalculateTotals();
					this.txt_SubTotal.Text = UiHelper.FormatCurrency(clsreturn.Return.SubTotal, true);
					this.txt_CreditTotal.Text = UiHelper.FormatCurrency(clsreturn.Return.CreditTotal, true);
					this.txt_Taxes.Text = UiHelper.FormatCurrency(clsreturn.Return.Taxes, true);
				}
			}
		});
		this.txt_Shipping.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Shipping_Validating);
		// 
		// txt_Handling
		// 
		this.txt_Handling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txt_Handling.Location = new System.Drawing.Point(715, 87);
		this.txt_Handling.Name = "txt_Handling";
		this.txt_Handling.Size = new System.Drawing.Size(70, 20);
		this.txt_Handling.TabIndex = 9;
		this.txt_Handling.Text = "txt_Handling";
		this.txt_Handling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txt_Handling.TextChanged += new System.EventHandler((sender, e) =>
		{
			if (!_noEvent)
			{
				this.EnterEditMode();

				bool bErrorDouble;
				double num2 = UiHelper.ParseAmount(this.txt_Handling.Text, out bErrorDouble);
				if (!bErrorDouble)
				{
					ReturnOrder clsreturn = GetCurrentReturnRow();
					clsreturn.Return.ReimbursedHandling = num2;
					RecalculateTotals();
					this.txt_SubTotal.Text = UiHelper.FormatCurrency(clsreturn.Return.SubTotal, true);
					this.txt_CreditTotal.Text = UiHelper.FormatCurrency(clsreturn.Return.CreditTotal, true);
					this.txt_Taxes.Text = UiHelper.FormatCurrency(clsreturn.Return.Taxes, true);
				}
			}
		});
		this.txt_Handling.Validating += new System.ComponentModel.CancelEventHandler((sender, e) =>
		{
			if (!_noEvent)
			{
				bool bErrorDouble;
				double retailHandling = UiHelper.ParseAmount(this.txt_Handling.Text, out bErrorDouble);
				if (bErrorDouble)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285313539), e, this);
					e.Cancel = true;
				}
				else
				{
					GetCurrentReturnRow().Return.ReimbursedHandling = retailHandling;
					DisplayCurReturnData(RefreshScope.Totals);
				}
			}
		});
		// 
		// lbl_TaxRate
		// 
		this.lbl_TaxRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lbl_TaxRate.AutoSize = true;
		this.lbl_TaxRate.Location = new System.Drawing.Point(477, 45);
		this.lbl_TaxRate.Name = "lbl_TaxRate";
		this.lbl_TaxRate.Size = new System.Drawing.Size(54, 13);
		this.lbl_TaxRate.TabIndex = 1;
		this.lbl_TaxRate.Text = ResourceStrings.ResolveString(-1285345182);
		this.lbl_TaxRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_ReturnOrderNumber
		// 
		this.txt_ReturnOrderNumber.Location = new System.Drawing.Point(96, 32);
		this.txt_ReturnOrderNumber.Name = "txt_ReturnOrderNumber";
		this.txt_ReturnOrderNumber.Size = new System.Drawing.Size(100, 20);
		this.txt_ReturnOrderNumber.TabIndex = 122;
		this.txt_ReturnOrderNumber.Text = "txt_ReturnOrderNumber";
		this.txt_ReturnOrderNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ReturnOrderNumber_Validating);
		// 
		// lbl_ReturnOrderNumber
		// 
		this.lbl_ReturnOrderNumber.Location = new System.Drawing.Point(3, 32);
		this.lbl_ReturnOrderNumber.Name = "lbl_ReturnOrderNumber";
		this.lbl_ReturnOrderNumber.Size = new System.Drawing.Size(88, 18);
		this.lbl_ReturnOrderNumber.TabIndex = 121;
		this.lbl_ReturnOrderNumber.Text = "Order Number:";
		this.lbl_ReturnOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// pnl_Header
		// 
		this.pnl_Header.Controls.Add(this.lbl_ReturnNumber);
		this.pnl_Header.Controls.Add(this.lbl_ReturnNumberCaption);
		this.pnl_Header.Controls.Add(this.lbl_SalesChannel);
		this.pnl_Header.Controls.Add(this.cmb_SalesChannel);
		this.pnl_Header.Controls.Add(this.lnk_ShowOrder);
		this.pnl_Header.Controls.Add(this.lbl_Description);
		this.pnl_Header.Controls.Add(this.txt_Description);
		this.pnl_Header.Controls.Add(this.lbl_ReturnDate);
		this.pnl_Header.Controls.Add(this.txt_ReturnOrderNumber);
		this.pnl_Header.Controls.Add(this.txt_ReturnDate);
		this.pnl_Header.Controls.Add(this.lbl_ReturnOrderNumber);
		this.pnl_Header.Controls.Add(this.cmb_ReturnStatus);
		this.pnl_Header.Controls.Add(this.lbl_ReturnStatus);
		this.pnl_Header.Location = new System.Drawing.Point(3, 3);
		this.pnl_Header.Name = "pnl_Header";
		this.pnl_Header.Size = new System.Drawing.Size(477, 120);
		this.pnl_Header.TabIndex = 0;
		// 
		// lbl_ReturnNumber
		// 
		this.lbl_ReturnNumber.Location = new System.Drawing.Point(97, 60);
		this.lbl_ReturnNumber.Name = "lbl_ReturnNumber";
		this.lbl_ReturnNumber.Size = new System.Drawing.Size(88, 18);
		this.lbl_ReturnNumber.TabIndex = 130;
		this.lbl_ReturnNumber.Text = ResourceStrings.ResolveString(-1285132672);
		this.lbl_ReturnNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lbl_ReturnNumberCaption
		// 
		this.lbl_ReturnNumberCaption.Location = new System.Drawing.Point(3, 60);
		this.lbl_ReturnNumberCaption.Name = "lbl_ReturnNumberCaption";
		this.lbl_ReturnNumberCaption.Size = new System.Drawing.Size(88, 18);
		this.lbl_ReturnNumberCaption.TabIndex = 128;
		this.lbl_ReturnNumberCaption.Text = ResourceStrings.ResolveString(-1285132659);
		this.lbl_ReturnNumberCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lbl_SalesChannel
		// 
		this.lbl_SalesChannel.AutoSize = true;
		this.lbl_SalesChannel.Location = new System.Drawing.Point(202, 90);
		this.lbl_SalesChannel.Name = "lbl_SalesChannel";
		this.lbl_SalesChannel.Size = new System.Drawing.Size(78, 13);
		this.lbl_SalesChannel.TabIndex = 127;
		this.lbl_SalesChannel.Text = ResourceStrings.ResolveString(-1285354300);
		this.lbl_SalesChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// cmb_SalesChannel
		// 
		this.cmb_SalesChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmb_SalesChannel.FormattingEnabled = true;
		this.cmb_SalesChannel.Location = new System.Drawing.Point(294, 87);
		this.cmb_SalesChannel.Name = "cmb_SalesChannel";
		this.cmb_SalesChannel.Size = new System.Drawing.Size(141, 21);
		this.cmb_SalesChannel.TabIndex = 125;
		this.cmb_SalesChannel.SelectedIndexChanged += new System.EventHandler((sender, e) =>
		{
			if (this._noEvent)
			{
				return;
			}
			ReturnOrder clsReturn = this.GetCurrentReturnRow();
			this.EnterEditMode();
			int salesChannelId = this.returnData.GetSalesChannels()[this.cmb_SalesChannel.SelectedIndex].SalesChannelID;
			clsReturn.Order.SalesChannelID = salesChannelId;
		});
		// 
		// lnk_ShowOrder
		// 
		this.lnk_ShowOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lnk_ShowOrder.AutoSize = true;
		this.lnk_ShowOrder.Location = new System.Drawing.Point(202, 35);
		this.lnk_ShowOrder.Name = "lnk_ShowOrder";
		this.lnk_ShowOrder.Size = new System.Drawing.Size(124, 13);
		this.lnk_ShowOrder.TabIndex = 122;
		this.lnk_ShowOrder.TabStop = true;
		this.lnk_ShowOrder.Text = ResourceStrings.ResolveString(-1285132715);
		this.lnk_ShowOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler((sender, e) =>
		{
			try
			{
				string orderNumber = this.txt_ReturnOrderNumber.Text;
				string reportPath = System.IO.Path.Combine(clsReport.GetReportDirectory(), ResourceStrings.ResolveString(-1285131900));
				clsReport report = new clsReport(reportPath, false);
				List<ColumnDescriptor> parameters = report.GetAllParameters();
				if (parameters.Count > 0)
				{
					parameters[0].Extra = orderNumber;
					report.PreviewReport(this, parameters, false);
				}
			}
			catch (Exception ex)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285131923) + System.Environment.NewLine + ex.Message);
			}
		});
		// 
		// lbl_Description
		// 
		this.lbl_Description.AutoSize = true;
		this.lbl_Description.Location = new System.Drawing.Point(202, 9);
		this.lbl_Description.Name = "lbl_Description";
		this.lbl_Description.Size = new System.Drawing.Size(63, 13);
		this.lbl_Description.TabIndex = 124;
		this.lbl_Description.Text = ResourceStrings.ResolveString(-1285132751);
		this.lbl_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_Description
		// 
		this.txt_Description.Location = new System.Drawing.Point(272, 5);
		this.txt_Description.Name = "txt_Description";
		this.txt_Description.Size = new System.Drawing.Size(202, 20);
		this.txt_Description.TabIndex = 123;
		this.txt_Description.TextChanged += new System.EventHandler(this.txt_Description_TextChanged);
		this.txt_Description.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Description_Validating);
		// 
		// pnl_ShippingAddress
		// 
		this.pnl_ShippingAddress.AutoScroll = true;
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingAddress);
		this.pnl_ShippingAddress.Controls.Add(this.chk_ShipToDifferent);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingContact);
		this.pnl_ShippingAddress.Controls.Add(this.lnk_ShippingAddress);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingName);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingZip);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingCountry);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingState);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingCity);
		this.pnl_ShippingAddress.Controls.Add(this.txt_ShippingStreet);
		this.pnl_ShippingAddress.Location = new System.Drawing.Point(428, 129);
		this.pnl_ShippingAddress.Name = "pnl_ShippingAddress";
		this.pnl_ShippingAddress.Size = new System.Drawing.Size(362, 200);
		this.pnl_ShippingAddress.TabIndex = 2;
		// 
		// txt_ShippingAddress
		// 
		this.txt_ShippingAddress.Location = new System.Drawing.Point(54, 80);
		this.txt_ShippingAddress.Name = "txt_ShippingAddress";
		this.txt_ShippingAddress.ReadOnly = true;
		this.txt_ShippingAddress.Size = new System.Drawing.Size(271, 20);
		this.txt_ShippingAddress.TabIndex = 4;
		this.txt_ShippingAddress.Text = "txt_ShippingAddress";
		// 
		// chk_ShipToDifferent
		// 
		this.chk_ShipToDifferent.AutoSize = true;
		this.chk_ShipToDifferent.Location = new System.Drawing.Point(9, 7);
		this.chk_ShipToDifferent.Name = "chk_ShipToDifferent";
		this.chk_ShipToDifferent.Size = new System.Drawing.Size(155, 17);
		this.chk_ShipToDifferent.TabIndex = 0;
		this.chk_ShipToDifferent.Text = ResourceStrings.ResolveString(-1285132799);
		this.chk_ShipToDifferent.CheckStateChanged += new System.EventHandler((sender, e) =>
		{
			this.lnk_ShippingAddress.Enabled = this.chk_ShipToDifferent.Checked;
			if (!_noEvent)
			{
				GetCurrentReturnRow().Order.ShipToDifferent = this.chk_ShipToDifferent.Checked;
			}
		});
		// 
		// txt_ShippingContact
		// 
		this.txt_ShippingContact.Location = new System.Drawing.Point(54, 54);
		this.txt_ShippingContact.Name = "txt_ShippingContact";
		this.txt_ShippingContact.ReadOnly = true;
		this.txt_ShippingContact.Size = new System.Drawing.Size(271, 20);
		this.txt_ShippingContact.TabIndex = 2;
		this.txt_ShippingContact.Text = "txt_ShippingContact";
		// 
		// lnk_ShippingAddress
		// 
		this.lnk_ShippingAddress.AutoSize = true;
		this.lnk_ShippingAddress.Location = new System.Drawing.Point(6, 85);
		this.lnk_ShippingAddress.Name = "lnk_ShippingAddress";
		this.lnk_ShippingAddress.Size = new System.Drawing.Size(46, 13);
		this.lnk_ShippingAddress.TabIndex = 3;
		this.lnk_ShippingAddress.TabStop = true;
		this.lnk_ShippingAddress.Text = "Country";
		this.lnk_ShippingAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler((sender, e) =>
		{
			ReturnOrder returnOrder = this.GetCurrentReturnRow();
			PublishingDataSet.solvoliaOrderRow row = returnOrder.Order;
			int iD = returnOrder.Order.ContactID;
			ContactModel contact = new ContactModel(iD);
			ContactPickerForm picker = new ContactPickerForm(true, contact);
			PublishingDataSet.solvoliaContactAddressesRow datRow = null;
			picker.ShowDialog(this);
			if (!picker.cancelled)
			{
				this.EnterEditMode();
				if (picker.selectedTag.Equals(-2) || picker.selectedTag.Equals(-3))
				{
					int addressId = Convert.ToInt32(picker.selectedTag);
					row.ShippingAddressID = addressId;
				}
				else
				{
					datRow = (PublishingDataSet.solvoliaContactAddressesRow)picker.selectedTag;
					row.ShippingAddressID = datRow.AddressID;
					row.ShippingName = datRow.Name;
					row.ShippingStreet = datRow.Street;
					row.ShippingCity = datRow.City;
					row.ShippingState = datRow.State;
					row.ShippingZip = datRow.Zip;
					row.ShippingCountry = datRow.Country;
				}
				this.DisplayCustomerCoord(returnOrder);
			}
		});
		// 
		// txt_ShippingName
		// 
		this.txt_ShippingName.Location = new System.Drawing.Point(54, 29);
		this.txt_ShippingName.Name = "txt_ShippingName";
		this.txt_ShippingName.ReadOnly = true;
		this.txt_ShippingName.Size = new System.Drawing.Size(271, 20);
		this.txt_ShippingName.TabIndex = 1;
		this.txt_ShippingName.TabStop = false;
		this.txt_ShippingName.Text = "txt_ShippingName";
		// 
		// txt_ShippingZip
		// 
		this.txt_ShippingZip.Location = new System.Drawing.Point(214, 173);
		this.txt_ShippingZip.Name = "txt_ShippingZip";
		this.txt_ShippingZip.ReadOnly = true;
		this.txt_ShippingZip.Size = new System.Drawing.Size(71, 20);
		this.txt_ShippingZip.TabIndex = 9;
		this.txt_ShippingZip.Text = "txt_ShippingZip";
		// 
		// txt_ShippingCountry
		// 
		this.txt_ShippingCountry.Location = new System.Drawing.Point(54, 173);
		this.txt_ShippingCountry.Name = "txt_ShippingCountry";
		this.txt_ShippingCountry.ReadOnly = true;
		this.txt_ShippingCountry.Size = new System.Drawing.Size(154, 20);
		this.txt_ShippingCountry.TabIndex = 8;
		this.txt_ShippingCountry.Text = "txt_ShippingCountry";
		// 
		// txt_ShippingState
		// 
		this.txt_ShippingState.Location = new System.Drawing.Point(214, 147);
		this.txt_ShippingState.Name = "txt_ShippingState";
		this.txt_ShippingState.ReadOnly = true;
		this.txt_ShippingState.Size = new System.Drawing.Size(71, 20);
		this.txt_ShippingState.TabIndex = 7;
		this.txt_ShippingState.Text = "txt_ShippingState";
		// 
		// txt_ShippingCity
		// 
		this.txt_ShippingCity.Location = new System.Drawing.Point(54, 148);
		this.txt_ShippingCity.Name = "txt_ShippingCity";
		this.txt_ShippingCity.ReadOnly = true;
		this.txt_ShippingCity.Size = new System.Drawing.Size(154, 20);
		this.txt_ShippingCity.TabIndex = 6;
		this.txt_ShippingCity.Text = "txt_ShippingCity";
		// 
		// txt_ShippingStreet
		// 
		this.txt_ShippingStreet.Location = new System.Drawing.Point(54, 106);
		this.txt_ShippingStreet.Multiline = true;
		this.txt_ShippingStreet.Name = "txt_ShippingStreet";
		this.txt_ShippingStreet.ReadOnly = true;
		this.txt_ShippingStreet.Size = new System.Drawing.Size(271, 35);
		this.txt_ShippingStreet.TabIndex = 5;
		this.txt_ShippingStreet.Text = "txt_ShippingStreet";
		// 
		// pnl_StatAuto
		// 
		this.pnl_StatAuto.Controls.Add(this.ccl_StatusAuto);
		this.pnl_StatAuto.Location = new System.Drawing.Point(495, 32);
		this.pnl_StatAuto.Name = "pnl_StatAuto";
		this.pnl_StatAuto.Size = new System.Drawing.Size(295, 43);
		this.pnl_StatAuto.TabIndex = 113;
		// 
		// ccl_StatusAuto
		// 
		this.ccl_StatusAuto.Location = new System.Drawing.Point(0, 0);
		this.ccl_StatusAuto.Name = "ccl_StatusAuto";
		this.ccl_StatusAuto.Size = new System.Drawing.Size(318, 31);
		this.ccl_StatusAuto.TabIndex = 0;
		// 
		// docka
		// 
		this.docka.ActiveCaptionFont = new System.Drawing.Font(ResourceStrings.ResolveString(-1285310276), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
		this.docka.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject(ResourceStrings.ResolveString(-1285310291))));
		this.docka.HostControl = this;
		this.docka.InActiveCaptionFont = new System.Drawing.Font(ResourceStrings.ResolveString(-1285310276), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
		this.docka.PersistState = true;
		this.docka.ShowCaption = false;
		this.docka.SetDockLabel(this.pnl_List, "pnl_List");
		// 
		// pnl_Detail
		// 
		this.pnl_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
		| System.Windows.Forms.AnchorStyles.Left)
		| System.Windows.Forms.AnchorStyles.Right)));
		this.pnl_Detail.AutoScroll = true;
		this.pnl_Detail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.pnl_Detail.Controls.Add(this.pnl_Totals);
		this.pnl_Detail.Controls.Add(this.dgr_Details);
		this.pnl_Detail.Controls.Add(this.pnl_Header);
		this.pnl_Detail.Controls.Add(this.pnl_ShippingAddress);
		this.pnl_Detail.Controls.Add(this.pnl_CustomerAddress);
		this.pnl_Detail.Controls.Add(this.pnl_StatAuto);
		this.pnl_Detail.Location = new System.Drawing.Point(3, 5);
		this.pnl_Detail.Name = "pnl_Detail";
		this.pnl_Detail.Size = new System.Drawing.Size(752, 534);
		this.pnl_Detail.TabIndex = 122;
		// 
		// dpl_All
		// 
		this.dpl_All.Controls.Add(this.pnl_Detail);
		this.dpl_All.Controls.Add(this.lnk_Report);
		this.dpl_All.Controls.Add(this.cmdOk);
		this.dpl_All.Controls.Add(this.cmdSave);
		this.dpl_All.Controls.Add(this.cmdCancel);
		this.dpl_All.Location = new System.Drawing.Point(164, 25);
		this.dpl_All.Name = "dpl_All";
		this.dpl_All.Size = new System.Drawing.Size(864, 567);
		this.dpl_All.SizeToFit = true;
		this.dpl_All.TabIndex = 127;
		// 
		// lnk_Report
		// 
		this.lnk_Report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lnk_Report.AutoSize = true;
		this.lnk_Report.Location = new System.Drawing.Point(778, 83);
		this.lnk_Report.Name = "lnk_Report";
		this.lnk_Report.SetReportId(4);
		this.lnk_Report.Size = new System.Drawing.Size(66, 13);
		this.lnk_Report.TabIndex = 121;
		this.lnk_Report.TabStop = true;
		this.lnk_Report.Text = ResourceStrings.ResolveString(-1285347367);
		this.lnk_Report.SetHoverText(ResourceStrings.ResolveString(-1285312374));
		this.lnk_Report.AddDataProvider(new TableProvider(this.GetReportParameters));
		// 
		// dgr_Det_cboWarehouse
		// 
		this.dgr_Det_cboWarehouse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		this.dgr_Det_cboWarehouse.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
		this.dgr_Det_cboWarehouse.DividerWidth = 3;
		this.dgr_Det_cboWarehouse.Frozen = true;
		this.dgr_Det_cboWarehouse.HeaderText = "WareHouse";
		this.dgr_Det_cboWarehouse.MinimumWidth = 75;
		this.dgr_Det_cboWarehouse.Name = "dgr_Det_cboWarehouse";
		this.dgr_Det_cboWarehouse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		// 
		// dgr_Det_Code
		// 
		this.dgr_Det_Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Code.DefaultCellStyle = dataGridViewCellStyle18;
		this.dgr_Det_Code.DividerWidth = 3;
		this.dgr_Det_Code.FillWeight = 50F;
		this.dgr_Det_Code.Frozen = true;
		this.dgr_Det_Code.HeaderText = "Code";
		this.dgr_Det_Code.MinimumWidth = 50;
		this.dgr_Det_Code.Name = "dgr_Det_Code";
		this.dgr_Det_Code.ReadOnly = true;
		this.dgr_Det_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Returned
		// 
		this.dgr_Det_Returned.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Returned.DefaultCellStyle = dataGridViewCellStyle19;
		this.dgr_Det_Returned.FillWeight = 50F;
		this.dgr_Det_Returned.HeaderText = ResourceStrings.ResolveString(-1285350864);
		this.dgr_Det_Returned.MinimumWidth = 10;
		this.dgr_Det_Returned.Name = "dgr_Det_Returned";
		this.dgr_Det_Returned.ReadOnly = true;
		this.dgr_Det_Returned.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Credited
		// 
		this.dgr_Det_Credited.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Credited.DefaultCellStyle = dataGridViewCellStyle20;
		this.dgr_Det_Credited.HeaderText = ResourceStrings.ResolveString(-1285350901);
		this.dgr_Det_Credited.MinimumWidth = 10;
		this.dgr_Det_Credited.Name = "dgr_Det_Credited";
		this.dgr_Det_Credited.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Restocked
		// 
		this.dgr_Det_Restocked.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Restocked.DefaultCellStyle = dataGridViewCellStyle21;
		this.dgr_Det_Restocked.HeaderText = ResourceStrings.ResolveString(-1285347875);
		this.dgr_Det_Restocked.MinimumWidth = 10;
		this.dgr_Det_Restocked.Name = "dgr_Det_Restocked";
		this.dgr_Det_Restocked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Replaced
		// 
		this.dgr_Det_Replaced.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Replaced.DefaultCellStyle = dataGridViewCellStyle22;
		this.dgr_Det_Replaced.HeaderText = ResourceStrings.ResolveString(-1285347947);
		this.dgr_Det_Replaced.MinimumWidth = 10;
		this.dgr_Det_Replaced.Name = "dgr_Det_Replaced";
		this.dgr_Det_Replaced.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_cboWarehouse2
		// 
		this.dgr_Det_cboWarehouse2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		this.dgr_Det_cboWarehouse2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
		this.dgr_Det_cboWarehouse2.HeaderText = "WareHouse";
		this.dgr_Det_cboWarehouse2.MinimumWidth = 10;
		this.dgr_Det_cboWarehouse2.Name = "dgr_Det_cboWarehouse2";
		// 
		// dgr_Det_Unit
		// 
		this.dgr_Det_Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Unit.DefaultCellStyle = dataGridViewCellStyle23;
		this.dgr_Det_Unit.HeaderText = ResourceStrings.ResolveString(-1285351599);
		this.dgr_Det_Unit.MinimumWidth = 10;
		this.dgr_Det_Unit.Name = "dgr_Det_Unit";
		this.dgr_Det_Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Discount
		// 
		this.dgr_Det_Discount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Discount.DefaultCellStyle = dataGridViewCellStyle24;
		this.dgr_Det_Discount.HeaderText = "Disc. %";
		this.dgr_Det_Discount.MinimumWidth = 10;
		this.dgr_Det_Discount.Name = "dgr_Det_Discount";
		this.dgr_Det_Discount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Fee
		// 
		this.dgr_Det_Fee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Fee.DefaultCellStyle = dataGridViewCellStyle25;
		this.dgr_Det_Fee.HeaderText = "Fee %";
		this.dgr_Det_Fee.MinimumWidth = 10;
		this.dgr_Det_Fee.Name = "dgr_Det_Fee";
		this.dgr_Det_Fee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_Retail
		// 
		this.dgr_Det_Retail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.dgr_Det_Retail.DefaultCellStyle = dataGridViewCellStyle26;
		this.dgr_Det_Retail.HeaderText = "Retail";
		this.dgr_Det_Retail.MinimumWidth = 75;
		this.dgr_Det_Retail.Name = "dgr_Det_Retail";
		this.dgr_Det_Retail.ReadOnly = true;
		this.dgr_Det_Retail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// dgr_Det_ListDate
		// 
		this.dgr_Det_ListDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		this.dgr_Det_ListDate.DefaultCellStyle = dataGridViewCellStyle27;
		this.dgr_Det_ListDate.FillWeight = 50F;
		this.dgr_Det_ListDate.HeaderText = "Returned";
		this.dgr_Det_ListDate.MinimumWidth = 75;
		this.dgr_Det_ListDate.Name = "dgr_Det_ListDate";
		this.dgr_Det_ListDate.ReadOnly = true;
		this.dgr_Det_ListDate.Width = 96;
		// 
		// dgr_Det_ListCustomer
		// 
		this.dgr_Det_ListCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		this.dgr_Det_ListCustomer.DefaultCellStyle = dataGridViewCellStyle28;
		this.dgr_Det_ListCustomer.FillWeight = 50F;
		this.dgr_Det_ListCustomer.HeaderText = "Customer";
		this.dgr_Det_ListCustomer.MinimumWidth = 40;
		this.dgr_Det_ListCustomer.Name = "dgr_Det_ListCustomer";
		this.dgr_Det_ListCustomer.ReadOnly = true;
		this.dgr_Det_ListCustomer.Width = 95;
		// 
		// ReturnManagementForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1028, 592);
		this.Controls.Add(this.dpl_All);
		this.Controls.Add(this.tlb_dgr_Details_Search);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.Name = "ReturnManagementForm";
		this.ShowInTaskbar = false;
		this.Text = "Returns";
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.Load += new System.EventHandler((sender, e) =>
		{
			new FormBinder(this);
			this.returnData = new PublishingDataSet();
			this._noEvent = true;
			this.tlb_dgr_Details_SortCombo.SelectedIndex = 0;
			this.filterModeCombo.SelectedIndex = 0;
			this.cmb_ReturnFilter.SelectedIndex = 0;
			this._noEvent = false;
			ReturnListFill();
			DisplayCurrentReturn();
			LeaveEditMode();
		});
		this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Detail_KeyUp);
		((System.ComponentModel.ISupportInitialize)(this.dgr_Details)).EndInit();
		this.pnl_List.ResumeLayout(false);
		this.pnl_List.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgr_Returns)).EndInit();
		this.returnsToolStrip.ResumeLayout(false);
		this.returnsToolStrip.PerformLayout();
		this.tlb_dgr_Details_Search.ResumeLayout(false);
		this.tlb_dgr_Details_Search.PerformLayout();
		this.pnl_CustomerAddress.ResumeLayout(false);
		this.pnl_CustomerAddress.PerformLayout();
		this.pnl_Totals.ResumeLayout(false);
		this.pnl_Totals.PerformLayout();
		this.pnl_Header.ResumeLayout(false);
		this.pnl_Header.PerformLayout();
		this.pnl_ShippingAddress.ResumeLayout(false);
		this.pnl_ShippingAddress.PerformLayout();
		this.pnl_StatAuto.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.docka)).EndInit();
		this.pnl_Detail.ResumeLayout(false);
		this.dpl_All.ResumeLayout(false);
		this.dpl_All.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	#region list and display
	/// <summary>
	/// Goes through the toolbar button, so the caption bar starts a new return by the same route as
	/// the toolbar.
	/// </summary>
	private void CaptionBar_Action(object sender)
	{
		this.tlb_dgr_Details_Add.PerformClick();
	}

	/// <summary>
	/// Sizes the detail grid to fit its rows so the totals panel sits just below it. It starts from
	/// the 46-pixel header and adds the height of each row that carries a line. Example: three
	/// 22-pixel lines plus the placeholder give 46 + 66 + 22 = 134, so the grid is 139 pixels high
	/// and the totals panel starts 5 pixels below it.
	/// </summary>
	private void CalcButtonPosition()
	{
		int top = 46;
		foreach (DataGridViewRow DgRow in dgr_Details.Rows)
		{
			if (DgRow.Tag != null)
			{
				top += DgRow.Height;
			}
		}
		// The placeholder row has no Tag, so the loop above skips it; it is counted here using the
		// first row's height.
		if (this.dgr_Details.AllowUserToAddRows && this.dgr_Details.Rows.Count > 0)
		{
			top += dgr_Details.Rows[0].Height;
		}
		this.dgr_Details.Height = top + 5;
		this.pnl_Totals.Top = this.dgr_Details.Bottom + 5;
	}

	/// <summary>
	/// Brings the warehouse column's items in line with the warehouse table without clearing the
	/// list. Names already present stay, new table names are appended, and names no longer in the
	/// table are removed.
	/// </summary>
	private void SyncListAdd()
	{
		// Starts as a copy of the current items. Every name matched in the table is struck off, so
		// the names left over afterwards are stale.
		List<string> warehouseList = new List<string>(this.WarehouseName.Items.Count);
		foreach (string warehouseName in WarehouseName.Items)
		{
			warehouseList.Add(warehouseName);
		}
		foreach (PublishingDataSet.solvoliaWarehouseListRow warehouseItem in returnData.GetWarehouseList())
		{
			if (warehouseList.Contains(warehouseItem.WarehouseName))
			{
				warehouseList.Remove(warehouseItem.WarehouseName);
			}
			else
			{
				WarehouseName.Items.Add(warehouseItem.WarehouseName);
			}
		}
		foreach (string warehouseName2 in warehouseList)
		{
			WarehouseName.Items.Remove(warehouseName2);
		}

		// The trailing entry goes after the table names.
		// dgr_Details_EditingCombo_SelectedIndexChanged treats the last index as a request to open
		// WarehouseDialog.
		WarehouseName.Items.Add(ResourceStrings.ResolveString(-1285334322));

		// A combo already open on the warehouse column holds its own copy of the items, so it is
		// refilled to show the change at once.
		if (this._editingCombo != null && this.dgr_Details.CurrentCell.ColumnIndex == this.WarehouseName.Index)
		{
			this._editingCombo.Items.Clear();
			foreach (string warehouseName3 in this.WarehouseName.Items)
			{
				this._editingCombo.Items.Add(warehouseName3);
			}
		}
	}

	/// <summary>
	/// Doubles each apostrophe so the text can sit inside a single-quoted literal; for example,
	/// O'Hara becomes O''Hara. Null gives an empty string.
	/// </summary>
	private static string QuoteSql(string value)
	{
		return value == null ? string.Empty : value.Replace("'", "''");
	}

	/// <summary>
	/// Reloads the return list from the database using the search text, the chosen search field and
	/// the match mode. It then reloads the lookup tables, rebuilds the product, sales-channel and
	/// warehouse lists and selects the first return. It does nothing while _noEvent is set, and it
	/// raises the flag itself so the rebuild does not fire selection handlers.
	/// </summary>
	private void ReturnListFill()
	{
		string strPartCommande = string.Empty;

		if (!this._noEvent)
		{
			this._noEvent = true;
			string sSearchPattern = this.txt_ReturnSearch.Text;
			// Clearing also drops returns loaded earlier, which is why the list rows below start
			// again as plain IDs.
			returnData.Clear();
			// With no search text the fixed base query is used and the field and mode choices are
			// ignored.
			if (sSearchPattern.Length == 0)
			{
				strPartCommande = ResourceStrings.ResolveString(-1285134070);
			}
			else
			{
				// The second entry of the mode combo selects wildcard matching. The flag goes to
				// BuildLikeClause, or it picks the other pair of text fragments in cases 2 and 3.
				bool isWildcard = this.filterModeCombo.SelectedIndex == 1;
				try
				{
					// The field combo's index picks the column the text is matched against. Index
					// 0 falls through to default, which gives empty query text; typing into the
					// search box moves the combo off index 0.
					switch (this.tlb_dgr_Details_SortCombo.SelectedIndex)
					{
						case 1:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335741), sSearchPattern, isWildcard);
							break;
						// Cases 2 and 3 put the quoted text between two fixed fragments instead of
						// calling BuildLikeClause.
						case 2:
							if (isWildcard)
							{
								strPartCommande = ResourceStrings.ResolveString(-1285134326) + QuoteSql(sSearchPattern) + ResourceStrings.ResolveString(-1285315723);
								break;
							}
							strPartCommande = ResourceStrings.ResolveString(-1285133444) + QuoteSql(sSearchPattern) + ResourceStrings.ResolveString(-1285335134);
							break;
						case 3:
							if (isWildcard)
							{
								strPartCommande = ResourceStrings.ResolveString(-1285133611) + QuoteSql(sSearchPattern) + ResourceStrings.ResolveString(-1285315723);
								break;
							}
							strPartCommande = ResourceStrings.ResolveString(-1285133748) + QuoteSql(sSearchPattern) + ResourceStrings.ResolveString(-1285335134);
							break;
						case 4:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335224), sSearchPattern, isWildcard);
							break;
						case 5:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335255), sSearchPattern, isWildcard);
							break;
						case 6:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335284), sSearchPattern, isWildcard);
							break;
						case 7:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335341), sSearchPattern, isWildcard);
							break;
						case 8:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335374), sSearchPattern, isWildcard);
							break;
						case 9:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335401), sSearchPattern, isWildcard);
							break;
						case 10:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335440), sSearchPattern, isWildcard);
							break;
						case 11:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335465), sSearchPattern, isWildcard);
							break;
						case 12:
							strPartCommande = ResourceStrings.ResolveString(-1285134202);
							strPartCommande += UiHelper.BuildLikeClause(ResourceStrings.ResolveString(-1285335494), sSearchPattern, isWildcard);
							break;
						default:
							strPartCommande = string.Empty;
							break;
					}
				}
				catch
				{
					// A failure while building the condition shows an error and returns focus to
					// the search box. The list grid is left as it was, but returnData has already
					// been cleared.
					UiHelper.ShowError(ResourceStrings.ResolveString(-1285335531));
					this.txt_ReturnSearch.Focus();
					// _noEvent is lowered again before returning, so the form's handlers keep working.
					this._noEvent = false;
					return;
				}
			}
			// The query result goes into a separate table, and only the rows that pass the status
			// filter are copied into returnData.
			DataTable returnTable = new DataTable();
			clsConnection.FillTableFromQuery(returnTable, strPartCommande);
			// A single row gets its own label. Any other count, zero included, is shown as a
			// number followed by a suffix.
			if (returnTable.Rows.Count == 1)
			{
				this.tlb_dgr_Details_NbRow.Text = ResourceStrings.ResolveString(-1285339511);
			}
			else
			{
				this.tlb_dgr_Details_NbRow.Text = returnTable.Rows.Count.ToString() + ResourceStrings.ResolveString(-1285339524);
			}
			// The lookup tables are reloaded after Clear so that product, warehouse and
			// sales-channel lookups work for whichever return is shown next.
			clsConnection.LoadTable(this.returnData.GetSalesChannels());
			clsConnection.LoadTable(this.returnData.GetProductInfo());
			clsConnection.LoadTable(this.returnData.GetWarehouseList());
			clsConnection.LoadTable(this.returnData.GetOrderType());
			// Detail rows point at line objects from the previous data, so they are dropped before
			// the product list is rebuilt.
			this.dgr_Details.Rows.Clear();
			this.SKUSelector.Items.Clear();

			List<string> _skuSubCodeList = new List<string>();
			for (int i = 0; i < this.returnData.GetProductInfo().Rows.Count; i++)
			{
				string sCode = ProductEditor.FormatTitleForMedia(this.returnData.GetProductInfo()[i].Title, this.returnData.GetProductInfo()[i], this._codeIndex);
				_skuSubCodeList.Add(sCode);
			}

			// Sorted with the same comparer as _skuListPopup, so the column items and the editing
			// combo list appear in the same order.
			_skuSubCodeList.Sort(new BracketPrefixComparer());
			this.SKUSelector.Items.AddRange(_skuSubCodeList.ToArray());
			// The list is reused for sales channel descriptions, which are added in table row
			// order so that a combo index equals a table row index.
			_skuSubCodeList.Clear();
			this.cmb_SalesChannel.Items.Clear();
			for (int j = 0; j < this.returnData.GetSalesChannels().Rows.Count; j++)
			{
				_skuSubCodeList.Add(this.returnData.GetSalesChannels()[j].Description);
			}

			this.cmb_SalesChannel.Items.AddRange(_skuSubCodeList.ToArray());
			SyncListAdd();
			this.dgr_Returns.Rows.Clear();
			// With filter index 0 only rows whose ReturnStatus is 1 are listed; any other filter
			// lists every row the query returned.
			bool bOpenOnly = this.cmb_ReturnFilter.SelectedIndex == 0;
			foreach (DataRow row in returnTable.Rows)
			{
				if (!bOpenOnly || 1 == Convert.ToInt32(row["ReturnStatus"]))
				{
					// The row is imported so returnData holds each listed return's row; the grid
					// row itself stores only the ID.
					this.returnData.GetReturns().ImportRow(row);
					int intKeyReturn = Convert.ToInt32(row[this.returnData.GetReturns().GetReturnIDColumn().ColumnName]);
					DateTime returnDate = Convert.ToDateTime(row[this.returnData.GetReturns().GetReturnDateColumn().ColumnName]);
					string billingName = row["BillingName"].ToString();
					this.AddNewReturnRow(intKeyReturn, returnDate, billingName);
				}
			}
			// Sorts on the first column, which holds the date as short-date text.
			this.dgr_Returns.Sort(this.dgr_Returns.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
			if (this.dgr_Returns.Rows.Count > 0)
			{
				// This selection happens under _noEvent, so the caller must call
				// DisplayCurrentReturn to show it.
				this.dgr_Returns.CurrentCell = this.dgr_Returns[0, 0];
			}

			this._noEvent = false;
		}
	}

	/// <summary>
	/// Returns the ReturnOrder for the selected list row, or null when no row is current. The first
	/// call for a row runs queries for the return's order ID, the order row and the order items,
	/// builds a ReturnOrder from them and stores it in the row's Tag. Later calls, including the
	/// many each handler makes, reuse the same object and its pending changes.
	/// </summary>
	private ReturnOrder GetCurrentReturnRow()
	{
		ReturnOrder retVal = null;
		if (this.dgr_Returns.CurrentRow != null)
		{
			if (this.dgr_Returns.CurrentRow.Tag is int)
			{
				string sSQL;
				int intKeyReturn = (int)this.dgr_Returns.CurrentRow.Tag;
				sSQL = ResourceStrings.ResolveString(-1285130838) + intKeyReturn.ToString() + ResourceStrings.ResolveString(-1285341036);
				// Reads the ID of the order this return belongs to as a scalar, keyed by the
				// return ID.
				int intKeyOrder = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrNull(sSQL));
				sSQL = ResourceStrings.ResolveString(-1285528605) + intKeyOrder.ToString();
				clsConnection.FillTableFromQuery(this.returnData.GetOrder(), sSQL);
				PublishingDataSet.solvoliaOrderRow cont_Order = this.returnData.GetOrder().FindById(intKeyOrder);
				// False is passed for an existing return; BtnNew_Click passes true for a new one.
				retVal = new ReturnOrder(intKeyReturn, cont_Order, this.productCache, false);
				sSQL = ResourceStrings.ResolveString(-1285051698) + intKeyOrder.ToString();
				clsConnection.FillTableFromQuery(this.returnData.GetOrderItems(), sSQL);
				retVal.LoadOrderItems(this.returnData.GetOrderItems());
				// Replacing the int Tag marks the row as loaded. From here on the edits live in
				// this object until they are saved or cancelled.
				this.dgr_Returns.Rows[this.dgr_Returns.CurrentCell.RowIndex].Tag = retVal;
				this.dgr_Returns.CurrentRow.Tag = retVal;
			}
			else if (this.dgr_Returns.CurrentRow.Tag is ReturnOrder)
			{
				retVal = (ReturnOrder)this.dgr_Returns.CurrentRow.Tag;
			}
		}
		return retVal;
	}

	/// <summary>
	/// Shows the newly selected return, except during programmatic list changes.
	/// </summary>
	private void dgr_Returns_RowEnter(object sender, EventArgs e)
	{
		if (!this._noEvent)
		{
			this.DisplayCurrentReturn();
		}
	}

	/// <summary>
	/// Redraws every section of the detail pane.
	/// </summary>
	private void DisplayCurrentReturn()
	{
		this.DisplayCurReturnData(RefreshScope.Header | RefreshScope.Customer | RefreshScope.Details | RefreshScope.Totals);
	}

	/// <summary>
	/// Refreshes the parts of the detail pane chosen by the flags; Header, Customer, Details and
	/// Totals can be combined with |. With no current return it hides the detail panels and shows
	/// the caption bar at a large size instead. _noEvent stays raised for the whole refresh, so the
	/// control writes made here neither start edit mode nor write back into the data.
	/// </summary>
	private void DisplayCurReturnData(RefreshScope iFlagUpdate)
	{
		// The whole refresh is skipped when it is called from inside another guarded update.
		if (!this._noEvent)
		{
			try
			{
				this._noEvent = true;
				ReturnOrder returnG = GetCurrentReturnRow();
				if (returnG == null)
				{
					this.tlb_dgr_Details_Delete.Enabled = false;
					this.pnl_Totals.Visible = false;
					this.lnk_EditTitle.Visible = false;
					this.pnl_Header.Visible = false;
					this.pnl_CustomerAddress.Visible = false;
					this.pnl_ShippingAddress.Visible = false;
					this.dgr_Details.Visible = false;
					this.lnk_Report.Visible = false;
					this.ccl_StatusAuto.SetCaption(ResourceStrings.ResolveString(-1285312653), ResourceStrings.ResolveString(-1285130992));
					this.pnl_StatAuto.Top = 10;
					this.pnl_StatAuto.Left = 10;
					this.pnl_StatAuto.Width = 540;
					this.pnl_StatAuto.Height = 540;
					this.pnl_StatAuto.Visible = true;
				}
				else
				{
					// Status 2 or higher makes the return read-only: the address panels are
					// disabled, and text boxes and grid cells are locked.
					bool bRefund = returnG.Return.ReturnStatus >= 2;
					this.pnl_StatAuto.Visible = false;
					this.tlb_dgr_Details_Delete.Enabled = true;
					this.pnl_Totals.Visible = true;
					this.lnk_EditTitle.Visible = true;
					this.pnl_Header.Visible = true;
					this.pnl_CustomerAddress.Visible = true;
					this.pnl_CustomerAddress.Enabled = !bRefund;
					this.lnk_Report.Visible = true;
					this.pnl_ShippingAddress.Visible = true;
					this.pnl_ShippingAddress.Enabled = !bRefund;
					this.dgr_Details.Visible = true;
					// Read-only state is only recomputed outside edit mode, so a status change
					// made during an edit does not lock the fields until that edit ends.
					if (!this.cmdSave.Enabled)
					{
						this._enableEdit = !bRefund;
						foreach (DataGridViewRow DataRow in this.dgr_Details.Rows)
						{
							foreach (DataGridViewCell Cell in DataRow.Cells)
							{
								UiHelper.SetCellReadOnly(Cell, bRefund);
							}
						}
					}
					if ((iFlagUpdate & RefreshScope.Header) == RefreshScope.Header)
					{
						this.txt_ReturnDate.Text = returnG.Return.ReturnDate.ToShortDateString();
						UiHelper.SetTextBoxReadOnly(this.txt_ReturnDate, bRefund);
						if (returnG.Order == null)
						{
							this.txt_ReturnOrderNumber.Text = string.Empty;
						}
						else
						{
							this.txt_ReturnOrderNumber.Text = returnG.Order.OrderNumber.ToString();
						}
						this.lbl_ReturnNumber.Text = returnG.Return.ReturnNumber;
						this.txt_Description.Text = returnG.Return.Description;
						UiHelper.SetTextBoxReadOnly(this.txt_Description, bRefund);
						int iReturnStatus = returnG.Return.ReturnStatus;
						int iRow = -1;
						this.cmb_ReturnStatus.Items.Clear();
						// A return that has not been saved has no stored value to query, so it
						// offers all three statuses.
						bool selectedNew = returnG.Return.RowState == DataRowState.Added;
						if (!selectedNew)
						{
							// Reads a stored value for this return by its ID; that value decides
							// which status names the combo offers.
							iRow = (int)DatabaseHelper.ExecuteScalarOrNull(ResourceStrings.ResolveString(-1285329515) + returnG.Return.ReturnID.ToString());
						}
						// The choices shrink as the stored value rises, and SelectedIndex is
						// offset to match. With value 2 the combo holds the names for statuses 2
						// and 3, so a return at status 3 selects index 1. Any value other than 1
						// or 2 leaves only the status 3 name.
						if (iRow == 1 || selectedNew)
						{
							this.cmb_ReturnStatus.Items.AddRange(new string[]
							{
								this._ReturnStatus[0],
								this._ReturnStatus[1],
								this._ReturnStatus[2]
							});
							// Statuses 1 to 3 map to indexes 0 to 2.
							this.cmb_ReturnStatus.SelectedIndex = iReturnStatus - 1;
						}
						else if (iRow == 2)
						{
							this.cmb_ReturnStatus.Items.AddRange(new string[]
							{
								this._ReturnStatus[1],
								this._ReturnStatus[2]
							});
							this.cmb_ReturnStatus.SelectedIndex = iReturnStatus - 2;
						}
						else
						{
							this.cmb_ReturnStatus.Items.AddRange(new string[]
							{
								this._ReturnStatus[2]
							});
							this.cmb_ReturnStatus.SelectedIndex = 0;
						}
					}
					if ((iFlagUpdate & RefreshScope.Customer) == RefreshScope.Customer)
					{
						DisplayCustomerCoord(returnG);
					}
					if ((iFlagUpdate & RefreshScope.Details) == RefreshScope.Details)
					{
						// Adding rows is switched off while the grid is refilled, so each Rows.Add
						// index points at a real line and not at the placeholder.
						this.dgr_Details.Rows.Clear();
						this.dgr_Details.AllowUserToAddRows = false;
						foreach (ReturnOrder.ReturnLine returnItem in returnG.Lines)
						{
							// Lines whose return item row is deleted stay in the ReturnOrder but
							// are not shown.
							if (!UiHelper.IsRowDeleted(returnItem.ReturnItem))
							{
								int iRow2 = dgr_Details.Rows.Add();
								dgr_Details.Rows[iRow2].Tag = returnItem;
								DisplayDetailRow(iRow2);
							}
						}
						// New lines may be added only when editing is allowed and IsWholesaleOrder
						// holds. The placeholder row is then the grid's last row.
						this.dgr_Details.AllowUserToAddRows = this._enableEdit && returnG.IsWholesaleOrder();
						this.lnk_ShowOrder.Enabled = !returnG.IsWholesaleOrder();
						// The order number stays editable only for such a return while it has no
						// returned lines; otherwise the box is disabled.
						if (returnG.IsWholesaleOrder() && returnG.CountReturnedLines() == 0)
						{
							this.txt_ReturnOrderNumber.Enabled = true;
							this.lbl_ReturnNumber.Text = returnG.Return.ReturnNumber;
							this.lbl_ReturnNumber.Enabled = true;
						}
						else
						{
							this.txt_ReturnOrderNumber.Enabled = false;
							this.lbl_ReturnNumber.Enabled = false;
						}

						if (this.dgr_Details.AllowUserToAddRows)
						{
							// The placeholder has a null Tag, so DisplayDetailRow locks every cell
							// in it except the product cell.
							DisplayDetailRow(this.dgr_Details.Rows.Count - 1);
						}
						this.CalcButtonPosition();
					}
					if ((iFlagUpdate & RefreshScope.Totals) == RefreshScope.Totals)
					{
						// The totals redraw also rewrites the tax rate, shipping and handling
						// boxes in their display formats, and _noEvent keeps their TextChanged
						// handlers quiet.
						this.txt_TaxRate.Text = UiHelper.FormatPercent(returnG.Return.TaxRate, true);
						UiHelper.SetTextBoxReadOnly(this.txt_TaxRate, bRefund);
						this.chk_TaxShipping.Checked = returnG.Return.TaxShippingAndHandling;

						// Returns for which IsWholesaleOrder is false never allow edits to the tax
						// rate or the tax-on-shipping option, whatever their status.
						if (!returnG.IsWholesaleOrder())
						{
							this.chk_TaxShipping.Enabled = false;
							this.lbl_TaxShipping.Enabled = false;
							this.txt_TaxRate.Enabled = false;
							this.lbl_TaxRate.Enabled = false;
						}
						else
						{
							this.txt_TaxRate.Enabled = !bRefund;
							this.lbl_TaxRate.Enabled = !bRefund;
							this.lbl_TaxShipping.Enabled = !bRefund;
							this.chk_TaxShipping.Enabled = !bRefund;
						}
						this.txt_SubTotal.Text = UiHelper.FormatCurrency(returnG.Return.SubTotal, true);
						this.txt_Taxes.Text = UiHelper.FormatCurrency(returnG.Return.Taxes, true);
						this.txt_Shipping.Text = UiHelper.FormatCurrency(returnG.Return.ReimbursedShipping, true);
						UiHelper.SetTextBoxReadOnly(this.txt_Shipping, bRefund);
						this.txt_Handling.Text = UiHelper.FormatCurrency(returnG.Return.ReimbursedHandling, true);
						UiHelper.SetTextBoxReadOnly(this.txt_Handling, bRefund);
						this.txt_CreditTotal.Text = UiHelper.FormatCurrency(returnG.Return.CreditTotal, true);
					}
				}
			}
			finally
			{
				// The flag is lowered in finally so that an exception while drawing does not leave
				// every handler disabled.
				this._noEvent = false;
			}
		}
	}

	/// <summary>
	/// Writes one detail row from its ReturnLine and sets which cells are editable. A row with no
	/// line keeps only the product cell editable, so a new line has to start with a product choice.
	/// </summary>
	private void DisplayDetailRow(int iRow)
	{
		DataGridViewCell cell7;
		ReturnOrder.ReturnLine _return = (ReturnOrder.ReturnLine)this.dgr_Details.Rows[iRow].Tag;
		if (_return == null)
		{
			foreach (DataGridViewCell cell in this.dgr_Details.Rows[iRow].Cells)
			{
				if (cell.ColumnIndex != SKUSelector.Index)
				{
					UiHelper.SetCellReadOnly(cell, true);
				}
			}
		}
		else
		{
			PublishingDataSet.solvoliaOrderItemsRow item = _return.OrderItem;
			PublishingDataSet.solvoliaReturnItemsRow datRow = _return.ReturnItem;
			cell7 = this.dgr_Details[this.SKUSelector.Index, iRow];
			PublishingDataSet.solvoliaProductInfoRow rlwP = returnData.GetProductInfo().FindById(item.ProductID);
			// The formatted title is added to the column items when it is missing, because a combo
			// cell cannot display a value that is not in its list.
			string sCode = ProductEditor.FormatTitleForMedia(item.Title, rlwP, this._codeIndex);
			if (!this.SKUSelector.Items.Contains(sCode))
			{
				SKUSelector.Items.Add(sCode);
			}

			cell7.Value = sCode;
			// For order type 2 the product can be changed and the ordered column is blank. For
			// other orders the product is fixed and the column shows the units that can still be
			// returned.
			if (GetCurrentReturnRow().Order.OrderType == 2)
			{
				UiHelper.SetCellReadOnly(cell7, false);
				cell7 = this.dgr_Details[this.OrderedQty.Index, iRow];
				UiHelper.SetCellReadOnly(cell7, true);
				cell7.Value = string.Empty;
			}
			else
			{
				UiHelper.SetCellReadOnly(cell7, true);
				cell7 = this.dgr_Details[this.OrderedQty.Index, iRow];
				UiHelper.SetCellReadOnly(cell7, true);
				// Shipped minus already returned: 10 shipped with 3 returned shows 7.
				cell7.Value = item.QuantityShipped - item.QuantityReturned;
			}
			cell7 = this.dgr_Details[this.ReturnedQty.Index, iRow];
			cell7.Value = datRow.UnitsReturned;
			UiHelper.SetCellReadOnly(cell7, !this._enableEdit);
			cell7 = this.dgr_Details[this.CreditedQty.Index, iRow];
			cell7.Value = datRow.UnitsToCredit;
			UiHelper.SetCellReadOnly(cell7, !this._enableEdit);
			cell7 = this.dgr_Details[this.RestockedQty.Index, iRow];
			cell7.Value = datRow.UnitsToRestock;
			// Restocked units are locked when the line's restock warehouse is marked non-stocking.
			if (this._enableEdit)
			{
				bool bNonStocking = returnData.GetWarehouseList().FindByWarehouseNameID(datRow.RestockWarehouse).IsNonStocking;
				UiHelper.SetCellReadOnly(cell7, bNonStocking);
			}
			else
			{
				UiHelper.SetCellReadOnly(cell7, !this._enableEdit);
			}
			cell7 = this.dgr_Details[this.ReplacedQty.Index, iRow];
			cell7.Value = datRow.UnitsToReplace;
			UiHelper.SetCellReadOnly(cell7, !this._enableEdit);
			cell7 = this.dgr_Details[this.WarehouseName.Index, iRow];
			// -1 means no restock warehouse and shows an empty cell.
			if (datRow.RestockWarehouse == -1)
			{
				cell7.Value = string.Empty;
			}
			else
			{
				cell7.Value = returnData.GetWarehouseList().FindByWarehouseNameID(datRow.RestockWarehouse).WarehouseName;
			}
			UiHelper.SetCellReadOnly(cell7, !this._enableEdit);
			cell7 = this.dgr_Details[this._retailPrice.Index, iRow];
			cell7.Value = UiHelper.FormatCurrency(item.RetailPrice, true);
			UiHelper.SetCellReadOnly(cell7, true);
			cell7 = this.dgr_Details[this._discount.Index, iRow];
			cell7.Value = UiHelper.FormatPercent(datRow.Discount, true);
			// Discount is editable only when IsWholesaleOrder holds and editing is allowed.
			UiHelper.SetCellReadOnly(cell7, !GetCurrentReturnRow().IsWholesaleOrder() || !this._enableEdit);
			cell7 = this.dgr_Details[this._fee.Index, iRow];
			cell7.Value = UiHelper.FormatPercent(datRow.RestockingFee, true);
			UiHelper.SetCellReadOnly(cell7, !this._enableEdit);
			cell7 = this.dgr_Details[this._net.Index, iRow];
			cell7.Value = UiHelper.FormatCurrency(datRow.NetCredit, true);
			UiHelper.SetCellReadOnly(cell7, true);
			// A cell in edit mode shows its editing control rather than its value, so the
			// control's text is refreshed from the value just written.
			if (this.dgr_Details.IsCurrentCellInEditMode)
			{
				DataGridViewCell currentCell = this.dgr_Details.CurrentCell;
				this.dgr_Details.EditingControl.Text = this.dgr_Details[currentCell.ColumnIndex, currentCell.RowIndex].Value.ToString();
			}
		}
	}

	/// <summary>
	/// Fills the billing and shipping panels from the return's order row. When there is no order
	/// yet, a new default order row is used for display only and is not added to the table.
	/// </summary>
	private void DisplayCustomerCoord(ReturnOrder returnR)
	{
		PublishingDataSet.solvoliaOrderRow datCont = returnR.Order;
		if (datCont == null)
		{
			datCont = returnData.GetOrder().NewOrderRow();
			OrderForm.InitializeOrderDefaults(datCont);
		}
		this.edt_SearchPoup.Enabled = returnR.IsWholesaleOrder();
		this.txt_CustomerNumber.Text = datCont.CustomerNumber;
		this.txt_CustomerName.Text = datCont.BillingName;
		this.txt_CustomerContact.Text = datCont.BillingContact;
		int billingAddressID = datCont.BillingAddressID;
		// Address IDs -1, -2 and -3 are markers, not address rows: -1 shows nothing, and -2 or -3
		// shows a fixed label. AssignCustomer and the address pickers write these markers; any
		// other value is looked up by ID among the contact's addresses.
		if (billingAddressID == -1)
		{
			this.txt_CustomerAddress.Text = string.Empty;
		}
		else if (billingAddressID == -2)
		{
			this.txt_CustomerAddress.Text = ResourceStrings.ResolveString(-1285130993);
		}
		else if (billingAddressID == -3)
		{
			this.txt_CustomerAddress.Text = ResourceStrings.ResolveString(-1285131039);
		}
		else
		{
			ContactModel contactFound = new ContactModel(datCont.ContactID);
			PublishingDataSet.solvoliaContactAddressesRow datRow = contactFound.FindAddress(billingAddressID);
			this.txt_CustomerAddress.Text = datRow.Name;
		}
		this.txt_CustomerStreet.Text = datCont.BillingStreet;
		this.txt_CustomerCountry.Text = datCont.BillingCountry;
		this.txt_CustomerCity.Text = datCont.BillingCity;
		this.txt_CustomerState.Text = datCont.BillingState;
		this.txt_CustomerZip.Text = datCont.BillingZip;
		// Customer-dependent controls stay disabled until the order has a customer number.
		this.chk_ShipToDifferent.Enabled = datCont.CustomerNumber.Length > 0;
		this.lnk_BillingAddress.Enabled = datCont.CustomerNumber.Length > 0 && returnR.IsWholesaleOrder();
		this.chk_ShipToDifferent.Checked = datCont.ShipToDifferent;
		this.lnk_ShippingAddress.Enabled = this.chk_ShipToDifferent.Checked && returnR.IsWholesaleOrder();
		this.txt_ShippingName.Text = datCont.ShippingName;
		this.txt_ShippingContact.Text = datCont.ShippingContact;
		billingAddressID = datCont.ShippingAddressID;
		if (billingAddressID == -1)
		{
			this.txt_ShippingAddress.Text = string.Empty;
		}
		else if (billingAddressID == -2)
		{
			this.txt_ShippingAddress.Text = ResourceStrings.ResolveString(-1285130993);
		}
		else if (billingAddressID == -3)
		{
			this.txt_ShippingAddress.Text = ResourceStrings.ResolveString(-1285131039);
		}
		else
		{
			ContactModel contactFound = new ContactModel(datCont.ContactID);
			PublishingDataSet.solvoliaContactAddressesRow datRow = contactFound.FindAddress(billingAddressID);
			this.txt_ShippingAddress.Text = datRow.Name;
		}
		this.txt_ShippingStreet.Text = datCont.ShippingStreet;
		this.txt_ShippingCountry.Text = datCont.ShippingCountry;
		this.txt_ShippingCity.Text = datCont.ShippingCity;
		this.txt_ShippingState.Text = datCont.ShippingState;
		this.txt_ShippingZip.Text = datCont.ShippingZip;
		// A negative ContactID means no customer is set. For -1 the channel selection is also
		// cleared and the lookup is skipped.
		this.cmb_SalesChannel.Enabled = returnR.IsWholesaleOrder() && !(datCont.ContactID < 0);
		if (datCont.ContactID == -1)
		{
			this.cmb_SalesChannel.SelectedIndex = -1;
			return;
		}

		// Selecting by description relies on the combo holding the channel descriptions that
		// ReturnListFill loaded.
		this.cmb_SalesChannel.SelectedItem = this.returnData.GetSalesChannels().FindBySalesChannelID(datCont.SalesChannelID).Description;
	}
	#endregion

	#region edit state
	/// <summary>
	/// Adds a blank return to the list and selects it, then shows it and enters edit mode.
	/// </summary>
	private void BtnNew_Click(object sender, System.EventArgs e)
	{
		this._noEvent = true;
		try
		{
			// Built with ID -1 and a null order: the return has neither until a customer or an
			// order number is given, and true marks it as new.
			ReturnOrder returnU = new ReturnOrder(-1, null, this.productCache, true);
			DataGridViewRow returnRow = AddNewReturnRow(returnU.Return.ReturnID, returnU.Return.ReturnDate, string.Empty);
			// Replaces the int Tag set by AddNewReturnRow at once, so GetCurrentReturnRow never
			// queries the database for this unsaved return.
			returnRow.Tag = returnU;
			this.dgr_Returns.CurrentCell = dgr_Returns[0, this.dgr_Returns.Rows.Count - 1];
		}
		finally
		{
			this._noEvent = false;
			// Runs after _noEvent is lowered, because EnterEditMode does nothing while the flag is
			// set.
			this.DisplayCurrentReturn();
			this.EnterEditMode();
		}
	}

	/// <summary>
	/// Appends a list row whose Tag is the return ID, for GetCurrentReturnRow to load on demand,
	/// and returns that row.
	/// </summary>
	private DataGridViewRow AddNewReturnRow(int iKeyReturn, DateTime returnDate, string sCustomerN)
	{
		int iNewRow = this.dgr_Returns.Rows.Add();
		this.dgr_Returns.Rows[iNewRow].Tag = iKeyReturn;
		this.dgr_Returns.Rows[iNewRow].Cells[0].Value = returnDate.ToShortDateString();
		this.dgr_Returns.Rows[iNewRow].Cells[1].Value = sCustomerN;
		return this.dgr_Returns.Rows[iNewRow];
	}

	/// <summary>
	/// Switches to edit mode once. It enables Save and Cancel and disables the list, toolbars,
	/// report link and filter, so the user cannot move to another return with unsaved changes.
	/// Calls made while already editing, or during guarded updates, do nothing.
	/// </summary>
	private void EnterEditMode()
	{
		if (!this._noEvent && !this.cmdSave.Enabled)
		{
			this.cmdSave.Enabled = true;
			this.cmdCancel.Enabled = true;
			this.dgr_Returns.Enabled = false;
			this.returnsToolStrip.Enabled = false;
			this.tlb_dgr_Details_Search.Enabled = false;
			this.lnk_Report.Enabled = false;
			this.cmb_ReturnFilter.Enabled = false;
		}
	}

	/// <summary>
	/// Leaves edit mode by re-enabling navigation. The flag is raised around the work so that the
	/// focus move and enabled changes here do not reach the field handlers.
	/// </summary>
	private void LeaveEditMode()
	{
		this._noEvent = true;
		// Moving focus to OK takes it off any edited field. That field's Validating handler then
		// finds _noEvent set and skips.
		this.cmdOk.Focus();
		this.cmdSave.Enabled = false;
		this.cmdCancel.Enabled = false;
		this.lnk_Report.Enabled = true;
		this.dgr_Returns.Enabled = true;
		this.returnsToolStrip.Enabled = true;
		this.tlb_dgr_Details_Search.Enabled = true;
		this.cmb_ReturnFilter.Enabled = true;
		this._noEvent = false;
	}
	#endregion

	#region field events
	/// <summary>
	/// Parses the text and, on success, stores it as the return date. On failure an error is shown,
	/// and e.Cancel keeps focus in the box until a valid date is entered.
	/// </summary>
	private void txt_ReturnDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (!this._noEvent)
		{
			DateTime date;
			if (UiHelper.TryParseDate(this.txt_ReturnDate.Text, out date))
			{
				GetCurrentReturnRow().Return.ReturnDate = date;
				return;
			}
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285312799), e, this);
			e.Cancel = true;
		}
	}

	/// <summary>
	/// On valid input, validation stores the parsed rate and redraws the totals, which also
	/// rewrites this box in percent format.
	/// </summary>
	private void txt_TaxRate_Validating(object sender, CancelEventArgs e)
	{
		if (!this._noEvent)
		{
			bool bErrInput;
			double num = UiHelper.ParsePercent(this.txt_TaxRate.Text, out bErrInput);
			if (bErrInput)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285313539), e, this);
				e.Cancel = true;
				return;
			}
			GetCurrentReturnRow().Return.TaxRate = num;
			DisplayCurReturnData(RefreshScope.Totals);
		}
	}

	/// <summary>
	/// Recomputes the totals on every keystroke whose text parses, but updates only the three total
	/// boxes so the text being typed is left alone. Text that does not parse is ignored until
	/// validation.
	/// </summary>
	private void txt_TaxRate_TextChanged(object sender, EventArgs e)
	{
		if (!this._noEvent)
		{
			this.EnterEditMode();
			bool bErrorDouble;
			double taxRate = UiHelper.ParsePercent(this.txt_TaxRate.Text, out bErrorDouble);
			if (!bErrorDouble)
			{
				ReturnOrder clsreturn = GetCurrentReturnRow();
				clsreturn.Return.TaxRate = taxRate;
				RecalculateTotals();
				this.txt_SubTotal.Text = UiHelper.FormatCurrency(clsreturn.Return.SubTotal, true);
				this.txt_CreditTotal.Text = UiHelper.FormatCurrency(clsreturn.Return.CreditTotal, true);
				this.txt_Taxes.Text = UiHelper.FormatCurrency(clsreturn.Return.Taxes, true);
			}
		}
	}

	/// <summary>
	/// Valid text is stored as the shipping amount. Invalid text shows an error and keeps focus.
	/// Either way the totals redraw then puts the stored shipping amount back into the box.
	/// </summary>
	private void txt_Shipping_Validating(object sender, CancelEventArgs e)
	{
		if (!this._noEvent)
		{
			bool bErrInput;
			double num = UiHelper.ParseAmount(this.txt_Shipping.Text, out bErrInput);
			if (bErrInput)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285313539), e, this);
				e.Cancel = true;
			}
			else
			{
				GetCurrentReturnRow().Return.ReimbursedShipping = num;
			}
			DisplayCurReturnData(RefreshScope.Totals);
		}
	}

	/// <summary>
	/// Stores the description only when its length fits the description column.
	/// </summary>
	private void txt_Description_Validating(object sender, CancelEventArgs e)
	{
		if (!this._noEvent)
		{
			if (!UiHelper.ValidateLength(this.txt_Description, this.returnData.GetReturns().GetDescriptionColumn(), e))
			{
				return;
			}
			GetCurrentReturnRow().Return.Description = this.txt_Description.Text;
		}
	}

	private void txt_Description_TextChanged(object sender, EventArgs e)
	{
		if (!this._noEvent)
		{
			this.EnterEditMode();
		}
	}

	/// <summary>
	/// Changing the search field reloads the list at once.
	/// </summary>
	private void tlb_dgr_Details_SortCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.ReturnListFill();
		this.DisplayCurrentReturn();
	}

	/// <summary>
	/// Ctrl+N and Ctrl+D mirror the New and Delete buttons, each only while its button is enabled.
	/// KeyPreview lets the form see keys typed in any of its controls.
	/// </summary>
	private void Detail_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
		{
			if (this.tlb_dgr_Details_Add.Enabled)
			{
				this.BtnNew_Click(sender, EventArgs.Empty);
			}
		}
		else if (e.KeyCode == Keys.D && e.Modifiers == Keys.Control && this.tlb_dgr_Details_Delete.Enabled)
		{
			this.BtnDelete_Click(sender, EventArgs.Empty);
		}
	}
	#endregion

	#region detail grid
	/// <summary>
	/// Recomputes the money fields of the current return. When IsWholesaleOrder holds, the order's
	/// totals are first rebuilt from all the lines' order items; the return's credit is then
	/// allocated.
	/// </summary>
	private void RecalculateTotals()
	{
		ReturnOrder returnG = GetCurrentReturnRow();
		if (returnG.IsWholesaleOrder())
		{
			List<PublishingDataSet.solvoliaOrderItemsRow> List_Details = new List<PublishingDataSet.solvoliaOrderItemsRow>();
			foreach (ReturnOrder.ReturnLine _return in returnG.Lines)
			{
				List_Details.Add(_return.OrderItem);
			}
			PaymentAllocator.ApplyOrderTotals(returnG.Order, List_Details.ToArray());
		}
		PaymentAllocator.AllocateReturn(GetCurrentReturnRow(), null, null);
	}

	/// <summary>
	/// Runs before the grid removes the row. Deletion is refused whenever adding lines is not
	/// allowed, so both follow the same editability rule.
	/// </summary>
	private void dgr_Details_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
	{
		PublishingDataSet.solvoliaOrderItemsRow orderItem;
		ReturnOrder.ReturnLine _return2 = (ReturnOrder.ReturnLine)e.Row.Tag;
		ReturnOrder _return = this.GetCurrentReturnRow();
		if (!this.dgr_Details.AllowUserToAddRows)
		{
			e.Cancel = true;
			return;
		}
		// The placeholder row counts too, so 2 rows means this is the last real line; once it is
		// gone the order number can be entered again.
		this.txt_ReturnOrderNumber.Enabled = this.dgr_Details.Rows.Count <= 2;
		if (_return != null && _return2 != null)
		{
			this.EnterEditMode();
			ProductEditor cls = _return.GetProduct(_return2.OrderItem.ProductID);
			// Setting the inventory change to 0 units takes back the stock it had added, before
			// the rows are deleted.
			ProductEditor.ApplyInventoryChange(_return2.InventoryChange, 0, _return2.ReturnItem.RestockWarehouse, cls.dataSet);
			orderItem = _return.FindReturnItem(_return2.ReturnItem.OrderItemsID);
			// Order items are deleted only for order type 2, the type this form gives the orders
			// it creates for a return; items of other orders are kept.
			if (_return.Order.OrderType == 2)
			{
				orderItem.Delete();
			}
			_return2.ReturnItem.Delete();
			_return2.InventoryChange.Delete();
			this.RecalculateTotals();
		}
		// CalcButtonPosition still counts the row being deleted, so one 23-pixel row is taken off
		// the grid and the totals panel by hand.
		this.CalcButtonPosition();
		this.dgr_Details.Height -= 23;
		this.pnl_Totals.Top -= 23;
	}

	/// <summary>
	/// Acts on a choice in the detail grid's editing combo. In the product column it creates or
	/// retargets the line; in the warehouse column it moves the restocked units or, through the
	/// trailing entry, opens WarehouseDialog. It returns at once while _noEvent is set; otherwise
	/// the finally block lowers the flag.
	/// </summary>
	private void dgr_Details_EditingCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
		ContactModel datCust = null;
		if (this._noEvent) return;
		try
		{
			if (this._editingCombo != null)
			{
				ReturnOrder clsReturn;
				ReturnOrder.ReturnLine _return;
				ProductEditor cls;
				PublishingDataSet.solvoliaReturnItemsRow itemrow2;
				if (this.dgr_Details.CurrentCell.ColumnIndex == this.SKUSelector.Index)
				{
					// Acts only once the list is closed and an item is chosen, so scrolling
					// through an open list does not rewrite the line.
					if (!this._editingCombo.DroppedDown && this._editingCombo.SelectedIndex != -1)
					{
						clsReturn = this.GetCurrentReturnRow();
						_return = (ReturnOrder.ReturnLine)this.dgr_Details.Rows[this.dgr_Details.CurrentCell.RowIndex].Tag;
						int iSud = 0;
						// A row without a line gets one now. If the return has no order yet, a
						// type 2 order is created to own the new order item.
						if (_return == null)
						{
							if (clsReturn.Order == null)
							{
								clsReturn.Order = this.returnData.GetOrder().NewOrderRow();
								OrderForm.InitializeOrderDefaults(clsReturn.Order);
								this.returnData.GetOrder().Rows.Add(clsReturn.Order);
								clsReturn.Order.OrderType = 2;
								clsReturn.Return.OrderID = clsReturn.Order.OrderID;
							}
							PublishingDataSet.solvoliaOrderItemsRow datOrderRow = this.returnData.GetOrderItems().NewOrderItemsRow();
							OrderForm.InitializeOrderItem(datOrderRow);
							datOrderRow.OrderID = clsReturn.Order.OrderID;
							this.returnData.GetOrderItems().Rows.Add(datOrderRow);
							_return = clsReturn.AddReturnItem(datOrderRow);
							_return.ReturnItem.RowPos = this.dgr_Details.CurrentCell.RowIndex;
							this.dgr_Details.Rows[this.dgr_Details.CurrentCell.RowIndex].Tag = _return;
						}
						else
						{
							cls = clsReturn.GetProduct(_return.OrderItem.ProductID);
							// Keeps the quantity booked to the old product and sets its inventory
							// change to zero, so the same quantity can be rebooked to the new
							// product below. Example: 4 units on product A become 0 on A and 4 on
							// product B.
							iSud = _return.InventoryChange.Quantity;
							ProductEditor.ApplyInventoryChange(_return.InventoryChange, 0, _return.InventoryChange.WarehouseNameID, cls.dataSet);
						}
						PublishingDataSet.solvoliaOrderItemsRow datRow = _return.OrderItem;
						itemrow2 = _return.ReturnItem;
						// The combo was filled from the _skuListPopup keys in order, so its index
						// picks the matching product row.
						PublishingDataSet.solvoliaProductInfoRow datProduct = this._skuListPopup.Values[this._editingCombo.SelectedIndex];
						cls = clsReturn.GetProduct(datProduct.ProductID);
						// A line keeps its inventory change while the product stays the same; a
						// new product gets a fresh change record created with type 3.
						if (_return.InventoryChange == null)
						{
							_return.InventoryChange = cls.CreateInventoryChange(3);
						}
						else if (datProduct.ProductID != _return.InventoryChange.ProductID)
						{
							_return.InventoryChange.Delete();
							_return.InventoryChange = cls.CreateInventoryChange(3);
						}
						_return.InventoryChange.OrderID = clsReturn.Order.OrderID;
						_return.InventoryChange.ProductID = datProduct.ProductID;
						_return.InventoryChange.WarehouseNameID = datProduct.DefaultWarehouseNameID;
						_return.ReturnItem.RestockWarehouse = datProduct.DefaultWarehouseNameID;

						// The product-contact table is loaded the first time it is needed.
						if (this.returnData.GetProductContact().Rows.Count == 0)
						{
							clsConnection.LoadTable(this.returnData.GetProductContact());
						}

						// The first contact linked to the product becomes the item's author; with
						// no linked contact, AuthorID is -1.
						foreach (PublishingDataSet.solvoliaProductContactRow datSku in this.returnData.GetProductContact())
						{
							if (datSku.ProductID == cls.product.ProductID)
							{
								datCust = new ContactModel(datSku.ContactID);
								break;
							}
						}

						datRow.Title = cls.product.Title;
						datRow.ProductWeight = cls.product.Weight;
						datRow.RetailPrice = cls.product.RetailPrice;
						datRow.ProductID = cls.product.ProductID;

						if (datCust == null)
						{
							datRow.AuthorID = -1;
						}
						else
						{
							datRow.AuthorID = datCust.GetContactId();
						}

						// Credited, replaced, net and fee values are reset because they belonged
						// to the previous product.
						itemrow2.UnitsToReplace = 0;
						itemrow2.UnitsToCredit = 0;
						itemrow2.NetCredit = 0.0;
						itemrow2.RestockingFee = 0.0;
						itemrow2.RetailPrice = datRow.RetailPrice;
						itemrow2.ProductID = cls.product.ProductID;

						// Looked up again from the order item, which now holds the new product ID.
						cls = clsReturn.GetProduct(_return.OrderItem.ProductID);
						ProductEditor.ApplyInventoryChange(_return.InventoryChange, iSud, _return.InventoryChange.WarehouseNameID, cls.dataSet);
						this.RecalculateTotals();
						this.DisplayCurReturnData(RefreshScope.Totals);
						this.DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
					}
				}
				else if (this.dgr_Details.CurrentCell.ColumnIndex == this.WarehouseName.Index)
				{
					int iRow = this._editingCombo.SelectedIndex;
					_return = (ReturnOrder.ReturnLine)this.dgr_Details.Rows[this.dgr_Details.CurrentCell.RowIndex].Tag;
					itemrow2 = _return.ReturnItem;
					// The last item is the trailing entry that SyncListAdd appends.
					if (iRow == this._editingCombo.Items.Count - 1)
					{
						WarehouseDialog warehouseDialog = new WarehouseDialog();
						warehouseDialog.ShowDialog(this);
						if (!warehouseDialog.cancelled)
						{
							// Warehouses are reloaded only when the dialog was not cancelled.
							this.returnData.GetWarehouseList().Rows.Clear();
							clsConnection.LoadTable(this.returnData.GetWarehouseList());
							this.SyncListAdd();
						}

						// Reselects the dialog's choice, or else the line's current warehouse.
						// Setting SelectedItem raises this handler again for that warehouse.
						if (warehouseDialog.selectedRow != null)
						{
							this._editingCombo.SelectedItem = warehouseDialog.selectedRow.WarehouseName;
						}
						else if (itemrow2.RestockWarehouse == -1)
						{
							this._editingCombo.SelectedIndex = -1;
						}
						else
						{
							this._editingCombo.SelectedItem = this.returnData.GetWarehouseList().FindByWarehouseNameID(itemrow2.RestockWarehouse).WarehouseName;
						}
						warehouseDialog.Dispose();
					}
					else
					{
						clsReturn = this.GetCurrentReturnRow();
						// The combo index is read directly as a row index into solvoliaWarehouseList.
						// This holds only while the combo items follow the table order.
						PublishingDataSet.solvoliaWarehouseListRow warehouse = this.returnData.GetWarehouseList()[this._editingCombo.SelectedIndex];
						itemrow2.RestockWarehouse = warehouse.WarehouseNameID;

						// A non-stocking warehouse takes no restocked units.
						if (warehouse.IsNonStocking)
						{
							itemrow2.UnitsToRestock = 0;
						}
						cls = clsReturn.GetProduct(_return.OrderItem.ProductID);
						// Rebooks the restocked units to the chosen warehouse.
						ProductEditor.ApplyInventoryChange(_return.InventoryChange, itemrow2.UnitsToRestock, warehouse.WarehouseNameID, cls.dataSet);
						this.DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
					}
				}
				// A choice made in the placeholder row ends the cell edit at once.
				if (this.dgr_Details.Rows[this.dgr_Details.CurrentCell.RowIndex].IsNewRow && this.dgr_Details.IsCurrentCellInEditMode)
				{
					this.dgr_Details.EndEdit();
				}
			}
		}
		finally
		{
			this._noEvent = false;
		}
	}

	/// <summary>
	/// Combo cells open for editing on the first click (EditOnEnter); other cells start editing on
	/// a keystroke or F2.
	/// </summary>
	private void dgr_Details_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
		{
			if (this.dgr_Details[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
			{
				this.dgr_Details.EditMode = DataGridViewEditMode.EditOnEnter;
				return;
			}

			this.dgr_Details.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		}
	}

	/// <summary>
	/// The grid reuses its editing controls, so the handler added in EditingControlShowing is
	/// removed here. Without this, a reused combo would call the handler once for every earlier
	/// edit.
	/// </summary>
	private void dgr_Details_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		this.dgr_Details.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		if (this._editingCombo != null)
		{
			this._editingCombo.SelectedIndexChanged -= new EventHandler(this.dgr_Details_EditingCombo_SelectedIndexChanged);
			this._editingCombo = null;
		}
	}

	/// <summary>
	/// Validates and applies a changed detail cell. Each numeric column is parsed; a bad value
	/// shows an error and cancels, which keeps the cell in edit mode. An accepted value updates the
	/// line, the inventory and the totals, then the totals and the row are redrawn.
	/// </summary>
	private void dgr_Details_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		if (!this._noEvent && this.dgr_Details.IsCurrentCellDirty)
		{
			PublishingDataSet.solvoliaReturnItemsRow itemrow2;
			PublishingDataSet.solvoliaOrderItemsRow itemsrow;
			bool bErrInput;
			double value;
			int num;
			ReturnOrder clsReturn = this.GetCurrentReturnRow();
			ReturnOrder.ReturnLine _return = (ReturnOrder.ReturnLine)this.dgr_Details.Rows[e.RowIndex].Tag;
			// Editing a row without a line first creates its order item and line. This reads the
			// return's order ID, so the return must already have an order.
			if (_return == null)
			{
				itemsrow = this.returnData.GetOrderItems().NewOrderItemsRow();
				OrderForm.InitializeOrderItem(itemsrow);
				this.returnData.GetOrderItems().Rows.Add(itemsrow);
				_return = clsReturn.AddReturnItem(itemsrow);
				itemsrow.OrderID = clsReturn.Order.OrderID;
				_return.ReturnItem.RowPos = e.RowIndex;
				this.dgr_Details.Rows[e.RowIndex].Tag = _return;
			}
			itemrow2 = _return.ReturnItem;
			itemsrow = _return.OrderItem;
			if (e.ColumnIndex == this.SKUSelector.Index)
			{
				// Closing the list lets the combo handler pass its DroppedDown check.
				if (this._editingCombo != null && this._editingCombo.DroppedDown)
				{
					this._editingCombo.DroppedDown = false;
				}

				this.dgr_Details_EditingCombo_SelectedIndexChanged(sender, EventArgs.Empty);
				return;
			}
			// The ordered, retail and net cells are display-only, so nothing is applied for them.
			if (e.ColumnIndex == this.OrderedQty.Index)
			{
				return;
			}
			if (e.ColumnIndex == this._discount.Index)
			{
				value = UiHelper.ParsePercent(e.FormattedValue.ToString(), out bErrInput);
				if (bErrInput)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285130373), e, this);
					e.Cancel = true;
					return;
				}
				// The order item's discount is updated as well only when IsWholesaleOrder holds.
				if (clsReturn.IsWholesaleOrder())
				{
					itemsrow.Discount = value;
				}
				itemrow2.Discount = value;
				RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
				DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
				return;
			}
			if (e.ColumnIndex == this._fee.Index)
			{
				value = UiHelper.ParsePercent(e.FormattedValue.ToString(), out bErrInput);
				if (bErrInput)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285130373), e, this);
					e.Cancel = true;
					return;
				}
				itemrow2.RestockingFee = value;
				RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
				DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
				return;
			}
			if (e.ColumnIndex == this.WarehouseName.Index)
			{
				this.dgr_Details_EditingCombo_SelectedIndexChanged(sender, EventArgs.Empty);
				return;
			}
			if (e.ColumnIndex == this._retailPrice.Index)
			{
				return;
			}
			if (e.ColumnIndex == this._net.Index)
			{
				return;
			}
			if (e.ColumnIndex == this.ReturnedQty.Index)
			{
				num = UiHelper.ParseInteger(e.FormattedValue.ToString(), out bErrInput);
				if (bErrInput)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332148), e, this);
					e.Cancel = true;
					return;
				}
				// For order type 1 the new count may not exceed the shipped units minus those
				// returned on other lines. With 10 shipped and 6 returned, 4 of them on this line,
				// values up to 8 are accepted.
				if (clsReturn.Order.OrderType == 1 && num > itemsrow.QuantityShipped - (itemsrow.QuantityReturned - itemrow2.UnitsReturned))
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285130388), e, this);
					e.Cancel = true;
					return;
				}
				// QuantityReturned is kept as a running sum: this line's old count is taken out
				// and the new count added.
				itemsrow.QuantityReturned -= itemrow2.UnitsReturned;
				itemrow2.UnitsReturned = num;
				// A new returned count resets the credited count to the same value. It resets the
				// restocked count too, unless the warehouse is non-stocking.
				itemrow2.UnitsToCredit = num;
				if (!this.returnData.GetWarehouseList().FindByWarehouseNameID(itemrow2.RestockWarehouse).IsNonStocking)
				{
					itemrow2.UnitsToRestock = num;
				}
				else
				{
					itemrow2.UnitsToRestock = 0;
				}
				itemsrow.QuantityReturned += num;
				if (clsReturn.Order.OrderType == 2)
				{
					// For type 2 orders the ordered quantity simply follows the returned count.
					itemsrow.Quantity = num;
				}
				ProductEditor cls = clsReturn.GetProduct(itemsrow.ProductID);
				ProductEditor.ApplyInventoryChange(_return.InventoryChange, num, itemrow2.RestockWarehouse, cls.dataSet);
				RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
				DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
				return;
			}
			if (e.ColumnIndex == this.CreditedQty.Index)
			{
				num = UiHelper.ParseInteger(e.FormattedValue.ToString(), out bErrInput);
				if (bErrInput)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332286), e, this);
					e.Cancel = true;
					return;
				}
				// Credited units may not go past returned units in the same direction. With 5
				// returned, 6 is refused; with -3 returned, -4 is refused. When returned is 0, any
				// value passes.
				if ((num > itemrow2.UnitsReturned && itemrow2.UnitsReturned > 0) || (num < itemrow2.UnitsReturned && itemrow2.UnitsReturned < 0))
				{
					UiHelper.ShowError(ResourceStrings.ResolveString(-1285130475));
					e.Cancel = true;
					return;
				}
				itemrow2.UnitsToCredit = num;
				RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
				DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
				return;
			}
			if (e.ColumnIndex == this.ReplacedQty.Index)
			{
				num = UiHelper.ParseInteger(e.FormattedValue.ToString(), out bErrInput);
				if (bErrInput)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332455), e, this);
					e.Cancel = true;
					return;
				}
				// Applies the same bound as for credited units, here to replaced units.
				if ((num > itemrow2.UnitsReturned && itemrow2.UnitsReturned > 0) || (num < itemrow2.UnitsReturned && itemrow2.UnitsReturned < 0))
				{
					UiHelper.ShowError(ResourceStrings.ResolveString(-1285329415));
					e.Cancel = true;
					return;
				}
				itemrow2.UnitsToReplace = num;
				RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
				DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
				return;
			}
			if (e.ColumnIndex == this.RestockedQty.Index)
			{
				num = UiHelper.ParseInteger(e.FormattedValue.ToString(), out bErrInput);
				if (bErrInput)
				{
					UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332354), e, this);
					e.Cancel = true;
					return;
				}
				if ((num > itemrow2.UnitsReturned && itemrow2.UnitsReturned > 0) || (num < itemrow2.UnitsReturned && itemrow2.UnitsReturned < 0))
				{
					UiHelper.ShowError(ResourceStrings.ResolveString(-1285130544));
					e.Cancel = true;
					return;
				}
				// Restocked units are booked into inventory at the line's restock warehouse before
				// the count is stored.
				ProductEditor cls = clsReturn.GetProduct(itemsrow.ProductID);
				ProductEditor.ApplyInventoryChange(_return.InventoryChange, num, itemrow2.RestockWarehouse, cls.dataSet);
				itemrow2.UnitsToRestock = num;
				RecalculateTotals();
				DisplayCurReturnData(RefreshScope.Totals);
				DisplayDetailRow(this.dgr_Details.CurrentCell.RowIndex);
			}
		}
	}

	private void dgr_Details_CancelRowEdit(object sender, QuestionEventArgs e)
	{
	}

	/// <summary>
	/// Lets the user override the title on the selected line's order item. The link is enabled only
	/// for products marked CanOverride.
	/// </summary>
	private void lnk_EditTitle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		DataGridViewRow row = this.dgr_Details.CurrentRow;
		if (row != null)
		{
			ReturnOrder.ReturnLine _return = (ReturnOrder.ReturnLine)row.Tag;
			if (_return != null)
			{
				ValueEntryForm form = new ValueEntryForm();
				form.Result = _return.OrderItem.Title;
				UiHelper.PrepareForm(form);
				form.ShowDialog(this);
				if (!form.cancelled)
				{
					this.EnterEditMode();
					_return.OrderItem.Title = form.Result;
					this.DisplayDetailRow(row.Index);
				}
				// The modal form is disposed whether or not it was cancelled.
				form.Dispose();
			}
		}
	}
	#endregion

	#region buttons
	/// <summary>
	/// In edit mode, OK saves first and keeps the form open if the save failed, since a failed save
	/// leaves Save enabled.
	/// </summary>
	private void BtnOk_Click(object sender, System.EventArgs e)
	{
		if (this.cmdSave.Enabled)
		{
			this.BtnSave_Click(sender, e);
			if (this.cmdSave.Enabled)
			{
				return;
			}
		}

		// Closing under _noEvent keeps the field validators from running as focus leaves the
		// controls.
		this._noEvent = true;
		this.Close();
		this._noEvent = false;
	}

	/// <summary>
	/// Writes the current return, its order, its order items and the product changes in one
	/// transaction, then leaves edit mode. Any exception, including the missing-customer check,
	/// rolls the transaction back and shows its message, and the form stays in edit mode.
	/// </summary>
	private void BtnSave_Click(object sender, System.EventArgs e)
	{
		ReturnOrder clsReturn = this.GetCurrentReturnRow();
		try
		{
			// All writes below share this transaction until it is committed or rolled back.
			clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
			// True for a return that has never been saved; it is used below to store the return
			// number only for new returns.
			bool update = clsReturn.Return.RowState == DataRowState.Added;
			// A customer is required. Focus moves to the customer link before the save is
			// abandoned.
			if (clsReturn.Order == null || clsReturn.Order.ContactID == -1)
			{
				this.edt_SearchPoup.Focus();
				throw new Exception(ResourceStrings.ResolveString(-1285131046));
			}
			// An order at status 2 is set back to status 1 when it is saved.
			if (clsReturn.Order.OrderStatus == 2)
			{
				clsReturn.Order.OrderStatus = 1;
			}
			clsConnection.UpdateRowCurrent(clsReturn.Order, this.returnData.GetOrder().GetDetailColumn01());
			// Copied after the order row is written, so the return points at the order's stored
			// ID.
			clsReturn.Return.OrderID = clsReturn.Order.OrderID;
			// Suspends notifications and constraint checks on the order items table while its rows
			// are written back.
			this.returnData.GetOrderItems().BeginLoadData();
			foreach (ReturnOrder.ReturnLine _returnP in clsReturn.Lines)
			{
				if (!UiHelper.IsRowDeleted(_returnP.OrderItem))
				{
					_returnP.OrderItem.OrderID = clsReturn.Order.OrderID;
				}
				clsConnection.UpdateRowCurrent(_returnP.OrderItem, this.returnData.GetOrderItems().OrderItemsIDColumn);
				if (!UiHelper.IsRowDeleted(_returnP.ReturnItem))
				{
					// The return item takes the ID its order item has after being written.
					_returnP.ReturnItem.OrderItemsID = _returnP.OrderItem.OrderItemsID;
				}
			}
			this.returnData.GetOrderItems().EndLoadData();
			clsReturn.SaveReturn();
			foreach (object obj in this.productCache.Keys)
			{
				((ProductEditor)this.productCache[obj]).Save();
			}
			// The list row's text was set when the row was created, so it is updated from the
			// saved data.
			this.dgr_Returns[this._returnDate.Index, this.dgr_Returns.CurrentCell.RowIndex].Value = clsReturn.Return.ReturnDate.ToShortDateString();
			this.dgr_Returns[this._customer.Index, this.dgr_Returns.CurrentCell.RowIndex].Value = clsReturn.Order.BillingName;
			// For a new return where IsWholesaleOrder holds, its return number is written to
			// ReturnNumberPrefix on the publisher record.
			if (update && clsReturn.IsWholesaleOrder())
			{
				clsConnection.LoadTable(this.returnData.GetPublisherInfo());
				this.returnData.GetPublisherInfo()[0].ReturnNumberPrefix = clsReturn.Return.ReturnNumber;
				clsConnection.SaveTable(this.returnData.GetPublisherInfo(), this.returnData.GetPublisherInfo().GetPublisherInfoIDColumn());
			}
			RoyaltyProcessor.RecalculateOrderRoyalties(clsReturn.Order, null);
			clsConnection.CommitTransaction();
			HelpBrowserForm.ReleaseHost();
			// Only the header is redrawn, which refreshes the status choices from the saved
			// record.
			this.DisplayCurReturnData(RefreshScope.Header);
			this.LeaveEditMode();
		}
		catch (Exception ex)
		{
			clsConnection.RollbackTransaction();
			UiHelper.ShowError(ex.Message);
		}
	}

	/// <summary>
	/// Discards all unsaved changes by rolling back the product datasets, the return's own data and
	/// returnData. A new return is removed from the list and the row above it is selected; an
	/// existing one gets a fresh ReturnOrder built from the rolled-back order and items.
	/// </summary>
	private void BtnCancel_Click(object sender, System.EventArgs e)
	{
		ReturnOrder _return = this.GetCurrentReturnRow();
		try
		{
			this._noEvent = true;
			bool selectedNew = _return.Return.RowState == DataRowState.Added;
			foreach (object obj in this.productCache.Keys)
			{
				((ProductEditor)this.productCache[obj]).dataSet.RejectChanges();
			}
			_return.Data.RejectChanges();
			this.returnData.RejectChanges();
			if (selectedNew)
			{
				int iRow = this.dgr_Returns.CurrentCell.RowIndex;
				this.dgr_Returns.Rows.RemoveAt(iRow);
				if (iRow > 0)
				{
					this.dgr_Returns.CurrentCell = this.dgr_Returns[0, iRow - 1];
				}
				this._noEvent = false;
			}
			else
			{
				_return = this.GetCurrentReturnRow();
				this._noEvent = false;
				PublishingDataSet.solvoliaOrderRow datCont = this.returnData.GetOrder().FindById(_return.Return.OrderID);
				// The rebuilt ReturnOrder replaces the edited one in the row's Tag, so later reads
				// see only the rolled-back data.
				_return = new ReturnOrder(_return.Return.ReturnID, datCont, this.productCache, false);
				_return.LoadOrderItems(this.returnData.GetOrderItems());
				this.dgr_Returns.Rows[this.dgr_Returns.CurrentCell.RowIndex].Tag = _return;
			}
			this.dgr_Returns.Focus();
		}
		finally
		{
			this._noEvent = false;
		}
		// Runs after the flag is lowered in finally; called any earlier, DisplayCurReturnData
		// would skip.
		this.DisplayCurrentReturn();
		this.LeaveEditMode();
	}

	/// <summary>
	/// Deletes the selected return after the user confirms. The row's Tag is cast straight to
	/// ReturnOrder; the delete button is enabled only by DisplayCurReturnData, after
	/// GetCurrentReturnRow has loaded that row.
	/// </summary>
	private void BtnDelete_Click(object sender, EventArgs e)
	{
		if (this.tlb_dgr_Details_Delete.Enabled)
		{
			string sSQL;
			int iRow = this.dgr_Returns.CurrentCell.RowIndex;
			ReturnOrder returnG = (ReturnOrder)this.dgr_Returns.Rows[iRow].Tag;
			if (returnG != null)
			{
				// A database setting decides whether returns past status 1 may be deleted; when no
				// value comes back it counts as false.
				bool allowDelete = Convert.ToBoolean(DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285131149), false));
				if (!allowDelete && returnG.Return.ReturnStatus > 1)
				{
					UiHelper.ShowError(ResourceStrings.ResolveString(-1285131199));
					return;
				}
				DialogResult dialogResult = UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285131257), MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					// The transaction is opened before the try, so every failure below can roll it
					// back.
					clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
					try
					{
						this._noEvent = true;
						int ReturnStatus = returnG.Return.ReturnStatus;
						// A cancellation whose save failed is not committed with what follows.
						if (!returnG.CancelReturn(true))
						{
							clsConnection.RollbackTransaction();
							return;
						}
						// For a return past status 1, the cancellation is committed first.
						// Royalties are then recalculated and a command is run for the order
						// outside any transaction, and a new transaction is opened for the
						// deletion.
						if (ReturnStatus > 1)
						{
							clsConnection.CommitTransaction();
							RoyaltyProcessor.RecalculateOrderRoyalties(returnG.Order, null);
							sSQL = ResourceStrings.ResolveString(-1285130294) + returnG.Order.OrderID.ToString() + ResourceStrings.ResolveString(-1285341036);
							clsConnection.ExecuteCommand(sSQL);
							clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
						}
						// When IsWholesaleOrder holds, the order and its items are deleted;
						// otherwise the order and its items are only written back.
						if (returnG.IsWholesaleOrder())
						{
							foreach (ReturnOrder.ReturnLine _return in returnG.Lines)
							{
								_return.OrderItem.Delete();
								clsConnection.UpdateRowCurrent(_return.OrderItem, null);
							}
							returnG.Order.Delete();
							clsConnection.UpdateRowCurrent(returnG.Order, null);
						}
						else
						{
							clsConnection.UpdateRowCurrent(returnG.Order, this.returnData.GetOrder().GetDetailColumn01());
							foreach (ReturnOrder.ReturnLine _return in returnG.Lines)
							{
								clsConnection.UpdateRowCurrent(_return.OrderItem, null);
							}
						}
						foreach (object obj in this.productCache.Keys)
						{
							((ProductEditor)this.productCache[obj]).Save();
						}
						clsConnection.CommitTransaction();
						this.dgr_Returns.Rows.RemoveAt(iRow);
						if (this.dgr_Returns.CurrentCell == null || this.dgr_Returns.CurrentCell.RowIndex < 0)
						{
							if (this.dgr_Returns.Rows.Count > 0)
							{
								// Picks the row above the deleted one, kept within range. Deleting
								// row 0 with rows left selects row 0; deleting row 5 of six
								// selects row 4.
								iRow = Math.Max(0, Math.Min(iRow - 1, this.dgr_Returns.Rows.Count - 1));
								this.dgr_Returns.CurrentCell = this.dgr_Returns[0, iRow];
							}
						}
						this._noEvent = false;
						this.DisplayCurrentReturn();
					}
					catch (Exception eX)
					{
						clsConnection.RollbackTransaction();
						UiHelper.ShowError(eX.Message);
					}
					finally
					{
						this._noEvent = false;
					}
				}
			}
		}
	}
	#endregion

	#region customer and order
	/// <summary>
	/// Opens the contact editor for customer contacts and makes the chosen contact the return's
	/// customer. Closing without a choice changes nothing.
	/// </summary>
	private void edt_SearchPoup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		PublishingDataSet.solvoliaContactTypeDescriptionsRow ctypRow;
		string query = "SELECT * FROM [ContactTypeDescriptions] WHERE [ContactType]=1";
		PublishingDataSet.ContactTypeDescriptionsColumns ctypeTable = new PublishingDataSet.ContactTypeDescriptionsColumns();
		clsConnection.FillTableFromQuery(ctypeTable, query);
		// The first contact type description row of type 1 is passed to the editor.
		ctypRow = ctypeTable.GetContactTypeRow(0);
		ContactEditForm contactForm = new ContactEditForm(string.Empty, -1, ctypRow);
		UiHelper.PrepareForm(contactForm);
		contactForm.ShowDialog(this);
		if (contactForm.SelectedContact != null)
		{
			this.EnterEditMode();
			this.AssignCustomer(contactForm.SelectedContact);
		}
		ctypeTable.Dispose();
	}

	/// <summary>
	/// Makes the contact the return's customer. It creates a type 2 order if there is none,
	/// defaults the tax rate and line discounts from the contact, and copies billing and shipping
	/// details onto the order.
	/// </summary>
	private void AssignCustomer(ContactModel contactFound)
	{
		ReturnOrder clsReturn = this.GetCurrentReturnRow();
		PublishingDataSet.solvoliaOrderRow datCont = clsReturn.Order;
		if (datCont == null)
		{
			clsReturn.Order = this.returnData.GetOrder().NewOrderRow();
			OrderForm.InitializeOrderDefaults(clsReturn.Order);
			this.returnData.GetOrder().Rows.Add(clsReturn.Order);
			clsReturn.Order.OrderType = 2;
			clsReturn.Return.OrderID = clsReturn.Order.OrderID;
			datCont = clsReturn.Order;
		}
		double taxRate = clsReturn.Return.TaxRate;
		// A tax rate already set is kept. Only a zero rate is replaced, by the contact's tax area
		// rate, and only when the query returns a value.
		if (taxRate == 0.0)
		{
			string sLawTax = "SELECT TaxRate FROM [TaxAreas] WHERE [TaxAreaID]=" + contactFound.GetCurrentContact().TaxAreaID.ToString();
			object value = DatabaseHelper.ExecuteScalarOrNull(sLawTax);
			if (value != System.DBNull.Value)
			{
				taxRate = Convert.ToDouble(value);
				clsReturn.Return.TaxRate = taxRate;
			}
		}

		// A negative customer discount counts as 0. It fills only lines that have no discount, so
		// discounts typed earlier stay.
		double value2 = (contactFound.GetCurrentContact().CustomerDiscount >= 0.0) ? contactFound.GetCurrentContact().CustomerDiscount : 0.0;
		foreach (ReturnOrder.ReturnLine _return in clsReturn.Lines)
		{
			if (!UiHelper.IsRowDeleted(_return.ReturnItem) && _return.ReturnItem.Discount == 0.0)
			{
				_return.ReturnItem.Discount = value2;
				if (clsReturn.IsWholesaleOrder())
				{
					_return.OrderItem.Discount = value2;
				}
			}
		}

		datCont.ContactID = contactFound.GetContactId();
		datCont.CustomerNumber = contactFound.GetCurrentContact().CustomerNumber;
		datCont.SalesChannelID = contactFound.GetCurrentContact().SalesChannelID;
		datCont.ShipToDifferent = contactFound.GetCurrentContact().ShipToDifferent;
		datCont.BillingName = contactFound.GetName();
		// -2 and -3 are the address markers that DisplayCustomerCoord shows as fixed labels; the
		// billing address always gets -2.
		datCont.BillingAddressID = -2;
		datCont.BillingContact = contactFound.GetCurrentContact().BillingName;
		datCont.BillingStreet = contactFound.GetCurrentContact().BillingStreet;
		datCont.BillingCity = contactFound.GetCurrentContact().BillingCity;
		datCont.BillingState = contactFound.GetCurrentContact().BillingState;
		datCont.BillingCountry = contactFound.GetCurrentContact().BillingCountry;
		datCont.BillingZip = contactFound.GetCurrentContact().BillingZip;
		datCont.BillingContactID = -2;
		datCont.BillingPhone = contactFound.GetCurrentContact().BillingPhone;
		datCont.BillingEmail = contactFound.GetCurrentContact().BillingEmail;

		// With ShipToDifferent set, the shipping fields come from the contact's shipping data with
		// marker -3; otherwise the billing data is copied with marker -2.
		if (datCont.ShipToDifferent)
		{
			datCont.ShippingName = contactFound.GetName();
			datCont.ShippingAddressID = -3;
			datCont.ShippingContact = contactFound.GetCurrentContact().ShippingName;
			datCont.ShippingStreet = contactFound.GetCurrentContact().ShippingStreet;
			datCont.ShippingCity = contactFound.GetCurrentContact().ShippingCity;
			datCont.ShippingState = contactFound.GetCurrentContact().ShippingState;
			datCont.ShippingCountry = contactFound.GetCurrentContact().ShippingCountry;
			datCont.ShippingZip = contactFound.GetCurrentContact().ShippingZip;
			datCont.ShippingContactID = -3;
			datCont.ShippingPhone = contactFound.GetCurrentContact().ShippingPhone;
			datCont.ShippingEmail = contactFound.GetCurrentContact().ShippingEmail;
		}
		else
		{
			datCont.ShippingName = contactFound.GetName();
			datCont.ShippingAddressID = -2;
			datCont.ShippingContact = contactFound.GetCurrentContact().BillingName;
			datCont.ShippingCity = contactFound.GetCurrentContact().BillingCity;
			datCont.ShippingStreet = contactFound.GetCurrentContact().BillingStreet;
			datCont.ShippingState = contactFound.GetCurrentContact().BillingState;
			datCont.ShippingCountry = contactFound.GetCurrentContact().BillingCountry;
			datCont.ShippingZip = contactFound.GetCurrentContact().BillingZip;
			datCont.ShippingContactID = -2;
			datCont.ShippingPhone = contactFound.GetCurrentContact().BillingPhone;
			datCont.ShippingEmail = contactFound.GetCurrentContact().BillingEmail;
		}
		this.txt_CustomerNumber.Text = contactFound.GetCurrentContact().CustomerNumber;

		this.RecalculateTotals();
		this.DisplayCurrentReturn();
	}

	/// <summary>
	/// Lets the user pick another billing address for the order's contact. The picker returns
	/// either a marker (-2 or -3), which is stored as the address ID alone, or an address row whose
	/// fields are copied onto the order.
	/// </summary>
	private void lnk_BillingAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		ReturnOrder clsReturn = this.GetCurrentReturnRow();
		PublishingDataSet.solvoliaOrderRow datCont = clsReturn.Order;
		int customerId = clsReturn.Order.ContactID;
		ContactModel contact = new ContactModel(customerId);
		ContactPickerForm picker = new ContactPickerForm(true, contact);
		PublishingDataSet.solvoliaContactAddressesRow datRow = null;
		picker.ShowDialog(this);
		if (!picker.cancelled)
		{
			this.EnterEditMode();
			if (picker.selectedTag.Equals(-2) || picker.selectedTag.Equals(-3))
			{
				int iUpdateLayout = Convert.ToInt32(picker.selectedTag);
				datCont.BillingAddressID = iUpdateLayout;
			}
			else
			{
				datRow = (PublishingDataSet.solvoliaContactAddressesRow)picker.selectedTag;
				datCont.BillingAddressID = datRow.AddressID;
				datCont.BillingName = datRow.Name;
				datCont.BillingStreet = datRow.Street;
				datCont.BillingCity = datRow.City;
				datCont.BillingState = datRow.State;
				datCont.BillingZip = datRow.Zip;
				datCont.BillingCountry = datRow.Country;
			}
			this.DisplayCustomerCoord(clsReturn);
		}
	}

	/// <summary>
	/// Links the return to an order by its number and creates one return line per order item, each
	/// returning every unit that can still be returned. The order is looked up in returnData first
	/// and then in the database; if it is unknown, an error is shown and focus is kept. The return
	/// then gets the next free return number and the first invoice's tax settings.
	/// </summary>
	private void txt_ReturnOrderNumber_Validating(object sender, CancelEventArgs e)
	{
		string Order = this.txt_ReturnOrderNumber.Text;
		if (this._noEvent)
		{
			return;
		}
		// An empty order number is accepted without any lookup.
		if (Order.Length == 0)
		{
			return;
		}
		this.EnterEditMode();
		ReturnOrder clsReturn = this.GetCurrentReturnRow();
		PublishingDataSet.solvoliaReturnItemsRow datRow;
		string message, sSQL;
		DataRow[] orderRowColTable = this.returnData.GetOrder().Select("OrderNumber='" + QuoteSql(Order) + "'");
		if (orderRowColTable.Length == 0)
		{
			sSQL = ResourceStrings.ResolveString(-1285130620) + QuoteSql(Order) + "'";
			clsConnection.FillTableFromQuery(this.returnData.GetOrder(), sSQL);
			orderRowColTable = this.returnData.GetOrder().Select("OrderNumber='" + QuoteSql(Order) + "'");
			if (orderRowColTable.Length == 0)
			{
				message = ResourceStrings.ResolveString(-1285130663) + Order + ResourceStrings.ResolveString(-1285130676);
				e.Cancel = true;
				UiHelper.ShowError(message);
				return;
			}
			clsReturn.Order = (PublishingDataSet.solvoliaOrderRow)orderRowColTable[0];
			// Items are fetched only for an order loaded here; an order found in returnData uses
			// the items already in the table.
			clsConnection.FillTableFromQuery(this.returnData.GetOrderItems(), ResourceStrings.ResolveString(-1285051698) + clsReturn.Order.OrderID.ToString());
		}
		else
		{
			clsReturn.Order = (PublishingDataSet.solvoliaOrderRow)orderRowColTable[0];
		}
		sSQL = ResourceStrings.ResolveString(-1285130716) + clsReturn.Order.OrderID.ToString();
		int num = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sSQL, -1));
		clsReturn.Return.RowPos = num = num + 1;
		foreach (PublishingDataSet.solvoliaOrderItemsRow rlwS in this.returnData.GetOrderItems())
		{
			if (rlwS.OrderID == clsReturn.Order.OrderID)
			{
				ProductEditor cls = clsReturn.GetProduct(rlwS.ProductID);
				ReturnOrder.ReturnLine _return = clsReturn.AddReturnItem(rlwS);
				datRow = _return.ReturnItem;
				datRow.RowPos = num = num + 1;
				datRow.ProductID = rlwS.ProductID;
				datRow.RestockWarehouse = cls.product.DefaultWarehouseNameID;
				datRow.Discount = rlwS.Discount;
				// Every unit shipped and not yet returned is returned and credited: 10 shipped
				// with 3 returned gives 7.
				datRow.UnitsToCredit = rlwS.QuantityShipped - rlwS.QuantityReturned;
				datRow.UnitsReturned = datRow.UnitsToCredit;
				if (!this.returnData.GetWarehouseList().FindByWarehouseNameID(datRow.RestockWarehouse).IsNonStocking)
				{
					datRow.UnitsToRestock = datRow.UnitsReturned;
				}
				else
				{
					datRow.UnitsToRestock = 0;
				}
				datRow.RetailPrice = rlwS.RetailPrice;
				_return.InventoryChange = cls.CreateInventoryChange(3);
				_return.InventoryChange.OrderID = clsReturn.Order.OrderID;
				// The order item's returned count grows by the same units that are booked back
				// into stock at the product's default warehouse.
				rlwS.QuantityReturned += datRow.UnitsReturned;
				ProductEditor.ApplyInventoryChange(_return.InventoryChange, datRow.UnitsReturned, cls.product.DefaultWarehouseNameID, cls.dataSet);
			}
		}
		sSQL = ResourceStrings.ResolveString(-1285329698) + clsReturn.Order.OrderID.ToString();
		DataTable existingReturns = new DataTable();
		clsConnection.FillTableFromQuery(existingReturns, sSQL);
		// The return number is the order number, a dash, and one more than the order's existing
		// returns, stepped up until unused. Order 1050 with two returns tries 1050-3, then 1050-4
		// if that is taken.
		int returnRank = existingReturns.Rows.Count + 1;
		existingReturns.Dispose();
		Order = clsReturn.Order.OrderNumber + "-" + returnRank.ToString();
		string sSearch = "SELECT * FROM [Return] WHERE [ReturnNumber]='" + QuoteSql(Order) + "'";
		while (DatabaseHelper.ExecuteScalarOrDefault(sSearch, null) != null)
		{
			returnRank++;
			Order = clsReturn.Order.OrderNumber + "-" + returnRank.ToString();
			sSearch = "SELECT * FROM [Return] WHERE [ReturnNumber]='" + QuoteSql(Order) + "'";
		}

		clsReturn.Return.ReturnNumber = Order;

		// Tax settings are copied only when the order has at least one invoice; the first
		// invoice's rate is used.
		if (clsReturn.GetInvoices().Count > 0)
		{
			clsReturn.Return.TaxRate = clsReturn.GetInvoices()[0].Invoice.TaxRate;
			clsReturn.Return.TaxShippingAndHandling = clsReturn.Order.TaxShippingAndHandling;
		}
		// The list row shows the order's billing name at once, before the return is saved.
		this.dgr_Returns.Rows[this.dgr_Returns.CurrentCell.RowIndex].Cells[1].Value = clsReturn.Order.BillingName;
		this.RecalculateTotals();
		this.DisplayCurrentReturn();
	}

	/// <summary>
	/// Gives the report link the current return's ID and number; with no current return the table
	/// is empty.
	/// </summary>
	private Hashtable GetReportParameters(object sender)
	{
		Hashtable display = new Hashtable();
		ReturnOrder clsReturn = this.GetCurrentReturnRow();
		if (clsReturn != null)
		{
			display.Add(PromptChoice.Return, clsReturn.Return.ReturnID);
			display.Add(PromptChoice.ReturnNumber, clsReturn.Return.ReturnNumber);
		}
		return display;
	}
	#endregion
}
