/*
 * Dialog for editing royalty percentages per sales channel. On Load it adds one grid row per
 * royalty row, showing the channel's description and its formatted percent. A final "Other" row
 * shows the default percent. Each row's Tag holds either the royalty row or the boxed default, and
 * cell validation writes parsed values back through it. Edits therefore reach the table as soon as
 * a cell is validated, before either button is pressed. The buttons only set accepted and close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class RoyaltyEditForm : Form {
    /// <summary>
    /// Load iterates this table, and only the second constructor assigns it.
    /// </summary>
    internal Publishing.PublishingDataSet.SalesChannelRoyaltyTable royalties;
    internal double defaultPercent;
    internal bool accepted;
    private System.ComponentModel.IContainer components;
    private DataGridView royaltyGrid;
    private Button cancelButton;
    private Button okButton;
    private DataGridViewTextBoxColumn percentColumn;
    private DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn salesChannelColumn;
    private DataGridViewTextBoxColumn expressionColumn;
    public RoyaltyEditForm() { InitializeComponent(); }

    internal RoyaltyEditForm(Publishing.PublishingDataSet.SalesChannelRoyaltyTable royaltyTable, double percent)
    {
        InitializeComponent();
        new FormBinder(this);
        defaultPercent = percent;
        royalties = royaltyTable;
    }

    private void OkButton_Click(object obj, EventArgs eventargs)
    {
        accepted = false;
        Close();
    }

    private void CancelButton_Click(object obj, EventArgs eventargs)
    {
        accepted = true;
        Close();
    }

    private void RoyaltyEditForm_Load(object obj, EventArgs eventargs)
    {
        DataGridViewRow datagridviewrow;
        int i;
        Publishing.PublishingDataSet.SalesChannelsDataTable channels = new Publishing.PublishingDataSet.SalesChannelsDataTable();
        Publishing.clsConnection.LoadTable(channels);
        foreach (Publishing.PublishingDataSet.solvoliaSalesChannelRoyaltyRow solvoliaSalesChannelRoyaltyRow in royalties)
        {
            i = royaltyGrid.Rows.Add();
            datagridviewrow = royaltyGrid.Rows[i];
            datagridviewrow.Tag = solvoliaSalesChannelRoyaltyRow;
            foreach (DataGridViewCell datagridviewcell in datagridviewrow.Cells)
            {
                if (datagridviewcell.ColumnIndex == salesChannelColumn.Index)
                {
                    datagridviewcell.Value = channels.FindBySalesChannelID(solvoliaSalesChannelRoyaltyRow.SalesChannelID).Description;
                    UiHelper.SetCellReadOnly(datagridviewcell, true);
                }
                else if (datagridviewcell.ColumnIndex == expressionColumn.Index)
                    datagridviewcell.Value = UiHelper.FormatPercent(solvoliaSalesChannelRoyaltyRow.PercentValue, true);
            }

        }

        // The "Other" row's Tag is a boxed double, which is how the validation handler tells it
        // apart from channel rows.
        i = royaltyGrid.Rows.Add();
        datagridviewrow = royaltyGrid.Rows[i];
        datagridviewrow.Tag = defaultPercent;
        foreach (DataGridViewCell datagridviewcell in datagridviewrow.Cells)
        {
            if (datagridviewcell.ColumnIndex == salesChannelColumn.Index)
            {
                datagridviewcell.Value = "Other";
                UiHelper.SetCellReadOnly(datagridviewcell, true);
            }
            if (datagridviewcell.ColumnIndex == expressionColumn.Index)
                datagridviewcell.Value = UiHelper.FormatPercent(defaultPercent, true);
        }

    }

    private void RoyaltyGrid_CellValidating(object obj, DataGridViewCellValidatingEventArgs datagridviewcellvalidatingeventargs)
    {
        // Only edited cells of the expression column are checked; untouched cells pass through
        // unchanged.
        if (royaltyGrid.IsCurrentCellDirty && datagridviewcellvalidatingeventargs.ColumnIndex == expressionColumn.Index)
        {
            double flag;
            Publishing.PublishingDataSet.solvoliaSalesChannelRoyaltyRow solvoliaSalesChannelRoyaltyRow;
            bool flag1;
            // The out flag signals a parse failure; cancelling keeps focus in the cell until a
            // numeric value is entered.
            flag = UiHelper.ParsePercent(datagridviewcellvalidatingeventargs.FormattedValue.ToString(), out flag1);
            if (flag1)
            {
                datagridviewcellvalidatingeventargs.Cancel = true;
                UiHelper.ShowMessage(this, "The value must be numeric.", MessageBoxButtons.OK);
                return;
            }
            object tag = royaltyGrid.CurrentRow.Tag;
            // For the "Other" row the edit is stored in defaultPercent, while the boxed Tag keeps
            // its initial value.
            if (tag is double)
                defaultPercent = flag;
            else if (tag is Publishing.PublishingDataSet.solvoliaSalesChannelRoyaltyRow)
            {
                solvoliaSalesChannelRoyaltyRow = (Publishing.PublishingDataSet.solvoliaSalesChannelRoyaltyRow) tag;
                // Writes straight into the royalty data row, so the change stays even if the
                // dialog is later cancelled.
                solvoliaSalesChannelRoyaltyRow.PercentValue = flag;
            }
        }
    }

    protected override void Dispose(bool flag)
    {
        if (flag && components != null)
            components.Dispose();
        base.Dispose(flag);
    }

    /// <summary>
    /// Only the channel and expression columns are added to the grid. The Cancel button does not
    /// cause validation, so it can close the form while a cell holds an invalid value.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dvcs = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoyaltyEditForm));
        royaltyGrid = new DataGridView();
        cancelButton = new Button();
        okButton = new Button();
        percentColumn = new DataGridViewTextBoxColumn();
        priceColumn = new DataGridViewTextBoxColumn();
        salesChannelColumn = new DataGridViewTextBoxColumn();
        expressionColumn = new DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize) royaltyGrid).BeginInit();
        SuspendLayout();
        royaltyGrid.AllowUserToAddRows = false;
        royaltyGrid.AllowUserToDeleteRows = false;
        royaltyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        royaltyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        royaltyGrid.Columns.AddRange(new DataGridViewColumn[] {
            salesChannelColumn,
            expressionColumn});
        royaltyGrid.Location = new System.Drawing.Point(0, 0);
        royaltyGrid.MultiSelect = false;
        royaltyGrid.Name = "variantDataGrid";
        royaltyGrid.Size = new System.Drawing.Size(432, 350);
        royaltyGrid.TabIndex = 8;
        royaltyGrid.CellValidating += new DataGridViewCellValidatingEventHandler(RoyaltyGrid_CellValidating);
        cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton.CausesValidation = false;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(445, 36);
        cancelButton.Name = "cancelBtn";
        cancelButton.Size = new System.Drawing.Size(75, 23);
        cancelButton.TabIndex = 11;
        cancelButton.Text = "Cancel";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        okButton.Location = new System.Drawing.Point(445, 7);
        okButton.Name = "okBtn";
        okButton.Size = new System.Drawing.Size(75, 23);
        okButton.TabIndex = 10;
        okButton.Text = "OK";
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new EventHandler(OkButton_Click);
        percentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        percentColumn.FillWeight = 239f;
        percentColumn.HeaderText = "Royalty %";
        percentColumn.MinimumWidth = 20;
        percentColumn.Name = "PctCol";
        priceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        dvcs.Alignment = DataGridViewContentAlignment.MiddleRight;
        priceColumn.DefaultCellStyle = dvcs;
        priceColumn.FillWeight = 50f;
        priceColumn.HeaderText = "Price %";
        priceColumn.MinimumWidth = 10;
        priceColumn.Name = "PriceCol";
        priceColumn.Resizable = DataGridViewTriState.True;
        salesChannelColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        salesChannelColumn.FillWeight = 189f;
        salesChannelColumn.HeaderText = "Sales Channel";
        salesChannelColumn.MinimumWidth = 20;
        salesChannelColumn.Name = "SalesChnlCol";
        expressionColumn.HeaderText = "Expression";
        expressionColumn.Name = "ExpressionCol";
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CausesValidation = false;
        ClientSize = new System.Drawing.Size(532, 353);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(royaltyGrid);
        Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(300, 99);
        Name = "RoyaltyAssignmentForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Sales Channel Royalty";
        Load += new EventHandler(RoyaltyEditForm_Load);
        ((System.ComponentModel.ISupportInitialize) royaltyGrid).EndInit();
        ResumeLayout(false);
    }
}
