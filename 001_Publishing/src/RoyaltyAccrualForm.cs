/*
 * Shows the royalty accruals of one order in a display-only grid, one row per accrual with order
 * number, date, volume and discount bands, deductions and accrued amount. The two-argument
 * constructor stores the order id and an optional ready-made grid. Load either shows that grid in
 * place of the designer grid, or queries solvoliaRoyaltiesAccrued and fills the designer grid
 * itself. Order numbers come from solvoliaOrder through a cache that lasts for one load. The
 * parameterless constructor leaves ownerId at zero and _dgv null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

#region SOLVOLIA Accrued Reader

public sealed class RoyaltyAccrualForm : Form
{
    private IContainer components;
    private DataGridView dgv;
    private Button btnClose;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    private DataGridViewTextBoxColumn dgcOrderNumber;
    private DataGridViewTextBoxColumn dgcAccrueDate;
    private DataGridViewTextBoxColumn dgcLowVolume;
    private DataGridViewTextBoxColumn dgcHighVolume;
    private DataGridViewTextBoxColumn dgcLowDiscount;
    private DataGridViewTextBoxColumn dgcHighDiscount;
    private DataGridViewTextBoxColumn dgcQuantity;
    private DataGridViewTextBoxColumn dgcGross;
    private DataGridViewTextBoxColumn dgcLessDiscounts;
    private DataGridViewTextBoxColumn dgcLessCCFees;
    private DataGridViewTextBoxColumn dgcLessSalesCommissions;
    private DataGridViewTextBoxColumn dgcLessOther;
    private DataGridViewTextBoxColumn dgcNetAmount;
    private DataGridViewTextBoxColumn dgcAccruedPercent;
    private DataGridViewTextBoxColumn dgcAmount;
    /// <summary>
    /// Order id whose accruals are listed; it is concatenated as an integer into the accrual query.
    /// </summary>
    internal int ownerId;
    /// <summary>
    /// When set, Load displays this grid and runs no query; when null, Load fills dgv from the
    /// database.
    /// </summary>
    private DataGridView _dgv;

    public RoyaltyAccrualForm() { InitializeComponent(); }

    public RoyaltyAccrualForm(int OrderID, DataGridView dgv)
    {
        ownerId = OrderID;
        _dgv = dgv;
        InitializeComponent();
        // Only this constructor creates a FormBinder for the form; the parameterless one does not.
        new FormBinder(this);
    }

    protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

    private void InitializeComponent()
    {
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RoyaltyAccrualForm));
        this.dgv = new DataGridView();
        this.dgcOrderNumber = new DataGridViewTextBoxColumn();
        this.dgcAccrueDate = new DataGridViewTextBoxColumn();
        this.dgcLowVolume = new DataGridViewTextBoxColumn();
        this.dgcHighVolume = new DataGridViewTextBoxColumn();
        this.dgcLowDiscount = new DataGridViewTextBoxColumn();
        this.dgcHighDiscount = new DataGridViewTextBoxColumn();
        this.dgcQuantity = new DataGridViewTextBoxColumn();
        this.dgcGross = new DataGridViewTextBoxColumn();
        this.dgcLessDiscounts = new DataGridViewTextBoxColumn();
        this.dgcLessCCFees = new DataGridViewTextBoxColumn();
        this.dgcLessSalesCommissions = new DataGridViewTextBoxColumn();
        this.dgcLessOther = new DataGridViewTextBoxColumn();
        this.dgcNetAmount = new DataGridViewTextBoxColumn();
        this.dgcAccruedPercent = new DataGridViewTextBoxColumn();
        this.dgcAmount = new DataGridViewTextBoxColumn();
        this.btnClose = new Button();
        this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)(this.dgv)).BeginInit();
        this.SuspendLayout();
        // 
        // dgv
        // 
        this.dgv.AllowUserToAddRows = false;
        this.dgv.AllowUserToDeleteRows = false;
        this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Control;
        dataGridViewCellStyle1.Font = new Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcOrderNumber,
            this.dgcAccrueDate,
            this.dgcLowVolume,
            this.dgcHighVolume,
            this.dgcLowDiscount,
            this.dgcHighDiscount,
            this.dgcQuantity,
            this.dgcGross,
            this.dgcLessDiscounts,
            this.dgcLessCCFees,
            this.dgcLessSalesCommissions,
            this.dgcLessOther,
            this.dgcNetAmount,
            this.dgcAccruedPercent,
            this.dgcAmount});
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.BackColor = SystemColors.Window;
        dataGridViewCellStyle2.Font = new Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgv.Location = new Point(1, 0);
        this.dgv.Name = ResourceStrings.ResolveString(-1285314047);
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Control;
        dataGridViewCellStyle3.Font = new Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.dgv.RowHeadersVisible = false;
        this.dgv.Size = new Size(680, 396);
        this.dgv.TabIndex = 2;
        // 
        // dgcOrderNumber
        // 
        this.dgcOrderNumber.HeaderText = ResourceStrings.ResolveString(-1285308618);
        this.dgcOrderNumber.Name = ResourceStrings.ResolveString(-1285308629);
        // 
        // dgcAccrueDate
        // 
        this.dgcAccrueDate.HeaderText = ResourceStrings.ResolveString(-1285308692);
        this.dgcAccrueDate.Name = ResourceStrings.ResolveString(-1285308711);
        // 
        // dgcLowVolume
        // 
        this.dgcLowVolume.HeaderText = ResourceStrings.ResolveString(-1285308727);
        this.dgcLowVolume.Name = ResourceStrings.ResolveString(-1285308744);
        this.dgcLowVolume.Width = 75;
        // 
        // dgcHighVolume
        // 
        this.dgcHighVolume.HeaderText = ResourceStrings.ResolveString(-1285308781);
        this.dgcHighVolume.Name = ResourceStrings.ResolveString(-1285308799);
        this.dgcHighVolume.Width = 75;
        // 
        // dgcLowDiscount
        // 
        this.dgcLowDiscount.HeaderText = ResourceStrings.ResolveString(-1285308805);
        this.dgcLowDiscount.Name = ResourceStrings.ResolveString(-1285308824);
        this.dgcLowDiscount.Width = 75;
        // 
        // dgcHighDiscount
        // 
        this.dgcHighDiscount.HeaderText = ResourceStrings.ResolveString(-1285308863);
        this.dgcHighDiscount.Name = ResourceStrings.ResolveString(-1285308875);
        this.dgcHighDiscount.Width = 75;
        // 
        // dgcQuantity
        // 
        this.dgcQuantity.HeaderText = ResourceStrings.ResolveString(-1285308985);
        this.dgcQuantity.Name = ResourceStrings.ResolveString(-1285308883);
        this.dgcQuantity.Width = 75;
        // 
        // dgcGross
        // 
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcGross.DefaultCellStyle = dataGridViewCellStyle4;
        this.dgcGross.HeaderText = ResourceStrings.ResolveString(-1285308927);
        this.dgcGross.Name = ResourceStrings.ResolveString(-1285308915);
        this.dgcGross.Width = 75;
        // 
        // dgcLessDiscounts
        // 
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcLessDiscounts.DefaultCellStyle = dataGridViewCellStyle5;
        this.dgcLessDiscounts.HeaderText = ResourceStrings.ResolveString(-1285309956);
        this.dgcLessDiscounts.Name = ResourceStrings.ResolveString(-1285309971);
        // 
        // dgcLessCCFees
        // 
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcLessCCFees.DefaultCellStyle = dataGridViewCellStyle6;
        this.dgcLessCCFees.HeaderText = ResourceStrings.ResolveString(-1285052718);
        this.dgcLessCCFees.Name = ResourceStrings.ResolveString(-1285310026);
        // 
        // dgcLessSalesCommissions
        // 
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcLessSalesCommissions.DefaultCellStyle = dataGridViewCellStyle7;
        this.dgcLessSalesCommissions.HeaderText = ResourceStrings.ResolveString(-1285310040);
        this.dgcLessSalesCommissions.Name = ResourceStrings.ResolveString(-1285310050);
        // 
        // dgcLessOther
        // 
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcLessOther.DefaultCellStyle = dataGridViewCellStyle8;
        this.dgcLessOther.HeaderText = ResourceStrings.ResolveString(-1285310085);
        this.dgcLessOther.Name = ResourceStrings.ResolveString(-1285310105);
        // 
        // dgcNetAmount
        // 
        dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcNetAmount.DefaultCellStyle = dataGridViewCellStyle9;
        this.dgcNetAmount.HeaderText = ResourceStrings.ResolveString(-1285310118);
        this.dgcNetAmount.Name = ResourceStrings.ResolveString(-1285310144);
        this.dgcNetAmount.Width = 75;
        // 
        // dgcAccruedPercent
        // 
        dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcAccruedPercent.DefaultCellStyle = dataGridViewCellStyle10;
        this.dgcAccruedPercent.HeaderText = ResourceStrings.ResolveString(-1285311962);
        this.dgcAccruedPercent.Name = ResourceStrings.ResolveString(-1285310159);
        this.dgcAccruedPercent.Width = 75;
        // 
        // dgcAmount
        // 
        dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dgcAmount.DefaultCellStyle = dataGridViewCellStyle11;
        this.dgcAmount.HeaderText = ResourceStrings.ResolveString(-1285310161);
        this.dgcAmount.Name = ResourceStrings.ResolveString(-1285310206);
        this.dgcAmount.Width = 75;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnClose.Location = new Point(693, 6);
        this.btnClose.Name = ResourceStrings.ResolveString(-1285055526);
        this.btnClose.Size = new Size(75, 23);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = ResourceStrings.ResolveString(-1285055548);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.HeaderText = ResourceStrings.ResolveString(-1285308727);
        this.dataGridViewTextBoxColumn1.Name = ResourceStrings.ResolveString(-1285310411);
        this.dataGridViewTextBoxColumn1.Width = 75;
        // 
        // dataGridViewTextBoxColumn2
        // 
        this.dataGridViewTextBoxColumn2.HeaderText = ResourceStrings.ResolveString(-1285308781);
        this.dataGridViewTextBoxColumn2.Name = ResourceStrings.ResolveString(-1285310452);
        this.dataGridViewTextBoxColumn2.Width = 75;
        // 
        // dataGridViewTextBoxColumn3
        // 
        this.dataGridViewTextBoxColumn3.HeaderText = ResourceStrings.ResolveString(-1285308805);
        this.dataGridViewTextBoxColumn3.Name = ResourceStrings.ResolveString(-1285309485);
        this.dataGridViewTextBoxColumn3.Width = 75;
        // 
        // dataGridViewTextBoxColumn4
        // 
        this.dataGridViewTextBoxColumn4.HeaderText = ResourceStrings.ResolveString(-1285308863);
        this.dataGridViewTextBoxColumn4.Name = ResourceStrings.ResolveString(-1285309518);
        this.dataGridViewTextBoxColumn4.Width = 75;
        // 
        // dataGridViewTextBoxColumn5
        // 
        this.dataGridViewTextBoxColumn5.HeaderText = ResourceStrings.ResolveString(-1285308985);
        this.dataGridViewTextBoxColumn5.Name = ResourceStrings.ResolveString(-1285309551);
        this.dataGridViewTextBoxColumn5.Width = 75;
        // 
        // dataGridViewTextBoxColumn6
        // 
        this.dataGridViewTextBoxColumn6.HeaderText = ResourceStrings.ResolveString(-1285308927);
        this.dataGridViewTextBoxColumn6.Name = ResourceStrings.ResolveString(-1285309584);
        this.dataGridViewTextBoxColumn6.Width = 75;
        // 
        // dataGridViewTextBoxColumn7
        // 
        this.dataGridViewTextBoxColumn7.HeaderText = ResourceStrings.ResolveString(-1285310118);
        this.dataGridViewTextBoxColumn7.Name = ResourceStrings.ResolveString(-1285309609);
        this.dataGridViewTextBoxColumn7.Width = 75;
        // 
        // dataGridViewTextBoxColumn8
        // 
        this.dataGridViewTextBoxColumn8.HeaderText = ResourceStrings.ResolveString(-1285311962);
        this.dataGridViewTextBoxColumn8.Name = ResourceStrings.ResolveString(-1285309642);
        this.dataGridViewTextBoxColumn8.Width = 75;
        // 
        // dataGridViewTextBoxColumn9
        // 
        this.dataGridViewTextBoxColumn9.HeaderText = ResourceStrings.ResolveString(-1285310161);
        this.dataGridViewTextBoxColumn9.Name = ResourceStrings.ResolveString(-1285309675);
        this.dataGridViewTextBoxColumn9.Width = 75;
        // 
        // dataGridViewTextBoxColumn10
        // 
        this.dataGridViewTextBoxColumn10.HeaderText = ResourceStrings.ResolveString(-1285310161);
        this.dataGridViewTextBoxColumn10.Name = ResourceStrings.ResolveString(-1285309708);
        this.dataGridViewTextBoxColumn10.Width = 75;
        // 
        // dataGridViewTextBoxColumn11
        // 
        this.dataGridViewTextBoxColumn11.HeaderText = ResourceStrings.ResolveString(-1285310161);
        this.dataGridViewTextBoxColumn11.Name = ResourceStrings.ResolveString(-1285309734);
        this.dataGridViewTextBoxColumn11.Width = 75;
        // 
        // RoyaltyAccrualForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(775, 398);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.dgv);
        this.Icon = (Icon)resources.GetObject(ResourceStrings.ResolveString(-1285324672));
        this.Name = ResourceStrings.ResolveString(-1285052708);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-1285052747);
        this.Load += new EventHandler(this.RoyaltyAccrualForm_Load);
        ((ISupportInitialize)(this.dgv)).EndInit();
        this.ResumeLayout(false);
    }

    private void RoyaltyAccrualForm_Load(object sender, EventArgs e)
    {
        // Cache of solvoliaOrder rows that the loop below fills on demand.
        Publishing.PublishingDataSet.OrderDataTable ds = new Publishing.PublishingDataSet.OrderDataTable();
        if (_dgv != null)
        {
            // A WinForms control has one parent, so adding the supplied grid here moves it out of
            // its previous container. It takes the designer grid's position and size, and the
            // designer grid is hidden rather than removed.
            this.Controls.Add(_dgv);
            _dgv.Location = dgv.Location;
            _dgv.Size = dgv.Size;
            dgv.Visible = false;
            return;
        }

        string sql;

        // Fetch accrual information
        sql = "SELECT * FROM solvoliaRoyaltiesAccrued WHERE solvoliaRoyaltiesAccrued.OrderID = " + ownerId.ToString();
        Publishing.PublishingDataSet.RoyaltyAccruedTable t = new Publishing.PublishingDataSet.RoyaltyAccruedTable();
        // An order with no accruals leaves the grid empty once the rows are cleared below.
        Publishing.clsConnection.FillTableFromQuery(t, sql);

        // Load the datagridview
        int i;

        // Clear any existing rows
        dgv.Rows.Clear();

        // Loop through each accrual row
        foreach (Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow r in t)
        {
            // Rows.Add returns the new row's index. Cells are then addressed by column Index, so
            // reordering the columns does not misplace values.
            i = dgv.Rows.Add();
            // Order rows are cached in ds, so each distinct OrderID is queried from solvoliaOrder at
            // most once per load.
            Publishing.PublishingDataSet.solvoliaOrderRow oRow = ds.FindById(r.OrderID);
            if (oRow == null)
            {
                sql = "SELECT * FROM solvoliaOrder WHERE OrderID = " + r.OrderID.ToString();
                Publishing.clsConnection.FillTableFromQuery(ds, sql);
                oRow = ds.FindById(r.OrderID);
            }
            // oRow is still null here if solvoliaOrder has no row for this OrderID, and reading
            // OrderNumber then throws.
            dgv[dgcOrderNumber.Index, i].Value = oRow.OrderNumber;
            dgv[dgcAccrueDate.Index, i].Value = r.AccrueDate.ToShortDateString();
            dgv[dgcLowVolume.Index, i].Value = UiHelper.FormatNumber(r.LowVolume, false);
            // double.MaxValue marks a band with no upper limit; for a band from 500 to
            // double.MaxValue, the high column shows Open-Ended.
            dgv[dgcHighVolume.Index, i].Value = r.HighVolume == double.MaxValue ? "Open-Ended" : UiHelper.FormatNumber(r.HighVolume, false);
            dgv[dgcLowDiscount.Index, i].Value = UiHelper.FormatPercent(r.LowDiscount, true);
            dgv[dgcHighDiscount.Index, i].Value = UiHelper.FormatPercent(r.HighDiscount, true);
            dgv[dgcQuantity.Index, i].Value = UiHelper.FormatNumber(r.Quantity, false);
            dgv[dgcGross.Index, i].Value = UiHelper.FormatCurrency(r.Gross, true);
            dgv[dgcLessDiscounts.Index, i].Value = UiHelper.FormatCurrency(r.LessDiscount, true);
            dgv[dgcLessCCFees.Index, i].Value = UiHelper.FormatCurrency(r.LessCCFees, true);
            dgv[dgcLessSalesCommissions.Index, i].Value = UiHelper.FormatCurrency(r.LessSalesCommissions, true);
            dgv[dgcLessOther.Index, i].Value = UiHelper.FormatCurrency(r.LessOther, true);
            dgv[dgcNetAmount.Index, i].Value = UiHelper.FormatCurrency(r.NetAmount, true);
            dgv[dgcAccruedPercent.Index, i].Value = UiHelper.FormatPercent(r.AccruedPercent, true);
            dgv[dgcAmount.Index, i].Value = UiHelper.FormatCurrency(r.Amount, true);

            // Locking each filled cell, together with the grid's disabled add and delete, keeps
            // the form display-only.
            foreach (DataGridViewCell c in dgv.Rows[i].Cells) { UiHelper.SetCellReadOnly(c, true); }
        }
    }

    #region Event Handling

    // Close the form on the Close button click
    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion
}

#endregion
