/*
 * Edits one publisher-settings row and writes it back to the database. The constructor fills the
 * publisher-info table, and Load reads row 0 of it. Load splits each stored numbering prefix into
 * a text part and a trailing-digit part, then maps the stored integer codes onto the combo boxes,
 * radio buttons and check boxes. While the user edits, TextChanged handlers rebuild the sample
 * labels, Validating handlers check each part, and the combo and check box handlers write straight
 * into row 0. OK validates again, saves the row and a parameter update in one transaction, and
 * then, if the zero-royalty flag changed, recalculates the royalty rows in a second transaction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Publishing;
using System.Globalization;

/// <summary>
/// Settings dialog for document numbering and order options.
/// </summary>
public sealed class NumberingSettingsForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Container released by Dispose when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtCustomerPrefix;
    private System.Windows.Forms.TextBox txtOrderPrefix;
    private System.Windows.Forms.TextBox txtCustomerSuffix;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox txtOrderSuffix;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.GroupBox grouping;
    private System.Windows.Forms.GroupBox group4;
    private System.Windows.Forms.GroupBox group5;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.GroupBox grpFormats;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.TextBox txtPath;
    private System.Windows.Forms.Button btnFind;
    private Label label14;
    private Label label15;
    private Label label13;
    private Label label16;
    private Label label11;
    private GroupBox groupBox2;
    private Label label10;
    private ComboBox cmbPeriodo;
    private Label label7;
    private ComboBox cmbInvMethod;
    private Button btnPassword;
    private GroupBox groupBox1;
    private RadioButton rbClosePending;
    private RadioButton rbCloseNever;
    private RadioButton rbCloseCopyright;
    private CheckBox chkAllowDeletions;
    private Label label1;
    private TextBox txtReturnSuffix;
    private Label label12;
    private TextBox txtReturnPrefix;
    private CheckBox chkRoyaltyVoucher;
    /// <summary>
    /// Typed dataset whose publisher-info table is filled in the constructor; row 0 of that table
    /// is the only row any handler reads or writes.
    /// </summary>
    internal PublishingDataSet settingsDataSet;
    /// <summary>
    /// Set only by Cancel_Click; closing through a successful OK leaves it false, so a caller can
    /// tell the two apart after the dialog returns.
    /// </summary>
    internal bool isCancelled;
    /// <summary>
    /// Raised after the regional-settings process is started, so that the next Activated refreshes
    /// the format samples once and then clears it.
    /// </summary>
    private bool bDBChanged;

    public NumberingSettingsForm()
    {
        InitializeComponent();
        new FormBinder(this);
        settingsDataSet = new PublishingDataSet();
        // The table is filled here, before Load runs, because frmConfigure_Load indexes row 0 of
        // it; the adapter is disposed once the fill is done.
        OleDbDataAdapter dadp = clsConnection.CreateTableAdapter(settingsDataSet.GetPublisherInfo());
        dadp.Fill(settingsDataSet.GetPublisherInfo());
        dadp.Dispose();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumberingSettingsForm));
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.txtCustomerPrefix = new System.Windows.Forms.TextBox();
        this.txtOrderPrefix = new System.Windows.Forms.TextBox();
        this.txtCustomerSuffix = new System.Windows.Forms.TextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.txtOrderSuffix = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.grouping = new System.Windows.Forms.GroupBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtReturnSuffix = new System.Windows.Forms.TextBox();
        this.label12 = new System.Windows.Forms.Label();
        this.txtReturnPrefix = new System.Windows.Forms.TextBox();
        this.group4 = new System.Windows.Forms.GroupBox();
        this.label11 = new System.Windows.Forms.Label();
        this.btnFind = new System.Windows.Forms.Button();
        this.grpFormats = new System.Windows.Forms.GroupBox();
        this.label15 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.label17 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.btnPassword = new System.Windows.Forms.Button();
        this.group5 = new System.Windows.Forms.GroupBox();
        this.button1 = new System.Windows.Forms.Button();
        this.txtPath = new System.Windows.Forms.TextBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.label10 = new System.Windows.Forms.Label();
        this.cmbPeriodo = new System.Windows.Forms.ComboBox();
        this.label7 = new System.Windows.Forms.Label();
        this.cmbInvMethod = new System.Windows.Forms.ComboBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.rbClosePending = new System.Windows.Forms.RadioButton();
        this.rbCloseNever = new System.Windows.Forms.RadioButton();
        this.rbCloseCopyright = new System.Windows.Forms.RadioButton();
        this.chkAllowDeletions = new System.Windows.Forms.CheckBox();
        this.chkRoyaltyVoucher = new System.Windows.Forms.CheckBox();
        this.grouping.SuspendLayout();
        this.group4.SuspendLayout();
        this.grpFormats.SuspendLayout();
        this.group5.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(405, 82);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(39, 13);
        this.label2.TabIndex = 140;
        this.label2.Text = "Sufijo";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(405, 45);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(39, 13);
        this.label3.TabIndex = 139;
        this.label3.Text = "Sufijo";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(405, 16);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(42, 13);
        this.label4.TabIndex = 138;
        this.label4.Text = "Número";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(137, 16);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(33, 13);
        this.label5.TabIndex = 137;
        this.label5.Text = "Inicio";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(237, 16);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(69, 13);
        this.label6.TabIndex = 136;
        this.label6.Text = "Dígitos (0-9)";
        // 
        // txtCustomerPrefix
        // 
        this.txtCustomerPrefix.Location = new System.Drawing.Point(123, 82);
        this.txtCustomerPrefix.Name = "txtCustomerPrefix";
        this.txtCustomerPrefix.Size = new System.Drawing.Size(60, 20);
        this.txtCustomerPrefix.TabIndex = 5;
        this.txtCustomerPrefix.TextChanged += new System.EventHandler(this.CustomerPrefix_TextChanged);
        this.txtCustomerPrefix.Validating += new System.ComponentModel.CancelEventHandler(this.CustomerPrefix_Validating);
        // 
        // txtOrderPrefix
        // 
        this.txtOrderPrefix.Location = new System.Drawing.Point(123, 42);
        this.txtOrderPrefix.Name = "txtOrderPrefix";
        this.txtOrderPrefix.Size = new System.Drawing.Size(60, 20);
        this.txtOrderPrefix.TabIndex = 2;
        this.txtOrderPrefix.TextChanged += new System.EventHandler(this.OrderPrefix_TextChanged);
        this.txtOrderPrefix.Validating += new System.ComponentModel.CancelEventHandler(this.OrderPrefix_Validating);
        // 
        // txtCustomerSuffix
        // 
        this.txtCustomerSuffix.Location = new System.Drawing.Point(208, 82);
        this.txtCustomerSuffix.Name = "txtCustomerSuffix";
        this.txtCustomerSuffix.Size = new System.Drawing.Size(126, 20);
        this.txtCustomerSuffix.TabIndex = 6;
        this.txtCustomerSuffix.TextChanged += new System.EventHandler(this.CustomerSuffix_TextChanged);
        this.txtCustomerSuffix.Validating += new System.ComponentModel.CancelEventHandler(this.CustomerSuffix_Validating);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(14, 82);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(94, 13);
        this.label8.TabIndex = 4;
        this.label8.Text = "Facturas/NC:";
        // 
        // txtOrderSuffix
        // 
        this.txtOrderSuffix.Location = new System.Drawing.Point(208, 42);
        this.txtOrderSuffix.Name = "txtOrderSuffix";
        this.txtOrderSuffix.Size = new System.Drawing.Size(126, 20);
        this.txtOrderSuffix.TabIndex = 3;
        this.txtOrderSuffix.TextChanged += new System.EventHandler(this.OrderSuffix_TextChanged);
        this.txtOrderSuffix.Validating += new System.ComponentModel.CancelEventHandler(this.OrderSuffix_Validating);
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(14, 45);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(76, 13);
        this.label9.TabIndex = 1;
        this.label9.Text = "Facturas/CP:";
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(520, 40);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 11;
        this.btnCancel.Text = "Cancelar";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
        // 
        // btnOk
        // 
        this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnOk.Location = new System.Drawing.Point(520, 11);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(75, 23);
        this.btnOk.TabIndex = 10;
        this.btnOk.Text = "Aceptar";
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.Ok_Click);
        // 
        // grouping
        // 
        this.grouping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.grouping.Controls.Add(this.label1);
        this.grouping.Controls.Add(this.txtReturnSuffix);
        this.grouping.Controls.Add(this.label12);
        this.grouping.Controls.Add(this.txtReturnPrefix);
        this.grouping.Controls.Add(this.label5);
        this.grouping.Controls.Add(this.label9);
        this.grouping.Controls.Add(this.txtOrderSuffix);
        this.grouping.Controls.Add(this.label8);
        this.grouping.Controls.Add(this.txtCustomerSuffix);
        this.grouping.Controls.Add(this.label2);
        this.grouping.Controls.Add(this.label3);
        this.grouping.Controls.Add(this.txtOrderPrefix);
        this.grouping.Controls.Add(this.label4);
        this.grouping.Controls.Add(this.txtCustomerPrefix);
        this.grouping.Controls.Add(this.label6);
        this.grouping.Location = new System.Drawing.Point(12, 9);
        this.grouping.Name = "grouping";
        this.grouping.Size = new System.Drawing.Size(502, 150);
        this.grouping.TabIndex = 142;
        this.grouping.TabStop = false;
        this.grouping.Text = "Referencias";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(14, 115);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(82, 13);
        this.label1.TabIndex = 141;
        this.label1.Text = "Devoluciones:";
        // 
        // txtReturnSuffix
        // 
        this.txtReturnSuffix.Location = new System.Drawing.Point(208, 115);
        this.txtReturnSuffix.Name = "txtReturnSuffix";
        this.txtReturnSuffix.Size = new System.Drawing.Size(126, 20);
        this.txtReturnSuffix.TabIndex = 143;
        this.txtReturnSuffix.TextChanged += new System.EventHandler(this.ReturnSuffix_TextChanged);
        this.txtReturnSuffix.Validating += new System.ComponentModel.CancelEventHandler(this.ReturnSuffix_Validating);
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(405, 115);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(39, 13);
        this.label12.TabIndex = 144;
        this.label12.Text = "Sufijo";
        this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtReturnPrefix
        // 
        this.txtReturnPrefix.Location = new System.Drawing.Point(123, 115);
        this.txtReturnPrefix.Name = "txtReturnPrefix";
        this.txtReturnPrefix.Size = new System.Drawing.Size(60, 20);
        this.txtReturnPrefix.TabIndex = 142;
        this.txtReturnPrefix.TextChanged += new System.EventHandler(this.ReturnPrefix_TextChanged);
        this.txtReturnPrefix.Validating += new System.ComponentModel.CancelEventHandler(this.ReturnPrefix_Validating);
        // 
        // group4
        // 
        this.group4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.group4.Controls.Add(this.label11);
        this.group4.Controls.Add(this.btnFind);
        this.group4.Controls.Add(this.grpFormats);
        this.group4.Location = new System.Drawing.Point(12, 168);
        this.group4.Name = "group4";
        this.group4.Size = new System.Drawing.Size(502, 106);
        this.group4.TabIndex = 143;
        this.group4.TabStop = false;
        this.group4.Text = "Datos de esta versión";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(218, 44);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(170, 26);
        this.label11.TabIndex = 147;
        this.label11.Text = "Procedimiento:";
        this.label11.Click += new System.EventHandler(this.label11_Click);
        // 
        // btnFind
        // 
        this.btnFind.Location = new System.Drawing.Point(458, 19);
        this.btnFind.Name = "btnFind";
        this.btnFind.Size = new System.Drawing.Size(25, 24);
        this.btnFind.TabIndex = 144;
        this.btnFind.Text = "...";
        this.btnFind.UseVisualStyleBackColor = true;
        this.btnFind.Visible = false;
        this.btnFind.Click += new System.EventHandler(this.RegionalSettings_Click);
        // 
        // grpFormats
        // 
        this.grpFormats.Controls.Add(this.label15);
        this.grpFormats.Controls.Add(this.label13);
        this.grpFormats.Controls.Add(this.label14);
        this.grpFormats.Controls.Add(this.label16);
        this.grpFormats.Controls.Add(this.label17);
        this.grpFormats.Controls.Add(this.label18);
        this.grpFormats.Location = new System.Drawing.Point(15, 19);
        this.grpFormats.Name = "grpFormats";
        this.grpFormats.Size = new System.Drawing.Size(197, 81);
        this.grpFormats.TabIndex = 143;
        this.grpFormats.TabStop = false;
        this.grpFormats.Text = ResourceStrings.ResolveString(-1285224965);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(9, 59);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(33, 13);
        this.label15.TabIndex = 145;
        this.label15.Text = "Formato de fecha:";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(9, 17);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(52, 13);
        this.label13.TabIndex = 146;
        this.label13.Text = ResourceStrings.ResolveString(-1285525069);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(9, 38);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(47, 13);
        this.label14.TabIndex = 141;
        this.label14.Text = "Configuración regional:";
        // 
        // label16
        // 
        this.label16.Location = new System.Drawing.Point(77, 17);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(107, 13);
        this.label16.TabIndex = 114;
        this.label16.Text = "(-123456.12)";
        this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label17
        // 
        this.label17.Location = new System.Drawing.Point(77, 38);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(107, 13);
        this.label17.TabIndex = 113;
        this.label17.Text = "(-123456.12)";
        this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label18
        // 
        this.label18.Location = new System.Drawing.Point(77, 59);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(107, 13);
        this.label18.TabIndex = 112;
        this.label18.Text = "02/10/2010";
        this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnPassword
        // 
        this.btnPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnPassword.Location = new System.Drawing.Point(520, 129);
        this.btnPassword.Name = "btnPassword";
        this.btnPassword.Size = new System.Drawing.Size(75, 55);
        this.btnPassword.TabIndex = 145;
        this.btnPassword.Text = "&Procesar Ficheros";
        this.btnPassword.UseVisualStyleBackColor = true;
        this.btnPassword.Click += new System.EventHandler(this.button2_Click);
        // 
        // group5
        // 
        this.group5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.group5.Controls.Add(this.button1);
        this.group5.Controls.Add(this.txtPath);
        this.group5.Location = new System.Drawing.Point(12, 283);
        this.group5.Name = "group5";
        this.group5.Size = new System.Drawing.Size(502, 69);
        this.group5.TabIndex = 143;
        this.group5.TabStop = false;
        this.group5.Text = "Ruta de la versión en producción";
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(459, 22);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(24, 20);
        this.button1.TabIndex = 9;
        this.button1.Text = "...";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Visible = false;
        this.button1.Click += new System.EventHandler(this.BrowseFolder_Click);
        // 
        // txtPath
        // 
        this.txtPath.Location = new System.Drawing.Point(14, 30);
        this.txtPath.Name = "txtPath";
        this.txtPath.ReadOnly = true;
        this.txtPath.Size = new System.Drawing.Size(430, 20);
        this.txtPath.TabIndex = 8;
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox2.Controls.Add(this.label10);
        this.groupBox2.Controls.Add(this.cmbPeriodo);
        this.groupBox2.Controls.Add(this.label7);
        this.groupBox2.Controls.Add(this.cmbInvMethod);
        this.groupBox2.Location = new System.Drawing.Point(536, 252);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(59, 44);
        this.groupBox2.TabIndex = 144;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Pedidos";
        this.groupBox2.Visible = false;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(5, 53);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(58, 13);
        this.label10.TabIndex = 4;
        this.label10.Text = "Periodicidad";
        // 
        // cmbPeriodo
        // 
        this.cmbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPeriodo.FormattingEnabled = true;
        this.cmbPeriodo.Items.AddRange(new object[] {
        "Mensual",
        "Trimestral",
        "Semestral"});
        this.cmbPeriodo.Location = new System.Drawing.Point(123, 50);
        this.cmbPeriodo.Name = "cmbPeriodo";
        this.cmbPeriodo.Size = new System.Drawing.Size(121, 21);
        this.cmbPeriodo.TabIndex = 3;
        this.cmbPeriodo.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodo_SelectedValueChanged);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(5, 25);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(106, 13);
        this.label7.TabIndex = 2;
        this.label7.Text = "Sistema de Stocks";
        // 
        // cmbInvMethod
        // 
        this.cmbInvMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbInvMethod.FormattingEnabled = true;
        this.cmbInvMethod.Items.AddRange(new object[] {
        "Periódico",
        "Periódico con Stock en tiempo real",
        "Solo si está disponible en Almacén"});
        this.cmbInvMethod.Location = new System.Drawing.Point(123, 22);
        this.cmbInvMethod.Name = "cmbInvMethod";
        this.cmbInvMethod.Size = new System.Drawing.Size(121, 21);
        this.cmbInvMethod.TabIndex = 0;
        this.cmbInvMethod.SelectedIndexChanged += new System.EventHandler(this.cmbInvMethod_SelectedIndexChanged);
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox1.Controls.Add(this.rbClosePending);
        this.groupBox1.Controls.Add(this.rbCloseNever);
        this.groupBox1.Controls.Add(this.rbCloseCopyright);
        this.groupBox1.Location = new System.Drawing.Point(12, 361);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(502, 96);
        this.groupBox1.TabIndex = 144;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Cerrar línea de pedido automáticamente cuando";
        // 
        // rbClosePending
        // 
        this.rbClosePending.AutoSize = true;
        this.rbClosePending.Location = new System.Drawing.Point(17, 65);
        this.rbClosePending.Name = "rbClosePending";
        this.rbClosePending.Size = new System.Drawing.Size(43, 17);
        this.rbClosePending.TabIndex = 9;
        this.rbClosePending.TabStop = true;
        this.rbClosePending.Text = "Nunca";
        this.rbClosePending.UseVisualStyleBackColor = true;
        // 
        // rbCloseNever
        // 
        this.rbCloseNever.AutoSize = true;
        this.rbCloseNever.Location = new System.Drawing.Point(17, 42);
        this.rbCloseNever.Name = "rbCloseNever";
        this.rbCloseNever.Size = new System.Drawing.Size(39, 17);
        this.rbCloseNever.TabIndex = 8;
        this.rbCloseNever.TabStop = true;
        this.rbCloseNever.Text = "Pendiente";
        this.rbCloseNever.UseVisualStyleBackColor = true;
        // 
        // rbCloseCopyright
        // 
        this.rbCloseCopyright.AutoSize = true;
        this.rbCloseCopyright.Location = new System.Drawing.Point(17, 19);
        this.rbCloseCopyright.Name = "rbCloseCopyright";
        this.rbCloseCopyright.Size = new System.Drawing.Size(43, 17);
        this.rbCloseCopyright.TabIndex = 7;
        this.rbCloseCopyright.TabStop = true;
        this.rbCloseCopyright.Text = "Copyright cerrado";
        this.rbCloseCopyright.UseVisualStyleBackColor = true;
        // 
        // chkAllowDeletions
        // 
        this.chkAllowDeletions.AutoSize = true;
        this.chkAllowDeletions.Location = new System.Drawing.Point(12, 467);
        this.chkAllowDeletions.Name = "chkAllowDeletions";
        this.chkAllowDeletions.Size = new System.Drawing.Size(128, 17);
        this.chkAllowDeletions.TabIndex = 146;
        this.chkAllowDeletions.Text = "Dar por cerradas líneas de ";
        this.chkAllowDeletions.UseVisualStyleBackColor = true;
        this.chkAllowDeletions.CheckedChanged += new System.EventHandler(this.AllowDeletions_Click);
        // 
        // chkRoyaltyVoucher
        // 
        this.chkRoyaltyVoucher.AutoSize = true;
        this.chkRoyaltyVoucher.Location = new System.Drawing.Point(309, 472);
        this.chkRoyaltyVoucher.Name = "chkRoyaltyVoucher";
        this.chkRoyaltyVoucher.Size = new System.Drawing.Size(205, 17);
        this.chkRoyaltyVoucher.TabIndex = 147;
        this.chkRoyaltyVoucher.Text = "Generar Voucher de Royalty";
        this.chkRoyaltyVoucher.UseVisualStyleBackColor = true;
        this.chkRoyaltyVoucher.CheckedChanged += new System.EventHandler(this.RoyaltyVoucher_click);
        // 
        // NumberingSettingsForm
        // 
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.CausesValidation = false;
        this.ClientSize = new System.Drawing.Size(605, 501);
        this.Controls.Add(this.chkRoyaltyVoucher);
        this.Controls.Add(this.chkAllowDeletions);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.btnPassword);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.group4);
        this.Controls.Add(this.group5);
        this.Controls.Add(this.grouping);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "NumberingSettingsForm";
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Configurar Registro";
        this.Load += new System.EventHandler(this.frmConfigure_Load);
        this.Activated += new System.EventHandler(this.NumberingSettingsForm_Activated);
        this.Enter += new System.EventHandler(this.NumberingSettingsForm_Enter);
        this.grouping.ResumeLayout(false);
        this.grouping.PerformLayout();
        this.group4.ResumeLayout(false);
        this.group4.PerformLayout();
        this.grpFormats.ResumeLayout(false);
        this.grpFormats.PerformLayout();
        this.group5.ResumeLayout(false);
        this.group5.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    private void Cancel_Click ( object sender, System.EventArgs e )
    {
        // The flag is set before Close so it is already true when the dialog returns; the button's
        // DialogResult is Cancel as well.
        this.isCancelled = true;
        this.Close();
    }

    private void frmConfigure_Load ( object sender, System.EventArgs e )
    {
        // The shown path comes from the report directory, and Ok_Click refuses to save if that
        // directory does not exist.
        this.txtPath.Text = clsReport.GetReportDirectory();

        // Every access below uses row 0 of SOLVOLIA, so the table filled in the constructor must hold
        // at least one row or this load throws.
        string[] sPrefix = SplitNumberSuffix(this.settingsDataSet.GetPublisherInfo() [  0 ].OrderNumberPrefix);
        // Example: a stored OrderNumberPrefix of "FAC0001" splits into "FAC" for the prefix box
        // and "0001" for the suffix box.
        this.txtOrderPrefix.Text = sPrefix[0];
        this.txtOrderSuffix.Text = sPrefix[1];

        sPrefix = SplitNumberSuffix(this.settingsDataSet.GetPublisherInfo() [  0 ].CustomerNumberPrefix);
        this.txtCustomerPrefix.Text = sPrefix[0];
        this.txtCustomerSuffix.Text = sPrefix[1];

        sPrefix = SplitNumberSuffix(this.settingsDataSet.GetPublisherInfo() [  0 ].ReturnNumberPrefix);
        this.txtReturnPrefix.Text = sPrefix[0];
        this.txtReturnSuffix.Text = sPrefix[1];

        // Assigning the boxes above already fires their TextChanged handlers; these two lines then
        // set the plain concatenation, without the digit check that BuildSample applies.
        this.label2.Text = this.txtCustomerPrefix.Text + this.txtCustomerSuffix.Text;
        this.label3.Text = this.txtOrderPrefix.Text + this.txtOrderSuffix.Text;

        // Stored codes are 1-based and combo indexes are 0-based, so a stored method of 1 selects
        // index 0. Setting the index fires the SelectedIndexChanged handler, which writes the same
        // code back into the row.
        this.cmbInvMethod.SelectedIndex = this.settingsDataSet.GetPublisherInfo() [  0 ].InventoryCalcMethod - 1;
        this.cmbPeriodo.SelectedIndex = this.settingsDataSet.GetPublisherInfo() [  0 ].InventoryPeriodicity - 1;
        // The stored code -1 checks rbClosePending, 1 checks rbCloseCopyright and any other value
        // checks rbCloseNever. Ok_Click writes back -1, 1 or 0, so an unexpected stored value
        // becomes 0 on save.
        if ( this.settingsDataSet.GetPublisherInfo() [  0 ].AutoCloseOrders == -1 )
            this.rbClosePending.Checked = true;
        else if ( this.settingsDataSet.GetPublisherInfo() [  0 ].AutoCloseOrders == 1 )
            this.rbCloseCopyright.Checked = true;
        else
            this.rbCloseNever.Checked = true;

        // Setting Checked fires the CheckedChanged handlers, which copy the same values back into
        // row 0.
        this.chkAllowDeletions.Checked = this.settingsDataSet.GetPublisherInfo() [  0 ].AllowDeletions;
        this.chkRoyaltyVoucher.Checked = this.settingsDataSet.GetPublisherInfo() [  0 ].CalculateZeroRoyaltyLines;
        this.RefreshFormatSamples();
    }

    private void NumberingSettingsForm_Activated ( object sender, System.EventArgs e )
    {
        // Activated fires every time the form regains focus, so the flag limits the refresh to the
        // first activation after RegionalSettings_Click.
        if ( this.bDBChanged )
        {
            this.bDBChanged = false;
            this.RefreshFormatSamples();
        }
    }

    private void NumberingSettingsForm_Enter ( object sender, System.EventArgs e )
    {
        this.RefreshFormatSamples();
    }

    /// <summary>
    /// Builds the sample by appending suffix characters one at a time; the first non-numeric
    /// character blanks the whole sample. Example: prefix "FC" with suffix "00a1" grows to "FC00a"
    /// and then becomes empty. An empty suffix returns the prefix alone. char.IsNumber also accepts
    /// Unicode numeric characters outside 0-9.
    /// </summary>
    private static string BuildSample ( string sPrefix, string sSuffix )
    {
        string sSample = sPrefix;
        foreach ( char c in sSuffix )
        {
            sSample = sSample + c;
            if ( char.IsNumber(c) == false )
            {
                sSample = string.Empty;
                break;
            }
        }
        return sSample;
    }

    private void OrderPrefix_TextChanged ( object sender, System.EventArgs e )
    {
        // A prefix edit shows the plain concatenation, while a suffix edit goes through
        // BuildSample, so the label can show a suffix that contains non-digits until the suffix
        // itself changes.
        this.label3.Text = this.txtOrderPrefix.Text + this.txtOrderSuffix.Text;
    }

    private void OrderSuffix_TextChanged ( object sender, System.EventArgs e )
    {
        this.label3.Text = BuildSample(this.txtOrderPrefix.Text, this.txtOrderSuffix.Text);
    }

    private void CustomerPrefix_TextChanged ( object sender, System.EventArgs e )
    {
        this.label2.Text = this.txtCustomerPrefix.Text + this.txtCustomerSuffix.Text;
    }

    private void CustomerSuffix_TextChanged ( object sender, System.EventArgs e )
    {
        this.label2.Text = BuildSample(this.txtCustomerPrefix.Text, this.txtCustomerSuffix.Text);
    }

    private void ReturnPrefix_TextChanged ( object sender, System.EventArgs e )
    {
        this.label12.Text = this.txtReturnPrefix.Text + this.txtReturnSuffix.Text;
    }

    private void ReturnSuffix_TextChanged ( object sender, System.EventArgs e )
    {
        this.label12.Text = BuildSample(this.txtReturnPrefix.Text, this.txtReturnSuffix.Text);
    }

    /// <summary>
    /// Setting e.Cancel keeps focus on the box that failed, after the resource error message is
    /// shown.
    /// </summary>
    private static void CheckPrefix ( string sPrefix, CancelEventArgs e )
    {
        if ( UiHelper.IsValidPrefix(sPrefix) == false )
        {
            UiHelper.ShowError(ResourceStrings.ResolveString(-1285224943));
            e.Cancel = true;
        }
    }

    /// <summary>
    /// An empty suffix is replaced by a resource default and accepted without being checked.
    /// Otherwise the first non-numeric character shows sMessage and cancels the focus change.
    /// </summary>
    private static void CheckSuffix ( TextBox txtSuffix, string sMessage, CancelEventArgs e )
    {
        string sSuffix = txtSuffix.Text;
        if ( sSuffix.Length == 0 )
        {
            txtSuffix.Text = ResourceStrings.ResolveString(-1285536859);
            return;
        }
        foreach ( char c in sSuffix )
        {
            if ( char.IsNumber(c) == false )
            {
                UiHelper.ShowError(sMessage);
                e.Cancel = true;
                return;
            }
        }
    }

    private void OrderPrefix_Validating ( object sender, CancelEventArgs e )
    {
        CheckPrefix(this.txtOrderPrefix.Text, e);
    }

    private void CustomerPrefix_Validating ( object sender, CancelEventArgs e )
    {
        CheckPrefix(this.txtCustomerPrefix.Text, e);
    }

    private void ReturnPrefix_Validating ( object sender, CancelEventArgs e )
    {
        CheckPrefix(this.txtReturnPrefix.Text, e);
    }

    private void OrderSuffix_Validating ( object sender, CancelEventArgs e )
    {
        CheckSuffix(this.txtOrderSuffix, ResourceStrings.ResolveString(-1285226013), e);
    }

    private void CustomerSuffix_Validating ( object sender, CancelEventArgs e )
    {
        CheckSuffix(this.txtCustomerSuffix, ResourceStrings.ResolveString(-1285226058), e);
    }

    private void ReturnSuffix_Validating ( object sender, CancelEventArgs e )
    {
        CheckSuffix(this.txtReturnSuffix, ResourceStrings.ResolveString(-1285226098), e);
    }

    /// <summary>
    /// Walks backwards from the end, prepending digits to the suffix. At the first non-digit,
    /// everything up to and including it becomes the prefix, and i = -1 ends the loop. Examples:
    /// "NC-0042" gives ["NC-", "0042"], "123" gives ["", "123"], "ABC" gives ["ABC", ""], and
    /// "A1B2" gives ["A1B", "2"]. A null argument throws on Length.
    /// </summary>
    internal static string[] SplitNumberSuffix ( string sPrefix )
    {
        string[] sReturn = new string[2];
        sReturn[0] = string.Empty;
        sReturn[1] = string.Empty;

        for ( int i = sPrefix.Length; i > 0; i-- )
        {
            if ( System.Char.IsNumber(sPrefix[i - 1]) == true )
            {
                sReturn[1] = sPrefix[i - 1] + sReturn[1];
            }
            else
            {
                sReturn[0] = sPrefix.Substring(0, i);
                i = -1;
            }
        }
        return sReturn;
    }

    internal void RefreshFormatSamples ( )
    {

        // Every sample follows the current thread culture: the group title shows the culture's
        // native name, the two labels show the same negative amount in UiHelper's two currency
        // formats, and the third label shows today's short date.
        string s1 = System.Threading.Thread.CurrentThread.CurrentCulture.NativeName;
        this.group4.Text = "Información de sistema " + s1;
        this.label16.Text = UiHelper.FormatCurrency(-123456.12, true);
        this.label17.Text = UiHelper.FormatCurrency(-123456.12, false);
        this.label18.Text = DateTime.Now.ToShortDateString();
    }

    private void BrowseFolder_Click ( object sender, System.EventArgs e )
    {
        string s1 = UiHelper.BrowseFolder();
        // Only a non-empty result from the folder browser replaces the shown path.
        if ( s1.Length > 0 )
        {
            this.txtPath.Text = s1;
        }
    }

    private void RegionalSettings_Click ( object sender, System.EventArgs e )
    {
        Process.Start(ResourceStrings.ResolveString(-1285224874), ResourceStrings.ResolveString(-1285224885));
        // The flag lets NumberingSettingsForm_Activated refresh the samples once the user returns
        // from the external process.
        this.bDBChanged = true;
    }

    private void button2_Click ( object sender, System.EventArgs e )
    {
        UiHelper.IndexRebuild();
        // The button is disabled after one rebuild, so it cannot be run again while this dialog
        // stays open.
        this.btnPassword.Enabled = false;
    }

    private void Ok_Click ( object sender, System.EventArgs e )
    {
        bool bRecalculate = false;
        // The path is checked before btnOk is disabled, so this early return leaves the button
        // usable.
        if ( Directory.Exists(this.txtPath.Text) == false )
        {
            UiHelper.ShowError("The path indicated to store the data is not valid.");
            this.txtPath.Focus();
            return;
        }
        try
        {
            // The button is disabled while saving; the outer finally enables it again on every
            // exit, including the validation returns below.
            this.btnOk.Enabled = false;
            string sPrefix = this.txtOrderPrefix.Text + this.txtOrderSuffix.Text;
            // ValidateNumberPrefix gets a throwaway CancelEventArgs, so only its boolean result
            // matters here. On failure, focus goes to whichever part is longer; with equal lengths
            // it goes to the suffix.
            if ( UiHelper.ValidateNumberPrefix(sPrefix, this.settingsDataSet.GetPublisherInfo().GetOrderNumberPrefixColumn(), new CancelEventArgs()) == false )
            {
                if ( this.txtOrderPrefix.Text.Length > this.txtOrderSuffix.Text.Length )
                {
                    this.txtOrderPrefix.Focus();
                }
                else
                {
                    this.txtOrderSuffix.Focus();
                }
                return;
            }
            // Each prefix is written into the row as soon as it passes. If a later check fails,
            // the earlier values stay in the in-memory row, and a later successful OK saves them.
            this.settingsDataSet.GetPublisherInfo() [  0 ].OrderNumberPrefix = sPrefix;

            sPrefix = this.txtCustomerPrefix.Text + this.txtCustomerSuffix.Text;
            if ( UiHelper.ValidateNumberPrefix(sPrefix, this.settingsDataSet.GetPublisherInfo().GetOrderNumberPrefixColumn(), new CancelEventArgs()) == false )
            {
                if ( this.txtCustomerPrefix.Text.Length > this.txtCustomerSuffix.Text.Length )
                {
                    this.txtCustomerPrefix.Focus();
                }
                else
                {
                    this.txtCustomerSuffix.Focus();
                }
                return;
            }
            this.settingsDataSet.GetPublisherInfo() [  0 ].CustomerNumberPrefix = sPrefix;

            sPrefix = this.txtReturnPrefix.Text + this.txtReturnSuffix.Text;
            if ( UiHelper.ValidateNumberPrefix(sPrefix, this.settingsDataSet.GetPublisherInfo().GetOrderNumberPrefixColumn(), new CancelEventArgs()) == false )
            {
                if ( this.txtReturnPrefix.Text.Length > this.txtReturnSuffix.Text.Length )
                {
                    this.txtReturnPrefix.Focus();
                }
                else
                {
                    this.txtReturnSuffix.Focus();
                }
                return;
            }
            this.settingsDataSet.GetPublisherInfo() [  0 ].ReturnNumberPrefix = sPrefix;

            if ( this.rbClosePending.Checked == true )
            {
                this.settingsDataSet.GetPublisherInfo() [  0 ].AutoCloseOrders = -1;
            }
            else if ( this.rbCloseCopyright.Checked == true )
            {
                this.settingsDataSet.GetPublisherInfo() [  0 ].AutoCloseOrders = 1;
            }
            else
            {
                this.settingsDataSet.GetPublisherInfo() [  0 ].AutoCloseOrders = 0;
            }

            // The transaction is held by clsConnection, so UpdateRowCurrent and ExecuteCommand
            // below both run inside it.
            clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
            try
            {
                // Compares the edited flag with the row's Original version, the value as loaded
                // from the database; only a change in this flag triggers the royalty
                // recalculation.
                if ( this.settingsDataSet.GetPublisherInfo() [  0 ].CalculateZeroRoyaltyLines != (bool) this.settingsDataSet.GetPublisherInfo() [  0 ] [  this.settingsDataSet.GetPublisherInfo().GetCalculateZeroRoyaltyLinesColumn(), DataRowVersion.Original ] )
                    bRecalculate = true;

                clsConnection.UpdateRowCurrent(this.settingsDataSet.GetPublisherInfo() [  0 ], null);
                int iMetric;
                // The current culture's region decides the stored code: a metric region gives 2
                // and any other gives 1. The same statement also clears
                // InventoryUpdatePendingReference.
                RegionInfo myRI1 = new RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
                if ( myRI1.IsMetric )
                {
                    iMetric = 2;
                }
                else
                {
                    iMetric = 1;
                }
                string strSQL = "UPDATE solvolia_Params SET MetricSystem = " + iMetric.ToString() + ", InventoryUpdatePendingReference = ''";
                clsConnection.ExecuteCommand(strSQL);
                // The settings are committed before the recalculation starts, so they stay saved
                // even if the recalculation below is rolled back.
                clsConnection.CommitTransaction();
                if ( bRecalculate == true )
                {
                    // The royalty table is loaded before the second transaction begins. Then every
                    // loaded row is recalculated under that transaction, with a splash window
                    // shown meanwhile.
                    PublishingDataSet.RoyaltyTable royalties = new PublishingDataSet.RoyaltyTable();
                    clsConnection.LoadTable(royalties);
                    clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
                    SplashScreen wD = new SplashScreen("Recalculating lines.");
                    wD.Show(this);
                    try
                    {
                        try
                        {
                            foreach ( PublishingDataSet.solvoliaRoyaltyRow r in royalties )
                            {
                                RoyaltyProcessor.RecalculateRoyalty(r);
                            }
                            clsConnection.CommitTransaction();
                        }
                        catch(Exception ex)
                        {
                            // A failure rolls back all recalculations together and shows the
                            // error. The exception is not rethrown, so the form still closes at
                            // the Close call below.
                            UiHelper.ShowError("Error Saving data: " + ex.Message);
                            clsConnection.RollbackTransaction();
                        }
                    }
                    finally
                    {
                        // The splash window is disposed whether or not the recalculation
                        // succeeded.
                        wD.Dispose();
                    }
                }
                this.Close();
            }
            catch ( System.Exception ex )
            {
                // Any failure up to the first commit rolls back the row and parameter update, and
                // the dialog stays open so the user can retry.
                clsConnection.RollbackTransaction();
                UiHelper.ShowError(ex.Message);
            }
        }
        finally
        {
            this.btnOk.Enabled = true;
        }
    }

    private void label11_Click ( object sender, EventArgs e )
    {

    }

    private void cmbPeriodo_SelectedValueChanged(object sender, EventArgs e)
    {
        // The combo writes the 1-based code straight into row 0, not at OK; nothing reaches the
        // database until Ok_Click saves the row.
        settingsDataSet.GetPublisherInfo()[0].InventoryPeriodicity = this.cmbPeriodo.SelectedIndex + 1;
    }

    private void cmbInvMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
        settingsDataSet.GetPublisherInfo()[0].InventoryCalcMethod = cmbInvMethod.SelectedIndex + 1;
    }

    private void AllowDeletions_Click(object sender, EventArgs e)
    {
        this.settingsDataSet.GetPublisherInfo()[0].AllowDeletions = this.chkAllowDeletions.Checked;
    }

    private void RoyaltyVoucher_click(object sender, EventArgs e)
    {
        // This changes the current value that Ok_Click compares with the Original version when it
        // decides whether to recalculate royalties.
        this.settingsDataSet.GetPublisherInfo()[0].CalculateZeroRoyaltyLines = this.chkRoyaltyVoucher.Checked;
    }
}
