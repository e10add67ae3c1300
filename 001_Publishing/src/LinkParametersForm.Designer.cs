using System;
using System.Windows.Forms;

public sealed class LinkParametersForm : System.Windows.Forms.Form
{
	#region " Windows Form Designer generated code "
	private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button _btnOk;
    private DataGridView _dgv;
    private System.Windows.Forms.GroupBox gb1;
    private System.Windows.Forms.Button _btnCreditCard;
    private System.Windows.Forms.TextBox _txt;
    private DataGridViewTextBoxColumn _colParameterName;
    private DataGridViewComboBoxColumn _colParameterValue;
    private Button _btnCancel;
    private LinkLabel _lnkAdd;
    private Button _btnApply;
    private DataGridViewTextBoxColumn _colParameter;
    private DataGridViewComboBoxColumn _colValue;
    internal int LinkId;
    internal new ReportLinkLabel Parent;
    internal Publishing.PublishingDataSet LinkData;
    private System.Windows.Forms.ComboBox _cb;

    public LinkParametersForm()
    {
        InitializeComponent();
    }

    internal LinkParametersForm(int pLinkID, ReportLinkLabel pParent)
    {
        LinkId = pLinkID;
        Parent = pParent;

        InitializeComponent();
    }

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkParametersForm));
        this._btnOk = new System.Windows.Forms.Button();
        this._dgv = new System.Windows.Forms.DataGridView();
        this.gb1 = new System.Windows.Forms.GroupBox();
        this._btnCreditCard = new System.Windows.Forms.Button();
        this._txt = new System.Windows.Forms.TextBox();
        this._btnCancel = new System.Windows.Forms.Button();
        this._lnkAdd = new System.Windows.Forms.LinkLabel();
        this._btnApply = new System.Windows.Forms.Button();
        this._colParameterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this._colParameterValue = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this._colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this._colValue = new System.Windows.Forms.DataGridViewComboBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this._dgv)).BeginInit();
        this.gb1.SuspendLayout();
        this.SuspendLayout();
        // 
        // _btnOk
        // 
        this._btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this._btnOk.Location = new System.Drawing.Point(573, 12);
        this._btnOk.Name = "_btnOk";
        this._btnOk.Size = new System.Drawing.Size(104, 23);
        this._btnOk.TabIndex = 14;
        this._btnOk.Text = "OK";
        this._btnOk.UseVisualStyleBackColor = true;
        this._btnOk.Click += delegate(object pSender, EventArgs pe)
        {
            if (this.Apply() == true)
            {
                this.Close();
            }
        };
        // 
        // _dgv
        // 
        this._dgv.AllowUserToAddRows = false;
        this._dgv.AllowUserToDeleteRows = false;
        this._dgv.AllowUserToResizeColumns = false;
        this._dgv.AllowUserToResizeRows = false;
        this._dgv.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)) ;
        this._dgv.BackgroundColor = System.Drawing.SystemColors.Control;
        this._dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this._dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this._colParameter, this._colValue});
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this._dgv.DefaultCellStyle = dataGridViewCellStyle1;
        this._dgv.Location = new System.Drawing.Point(12, 102);
        this._dgv.Name = "_dgv";
        this._dgv.RowHeadersVisible = false;
        this._dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this._dgv.Size = new System.Drawing.Size(555, 176);
        this._dgv.TabIndex = 32;
        this._dgv.CellEndEdit += delegate(object sender, DataGridViewCellEventArgs e)
        {
            this._dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            if (this._cb != null)
            {
                this._cb.SelectedIndexChanged -= cb_SelectedIndexChanged;
                this._cb = null;
            }
        };
        this._dgv.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this._dgv[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                {
                    this._dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                }
                else
                {
                    this._dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                }
            }
        };
        this._dgv.EditingControlShowing += delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.Parent.GetReportData(this.Parent);
            if (this._dgv.CurrentCell is DataGridViewComboBoxCell)
            {
                ColumnDescriptor vParameter;
                Publishing.PublishingDataSet.solvoliaLinkParametersRow vdbkr;
                object[] voArt = (object[])this._dgv.CurrentRow.Tag;
                vdbkr = (Publishing.PublishingDataSet.solvoliaLinkParametersRow)voArt[0];
                vParameter = (ColumnDescriptor)voArt[1];

                this._cb = (ComboBox)this._dgv.EditingControl;
                System.Collections.Generic.List<object> rm = new System.Collections.Generic.List<object>();

                for (int i = 0; i < this._cb.Items.Count; i++)
                {
                    PromptChoice c = (PromptChoice)i + 1;
                    if (c == PromptChoice.AskUser)
                    {
                        this._cb.Items[i] = new ListItem((object)c, this._cb.Items[i].ToString());
                    }
                    else if (vParameter.Category.Equals("String") || vParameter.Category.Equals("Constant"))
                    {
                        if (c == PromptChoice.LeaveBlank)
                        {
                            this._cb.Items[i] = new ListItem((object)c, this._cb.Items[i].ToString());
                        }
                        else
                        {
                            rm.Add(this._cb.Items[i]);
                        }
                    }
                    else if (vParameter.Category.Equals("Int32") || vParameter.Category.Equals("Integer") || vParameter.Category.Equals("Percent") || vParameter.Category.Equals("Currency") || vParameter.Category.Equals("Float"))
                    {
                        if ((vParameter.Category.Equals("Int32") == true && c == PromptChoice.Royalty) || (vParameter.Category.Equals("Integer") == true && c == PromptChoice.Product) || (vParameter.Category.Equals("Percent") == true && c == PromptChoice.Author) || (vParameter.Category.Equals("Currency") == true && c == PromptChoice.Shipment) || (vParameter.Category.Equals("Float") == true && c == PromptChoice.Return))
                        {
                            this._cb.Items[i] = new ListItem((object)c, this._cb.Items[i].ToString());
                        }
                        else
                        {
                            rm.Add(this._cb.Items[i]);
                        }
                    }
                    else if (vParameter.Category.Equals("Boolean"))
                    {
                        if (c == PromptChoice.AskUser || c == PromptChoice.True || c == PromptChoice.False)
                        {
                            this._cb.Items[i] = new ListItem((object)c, this._cb.Items[i].ToString());
                        }
                        else
                        {
                            rm.Add(this._cb.Items[i]);
                        }
                    }
                    else if (vParameter.Category.Equals("DateTime"))
                    {
                        if (c == PromptChoice.LeaveBlank || c == PromptChoice.OrderNumber || c == PromptChoice.InvoiceNumber || c == PromptChoice.Customer_Number || c == PromptChoice.ProductTitle)
                        {
                            this._cb.Items[i] = new ListItem((object)c, this._cb.Items[i].ToString());
                        }
                        else
                        {
                            rm.Add(this._cb.Items[i]);
                        }
                    }
                    else
                    {
                        this._cb.Items[i] = new ListItem((object)c, this._cb.Items[i].ToString());
                    }
                }
                foreach (object o in rm)
                {
                    this._cb.Items.Remove(o);
                }
                this._cb.SelectedIndexChanged += new System.EventHandler(cb_SelectedIndexChanged);
            }
        };
        // 
        // gb1
        // 
        this.gb1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)) ;
        this.gb1.Controls.Add(this._btnCreditCard);
        this.gb1.Controls.Add(this._txt);
        this.gb1.Location = new System.Drawing.Point(12, 12);
        this.gb1.Name = "gb1";
        this.gb1.Size = new System.Drawing.Size(555, 84);
        this.gb1.TabIndex = 144;
        this.gb1.TabStop = false;
        this.gb1.Text = "Template";
        // 
        // _btnCreditCard
        // 
        this._btnCreditCard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this._btnCreditCard.Location = new System.Drawing.Point(486, 30);
        this._btnCreditCard.Name = "_btnCreditCard";
        this._btnCreditCard.Size = new System.Drawing.Size(63, 20);
        this._btnCreditCard.TabIndex = 9;
        this._btnCreditCard.Text = "Browse...";
        this._btnCreditCard.UseVisualStyleBackColor = true;
        this._btnCreditCard.Click += delegate(object sender, EventArgs e)
        {
            ReportPickerForm browse = new ReportPickerForm();
            UiHelper.BeginDialog(browse);
            browse.SelectedPath = this._txt.Text;
            browse.ShowDialog(this);
            UiHelper.EndDialog(browse);

            if (browse.Cancelled == false)
            {
                this.ShowButtons();
                if (this.LinkData.GetLinkParameters().Rows.Count == 0 || this._txt.Text != browse.SelectedPath)
                {
                    this._txt.Text = browse.SelectedPath;
                    this.LinkData.GetLinkReports().GetRow(0).LinkReport = browse.SelectedPath;
                    this.ShowLinkParameters();
                }
            }
            browse.Dispose();
        };
        // 
        // _txt
        // 
        this._txt.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)) ;
        this._txt.Location = new System.Drawing.Point(14, 30);
        this._txt.Multiline = true;
        this._txt.Name = "_txt";
        this._txt.ReadOnly = true;
        this._txt.Size = new System.Drawing.Size(466, 37);
        this._txt.TabIndex = 8;
        this._txt.Validating += _txt_Validating;
        // 
        // _btnCancel
        // 
        this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this._btnCancel.Location = new System.Drawing.Point(573, 41);
        this._btnCancel.Name = "_btnCancel";
        this._btnCancel.Size = new System.Drawing.Size(104, 23);
        this._btnCancel.TabIndex = 146;
        this._btnCancel.Text = "Apply";
        this._btnCancel.UseVisualStyleBackColor = true;
        this._btnCancel.Click += delegate(object pSender, EventArgs pe)
        {
            if (this.Apply() == true)
            {
                this.HideButtons();
            }
        };
        // 
        // _lnkAdd
        // 
        this._lnkAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this._lnkAdd.AutoSize = true;
        this._lnkAdd.Location = new System.Drawing.Point(587, 113);
        this._lnkAdd.Name = "_lnkAdd";
        this._lnkAdd.Size = new System.Drawing.Size(80, 13);
        this._lnkAdd.TabIndex = 147;
        this._lnkAdd.TabStop = true;
        this._lnkAdd.Text = "New Parameter";
        this._lnkAdd.LinkClicked += delegate(object pSender, LinkLabelLinkClickedEventArgs pe)
        {
            this.Parent.RaiseClick();
        };
        // 
        // _btnApply
        // 
        this._btnApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this._btnApply.Location = new System.Drawing.Point(573, 73);
        this._btnApply.Name = "_btnApply";
        this._btnApply.Size = new System.Drawing.Size(104, 23);
        this._btnApply.TabIndex = 148;
        this._btnApply.Text = "Revert";
        this._btnApply.UseVisualStyleBackColor = true;
        this._btnApply.Click += new System.EventHandler(_btnApply_Click);
        // 
        // _colParameterName
        // 
        this._colParameterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this._colParameterName.DefaultCellStyle = dataGridViewCellStyle5;
        this._colParameterName.FillWeight = 50F;
        this._colParameterName.HeaderText = "Name";
        this._colParameterName.MinimumWidth = 75;
        this._colParameterName.Name = "_colParameterName";
        this._colParameterName.SortMode = DataGridViewColumnSortMode.NotSortable;
        this._colParameterName.Width = 75;
        // 
        // _colParameterValue
        // 
        this._colParameterValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this._colParameterValue.FillWeight = 1000F;
        this._colParameterValue.HeaderText = "Default Value";
        this._colParameterValue.Items.AddRange(new object[] {"[Prompt User]"});
        this._colParameterValue.MinimumWidth = 75;
        this._colParameterValue.Name = "_colParameterValue";
        // 
        // _colParameter
        // 
        this._colParameter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this._colParameter.DefaultCellStyle = dataGridViewCellStyle7;
        this._colParameter.FillWeight = 50F;
        this._colParameter.HeaderText = "Name";
        this._colParameter.MinimumWidth = 75;
        this._colParameter.Name = "_colParameter";
        this._colParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // _colValue
        // 
        this._colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this._colValue.FillWeight = 50F;
        this._colValue.HeaderText = "Default Value";
        this._colValue.Items.AddRange(new object[] {"[LeaveBlank]", "[OrderNumber]", "[InvoiceNumber]", "[Customer_Number]", "[ProductTitle]", "[AskUser]", "[Shipment]", "[Author]", "[Return]", "[Royalty]", "[Product]", "[CurrentDate]", "[CurrentTime]", "[AllCountries]", "[True]", "[PrintableAreas]", "[False]"});
        this._colValue.MinimumWidth = 75;
        this._colValue.Name = "_colValue";
        // 
        // frmLinks
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(689, 292);
        this.Controls.Add(this._btnApply);
        this.Controls.Add(this._lnkAdd);
        this.Controls.Add(this._btnCancel);
        this.Controls.Add(this.gb1);
        this.Controls.Add(this._dgv);
        this.Controls.Add(this._btnOk);
        this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
        this.Name = "frmLinks";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Links";
        this.Load += delegate(object sender, EventArgs e)
        {
            this.LinkData = new Publishing.PublishingDataSet();

            string vsSql = "SELECT * FROM solvoliaLinks WHERE LinkID = " + this.LinkId.ToString();
            Publishing.clsConnection.FillTableFromQuery(this.LinkData.GetLinkReports(), vsSql);

            vsSql = "SELECT * FROM solvoliaLinkParameters WHERE LinkID = " + this.LinkId.ToString();
            Publishing.clsConnection.FillTableFromQuery(this.LinkData.GetLinkParameters(), vsSql);

            this.ShowLinkReport();
            this.HideButtons();
        };
        ((System.ComponentModel.ISupportInitialize)(this._dgv)).EndInit();
        this.gb1.ResumeLayout(false);
        this.gb1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    internal static string GetReportPath(string psReport)
    {
        psReport = Publishing.clsReport.GetReportDirectory() + @"\" + psReport;
        psReport = System.IO.Path.ChangeExtension(psReport, "rpx");
        return psReport;
    }

    internal static Publishing.clsReport LoadReport(int pLinkID)
    {
        string vsSQL = "SELECT LinkReport From solvoliaLinks WHERE LinkID = " + pLinkID.ToString();
        string vsReport = DatabaseHelper.ExecuteScalarOrNull(vsSQL).ToString();

        vsReport = GetReportPath(vsReport);

        return new Publishing.clsReport(vsReport, true);
    }

    internal static System.Collections.Generic.List<ColumnDescriptor> LoadParameterValues(int pLinkID, System.Collections.Hashtable pValueOptions, out Publishing.clsReport r)
    {
        r = LoadReport(pLinkID);
        System.Collections.Generic.List<ColumnDescriptor> par;
        string vsSQL = "SELECT ParameterName, ParameterValue FROM solvoliaLinkParameters WHERE LinkID = " + pLinkID.ToString();
        Publishing.PublishingDataSet.LinkParametersTable ds = new Publishing.PublishingDataSet.LinkParametersTable();
        Publishing.clsConnection.FillTableFromQuery(ds, vsSQL);
        par = r.GetAllParameters();


        PromptChoice v;
        foreach (ColumnDescriptor s in par)
        {
            foreach (Publishing.PublishingDataSet.solvoliaLinkParametersRow dr in ds)
            {
                if (string.Compare(s.Schema, dr.ParameterName, true) == 0)
                {
                    v = (PromptChoice)dr.ParameterValue;
                    if (PromptChoice.AskUser != v)
                    {
                        if (pValueOptions.ContainsKey(v))
                        {
                            s.Extra = pValueOptions[v].ToString();
                        }
                        else if (PromptChoice.LeaveBlank == v)
                        {
                            s.Extra = s.Value;
                        }
                        else if (PromptChoice.True == v)
                        {
                            if (Publishing.clsConnection.IsSQL() == true)
                            {
                                s.Extra = "1";
                            }
                            else
                            {
                                s.Extra = "True";
                            }
                        }
                        else if (PromptChoice.False == v)
                        {
                            s.Extra = Publishing.clsConnection.IsSQL() ? "0" : "False";
                        }
                    }
                }
            }
        }


        return par;
    }

    internal static void ShowParameterForm(System.Windows.Forms.Form f, int pLinkID, System.Collections.Hashtable valueOptions)
    {
        // Runs the linked report with the given values, as a click on a ReportLinkLabel does.
        try
        {
            Publishing.clsReport report;
            System.Collections.Generic.List<ColumnDescriptor> parameters = LoadParameterValues(pLinkID, valueOptions, out report);
            if ((bool)DatabaseHelper.ExecuteScalarOrNull(ResourceStrings.ResolveString(-1285174922) + pLinkID.ToString()))
            {
                report.ExportTempReport(parameters, f, true);
            }
            else
            {
                report.PreviewReport(f, parameters, true);
            }
        }
        catch (System.Exception exc)
        {
            UiHelper.ShowError(ResourceStrings.ResolveString(-1285131923) + System.Environment.NewLine + exc.Message);
        }
    }

    private void _txt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }

    internal static Publishing.PublishingDataSet.solvoliaLinkParametersRow FindLinkParameter(string psName, Publishing.PublishingDataSet.LinkParametersTable pTable)
    {
        foreach (Publishing.PublishingDataSet.solvoliaLinkParametersRow dr in pTable)
        {
            if (UiHelper.IsRowDeleted(dr) == false && dr.ParameterName.Equals(psName))
            {
                return dr;
            }
        }
        return null;
    }

    private void ShowLinkReport()
    {
        if (this.LinkData.GetLinkReports().Count == 0)
        {
            this._txt.Text = string.Empty;
        }
        else
        {
            this._txt.Text = this.LinkData.GetLinkReports().GetRow(0).LinkReport;
        }
        this.ShowLinkParameters();
    }


    private bool Apply()
    {
        bool pRV = true;
        if (this.LinkData.HasChanges() == true)
        {//'Changes has to be written to DB
            Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
            try
            {
                Publishing.clsConnection.SaveTable(this.LinkData.GetLinkReports(), this.LinkData.GetLinkReports().LinkIDColumn);
                Publishing.clsConnection.SaveTable(this.LinkData.GetLinkParameters(), this.LinkData.GetLinkParameters().GetParameterColumn1());
                Publishing.clsConnection.CommitTransaction();
            }
            catch (Exception ex)
            {
                pRV = false;
                Publishing.clsConnection.RollbackTransaction();
                UiHelper.ShowError(ex.Message.ToString());


            }
        }
        return pRV;
    }

    private void ShowButtons()
    {
        if (this._btnCancel.Enabled == false)
        {
            this._lnkAdd.Enabled = false;
            this._btnApply.Enabled = true;
            this._btnCancel.Enabled = true;
        }
    }
    private void HideButtons()
    {
        this._lnkAdd.Enabled = true;
        this._btnApply.Enabled = false;
        this._btnCancel.Enabled = false;
    }

    private void ShowLinkParameters()
    {
        DataGridViewRow nr;
        DataGridViewCell td;
        Publishing.PublishingDataSet.solvoliaLinkParametersRow dr;
        Publishing.clsReport r;

        string s = GetReportPath(this.LinkData.GetLinkReports().GetRow(0).LinkReport);
        r = new Publishing.clsReport(s, true);
        // 'Delete the parameters which is not in the template any more
        this._dgv.Rows.Clear();

        System.Collections.Generic.List<Publishing.PublishingDataSet.solvoliaLinkParametersRow> dl = new System.Collections.Generic.List<Publishing.PublishingDataSet.solvoliaLinkParametersRow>();
        foreach (Publishing.PublishingDataSet.solvoliaLinkParametersRow d in this.LinkData.GetLinkParameters())
        {
            dl.Add(d);
        }

        foreach (ColumnDescriptor p in r.GetAllParameters())
        {
            dr = FindLinkParameter(p.Schema, this.LinkData.GetLinkParameters());
            if (p.Category != "ReportTitle" && p.Category != "Status")
            {//'dont show status and title in gui			
                if (dr != null)
                {
                    dl.Remove(dr);
                }
                else
                {//'Create new record
                    dr = this.LinkData.GetLinkParameters().NewLinkParametersRow();
                    dr.LinkID = this.LinkId;
                    dr.ParameterName = p.Schema;
                    if (p.Category == "Integer")
                    {
                        dr.ParameterValue = 13;
                    }
                    else if (p.Category == "Int32")
                    {
                        dr.ParameterValue = 16;
                    }
                    else if (p.Schema == "Float")
                    {
                        dr.ParameterValue = 9;
                    }
                    else
                    {
                        dr.ParameterValue = 1;
                    }
                    this.LinkData.GetLinkParameters().Rows.Add(dr);
                }

                nr = this._dgv.Rows[this._dgv.Rows.Add()];
                nr.Tag = new object[] { dr, p };
                td = nr.Cells[this._colParameter.Index];
                td.Value = dr.ParameterName;
                UiHelper.SetCellReadOnly(td, true);


                td = nr.Cells[this._colValue.Index];
                td.Value = this._colValue.Items[dr.ParameterValue - 1];
            }
        }

        //'Delete Params that not is in the report
        foreach (Publishing.PublishingDataSet.solvoliaLinkParametersRow d in dl)
        {
            d.Delete();
        }

    }

    private void _btnApply_Click(object sender, EventArgs e)
    {
        this.LinkData.GetLinkReports().RejectChanges();
        this.LinkData.GetLinkParameters().RejectChanges();
        this.ShowLinkReport();
        this.HideButtons();
    }

    private void cb_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.ShowButtons();
        Publishing.PublishingDataSet.solvoliaLinkParametersRow dr;
        object[] o = (object[])this._dgv.CurrentRow.Tag;
        dr = (Publishing.PublishingDataSet.solvoliaLinkParametersRow)o[0];
        ColumnDescriptor p = (ColumnDescriptor)o[1];

        dr.ParameterValue = (int)((ListItem)this._cb.SelectedItem).Value;

    }
}
