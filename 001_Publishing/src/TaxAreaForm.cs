/*
 * Lets the user edit tax areas, each a name and a rate, in a grid backed by the tax area table of
 * a dataset that is loaded through a connection opened with the form. Each grid row's Tag links it
 * to its data row. Load fills the grid, NewTaxArea creates data rows when an unlinked row is first
 * validated, and RowValidating copies the edited values into the data row. Deletions from the
 * keyboard or the Remove button go through grdMain_UserDeletingRow, which refuses protected or
 * in-use areas and otherwise deletes and sends the row at once. OK saves the table and commits the
 * connection's transaction, and closing the form closes the connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
//
using Publishing;
//
public sealed class TaxAreaForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Opened at field initialization so the constructor can load the table with it; row deletions
    /// and the OK save share this one connection.
    /// </summary>
    OleDbConnection conn = clsConnection.CreateDefaultConnection(true);
    #region  Windows Form Designer generated code 
    public TaxAreaForm()
    {
        //This call is required by the Windows Form Designer.
        InitializeComponent();

        new FormBinder(this);

        dataSet = new PublishingDataSet();
        // The table is filled here, before Load runs, because TaxAreaForm_Load copies these rows
        // into the grid.
        clsConnection.LoadTableByName(dataSet.GetTaxArea(), conn);

        // RowValidating copies the values into the data row when the user leaves an edited row.
        grdMain.RowValidating += new DataGridViewCellCancelEventHandler(grdMain_RowValidating);
        grdMain.UserDeletingRow += new DataGridViewRowCancelEventHandler(grdMain_UserDeletingRow);
    }
    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (!(components == null))
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView grdMain;
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button cmdCancel;
    internal PublishingDataSet dataSet;
    internal bool isConfirmed;
    /// <summary>
    /// Holds the last row made by NewTaxArea; grdMain_UserDeletingRow clears it when that same row
    /// is deleted.
    /// </summary>
    internal PublishingDataSet.solvoliaTaxAreaRow newRow;
    /// <summary>
    /// TaxAreaHasTax reports this id as in use without querying; it is -1 by default.
    /// </summary>
    internal int protectedTaxAreaId = -1;
    private System.Windows.Forms.DataGridViewTextBoxColumn _Area;
    private System.Windows.Forms.DataGridViewTextBoxColumn _Rate;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.Button btnRemove;
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxAreaForm));
        this.grdMain = new System.Windows.Forms.DataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmdCancel = new System.Windows.Forms.Button();
        this.btnOK = new System.Windows.Forms.Button();
        this.btnRemove = new System.Windows.Forms.Button();
        this._Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this._Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
        this.SuspendLayout();
        // 
        // grdMain
        // 
        this.grdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Column1,
        this.Column2});
        this.grdMain.Location = new System.Drawing.Point(0, 0);
        this.grdMain.MultiSelect = false;
        this.grdMain.Name = ResourceStrings.ResolveString(-1285314047);
        this.grdMain.Size = new System.Drawing.Size(284, 273);
        this.grdMain.TabIndex = 8;
        this.grdMain.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdMain_UserDeletingRow);
        this.grdMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler((object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) =>
        {
            if (this.grdMain.IsCurrentCellDirty && e.ColumnIndex == 0)
            {
                Publishing.PublishingDataSet.solvoliaTaxAreaRow taxArea = (Publishing.PublishingDataSet.solvoliaTaxAreaRow)(this.grdMain.Rows[e.RowIndex].Tag);
                // A row removed by the Remove button keeps its deleted data row and is not checked.
                if (taxArea != null && UiHelper.IsRowDeleted(taxArea))
                {
                    return;
                }
                if (taxArea == null)
                {
                    taxArea = this.NewTaxArea(e.RowIndex);
                }
                string newName = e.FormattedValue.ToString().Trim();
                if (newName != taxArea.TaxArea)
                {
                    if (newName.Length == 0)
                    {
                        e.Cancel = true;
                        UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
                    }
                    else
                    {
                        string nameUC = newName.ToUpper();
                        if (newName.Length > dataSet.GetTaxArea().GetTaxAreaColumn().MaxLength)
                        {
                            e.Cancel = true;
                            UiHelper.ShowError(ResourceStrings.ResolveString(-1285357094) + dataSet.GetTaxArea().GetTaxAreaColumn().MaxLength.ToString() + ResourceStrings.ResolveString(-1285357151));
                            return;
                        }
                        foreach(Publishing.PublishingDataSet.solvoliaTaxAreaRow row in dataSet.GetTaxArea())
                        {
                            if (!UiHelper.IsRowDeleted(row))
                            {
                                if (row.TaxAreaID != taxArea.TaxAreaID && nameUC == row.TaxArea.ToUpper())
                                {
                                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285326624));
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }

                        if (TaxAreaHasTax(taxArea))
                        {
                        	if (UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285357214), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        });              
        this.grdMain.CellEndEdit +=
            delegate (object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && grdMain[e.ColumnIndex, e.RowIndex].Value != null)
            {
                bool boolBAD_NUMBER;
                double double_Renamed = UiHelper.ParseAmount(grdMain[e.ColumnIndex, e.RowIndex].Value.ToString(), out boolBAD_NUMBER);
                if (!boolBAD_NUMBER)
                {
                    grdMain[e.ColumnIndex, e.RowIndex].Value = UiHelper.FormatPercent(double_Renamed, true);
                }
            }
        };
        this.grdMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(delegate (object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            string sayIt;
            if (e.RowIndex >= 0 && grdMain.Rows[e.RowIndex].IsNewRow && e.ColumnIndex == 0)
            {
                sayIt = ResourceStrings.ResolveString(-1285326581);
                SolidBrush bSelect;
                SolidBrush bColor;
                if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                {
                    bSelect = new SolidBrush(e.CellStyle.SelectionBackColor);
                    bColor = new SolidBrush(e.CellStyle.SelectionForeColor);
                }
                else
                {
                    bSelect = new SolidBrush(e.CellStyle.BackColor);
                    bColor = new SolidBrush(Color.Blue);
                }

                SolidBrush bGrid = new SolidBrush(grdMain.GridColor);
                Pen pGrid = new Pen(bGrid);
                e.Graphics.FillRectangle(bSelect, e.CellBounds);
                e.Graphics.DrawLine(pGrid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(pGrid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                if (grdMain.Rows[e.RowIndex].IsNewRow)
                {
                    e.Graphics.DrawString(sayIt, e.CellStyle.Font, bColor, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                    e.Handled = true;
                }

                bGrid.Dispose();
                pGrid.Dispose();
                bSelect.Dispose();
                bColor.Dispose();
            }
            else if (e.RowIndex >= 0 && ! grdMain.Rows[e.RowIndex].IsNewRow)
            {
                PublishingDataSet.solvoliaTaxAreaRow taxArea = (PublishingDataSet.solvoliaTaxAreaRow)(grdMain.Rows[e.RowIndex].Tag);
                if (taxArea != null)
                {
                    if (taxArea.CanDelete)
                    {
                        grdMain.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ForeColorCanDelete;
                    }
                    else
                    {
                        grdMain.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ForeColorCanNotDelete;
                    }
                }
            }
        });

        this.grdMain.EditingControlShowing += grdMain_EditingControlShowing;
        this.grdMain.CurrentCellChanged += grdMain_CurrentCellChanged;
        // 
        // Column1
        // 
        this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.Column1.FillWeight = 50.76142F;
        this.Column1.HeaderText = ResourceStrings.ResolveString(-1285325161);
        this.Column1.MinimumWidth = 25;
        this.Column1.Name = ResourceStrings.ResolveString(-1285309828);
        // 
        // Column2
        // 
        this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle1.Format = ResourceStrings.ResolveString(-1285325184);
        dataGridViewCellStyle1.NullValue = null;
        this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
        this.Column2.FillWeight = 49.23858F;
        this.Column2.HeaderText = ResourceStrings.ResolveString(-1285325200);
        this.Column2.MinimumWidth = 84;
        this.Column2.Name = ResourceStrings.ResolveString(-1285355578);
        // 
        // btnOK
        // 
        this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnOK.Location = new System.Drawing.Point(290, 7);
        this.btnOK.Name = ResourceStrings.ResolveString(-1285356519);
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 10;
        this.btnOK.Text = ResourceStrings.ResolveString(-1285313662);
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            // 	Save
            bool blnDone = false;
            try
            {
                Publishing.clsConnection.SaveTableWithConnection(dataSet.GetTaxArea(), dataSet.GetTaxArea().TaxAreaIdColumn(), conn);
                blnDone = true;
            }
            catch (System.Data.DBConcurrencyException)
            {
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285326519));
            }
            catch (System.Exception Exc)
            {
                UiHelper.ShowError(Exc.Message.ToString());
            }
            finally
            {
                if (blnDone)
                {
                    Publishing.clsConnection.GetTransactionFor(conn).Commit();
                }
                if (blnDone)
                {
                    this.Close();
                }
            }
        });
        // 
        // cmdCancel
        // 
        this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmdCancel.CausesValidation = false;
        this.cmdCancel.Location = new System.Drawing.Point(290, 36);
        this.cmdCancel.Name = ResourceStrings.ResolveString(-1285356503);
        this.cmdCancel.Size = new System.Drawing.Size(75, 23);
        this.cmdCancel.TabIndex = 11;
        this.cmdCancel.Text = ResourceStrings.ResolveString(-1285356368);
        this.cmdCancel.UseVisualStyleBackColor = true;
        this.cmdCancel.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            isConfirmed = true;
            // and quit
            this.Close();
        });
        // 
        // btnRemove
        // 
        this.btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnRemove.CausesValidation = false;
        this.btnRemove.Location = new System.Drawing.Point(290, 65);
        this.btnRemove.Name = ResourceStrings.ResolveString(-1285356539);
        this.btnRemove.Size = new System.Drawing.Size(75, 23);
        this.btnRemove.TabIndex = 13;
        this.btnRemove.Text = ResourceStrings.ResolveString(-1285355530);
        this.btnRemove.UseVisualStyleBackColor = true;
        this.btnRemove.Click += (sender, e) =>
        {
            DataGridViewRow oRow;
            DataGridView row = grdMain;
            oRow = row.CurrentRow;
            if (oRow != null && !oRow.IsNewRow)
            {
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(oRow);
                object taxAreaRow = oRow.Tag;
                this.grdMain_UserDeletingRow(sender, args);
                if (!args.Cancel)
                {
                    // The deleted data row stays linked so validation on leaving the row skips it.
                    oRow.Tag = taxAreaRow;
                    row.CurrentCell = (oRow.Index == 0) ? (row[row.CurrentCell.ColumnIndex, oRow.Index + 1]) : (row[row.CurrentCell.ColumnIndex, oRow.Index - 1]);
                    row.Rows.Remove(oRow);
                }
            }
        };
        // 
        // _Area
        // 
        this._Area.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this._Area.FillWeight = 75F;
        this._Area.Frozen = true;
        this._Area.HeaderText = ResourceStrings.ResolveString(-1285325161);
        this._Area.MinimumWidth = 25;
        this._Area.Name = ResourceStrings.ResolveString(-1285310411);
        // 
        // _Rate
        // 
        this._Rate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        dataGridViewCellStyle2.Format = ResourceStrings.ResolveString(-1285325207);
        dataGridViewCellStyle2.NullValue = null;
        this._Rate.DefaultCellStyle = dataGridViewCellStyle2;
        this._Rate.FillWeight = 110F;
        this._Rate.HeaderText = ResourceStrings.ResolveString(-1285355578);
        this._Rate.MinimumWidth = 84;
        this._Rate.Name = ResourceStrings.ResolveString(-1285310452);
        // 
        // TaxAreas
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(377, 273);
        this.Controls.Add(this.btnRemove);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.grdMain);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(385, 100);
        this.Name = ResourceStrings.ResolveString(-1285325227);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.ResolveString(-1285325237);
        this.Load += new System.EventHandler(this.TaxAreaForm_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TaxAreaForm_FormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Acts only on dirty rows. For a real row, an empty rate becomes 0, and a bad rate or empty
    /// name cancels and puts the cursor on that cell; otherwise the trimmed name and parsed rate go
    /// into the linked data row, which is created if missing. For the new-row placeholder, a data
    /// row that name validation already created is deleted.
    /// </summary>
    private void grdMain_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
    {
        // see if they really changed
        if (grdMain.IsCurrentRowDirty)
        {
            PublishingDataSet.solvoliaTaxAreaRow taxArea;
            if (!grdMain.Rows[e.RowIndex].IsNewRow)
            {
                // now see if there is a value in the rate column
                if (grdMain[1, e.RowIndex].Value == null)
                {
                    // Filling in 0 lets a row without a rate parse as zero instead of being
                    // rejected.
                    grdMain[1, e.RowIndex].Value =  0;
                }
                bool boolBAD_NUMBER;
                double rate = UiHelper.ParseAmount(grdMain[1, e.RowIndex].Value.ToString(), out boolBAD_NUMBER);
                if (boolBAD_NUMBER)
                {
                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285356912));
                    grdMain.CurrentCell = grdMain[1, e.RowIndex];
                    e.Cancel = true;
                    return;
                }

                if (grdMain[0, e.RowIndex].Value == null)
                {
                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285325253));
                    grdMain.CurrentCell = grdMain[0, e.RowIndex];
                    e.Cancel = true;
                    return;
                }

                //set the values
                if (!grdMain.Rows[e.RowIndex].IsNewRow)
                {
                    taxArea = ((PublishingDataSet.solvoliaTaxAreaRow)(grdMain.Rows[e.RowIndex].Tag));
                    if (taxArea != null)
                    {
                        // The Remove button leaves the deleted data row in Tag, and DataRow does
                        // not allow writing to a deleted row, so this row is skipped.
                        if (taxArea.RowState == System.Data.DataRowState.Deleted)
                        {
                            return;
                        }
                    }

                    if (taxArea == null)
                    {
                        taxArea = NewTaxArea(e.RowIndex);
                    }

                    taxArea.TaxArea = grdMain[0, e.RowIndex].Value.ToString().Trim();
                    taxArea.TaxRate = rate;
                }
            }
            else
            {
                taxArea = ((PublishingDataSet.solvoliaTaxAreaRow)(grdMain.Rows[e.RowIndex].Tag));
                // The data row has already been set, simply delete it from the data set
                if (taxArea != null)
                {
                    // The grid row is unlinked before the delete so nothing later reads the
                    // deleted data row through Tag.
                    grdMain.Rows[e.RowIndex].Tag = null;
                    taxArea.Delete();
                    Publishing.clsConnection.UpdateRowWithConnection(taxArea, null, conn);
                }
            }
        }
    }

    private Publishing.PublishingDataSet.solvoliaTaxAreaRow NewTaxArea(int RowIndex)
    {
        Publishing.PublishingDataSet.solvoliaTaxAreaRow taxArea = dataSet.GetTaxArea().NewTaxAreaRow();
        taxArea.TaxArea = string.Empty;
        // Raises the table's default id to at least 1, e.g. a default of 0 becomes 1 and a default
        // of 7 stays 7.
        taxArea.TaxAreaID = Math.Max(1, taxArea.TaxAreaID);
        taxArea.CanDelete = true;
        taxArea.TaxRate = 0;
        dataSet.GetTaxArea().Rows.Add(taxArea);
        grdMain.Rows[RowIndex].Tag = taxArea;
        newRow = taxArea;
        return taxArea;
    }

    /// <summary>
    /// Also called directly by the Remove button, which restores Tag afterwards. A row is refused
    /// with a warning if it is marked not deletable or is still in use. Otherwise it is deleted and
    /// sent to the database at once, not held for OK.
    /// </summary>
    private void grdMain_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
    {
        PublishingDataSet.solvoliaTaxAreaRow taxArea = (PublishingDataSet.solvoliaTaxAreaRow)(e.Row.Tag);
        if (taxArea != null)
        {
            if (! taxArea.CanDelete)
            {
                UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285325293));
                e.Cancel = true;
            }
            else if (TaxAreaHasTax(taxArea))
            {
                UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285326367));
                e.Cancel = true;
            }
            else
            {
                if (newRow != null && taxArea.TaxAreaID == newRow.TaxAreaID)
                {
                    newRow = null;
                }
                e.Row.Tag = null;
                taxArea.Delete();
                Publishing.clsConnection.UpdateRowWithConnection(taxArea, null, conn);
            }
        }
    }

    /// <summary>
    /// Rows added in this session are never in use, and the protected id always is. Any other id
    /// runs up to two scalar queries, and the second runs only when the first returns nothing. For
    /// example, id 12 with an empty first result and "3" from the second returns true.
    /// </summary>
    private bool TaxAreaHasTax(PublishingDataSet.solvoliaTaxAreaRow rowTaxArea)
    {
        if (rowTaxArea.RowState == System.Data.DataRowState.Added)
        {
            // it is new, no taxes for it
            return false;
        }
        if (rowTaxArea.TaxAreaID == protectedTaxAreaId)
        {
            // already done
            return true;
        }
        string strSQL = ResourceStrings.ResolveString(-1285326412) + rowTaxArea.TaxAreaID.ToString();
        string result = DatabaseHelper.ExecuteScalarOrDefault(strSQL, string.Empty).ToString();
        if (result.Length == 0)
        {
            strSQL = ResourceStrings.ResolveString(-1285326479) + rowTaxArea.TaxAreaID.ToString();
            result = DatabaseHelper.ExecuteScalarOrDefault(strSQL, string.Empty).ToString();
        }
        if (result.Length == 0)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    private void TaxAreaForm_Load(object sender, System.EventArgs e)
    {
        int intRow;
        // Deleted rows are skipped because DataRow does not allow their fields to be read.
        for (int i = 0; i <= dataSet.GetTaxArea().Rows.Count - 1; i++)
        {
            if (dataSet.GetTaxArea()[i].RowState != System.Data.DataRowState.Deleted)
            {
                intRow = grdMain.Rows.Add();
                grdMain[0, intRow].Value = dataSet.GetTaxArea()[i].TaxArea;
                grdMain[1, intRow].Value = UiHelper.FormatPercent(dataSet.GetTaxArea()[i].TaxRate, true);
                // the .Tag property is used to connect the grid row to the data set row
                grdMain.Rows[intRow].Tag = dataSet.GetTaxArea()[i];
            }
        }
    }

    private void grdMain_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
    {
    }

    /// <summary>
    /// Remove is enabled only on a real row, not on the new-row placeholder or when no row is
    /// current.
    /// </summary>
    private void grdMain_CurrentCellChanged(object sender, System.EventArgs e)
    {
        System.Windows.Forms.DataGridView cg = (System.Windows.Forms.DataGridView)sender;
        if (cg.CurrentRow != null && !cg.CurrentRow.IsNewRow)
        {
            btnRemove.Enabled = true;
        }
        else
        {
            btnRemove.Enabled = false;
        }
    }

    private void TaxAreaForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        // After this the shared connection is closed, so no further save or delete can use it.
        clsConnection.CloseConnection(conn);
    }
}
