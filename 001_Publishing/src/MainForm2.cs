/*
 * Shows a small fixed-size dialog whose three link labels act as a menu. "Manage Jobs" passes the
 * click to the shared main form instance. "Manage Data" and "Manage Books" each open their own
 * modal dialog, owned by this form. The close button just closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

public sealed class MainForm2 : Form {
    private IContainer components;
    private DataGridViewComboBoxColumn ClientName;
    private DataGridViewTextBoxColumn Jobs;
    private DataGridViewComboBoxColumn LastDate;
    private DataGridViewTextBoxColumn TotalCount;
    private DataGridViewTextBoxColumn TotalPart;
    private DataGridViewTextBoxColumn TotalAmount;
    private DataGridViewTextBoxColumn Payment;
    private DataGridViewTextBoxColumn DateStart;
    private DataGridViewTextBoxColumn TotalBalance;
    private WizardControlPage wizardControlPage1;
    private WizardControlPage FinalPage;
    private LinkLabel LinkIntBooks;
    private LinkLabel LinkVendor;
    private LinkLabel LinkClientStore;
    private Button BtnClose;
    private GroupBox GroupBox1;
    private Label LblLinkRebuildJobs;
    private Label LblLinkIntBooks;
    private Label LblLinkThemeStyle;
    private Label Label1;
    public MainForm2() {
        this.InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
        var cellStyle1 = new DataGridViewCellStyle();
        var cellStyle2 = new DataGridViewCellStyle();
        var cellStyle3 = new DataGridViewCellStyle();
        var cellStyle4 = new DataGridViewCellStyle();
        var cellStyle5 = new DataGridViewCellStyle();
        var cellStyle6 = new DataGridViewCellStyle();
        var cellStyle7 = new DataGridViewCellStyle();
        var cellStyle8 = new DataGridViewCellStyle();
        this.LinkIntBooks = new LinkLabel();
        this.LinkVendor = new LinkLabel();
        this.LinkClientStore = new LinkLabel();
        this.wizardControlPage1 = new WizardControlPage(this.components);
        this.FinalPage = new WizardControlPage(this.components);
        this.BtnClose = new Button();
        this.GroupBox1 = new GroupBox();
        this.LblLinkIntBooks = new Label();
        this.LblLinkThemeStyle = new Label();
        this.LblLinkRebuildJobs = new Label();
        this.Label1 = new Label();
        this.Jobs = new DataGridViewTextBoxColumn();
        this.ClientName = new DataGridViewComboBoxColumn();
        this.TotalCount = new DataGridViewTextBoxColumn();
        this.TotalPart = new DataGridViewTextBoxColumn();
        this.TotalAmount = new DataGridViewTextBoxColumn();
        this.Payment = new DataGridViewTextBoxColumn();
        this.DateStart = new DataGridViewTextBoxColumn();
        this.TotalBalance = new DataGridViewTextBoxColumn();
        this.LastDate = new DataGridViewComboBoxColumn();
        this.wizardControlPage1.BeginInit();
        this.FinalPage.BeginInit();
        this.GroupBox1.SuspendLayout();
        this.SuspendLayout();
        this.LinkIntBooks.AutoSize = true;
        this.LinkIntBooks.BackColor = Color.Transparent;
        this.LinkIntBooks.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.LinkIntBooks.Location = new Point(6, 103);
        this.LinkIntBooks.Name = "LinkIntBooks";
        this.LinkIntBooks.Size = new Size(86, 20);
        this.LinkIntBooks.TabIndex = 131;
        this.LinkIntBooks.TabStop = true;
        this.LinkIntBooks.Text = "Manage Books";
        this.LinkIntBooks.LinkClicked += this.LinkIntBooks_LinkClicked;
        this.LinkVendor.AutoSize = true;
        this.LinkVendor.BackColor = Color.Transparent;
        this.LinkVendor.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.LinkVendor.Location = new Point(6, 61);
        this.LinkVendor.Name = "LinkVendor";
        this.LinkVendor.Size = new Size(84, 20);
        this.LinkVendor.TabIndex = 130;
        this.LinkVendor.TabStop = true;
        this.LinkVendor.Text = "Manage Data";
        this.LinkVendor.LinkClicked += this.LinkVendor_LinkClicked;
        this.LinkClientStore.AutoSize = true;
        this.LinkClientStore.BackColor = Color.Transparent;
        this.LinkClientStore.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.LinkClientStore.Location = new Point(6, 15);
        this.LinkClientStore.Name = "LinkClientStore";
        this.LinkClientStore.Size = new Size(86, 20);
        this.LinkClientStore.TabIndex = 129;
        this.LinkClientStore.TabStop = true;
        this.LinkClientStore.Text = "Manage Jobs";
        this.LinkClientStore.LinkClicked += this.LinkClientStore_LinkClicked;
        this.wizardControlPage1.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
        this.wizardControlPage1.BorderColor = Color.Black;
        this.wizardControlPage1.BorderStyle = BorderStyle.None;
        this.wizardControlPage1.Description = "";
        this.wizardControlPage1.FullPage = false;
        this.wizardControlPage1.LayoutName = "MasterPage";
        this.wizardControlPage1.Location = new Point(0, 0);
        this.wizardControlPage1.Name = "wizardControlPage1";
        this.wizardControlPage1.NextPage = null;
        this.wizardControlPage1.PreviousPage = null;
        this.wizardControlPage1.Size = new Size(610, 420);
        this.wizardControlPage1.TabIndex = 5;
        this.wizardControlPage1.Title = "";
        this.FinalPage.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
        this.FinalPage.BorderColor = Color.Black;
        this.FinalPage.BorderStyle = BorderStyle.None;
        this.FinalPage.Description = "";
        this.FinalPage.FullPage = false;
        this.FinalPage.LayoutName = "MasterPage";
        this.FinalPage.Location = new Point(0, 0);
        this.FinalPage.Name = "FinalPage";
        this.FinalPage.NextPage = null;
        this.FinalPage.PreviousPage = null;
        this.FinalPage.Size = new Size(610, 420);
        this.FinalPage.TabIndex = 6;
        this.FinalPage.Title = "";
        this.BtnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.BtnClose.Location = new Point(417, 12);
        this.BtnClose.Name = "BtnClose";
        this.BtnClose.Size = new Size(75, 23);
        this.BtnClose.TabIndex = 132;
        this.BtnClose.Text = "C&lose";
        this.BtnClose.UseVisualStyleBackColor = true;
        this.BtnClose.Click += this.BtnClose_Click;
        this.GroupBox1.Controls.Add(this.LinkIntBooks);
        this.GroupBox1.Controls.Add(this.LblLinkIntBooks);
        this.GroupBox1.Controls.Add(this.LblLinkThemeStyle);
        this.GroupBox1.Controls.Add(this.LblLinkRebuildJobs);
        this.GroupBox1.Controls.Add(this.LinkVendor);
        this.GroupBox1.Controls.Add(this.LinkClientStore);
        this.GroupBox1.Location = new Point(12, 71);
        this.GroupBox1.Name = "GroupBox1";
        this.GroupBox1.Size = new Size(391, 150);
        this.GroupBox1.TabIndex = 133;
        this.GroupBox1.TabStop = false;
        this.LblLinkIntBooks.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.LblLinkIntBooks.Location = new Point(7, 83);
        this.LblLinkIntBooks.Name = "LblLinkIntBooks";
        this.LblLinkIntBooks.Size = new Size(287, 18);
        this.LblLinkIntBooks.TabIndex = 131;
        this.LblLinkIntBooks.Text = "Integrate to external book store";
        this.LblLinkThemeStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.LblLinkThemeStyle.Location = new Point(7, 125);
        this.LblLinkThemeStyle.Name = "LblLinkThemeStyle";
        this.LblLinkThemeStyle.Size = new Size(274, 17);
        this.LblLinkThemeStyle.TabIndex = 132;
        this.LblLinkThemeStyle.Text = "Modify appearance and preferences";
        this.LblLinkThemeStyle.Click += this.LblLinkThemeStyle_Click;
        this.LblLinkRebuildJobs.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.LblLinkRebuildJobs.Location = new Point(7, 37);
        this.LblLinkRebuildJobs.Name = "LblLinkRebuildJobs";
        this.LblLinkRebuildJobs.Size = new Size(287, 22);
        this.LblLinkRebuildJobs.TabIndex = 130;
        this.LblLinkRebuildJobs.Text = "View historical jobs, reconcile client payments";
        this.Label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.Label1.Location = new Point(12, 9);
        this.Label1.Name = "Label1";
        this.Label1.Size = new Size(391, 67);
        this.Label1.TabIndex = 134;
        this.Label1.Text = resources.GetString("Label1.Text");
        cellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.Jobs.DefaultCellStyle = cellStyle1;
        this.Jobs.HeaderText = "#";
        this.Jobs.MinimumWidth = 60;
        this.Jobs.Name = "Jobs";
        this.Jobs.Width = 60;
        this.ClientName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        this.ClientName.DefaultCellStyle = cellStyle2;
        this.ClientName.FillWeight = 500f;
        this.ClientName.HeaderText = "Client Name";
        this.ClientName.MinimumWidth = 75;
        this.ClientName.Name = "ClientName";
        cellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.TotalCount.DefaultCellStyle = cellStyle3;
        this.TotalCount.HeaderText = ResourceStrings.ResolveString(-1285540791);
        this.TotalCount.Name = "TotalCount";
        this.TotalCount.Width = 76;
        cellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.TotalPart.DefaultCellStyle = cellStyle4;
        this.TotalPart.HeaderText = "Parts";
        this.TotalPart.Name = "TotalPart";
        this.TotalPart.Width = 98;
        cellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.TotalAmount.DefaultCellStyle = cellStyle5;
        this.TotalAmount.HeaderText = "Amount";
        this.TotalAmount.Name = "TotalAmount";
        this.TotalAmount.ReadOnly = true;
        this.TotalAmount.Width = 70;
        cellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        cellStyle6.Format = "N2";
        cellStyle6.NullValue = null;
        this.Payment.DefaultCellStyle = cellStyle6;
        this.Payment.HeaderText = "Payment";
        this.Payment.Name = "Payment";
        this.Payment.ReadOnly = true;
        this.Payment.Width = 80;
        this.DateStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.DateStart.HeaderText = "Date Start";
        this.DateStart.Name = "DateStart";
        cellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.TotalBalance.DefaultCellStyle = cellStyle7;
        this.TotalBalance.HeaderText = ResourceStrings.ResolveString(-1285540791);
        this.TotalBalance.Name = "TotalBalance";
        this.TotalBalance.ReadOnly = true;
        cellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
        this.LastDate.DefaultCellStyle = cellStyle8;
        this.LastDate.HeaderText = "Date Start";
        this.LastDate.MinimumWidth = 75;
        this.LastDate.Name = "LastDate";
        this.LastDate.Width = 75;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(503, 232);
        this.Controls.Add(this.Label1);
        this.Controls.Add(this.GroupBox1);
        this.Controls.Add(this.BtnClose);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Jobs";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Jobs";
        this.wizardControlPage1.EndInit();
        this.FinalPage.EndInit();
        this.GroupBox1.ResumeLayout(false);
        this.GroupBox1.PerformLayout();
        this.ResumeLayout(false);
    }
    private void LinkClientStore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        // MainForm.mainInstance must already be set when this link is clicked, or this line
        // throws.
        MainForm.mainInstance.OnNewConnectionClick(sender, e);
    }
    private void LinkVendor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        // ShowDialog runs between UiHelper.BeginDialog and EndDialog. The form is disposed
        // afterwards because closing a modal dialog does not dispose it.
        var form = new ProductEditorForm();
        UiHelper.BeginDialog(form);
        _ = form.ShowDialog(this);
        UiHelper.EndDialog(form);
        form.Dispose();
    }
    private void LinkIntBooks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        // Same pattern as the data link: bracket the modal call with BeginDialog and EndDialog,
        // then dispose the form.
        var form = new RoyaltyForm();
        UiHelper.BeginDialog(form);
        _ = form.ShowDialog(this);
        UiHelper.EndDialog(form);
        form.Dispose();
    }
    private void BtnClose_Click(object sender, System.EventArgs e) {
        this.Close();
    }
    private void LblLinkThemeStyle_Click(object sender, System.EventArgs e) {
    }
}
