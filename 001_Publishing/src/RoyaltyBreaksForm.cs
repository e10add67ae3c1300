/*
 * Provides a modal Windows Forms dialog for editing the royalty break points of one royalty ID
 * held in a shared PublishingDataSet, plus that royalty's previous volume. Each grid row's Tag
 * carries its dataset row, so handlers read and write the dataset directly and then call
 * RefreshRow to redraw the grid from it. Volume rows hold contiguous volume ranges, the last one
 * open-ended at Double.MaxValue; discount-break rows split a discount range from 0 to 1 and take
 * their volume bounds from the volume row above them. Editing the open-ended cells appends or
 * inserts rows, validation pushes each new bound into the neighbouring row, and deleting a row
 * widens its neighbours to close the gap. OK writes grid order into SortOrder; Cancel sets the
 * cancelled flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

public sealed class RoyaltyBreaksForm : System.Windows.Forms.Form
{
    #region Windows Form Designer generated code

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private IContainer components;
    private DataGridView breaksGrid;
    private Button btnContinue;
    private DataGridViewTextBoxColumn Marker;
    private DataGridViewTextBoxColumn col1;
    private DataGridViewTextBoxColumn col2;
    private DataGridViewTextBoxColumn col3;
    private DataGridViewTextBoxColumn col4;
    private DataGridViewTextBoxColumn col5;
    private Button btnDelete;
    private DataGridViewLinkColumn DeleteColumn;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private DataGridViewTextBoxColumn Column4;
    private DataGridViewTextBoxColumn Column5;
    private DataGridViewTextBoxColumn Column6;
    private Button btnCancel;
    private TextBox txtPreviousVolume;
    private Label label1;
    /// <summary>
    /// Set to true only by the Cancel button handler; nothing in this class clears it, so the
    /// caller can read it after the dialog closes.
    /// </summary>
    internal bool cancelled;

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof (RoyaltyBreaksForm));
        this.breaksGrid = new System.Windows.Forms.DataGridView();
        this.DeleteColumn = new System.Windows.Forms.DataGridViewLinkColumn();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btnContinue = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.Marker = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btnCancel = new System.Windows.Forms.Button();
        this.txtPreviousVolume = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize) (this.breaksGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // breaksGrid
        // 
        this.breaksGrid.AllowUserToAddRows = false;
        this.breaksGrid.AllowUserToDeleteRows = false;
        this.breaksGrid.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top |
                                                                   System.Windows.Forms.AnchorStyles.Bottom)
                                                                  | System.Windows.Forms.AnchorStyles.Left)
                                                                 | System.Windows.Forms.AnchorStyles.Right)));
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                              System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.breaksGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.breaksGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.breaksGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
                                      {
                                          this.DeleteColumn,
                                          this.Column1,
                                          this.Column2,
                                          this.Column3,
                                          this.Column4,
                                          this.Column5,
                                          this.Column6
                                      });
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                              System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.breaksGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.breaksGrid.Location = new System.Drawing.Point(0, 37);
        this.breaksGrid.Name = "bre";
        this.breaksGrid.Size = new System.Drawing.Size(692, 374);
        this.breaksGrid.TabIndex = 18;
        this.breaksGrid.CellBeginEdit +=
            new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.breaksGrid_CellBeginEdit);
        this.breaksGrid.RowPostPaint +=
            new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.breaksGrid_RowPostPaint);
        this.breaksGrid.CellValidating +=
            new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.breaksGrid_CellValidating);
        this.breaksGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.breaksGrid_CellEndEdit);
        this.breaksGrid.CurrentCellChanged += new System.EventHandler(this.breaksGrid_CurrentCellChanged);
        this.breaksGrid.Validating += new System.ComponentModel.CancelEventHandler(this.breaksGrid_Validating);
        this.breaksGrid.SelectionChanged += new System.EventHandler(this.breaksGrid_SelectionChanged);
        this.breaksGrid.CellContentClick +=
            new System.Windows.Forms.DataGridViewCellEventHandler(this.breaksGrid_DeleteClicked);
        // 
        // DeleteColumn
        // 
        this.DeleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.DeleteColumn.HeaderText = "";
        this.DeleteColumn.Name = "Column7";
        this.DeleteColumn.Width = 16;
        // 
        // Column1
        // 
        this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
        this.Column1.HeaderText = string.Empty;
        this.Column1.MinimumWidth = 50;
        this.Column1.Name = "Column1";
        this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column2
        // 
        this.Column2.FillWeight = 75F;
        this.Column2.HeaderText = "From";
        this.Column2.Name = "Column2";
        this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Column2.Width = 75;
        // 
        // Column3
        // 
        this.Column3.FillWeight = 75F;
        this.Column3.HeaderText = "To";
        this.Column3.Name = "Column3";
        this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Column3.Width = 75;
        // 
        // Column4
        // 
        this.Column4.HeaderText = "Royalty %";
        this.Column4.Name = "Column4";
        this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Column4.Width = 75;
        // 
        // Column5
        // 
        this.Column5.HeaderText = "From";
        this.Column5.Name = "Column5";
        this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Column5.Width = 75;
        // 
        // Column6
        // 
        this.Column6.HeaderText = "To";
        this.Column6.Name = "Column6";
        this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Column6.Width = 75;
        // 
        // btnContinue
        // 
        this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                                          System.Windows.Forms.AnchorStyles.Right)));
        this.btnContinue.Location = new System.Drawing.Point(700, 8);
        this.btnContinue.Name = "btnContinue";
        this.btnContinue.Size = new System.Drawing.Size(75, 23);
        this.btnContinue.TabIndex = 19;
        this.btnContinue.Text = "OK";
        this.btnContinue.UseVisualStyleBackColor = true;
        this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                                        System.Windows.Forms.AnchorStyles.Right)));
        this.btnDelete.Location = new System.Drawing.Point(700, 82);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(75, 23);
        this.btnDelete.TabIndex = 20;
        this.btnDelete.Text = "Delete";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Visible = false;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // Marker
        // 
        this.Marker.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.Marker.DefaultCellStyle = dataGridViewCellStyle4;
        this.Marker.HeaderText = string.Empty;
        this.Marker.MinimumWidth = 50;
        this.Marker.Name = "Marker";
        this.Marker.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // col1
        // 
        this.col1.FillWeight = 75F;
        this.col1.HeaderText = "From";
        this.col1.Name = "col1";
        this.col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.col1.Width = 75;
        // 
        // col2
        // 
        this.col2.FillWeight = 75F;
        this.col2.HeaderText = "To";
        this.col2.Name = "col2";
        this.col2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.col2.Width = 75;
        // 
        // col3
        // 
        this.col3.HeaderText = "Royalty %";
        this.col3.Name = "col3";
        this.col3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.col3.Width = 75;
        // 
        // col4
        // 
        this.col4.HeaderText = "From";
        this.col4.Name = "col4";
        this.col4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.col4.Width = 75;
        // 
        // col5
        // 
        this.col5.HeaderText = "To";
        this.col5.Name = "col5";
        this.col5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.col5.Width = 75;
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                                        System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.CausesValidation = false;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(700, 37);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 21;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // txtPreviousVolume
        // 
        this.txtPreviousVolume.Location = new System.Drawing.Point(107, 8);
        this.txtPreviousVolume.Name = "txtPreviousVolume";
        this.txtPreviousVolume.Size = new System.Drawing.Size(60, 20);
        this.txtPreviousVolume.TabIndex = 23;
        this.txtPreviousVolume.Validating +=
            new System.ComponentModel.CancelEventHandler(this.txtPreviousVolume_Validating);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 9);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(89, 13);
        this.label1.TabIndex = 24;
        this.label1.Text = "Previous Volume:";
        // 
        // RoyaltyBreaksForm
        // 
        this.AcceptButton = this.btnContinue;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(785, 421);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.txtPreviousVolume);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.btnContinue);
        this.Controls.Add(this.breaksGrid);
        this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
        this.Name = "RoyaltyBreaksForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Europe Titles Royalty Breakpoints";
        this.Load += new System.EventHandler(this.RoyaltyBreaksForm_Load);
        ((System.ComponentModel.ISupportInitialize) (this.breaksGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    /// <summary>
    /// Builds the controls only; royaltyId stays 0 and RoyaltyData stays null, so no break points
    /// are loaded.
    /// </summary>
    public RoyaltyBreaksForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shared with the caller: rows are added, edited and deleted in this dataset as the user
    /// works, not in a private copy.
    /// </summary>
    internal PublishingDataSet RoyaltyData;
    private int royaltyId;
    /// <summary>
    /// Cells recoloured by the last row-based selection, kept so their selection colours can be
    /// restored when the selection mode changes.
    /// </summary>
    private DataGridViewSelectedCellCollection saveSelected;
    /// <summary>
    /// Re-entrancy guard: setting Selected inside the selection handler raises SelectionChanged
    /// again, and this flag makes that nested call do nothing.
    /// </summary>
    private bool ignoreCurrentRowChanged;
    /// <summary>
    /// True while DeleteClicked removes grid rows, so the CurrentCellChanged events raised by
    /// RemoveAt skip the delete-button update until the finally block runs it once.
    /// </summary>
    private bool inDelete;

    /// <summary>
    /// The fields are assigned before InitializeComponent and LoadData, because LoadData filters on
    /// royaltyId and reads RoyaltyData.
    /// </summary>
    public RoyaltyBreaksForm(int royaltyId, PublishingDataSet royaltyData)
    {
        this.royaltyId = royaltyId;
        this.RoyaltyData = royaltyData;
        InitializeComponent();
        new FormBinder(this);
        this.breaksGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        this.LoadData();
    }

    /// <summary>
    /// Returns this royalty's break points ordered by SortOrder, then IsDiscountBreak; when none
    /// exist it creates and adds one default row, so the grid always has at least one row, which
    /// the Load handler needs for its row-0 current cell.
    /// </summary>
    private PublishingDataSet.solvoliaRoyaltyBreakPointsRow[] GetRoyaltyBreakPointRows()
    {
        String rFilter = "RoyaltyID=" + royaltyId.ToString();
        String sFilter = "SortOrder, IsDiscountBreak";
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow[] rows =
            (PublishingDataSet.solvoliaRoyaltyBreakPointsRow[]) this.RoyaltyData.GetRoyaltyBreakPoints().Select(rFilter, sFilter);
        if (rows.Length == 0)
        {
            PublishingDataSet.solvoliaRoyaltyBreakPointsRow[] newRows = new PublishingDataSet.solvoliaRoyaltyBreakPointsRow[1];
            newRows[0] = CreateNewRow(royaltyId);
            rows = newRows;
        }
        return rows;
    }

    /// <summary>
    /// Rebuilds the grid from the dataset: one empty grid row is added per dataset row, and
    /// RefreshRow fills it and attaches the dataset row as its Tag.
    /// </summary>
    private void LoadData()
    {
        breaksGrid.Rows.Clear();
        foreach (
            PublishingDataSet.solvoliaRoyaltyBreakPointsRow rbpr in
                GetRoyaltyBreakPointRows())
        {
            int ri = breaksGrid.Rows.Add();
            RefreshRow(rbpr, ri);
        }
    }

    /// <summary>
    /// Writes one dataset row into grid row ri and sets each cell's read-only state; columns are 0
    /// add/delete link, 1 kind label, 2 from volume, 3 to volume, 4 royalty %, 5 low discount, 6
    /// high discount.
    /// </summary>
    private void RefreshRow(PublishingDataSet.solvoliaRoyaltyBreakPointsRow rbpr, int ri)
    {
        // The grid row's Tag holds the dataset row. Every handler casts Tag back to
        // solvoliaRoyaltyBreakPointsRow, so each grid row must get its Tag here before anything else
        // reads it.
        breaksGrid.Rows[ri].Tag = rbpr;
        rbpr = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[ri].Tag;
        // A discount break can always be deleted; a volume row can be deleted unless it is the
        // open-ended one, so the last volume range is never removed from the grid.
        bool deletable = rbpr.IsDiscountBreak ? true : !rbpr.HighVolume.Equals(Double.MaxValue);
        UiHelper.SetCellReadOnly(breaksGrid[0, ri], !deletable);
        if (deletable)
        {
            breaksGrid[0, ri].Value = "&Add New";
        }
        else
        {
            breaksGrid[0, ri].Value = String.Empty;
        }
        // Volume columns are shown only on volume rows; discount-break rows blank and lock them
        // because their bounds are copied from the volume row above during grid validation.
        if (!rbpr.IsDiscountBreak)
        {
            breaksGrid[1, ri].Value = "Volume";
            UiHelper.SetCellReadOnly(breaksGrid[1, ri], true);

            breaksGrid[2, ri].Value = UiHelper.FormatNumber(rbpr.LowVolume, false);
            UiHelper.SetCellReadOnly(breaksGrid[2, ri], true);

            // MaxValue marks the open-ended top range, shown as grey text instead of a huge
            // number; editing this cell is what appends a new range (see
            // breaksGrid_CellBeginEdit).
            if (rbpr.HighVolume == Double.MaxValue)
            {
                breaksGrid[3, ri].Style.ForeColor = System.Drawing.Color.Gray;
                breaksGrid[3, ri].Value = "and above";
            }
            else
            {
                breaksGrid[3, ri].Style.ForeColor = SystemColors.ControlText;
                breaksGrid[3, ri].Value = UiHelper.FormatNumber(rbpr.HighVolume, false);
            }
        }
        else
        {
            breaksGrid[1, ri].Value = String.Empty;
            breaksGrid[2, ri].Value = String.Empty;
            breaksGrid[3, ri].Value = String.Empty;
            UiHelper.SetCellReadOnly(breaksGrid[1, ri], true);
            UiHelper.SetCellReadOnly(breaksGrid[2, ri], true);
            UiHelper.SetCellReadOnly(breaksGrid[3, ri], true);
        }

        SetCell(4, ri, UiHelper.FormatPercent(rbpr.RoyaltyPercent, true));
        SetCell(5, ri, UiHelper.FormatPercent(rbpr.LowDiscount, true));
        // Low discount is never typed; it is derived from the previous row's high discount plus
        // 0.0001 when that is edited or deleted.
        UiHelper.SetCellReadOnly(breaksGrid[5, ri], true);
        SetCell(6, ri, UiHelper.FormatPercent(rbpr.HighDiscount, true));
    }

    /// <summary>
    /// Sets a cell value and, when that cell is being edited, also the editing control's text, so
    /// the refreshed value shows instead of the typed text.
    /// </summary>
    private void SetCell(int cellIndex, int rowIndex, object value)
    {
        breaksGrid[cellIndex, rowIndex].Value = value;
        if (breaksGrid[cellIndex, rowIndex].IsInEditMode)
        {
            breaksGrid.EditingControl.Text = value.ToString();
        }
    }

    /// <summary>
    /// Creates a break point for royalty rID with the defaults from SetRowDefaults and adds it to
    /// the dataset table at once; a BreakPointID of 0 on the first new row makes it request a
    /// second new row and use that one instead.
    /// </summary>
    private PublishingDataSet.solvoliaRoyaltyBreakPointsRow CreateNewRow(int rID)
    {
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow nRow = RoyaltyData.GetRoyaltyBreakPoints().NewRoyaltyBreakPointsRow();
        if (nRow.BreakPointID == 0)
        {
            nRow = RoyaltyData.GetRoyaltyBreakPoints().NewRoyaltyBreakPointsRow();
        }
        SetRowDefaults(nRow);
        nRow.RoyaltyID = rID;
        RoyaltyData.GetRoyaltyBreakPoints().Rows.Add(nRow);
        return nRow;
    }

    /// <summary>
    /// Defaults describe one volume row covering every volume (1 to MaxValue) and the whole
    /// discount range (0 to 1) at 0% royalty; RoyaltyID -1 is overwritten by CreateNewRow.
    /// </summary>
    internal static void SetRowDefaults(PublishingDataSet.solvoliaRoyaltyBreakPointsRow dgvRow)
    {
        dgvRow.RoyaltyID = -1;
        dgvRow.LowVolume = 1;
        dgvRow.HighVolume = Double.MaxValue;
        dgvRow.RoyaltyPercent = 0;
        dgvRow.LowDiscount = 0;
        dgvRow.HighDiscount = 1;
        dgvRow.SortOrder = 0;
        dgvRow.IsDiscountBreak = false;
    }

    /// <summary>
    /// Draws a black frame around the current cell; the rectangle is shrunk by 2 pixels so its
    /// right and bottom edges stay inside the cell bounds.
    /// </summary>
    private void breaksGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        if (breaksGrid.CurrentCell.RowIndex == e.RowIndex)
        {
            var r = breaksGrid.GetCellDisplayRectangle(breaksGrid.CurrentCell.ColumnIndex,
                                                          breaksGrid.CurrentCell.RowIndex, true);
            r.Width -= 2;
            r.Height-=2;
            e.Graphics.DrawRectangle(Pens.Black, r);
        }
    }

    /// <summary>
    /// While rows are selected in a full-row mode, also selects the rows that follow a row whose
    /// tag Kind is 0 and highlights all selected cells; in the header-select modes it restores the
    /// colours of the previously saved cells.
    /// </summary>
    private void breaksGrid_SelectionChanged(object sender, EventArgs e)
    {
        if (ignoreCurrentRowChanged == false)
        {
            ignoreCurrentRowChanged = true;

            try
            {
                if (breaksGrid.SelectionMode != DataGridViewSelectionMode.RowHeaderSelect &&
                    breaksGrid.SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect)
                {
                    if (breaksGrid.SelectedRows.Count >= 1)
                    {
                        var minIndex = Math.Min(breaksGrid.SelectedRows[0].Index, 
                            breaksGrid.SelectedRows[breaksGrid.SelectedRows.Count - 1].Index);
                        var maxIndex = Math.Max(breaksGrid.SelectedRows[0].Index,
                            breaksGrid.SelectedRows[breaksGrid.SelectedRows.Count - 1].Index);
                        for (int i = minIndex; i <= maxIndex; ++i)
                        {
                            var j = (BreakPointTag) breaksGrid.Rows[i].Tag;
                            if (j.Kind == 0)
                            {
                                // I am a title row. Select my children....
                                j = (BreakPointTag) breaksGrid.Rows[i + 1].Tag;
                                while (i < breaksGrid.Rows.Count - 1 && j.Kind != 0)
                                {
                                    breaksGrid.Rows[i + 1].Selected = true;
                                    ++i;
                                }
                                maxIndex = Math.Max(breaksGrid.SelectedRows[0].Index,
                                                    breaksGrid.SelectedRows[breaksGrid.SelectedRows.Count - 1].Index);
                            }
                        }
                        // Saved so the colours set below can be undone when the selection mode
                        // changes to a header-select mode.
                        saveSelected = breaksGrid.SelectedCells;
                        foreach (DataGridViewCell dgvCell in breaksGrid.SelectedCells)
                        {
                            dgvCell.Style.SelectionBackColor = SystemColors.Highlight;
                            dgvCell.Style.SelectionForeColor = SystemColors.Window;
                        }
                    }
                }
                else if (saveSelected != null)
                {
                    foreach (DataGridViewCell dgvCell in saveSelected)
                    {
                        // Read-only cells have their read-only styling reapplied through UiHelper;
                        // editable cells go back to the grid's default selection colours.
                        if (dgvCell.ReadOnly)
                        {
                            UiHelper.SetCellReadOnly(dgvCell, true);
                        }
                        else
                        {
                            dgvCell.Style.SelectionBackColor = breaksGrid.DefaultCellStyle.SelectionBackColor;
                            dgvCell.Style.SelectionForeColor = breaksGrid.DefaultCellStyle.SelectionForeColor;
                        }
                    }
                    saveSelected = null;
                }
            }
            finally
            {
                ignoreCurrentRowChanged = false;
            }
        }
    }

    /// <summary>
    /// Runs when focus leaves the grid: each row's SortOrder is set to its grid index, and each
    /// discount break copies its volume bounds from the closest volume row above it; e.g. grid
    /// Volume 1–500, discount, Volume 501–max gives that discount row 1–500.
    /// </summary>
    private void breaksGrid_Validating(object sender, CancelEventArgs e)
    {
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow volumeRow = null;
        for (int i = 0; i < breaksGrid.Rows.Count; ++i)
        {
            PublishingDataSet.solvoliaRoyaltyBreakPointsRow r = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[i].Tag;
            r.SortOrder = i;
            if (!r.IsDiscountBreak)
            {
                volumeRow = r;
            }
            else if (volumeRow != null)
            {
                r.HighVolume = volumeRow.HighVolume;
                r.LowVolume = volumeRow.LowVolume;
            }
        }
    }

    /// <summary>
    /// Only edited cells are checked; DataValid returns true on error, which cancels validation and
    /// keeps the user in the cell.
    /// </summary>
    private void breaksGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (breaksGrid.IsCurrentCellDirty)
        {
            e.Cancel = DataValid(e.RowIndex, e.ColumnIndex, e.FormattedValue.ToString());
        }
    }

    /// <summary>
    /// Parses the text for the edited column, writes it into the row's dataset row and refreshes
    /// the affected rows; returns true when the input is rejected. Columns other than 3, 4 and 6
    /// are accepted without change.
    /// </summary>
    private bool DataValid(int rowIndex, int colIndex, string value)
    {
        double dValue;
        bool error = false;
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow currentRow =
            (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[rowIndex].Tag;
        switch (colIndex)
        {
            case 3:
                // We've edited a 'to' volume break cell
                dValue = UiHelper.ParseAmount(value, out error);
                // On a parse error the break leaves the switch, so the next row's lower bound is
                // not touched.
                if (error)
                {
                    error = true;
                    UiHelper.ShowError("Incorrect data format");
                    break;
                }
                else
                {
                    currentRow.HighVolume = dValue;
                    RefreshRow(currentRow, rowIndex);
                }
                // Set the lower bound of the next volume row
                for (int i = rowIndex + 1; i < breaksGrid.Rows.Count; ++i)
                {
                    PublishingDataSet.solvoliaRoyaltyBreakPointsRow r = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[i].Tag;
                    if (!r.IsDiscountBreak)
                    {
                        r.LowVolume = dValue + 1;
                        RefreshRow(r, i);
                        break;
                    }
                }
                break;
            case 4:
                // We've edited a royaltyPercent cell
                dValue = UiHelper.ParsePercent(value, out error);
                if (error)
                {
                    error = true;
                    UiHelper.ShowError("Incorrect data format");
                    break;
                }
                else
                {
                    currentRow.RoyaltyPercent = dValue;
                    RefreshRow(currentRow, rowIndex);
                    break;
                }
            case 6:
                // We've edited a high discount cell
                dValue = UiHelper.ParsePercent(value, out error);
                // A high discount must lie in (0, 1] and not below this row's low discount; e.g.
                // with low discount 0.1, values of 0, 1.2 and 0.05 are each rejected with a
                // message.
                if (error)
                {
                    error = true;
                    UiHelper.ShowError("Incorrect data format");
                }
                else if (dValue <= 0)
                {
                    error = true;
                    UiHelper.ShowError("Highdiscount can not be lower or equal to zero");
                }
                else if (dValue > 1)
                {
                    error = true;
                    UiHelper.ShowError("High discount can not be greater than one");
                }
                else if (dValue < currentRow.LowDiscount)
                {
                    error = true;
                    UiHelper.ShowError("High discount can not be lower than " +
                                    UiHelper.FormatPercent(currentRow.LowDiscount, true));
                }
                else
                {
                    currentRow.HighDiscount = dValue;
                    RefreshRow(currentRow, rowIndex);
                    // The next grid row starts just above the new high discount; e.g. 0.25 gives
                    // it a low discount of 0.2501.
                    PublishingDataSet.solvoliaRoyaltyBreakPointsRow nextVolumeRoyaltyBreakPoint =
                        (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[rowIndex + 1].Tag;
                    nextVolumeRoyaltyBreakPoint.LowDiscount = dValue + 0.0001;
                    RefreshRow(nextVolumeRoyaltyBreakPoint, rowIndex + 1);
                }
                break;
        }
        return error;
    }

    /// <summary>
    /// Removes grid row `row` and its dataset row, first stretching a neighbour over the freed
    /// range. For a volume row, adjustRow is the next volume row and deletedRow the previous one;
    /// for a discount break, adjustRow is the next row if it is a discount break and deletedRow the
    /// row above.
    /// </summary>
    private void DeleteClicked(int row)
    {
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow currentRow,
                                       adjustRow = null,
                                       deletedRow = null;
        int adjustRowIndex = -1,
            deletedRowIndex = -1;
        try
        {
            inDelete = true;
            currentRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[row].Tag;
            if (!currentRow.IsDiscountBreak)
            {
                for (int j = row + 1; j < breaksGrid.Rows.Count; ++j)
                {
                    PublishingDataSet.solvoliaRoyaltyBreakPointsRow r =
                        (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[j].Tag;
                    if (!r.IsDiscountBreak)
                    {
                        adjustRow = r;
                        adjustRowIndex = j;
                        break;
                    }
                }

                for (int j = row - 1; j >= 0; --j)
                {
                    PublishingDataSet.solvoliaRoyaltyBreakPointsRow r =
                        (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[j].Tag;
                    if (!r.IsDiscountBreak)
                    {
                        deletedRow = r;
                        deletedRowIndex = j;
                        break;
                    }
                }
                // Closes the volume gap: with ranges 1–100, 101–500 and 501–max, deleting the
                // middle one makes the last start at 101.
                if ((adjustRow != null) && (deletedRow != null))
                {
                    adjustRow.LowVolume = deletedRow.HighVolume + 1;
                    RefreshRow(adjustRow, adjustRowIndex);
                }
                else if (deletedRow == null)
                {
                    adjustRow.LowVolume = 0;
                    RefreshRow(adjustRow, adjustRowIndex);
                }
            }
            else
            {
                if (row < breaksGrid.RowCount - 1)
                {
                    adjustRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[row + 1].Tag;
                    if (adjustRow.IsDiscountBreak)
                    {
                        adjustRowIndex = row + 1;
                    }
                    else
                    {
                        adjustRow = null;
                    }
                }
                if (row > 0)
                {
                    deletedRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[row - 1].Tag;
                    deletedRowIndex = row - 1;
                }
                // Closes the discount gap: if the row above ends at 0.25, the next discount break
                // starts at 0.2501.
                if ((adjustRow != null) && (deletedRow != null))
                {
                    adjustRow.LowDiscount = deletedRow.HighDiscount + 0.0001;
                    RefreshRow(adjustRow, adjustRowIndex);
                }
                else if (adjustRow == null)
                {
                    deletedRow.HighDiscount = 1;
                    RefreshRow(deletedRow, deletedRowIndex);
                }
                else if (deletedRow == null)
                {
                    adjustRow.HighDiscount = 100;
                    RefreshRow(adjustRow, adjustRowIndex);
                }
            }
            // The kind is read before Delete because fields of a deleted DataRow can no longer be
            // read through the default row version.
            bool t = currentRow.IsDiscountBreak;
            currentRow.Delete();
            breaksGrid.Rows.RemoveAt(row);
            // After removing a volume row, the discount breaks that followed it now sit at the
            // same index and are removed as well until the next volume row reaches that index.
            if (!t)
            {
                currentRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[row].Tag;
                while (currentRow.IsDiscountBreak)
                {
                    currentRow.Delete();
                    breaksGrid.Rows.RemoveAt(row);
                    currentRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[row].Tag;
                }
            }
        }
        finally
        {
            inDelete = false;
            SetDeleteButtonState();
        }
    }

    /// <summary>
    /// Only the link column (0) deletes; clicks on other cells' content are ignored.
    /// </summary>
    private void breaksGrid_DeleteClicked(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 0)
        {
            DeleteClicked(e.RowIndex);
        }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteClicked(breaksGrid.CurrentCell.RowIndex);
    }

    /// <summary>
    /// Enables the Delete button by the same rule RefreshRow uses for column 0: discount breaks and
    /// any volume row except the open-ended one.
    /// </summary>
    private void SetDeleteButtonState()
    {
        bool enable = false;

        if (inDelete == false)
        {
            if (breaksGrid.CurrentCell != null)
            {
                var row = breaksGrid.CurrentCell.RowIndex;
                var currentRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[row].Tag;
                if (currentRow.IsDiscountBreak == false)
                {
                    enable = currentRow.HighVolume.Equals(Double.MaxValue) == false;
                }
                else
                {
                    enable = true;
                }
            }

            btnDelete.Enabled = enable;
        }
    }

    private void breaksGrid_CurrentCellChanged(object sender, EventArgs e)
    {
        SetDeleteButtonState();
    }

    /// <summary>
    /// Shows the royalty's previous volume and puts the current cell on row 0's "to" volume column;
    /// GetRoyaltyBreakPointRows guarantees that row exists.
    /// </summary>
    private void RoyaltyBreaksForm_Load(object sender, EventArgs e)
    {
        txtPreviousVolume.Text = UiHelper.FormatNumber(RoyaltyData.GetRoyalty().FindByRoyaltyID(royaltyId).PreviousVolume, false);
        breaksGrid.CurrentCell = breaksGrid[Column3.Index, 0];
    }

    /// <summary>
    /// The designer gives this button CausesValidation = false, so the dialog closes here without
    /// running cell or grid validation.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        cancelled = true;
        Close();
    }

    /// <summary>
    /// Stores the final grid order in SortOrder before closing, so reloading with the SortOrder
    /// sort gives the same order.
    /// </summary>
    private void btnContinue_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewRow dgvr in breaksGrid.Rows)
        {
            PublishingDataSet.solvoliaRoyaltyBreakPointsRow rbpr = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) dgvr.Tag;
            rbpr.SortOrder = dgvr.Index;
        }
        Close();
    }

    /// <summary>
    /// Pairs an integer Kind with a dataset row; the selection handler treats Kind 0 as a title row
    /// whose following rows are selected with it.
    /// </summary>
    internal sealed class BreakPointTag
    {
        internal int Kind;
        internal PublishingDataSet.solvoliaRoyaltyBreakPointsRow Row;

        internal BreakPointTag(int kind, PublishingDataSet.solvoliaRoyaltyBreakPointsRow row)
        {
            Kind = kind;
            Row = row;
        }
    }

    /// <summary>
    /// Editing certain cells creates rows before the editor opens: the "to" volume of the
    /// open-ended row, or a high discount of exactly 1.
    /// </summary>
    private void breaksGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        int newRow;
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow dRow;
        if (e.ColumnIndex == 3)
        {
            dRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[e.RowIndex].Tag;
            // The open-ended row gets a finite bound of 0 for the user to replace, and a new
            // default row (1 to MaxValue) is appended at the end as the new open-ended range.
            if (dRow.HighVolume == Double.MaxValue)
            {
                dRow.HighVolume = 0;
                breaksGrid.CurrentCell.Value = 0;

                newRow = breaksGrid.Rows.Count;
                breaksGrid.Rows.Insert(newRow, 1);
                dRow = this.CreateNewRow(royaltyId);
                dRow.SortOrder = newRow;
                this.RefreshRow(dRow, newRow);
            }
        }
        else if (e.ColumnIndex == 6)
        {
            dRow = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow) breaksGrid.Rows[e.RowIndex].Tag;
            // A high discount of 1 means this row reaches the top of the range, so a
            // discount-break row is inserted directly below it; its volume bounds are replaced
            // from the volume row above on the next grid validation.
            if (dRow.HighDiscount == 1)
            {
                newRow = 1 + e.RowIndex;
                breaksGrid.Rows.Insert(newRow, 1);
                dRow = this.CreateNewRow(royaltyId);
                dRow.SortOrder = newRow;
                dRow.IsDiscountBreak = true;
                dRow.LowVolume = dRow.LowVolume;
                dRow.HighVolume = dRow.HighVolume;
                this.RefreshRow(dRow, newRow);
            }
        }
    }

    private void breaksGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Accepts only text that UiHelper.ParseInteger parses; on error focus returns to the box and
    /// validation is cancelled, otherwise the value is stored on the royalty row at once, before OK
    /// or Cancel.
    /// </summary>
    private void txtPreviousVolume_Validating(object sender, CancelEventArgs e)
    {
        bool error;
        int prevVol = UiHelper.ParseInteger(txtPreviousVolume.Text, out error);
        if (error)
        {
            UiHelper.ShowError("Incorrect data format");
            txtPreviousVolume.Focus();
            e.Cancel = true;
        }
        else
        {
            RoyaltyData.GetRoyalty().FindByRoyaltyID(royaltyId).PreviousVolume = prevVol;
        }
    }
}
