using System.Windows.Forms;

partial class PaymentTypesForm
{
    #region Form Code

    private void InitializeComponent()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentTypesForm));
            this.dataGridPaymentTypes = new System.Windows.Forms.DataGridView();
            this.clmDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmFixedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOkay = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FixedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPaymentTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridPaymentTypes
            // 
            this.dataGridPaymentTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridPaymentTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPaymentTypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDescription,
            this.clmType,
            this.clmFixedAmount,
            this.clmPercent,
            this.clmDefault});
            this.dataGridPaymentTypes.Location = new System.Drawing.Point(0, 0);
            this.dataGridPaymentTypes.MultiSelect = false;
            this.dataGridPaymentTypes.Name = "dataGridPaymentTypes";
            this.dataGridPaymentTypes.Size = new System.Drawing.Size(570, 273);
            this.dataGridPaymentTypes.TabIndex = 8;
            this.dataGridPaymentTypes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPaymentTypes_CellValueChanged);
            this.dataGridPaymentTypes.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridPaymentTypes_UserDeletingRow);
            this.dataGridPaymentTypes.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler((sender, e) =>
            {
                if (!dataGridPaymentTypes.IsCurrentRowDirty) return;
                if (dataGridPaymentTypes[0, e.RowIndex].Value == null)
                {
                    UiHelper.ShowError("No Description Specified.");
                    dataGridPaymentTypes.CurrentCell = dataGridPaymentTypes[0, e.RowIndex];
                    e.Cancel = true;
                    return;
                }

                if (dataGridPaymentTypes[1, e.RowIndex].Value == null)
                {
                    UiHelper.ShowError("No Payment Type Specified.");
                    dataGridPaymentTypes.CurrentCell = dataGridPaymentTypes[1, e.RowIndex];
                    e.Cancel = true;
                }
            });
            this.dataGridPaymentTypes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler((sender, e) =>
            {
                e.Cancel = IsInvalidCell(e.RowIndex, e.ColumnIndex, e.FormattedValue.ToString());
            });
            this.dataGridPaymentTypes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler((sender, e) =>
            {
                this.dataGridPaymentTypes.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                if (ccCombo != null)
                {
                    ccCombo.SelectedIndexChanged -= ccCombo_SelectedIndexChanged;
                    ccCombo = null;
                }
            });
            this.dataGridPaymentTypes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dataGridPaymentTypes_CellPainting);
            this.dataGridPaymentTypes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridPaymentTypes_CellClick);
            this.dataGridPaymentTypes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler((sender, e) =>
            {
                if (this.dataGridPaymentTypes.CurrentCell is DataGridViewComboBoxCell)
                {
                    ccCombo = ((ComboBox)this.dataGridPaymentTypes.EditingControl);
                    ccCombo.SelectedIndexChanged += ccCombo_SelectedIndexChanged;
                }
            });
            this.dataGridPaymentTypes.CurrentCellChanged += new System.EventHandler(dataGridPaymentTypes_CurrentCellChanged);
            this.dataGridPaymentTypes.CurrentCellDirtyStateChanged += new System.EventHandler((sender, e) =>
            {
                if (this.dataGridPaymentTypes.CurrentCell.ColumnIndex == clmDefault.Index) this.dataGridPaymentTypes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            });
            // 
            // clmDescription
            // 
            this.clmDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clmDescription.FillWeight = 141F;
            this.clmDescription.HeaderText = "Description";
            this.clmDescription.MinimumWidth = 10;
            this.clmDescription.Name = "clmDescription";
            // 
            // clmType
            // 
            this.clmType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clmType.HeaderText = "Payment Type";
            this.clmType.Items.AddRange(new object[] {
            "Cash/Check",
            "Credit Card",
            "3rd Party Online Payment Processor",
            "Other",
            "PaymentType5"});
            this.clmType.MinimumWidth = 10;
            this.clmType.Name = "clmType";
            this.clmType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmFixedAmount
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmFixedAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmFixedAmount.HeaderText = "Fixed Amount";
            this.clmFixedAmount.Name = "clmFixedAmount";
            // 
            // clmPercent
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmPercent.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmPercent.HeaderText = "Percent";
            this.clmPercent.Name = "clmPercent";
            // 
            // clmDefault
            // 
            this.clmDefault.HeaderText = "Default";
            this.clmDefault.Name = "clmDefault";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.CausesValidation = false;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(576, 36);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOkay
            // 
            this.cmdOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOkay.Location = new System.Drawing.Point(576, 7);
            this.cmdOkay.Name = "cmdOkay";
            this.cmdOkay.Size = new System.Drawing.Size(75, 23);
            this.cmdOkay.TabIndex = 10;
            this.cmdOkay.Text = "&OK";
            this.cmdOkay.UseVisualStyleBackColor = true;
            this.cmdOkay.Click += new System.EventHandler(this.cmdOkay_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRemove.CausesValidation = false;
            this.cmdRemove.Location = new System.Drawing.Point(576, 65);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(75, 23);
            this.cmdRemove.TabIndex = 13;
            this.cmdRemove.Text = "&Remove";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Description.FillWeight = 141F;
            this.Description.HeaderText = "Description";
            this.Description.MinimumWidth = 10;
            this.Description.Name = "Description";
            // 
            // PaymentType
            // 
            this.PaymentType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PaymentType.HeaderText = "Payment Type";
            this.PaymentType.Items.AddRange(new object[] {
            "Cash/Check",
            "Credit Card",
            "3rd Party Online Payment Processor",
            "Other"});
            this.PaymentType.MinimumWidth = 10;
            this.PaymentType.Name = "PaymentType";
            this.PaymentType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PaymentType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FixedAmount
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FixedAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.FixedAmount.HeaderText = "Fixed Amount";
            this.FixedAmount.Name = "FixedAmount";
            // 
            // Percent
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Percent.DefaultCellStyle = dataGridViewCellStyle4;
            this.Percent.HeaderText = "Percent";
            this.Percent.Name = "Percent";
            // 
            // PaymentTypesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 273);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOkay);
            this.Controls.Add(this.dataGridPaymentTypes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 99);
            this.Name = "PaymentTypesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Payment Types";
            this.Load += new System.EventHandler(this.PaymentTypesForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaymentTypesForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPaymentTypes)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.DataGridView dataGridPaymentTypes;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmDescription;
    private System.Windows.Forms.DataGridViewComboBoxColumn clmType;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmFixedAmount;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmPercent;
    private System.Windows.Forms.DataGridViewCheckBoxColumn clmDefault;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.Button cmdOkay;
    private System.Windows.Forms.Button cmdRemove;
    private System.Windows.Forms.DataGridViewTextBoxColumn Description;
    private System.Windows.Forms.DataGridViewComboBoxColumn PaymentType;
    private System.Windows.Forms.DataGridViewTextBoxColumn FixedAmount;
    private System.Windows.Forms.DataGridViewTextBoxColumn Percent;
    private Publishing.PublishingDataSet _dsSOLVOLIA;
    internal Publishing.PublishingDataSet.solvoliaPaymentTypesRow selectedPaymentType;
    internal bool discardChanges = true;
    internal System.Collections.Generic.List<string> usedDescriptions;
    private bool _bulkEditing = false;
    private ComboBox ccCombo;
    private System.Data.OleDb.OleDbConnection _cn = Publishing.clsConnection.CreateDefaultConnection(true);
}
