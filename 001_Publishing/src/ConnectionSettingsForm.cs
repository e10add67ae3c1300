/*
 * Lets the user choose and test the application's shared database connection, held by
 * Publishing.clsConnection, in one of three modes: a data file from a recent-files list, a SQL
 * Server server and database, or a raw connection string. The constructor records the shared
 * connection's state and string. Load fills the controls from the current connection string and
 * the registry, and the mode radio buttons enable just the matching panel. Testing and OK both go
 * through ValidateConnection, which replaces the shared connection; OK then saves it and clears
 * saveOnClose, and otherwise FormClosed puts the recorded connection back. The SQL Server panel's
 * Test Connection button sets up a new database and copies tables, rows and report queries into it
 * from a template data file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

public sealed class ConnectionSettingsForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    string originalConnectionString = string.Empty;//connection string restored on close/cancel
    /// <summary>
    /// The initial Broken value never survives: the constructor sets Closed when there is no
    /// connection, else the live state, and FormClosed restores only when this is Open.
    /// </summary>
    System.Data.ConnectionState originalConnectionState = System.Data.ConnectionState.Broken;

    /// <summary>
    /// Only btOK_Click sets this to false, after saving the new string, so Cancel, Esc and the
    /// title-bar close all leave it true.
    /// </summary>
    internal bool saveOnClose = true;//restore the original connection during FormClosed unless OK was pressed

    public ConnectionSettingsForm()
    {
        // With no shared connection, recording Closed means FormClosed will never restore anything
        // for this dialog.
        if (Publishing.clsConnection.IsConnectionNull())
        {
            originalConnectionState = System.Data.ConnectionState.Closed;
            originalConnectionString = string.Empty;
        }
        else
        {
            originalConnectionState = Publishing.clsConnection.GetConnection().State;//store connection state and connection string for close/cancel
            originalConnectionString = Publishing.clsConnection.ResolveConnectionString();
        }
        this.InitializeComponent();
    }

    /// <summary>
    /// Disposes designer components; the child controls are released by the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. rbServer, rbSQLServer and rbConnectionString sit directly on the form, so
    /// they form one exclusive group, while rbSQLIntegrated and rbStandard form a second group
    /// inside gpSQLSecurity. Enter triggers btOK through AcceptButton and Esc triggers btCancel
    /// through CancelButton. btTestBuilder is created hidden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSettingsForm));
        this.cbServers = new System.Windows.Forms.ComboBox();
        this.cbDatabases = new System.Windows.Forms.ComboBox();
        this.btRefreshServers = new System.Windows.Forms.Button();
        this.btRefreshDatabases = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();
        this.btOK = new System.Windows.Forms.Button();
        this.btTest = new System.Windows.Forms.Button();
        this.gpServer = new System.Windows.Forms.GroupBox();
        this.gpDatabase = new System.Windows.Forms.GroupBox();
        this.rbServer = new System.Windows.Forms.RadioButton();
        this.rbSQLServer = new System.Windows.Forms.RadioButton();
        this.pnlServer = new System.Windows.Forms.Panel();
        this.gpServerFile = new System.Windows.Forms.GroupBox();
        this.cbServerFile = new System.Windows.Forms.ComboBox();
        this.btTestServerFile = new System.Windows.Forms.Button();
        this.btSaveServerFile = new System.Windows.Forms.Button();
        this.btCreateServerFile = new System.Windows.Forms.Button();
        this.btTest2 = new System.Windows.Forms.Button();
        this.pnlSQLServer = new System.Windows.Forms.Panel();
        this.gpSQLSecurity = new System.Windows.Forms.GroupBox();
        this.rbSQLIntegrated = new System.Windows.Forms.RadioButton();
        this.lbPassword = new System.Windows.Forms.Label();
        this.lbPasswordUser = new System.Windows.Forms.Label();
        this.tbPassword = new System.Windows.Forms.TextBox();
        this.tbPasswordUser = new System.Windows.Forms.TextBox();
        this.rbStandard = new System.Windows.Forms.RadioButton();
        this.btTest3 = new System.Windows.Forms.Button();
        this.rbConnectionString = new System.Windows.Forms.RadioButton();
        this.tbConnectionString = new System.Windows.Forms.TextBox();
        this.btTestBuilder = new System.Windows.Forms.Button();
        this.pnlConnectionString = new System.Windows.Forms.Panel();
        this.gpConstring = new System.Windows.Forms.GroupBox();
        this.btTest4 = new System.Windows.Forms.Button();
        this.gpServer.SuspendLayout();
        this.gpDatabase.SuspendLayout();
        this.pnlServer.SuspendLayout();
        this.gpServerFile.SuspendLayout();
        this.pnlSQLServer.SuspendLayout();
        this.gpSQLSecurity.SuspendLayout();
        this.pnlConnectionString.SuspendLayout();
        this.gpConstring.SuspendLayout();
        this.SuspendLayout();
        this.cbServers.FormattingEnabled = true;
        this.cbServers.Location = new System.Drawing.Point(6, 19);
        this.cbServers.Name = "cbServers";
        this.cbServers.Size = new System.Drawing.Size(242, 21);
        this.cbServers.TabIndex = 6;
        this.cbServers.SelectedIndexChanged += new System.EventHandler(this.cbServers_SelectedIndexChanged);
        this.cbServers.DropDown += new System.EventHandler(this.cbServers_DropDown);
        this.cbDatabases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbDatabases.FormattingEnabled = true;
        this.cbDatabases.Location = new System.Drawing.Point(6, 19);
        this.cbDatabases.Name = "cbDatabases";
        this.cbDatabases.Size = new System.Drawing.Size(242, 21);
        this.cbDatabases.TabIndex = 9;
        this.cbDatabases.DropDown += new System.EventHandler(this.cbDatabases_DropDown);
        this.btRefreshServers.Location = new System.Drawing.Point(254, 17);
        this.btRefreshServers.Name = "btRefreshServers";
        this.btRefreshServers.Size = new System.Drawing.Size(63, 23);
        this.btRefreshServers.TabIndex = 7;
        this.btRefreshServers.Text = "Refresh";
        this.btRefreshServers.UseVisualStyleBackColor = true;
        this.btRefreshServers.Click += new System.EventHandler(this.btRefreshServers_Click);
        this.btRefreshDatabases.Location = new System.Drawing.Point(255, 19);
        this.btRefreshDatabases.Name = "btRefreshDatabases";
        this.btRefreshDatabases.Size = new System.Drawing.Size(63, 23);
        this.btRefreshDatabases.TabIndex = 10;
        this.btRefreshDatabases.Text = "Refresh";
        this.btRefreshDatabases.UseVisualStyleBackColor = true;
        this.btRefreshDatabases.Click += new System.EventHandler(this.btRefreshDatabases_Click);
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.Location = new System.Drawing.Point(397, 33);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new System.Drawing.Size(75, 23);
        this.btCancel.TabIndex = 13;
        this.btCancel.Text = "Cancel";
        this.btCancel.UseVisualStyleBackColor = true;
        this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
        this.btOK.Location = new System.Drawing.Point(397, 4);
        this.btOK.Name = "btOK";
        this.btOK.Size = new System.Drawing.Size(75, 23);
        this.btOK.TabIndex = 12;
        this.btOK.Text = "OK";
        this.btOK.UseVisualStyleBackColor = true;
        this.btOK.Click += new System.EventHandler(this.btOK_Click);
        this.btTest.Location = new System.Drawing.Point(6, 46);
        this.btTest.Name = "btTest";
        this.btTest.Size = new System.Drawing.Size(92, 23);
        this.btTest.TabIndex = 11;
        this.btTest.Text = "Test Connection";
        this.btTest.UseVisualStyleBackColor = true;
        this.btTest.Click += new System.EventHandler(this.btTest_Click);
        this.gpServer.Controls.Add(this.cbServers);
        this.gpServer.Controls.Add(this.btRefreshServers);
        this.gpServer.Location = new System.Drawing.Point(6, 3);
        this.gpServer.Name = "gpServer";
        this.gpServer.Size = new System.Drawing.Size(324, 50);
        this.gpServer.TabIndex = 5;
        this.gpServer.TabStop = false;
        this.gpServer.Text = "Server:";
        this.gpDatabase.Controls.Add(this.cbDatabases);
        this.gpDatabase.Controls.Add(this.btTest);
        this.gpDatabase.Controls.Add(this.btRefreshDatabases);
        this.gpDatabase.Location = new System.Drawing.Point(3, 195);
        this.gpDatabase.Name = "gpDatabase";
        this.gpDatabase.Size = new System.Drawing.Size(324, 80);
        this.gpDatabase.TabIndex = 8;
        this.gpDatabase.TabStop = false;
        this.gpDatabase.Text = "Database:";
        this.rbServer.AutoSize = true;
        this.rbServer.Location = new System.Drawing.Point(12, 10);
        this.rbServer.Name = "rbServer";
        this.rbServer.Size = new System.Drawing.Size(60, 17);
        this.rbServer.TabIndex = 0;
        this.rbServer.TabStop = true;
        this.rbServer.Text = "Server:";
        this.rbServer.UseVisualStyleBackColor = true;
        this.rbServer.CheckedChanged += new System.EventHandler(this.rbServer_CheckedChanged);
        this.rbSQLServer.AutoSize = true;
        this.rbSQLServer.Location = new System.Drawing.Point(12, 133);
        this.rbSQLServer.Name = "rbSQLServer";
        this.rbSQLServer.Size = new System.Drawing.Size(80, 17);
        this.rbSQLServer.TabIndex = 4;
        this.rbSQLServer.TabStop = true;
        this.rbSQLServer.Text = "SQL Server:";
        this.rbSQLServer.UseVisualStyleBackColor = true;
        this.rbSQLServer.CheckedChanged += new System.EventHandler(this.rbSQLServer_CheckedChanged);
        this.pnlServer.Controls.Add(this.gpServerFile);
        this.pnlServer.Controls.Add(this.btTest2);
        this.pnlServer.Location = new System.Drawing.Point(44, 33);
        this.pnlServer.Name = "pnlServer";
        this.pnlServer.Size = new System.Drawing.Size(330, 83);
        this.pnlServer.TabIndex = 13;
        this.gpServerFile.Controls.Add(this.cbServerFile);
        this.gpServerFile.Controls.Add(this.btTestServerFile);
        this.gpServerFile.Controls.Add(this.btSaveServerFile);
        this.gpServerFile.Controls.Add(this.btCreateServerFile);
        this.gpServerFile.Location = new System.Drawing.Point(3, 4);
        this.gpServerFile.Name = "gpServerFile";
        this.gpServerFile.Size = new System.Drawing.Size(324, 78);
        this.gpServerFile.TabIndex = 1;
        this.gpServerFile.TabStop = false;
        this.gpServerFile.Text = "Server File:";
        this.cbServerFile.FormattingEnabled = true;
        this.cbServerFile.Location = new System.Drawing.Point(7, 49);
        this.cbServerFile.Name = "cbServerFile";
        this.cbServerFile.Size = new System.Drawing.Size(308, 21);
        this.cbServerFile.TabIndex = 8;
        this.btTestServerFile.Location = new System.Drawing.Point(244, 19);
        this.btTestServerFile.Name = "btTestServerFile";
        this.btTestServerFile.Size = new System.Drawing.Size(71, 26);
        this.btTestServerFile.TabIndex = 5;
        this.btTestServerFile.Text = "Test File";
        this.btTestServerFile.UseVisualStyleBackColor = true;
        this.btTestServerFile.Click += new System.EventHandler(this.btTestServerFile_Click);
        this.btSaveServerFile.Location = new System.Drawing.Point(74, 19);
        this.btSaveServerFile.Name = "btSaveServerFile";
        this.btSaveServerFile.Size = new System.Drawing.Size(60, 26);
        this.btSaveServerFile.TabIndex = 4;
        this.btSaveServerFile.Text = "Save...";
        this.btSaveServerFile.UseVisualStyleBackColor = true;
        this.btSaveServerFile.Click += new System.EventHandler(this.btSaveServerFile_Click);
        this.btCreateServerFile.Location = new System.Drawing.Point(8, 19);
        this.btCreateServerFile.Name = "btCreateServerFile";
        this.btCreateServerFile.Size = new System.Drawing.Size(60, 26);
        this.btCreateServerFile.TabIndex = 3;
        this.btCreateServerFile.Text = "Create...";
        this.btCreateServerFile.UseVisualStyleBackColor = true;
        this.btCreateServerFile.Click += new System.EventHandler(this.btCreateServerFile_Click);
        this.btTest2.Location = new System.Drawing.Point(197, 34);
        this.btTest2.Name = "btTest2";
        this.btTest2.Size = new System.Drawing.Size(55, 23);
        this.btTest2.TabIndex = 3;
        this.btTest2.Text = "Test";
        this.btTest2.UseVisualStyleBackColor = true;
        this.pnlSQLServer.Controls.Add(this.gpSQLSecurity);
        this.pnlSQLServer.Controls.Add(this.gpServer);
        this.pnlSQLServer.Controls.Add(this.gpDatabase);
        this.pnlSQLServer.Location = new System.Drawing.Point(44, 156);
        this.pnlSQLServer.Name = "pnlSQLServer";
        this.pnlSQLServer.Size = new System.Drawing.Size(333, 280);
        this.pnlSQLServer.TabIndex = 14;
        this.gpSQLSecurity.Controls.Add(this.rbSQLIntegrated);
        this.gpSQLSecurity.Controls.Add(this.lbPassword);
        this.gpSQLSecurity.Controls.Add(this.lbPasswordUser);
        this.gpSQLSecurity.Controls.Add(this.tbPassword);
        this.gpSQLSecurity.Controls.Add(this.tbPasswordUser);
        this.gpSQLSecurity.Controls.Add(this.rbStandard);
        this.gpSQLSecurity.Location = new System.Drawing.Point(9, 77);
        this.gpSQLSecurity.Name = "gpSQLSecurity";
        this.gpSQLSecurity.Size = new System.Drawing.Size(318, 112);
        this.gpSQLSecurity.TabIndex = 8;
        this.gpSQLSecurity.TabStop = false;
        this.gpSQLSecurity.Text = "Security:";
        this.rbSQLIntegrated.AutoSize = true;
        this.rbSQLIntegrated.Location = new System.Drawing.Point(6, 19);
        this.rbSQLIntegrated.Name = "rbSQLIntegrated";
        this.rbSQLIntegrated.Size = new System.Drawing.Size(194, 17);
        this.rbSQLIntegrated.TabIndex = 10;
        this.rbSQLIntegrated.Text = "This Windows user account (Integrated)";
        this.rbSQLIntegrated.UseVisualStyleBackColor = true;
        this.rbSQLIntegrated.CheckedChanged += new System.EventHandler(this.rbSQLIntegrated_CheckedChanged);
        this.lbPassword.AutoSize = true;
        this.lbPassword.Location = new System.Drawing.Point(36, 89);
        this.lbPassword.Name = "lbPassword";
        this.lbPassword.Size = new System.Drawing.Size(56, 13);
        this.lbPassword.TabIndex = 14;
        this.lbPassword.Text = "Password";
        this.lbPasswordUser.AutoSize = true;
        this.lbPasswordUser.Location = new System.Drawing.Point(36, 65);
        this.lbPasswordUser.Name = "lbPasswordUser";
        this.lbPasswordUser.Size = new System.Drawing.Size(36, 13);
        this.lbPasswordUser.TabIndex = 13;
        this.lbPasswordUser.Text = "Login";
        this.tbPassword.Location = new System.Drawing.Point(105, 86);
        this.tbPassword.Name = "tbPassword";
        this.tbPassword.PasswordChar = '*';
        this.tbPassword.Size = new System.Drawing.Size(137, 20);
        this.tbPassword.TabIndex = 13;
        this.tbPasswordUser.Location = new System.Drawing.Point(105, 62);
        this.tbPasswordUser.Name = "tbPasswordUser";
        this.tbPasswordUser.Size = new System.Drawing.Size(138, 20);
        this.tbPasswordUser.TabIndex = 12;
        this.rbStandard.AutoSize = true;
        this.rbStandard.Location = new System.Drawing.Point(6, 42);
        this.rbStandard.Name = "rbStandard";
        this.rbStandard.Size = new System.Drawing.Size(151, 17);
        this.rbStandard.TabIndex = 11;
        this.rbStandard.Text = "Use a specific user name and password";
        this.rbStandard.UseVisualStyleBackColor = true;
        this.rbStandard.CheckedChanged += new System.EventHandler(this.rbStandard_CheckedChanged);
        this.btTest3.Location = new System.Drawing.Point(397, 75);
        this.btTest3.Name = "btTest3";
        this.btTest3.Size = new System.Drawing.Size(75, 41);
        this.btTest3.TabIndex = 14;
        this.btTest3.Text = "Test Connection";
        this.btTest3.UseVisualStyleBackColor = true;
        this.btTest3.Click += new System.EventHandler(this.btTest3_Click);
        this.rbConnectionString.AutoSize = true;
        this.rbConnectionString.Location = new System.Drawing.Point(12, 448);
        this.rbConnectionString.Name = "rbConnectionString";
        this.rbConnectionString.Size = new System.Drawing.Size(167, 17);
        this.rbConnectionString.TabIndex = 15;
        this.rbConnectionString.TabStop = true;
        this.rbConnectionString.Text = "Specify a custom connection...";
        this.rbConnectionString.UseVisualStyleBackColor = true;
        this.rbConnectionString.CheckedChanged += new System.EventHandler(this.rbConnectionString_CheckedChanged);
        this.tbConnectionString.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbConnectionString.Location = new System.Drawing.Point(3, 16);
        this.tbConnectionString.Multiline = true;
        this.tbConnectionString.Name = "tbConnectionString";
        this.tbConnectionString.Size = new System.Drawing.Size(324, 65);
        this.tbConnectionString.TabIndex = 15;
        this.btTestBuilder.Location = new System.Drawing.Point(415, 506);
        this.btTestBuilder.Name = "btTestBuilder";
        this.btTestBuilder.Size = new System.Drawing.Size(33, 23);
        this.btTestBuilder.TabIndex = 16;
        this.btTestBuilder.Text = "Test Connection";
        this.btTestBuilder.UseVisualStyleBackColor = true;
        this.btTestBuilder.Visible = false;
        this.btTestBuilder.Click += new System.EventHandler(this.btTestBuilder_Click);
        this.pnlConnectionString.Controls.Add(this.gpConstring);
        this.pnlConnectionString.Controls.Add(this.btTest4);
        this.pnlConnectionString.Location = new System.Drawing.Point(44, 472);
        this.pnlConnectionString.Name = "pnlConnectionString";
        this.pnlConnectionString.Size = new System.Drawing.Size(330, 84);
        this.pnlConnectionString.TabIndex = 14;
        this.gpConstring.Controls.Add(this.tbConnectionString);
        this.gpConstring.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gpConstring.Location = new System.Drawing.Point(0, 0);
        this.gpConstring.Name = "gpConstring";
        this.gpConstring.Size = new System.Drawing.Size(330, 84);
        this.gpConstring.TabIndex = 1;
        this.gpConstring.TabStop = false;
        this.gpConstring.Text = "Connection String:";
        this.btTest4.Location = new System.Drawing.Point(197, 34);
        this.btTest4.Name = "btTest4";
        this.btTest4.Size = new System.Drawing.Size(55, 23);
        this.btTest4.TabIndex = 3;
        this.btTest4.Text = "Test";
        this.btTest4.UseVisualStyleBackColor = true;
        this.AcceptButton = this.btOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btCancel;
        this.ClientSize = new System.Drawing.Size(501, 577);
        this.Controls.Add(this.btTestBuilder);
        this.Controls.Add(this.pnlConnectionString);
        this.Controls.Add(this.rbConnectionString);
        this.Controls.Add(this.btTest3);
        this.Controls.Add(this.pnlSQLServer);
        this.Controls.Add(this.pnlServer);
        this.Controls.Add(this.rbSQLServer);
        this.Controls.Add(this.rbServer);
        this.Controls.Add(this.btCancel);
        this.Controls.Add(this.btOK);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmConnection";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Connection Settings";
        this.Load += new System.EventHandler(this.frmConnection_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConnection_FormClosed);
        this.gpServer.ResumeLayout(false);
        this.gpDatabase.ResumeLayout(false);
        this.pnlServer.ResumeLayout(false);
        this.gpServerFile.ResumeLayout(false);
        this.pnlSQLServer.ResumeLayout(false);
        this.gpSQLSecurity.ResumeLayout(false);
        this.gpSQLSecurity.PerformLayout();
        this.pnlConnectionString.ResumeLayout(false);
        this.gpConstring.ResumeLayout(false);
        this.gpConstring.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// cbDatabases uses DropDownList style, so its Text always matches the selected item, which
    /// ValidateConnection relies on when it reads Text after checking SelectedItem.
    /// </summary>
    private System.Windows.Forms.ComboBox cbServers;
    private System.Windows.Forms.ComboBox cbDatabases;
    private System.Windows.Forms.Button btRefreshServers;
    private System.Windows.Forms.Button btRefreshDatabases;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btTest;
    private System.Windows.Forms.GroupBox gpServer;
    private System.Windows.Forms.GroupBox gpDatabase;
    private System.Windows.Forms.RadioButton rbServer;
    private System.Windows.Forms.RadioButton rbSQLServer;
    private System.Windows.Forms.Panel pnlServer;
    private System.Windows.Forms.GroupBox gpServerFile;
    private System.Windows.Forms.Button btCreateServerFile;
    private System.Windows.Forms.Button btTest2;
    private System.Windows.Forms.Panel pnlSQLServer;
    private System.Windows.Forms.Button btTest3;
    private System.Windows.Forms.Button btSaveServerFile;
    private System.Windows.Forms.GroupBox gpSQLSecurity;
    private System.Windows.Forms.RadioButton rbStandard;
    private System.Windows.Forms.Label lbPassword;
    private System.Windows.Forms.Label lbPasswordUser;
    private System.Windows.Forms.TextBox tbPassword;
    private System.Windows.Forms.TextBox tbPasswordUser;
    private System.Windows.Forms.Button btTestServerFile;
    private System.Windows.Forms.RadioButton rbSQLIntegrated;
    private System.Windows.Forms.ComboBox cbServerFile;
    private System.Windows.Forms.RadioButton rbConnectionString;
    private System.Windows.Forms.TextBox tbConnectionString;
    private System.Windows.Forms.Button btTestBuilder;
    private System.Windows.Forms.Panel pnlConnectionString;
    private System.Windows.Forms.GroupBox gpConstring;
    private System.Windows.Forms.Button btTest4;

    /// <summary>
    /// A list with zero or one entries counts as not yet loaded, because Load may have put the
    /// single server from the current connection string in it; PerformClick runs
    /// btRefreshServers_Click synchronously before the count is checked again.
    /// </summary>
    private void cbServers_DropDown(object sender, EventArgs e)
    {
        if (cbServers.Items.Count <= 1)
        {
            //performing a refresh, but just to make sure it's populated contain at least one item
            btRefreshServers.PerformClick();
            if (cbServers.Items.Count > 0)
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Tick += new EventHandler(DropDownTimer_Tick);
                timer.Tag = cbServers;
                timer.Interval = 100;
                timer.Start();
            }
            else
            {
                // Reached when the refresh still leaves the list empty, including when the server
                // lookup returned null.
                UiHelper.ShowMessage("No Servers Available (Incompatible with MSSQL 7.0/DSQL)");
            }
        }
    }

    private void cbDatabases_DropDown(object sender, EventArgs e)
    {
        // Load can leave one database from the current string, so a count of one still triggers a
        // full reload from the server.
        if (cbDatabases.Items.Count <= 1)
        {
            Form waitForm = ShowWaitForm(ResourceStrings.ResolveString(-1285136130));
            // GetDatabases reports its own connection errors and returns an empty list, which
            // leaves the combo empty and closed.
            List<string> databases = GetDatabases();
            cbDatabases.Items.Clear();
            foreach (string database in databases)
            {
                cbDatabases.Items.Add(database);
            }
            waitForm.Dispose();
            if (databases.Count > 0)
            {
                // Opening the list in code shows the fresh items in the same click that asked for
                // them.
                cbDatabases.DroppedDown = true;
            }
        }
    }

    /// <summary>
    /// Refresh Server list
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btRefreshServers_Click(object sender, EventArgs e)
    {
        // The wait form is disposed in finally so it closes even if listing servers throws.
        Form frm2 = ShowWaitForm("Searching For Servers, Please Wait...");
        try
        {
            // The typed or selected server is remembered so it can be reselected after the list is
            // rebuilt.
            string oldVal;
            if (cbServers.Text.Length > 0)
                oldVal = cbServers.Text;
            else
                oldVal = string.Empty;

            string[] servers = SqlServerNames.ListServerNames();
            // A null result leaves the existing items untouched.
            if (servers != null)
            {

                cbServers.Items.Clear();
                int index;

                foreach (string sName in servers)
                {
                    index = cbServers.Items.Add(sName);

                    if (sName.Equals(oldVal))
                    {
                        // The handler is detached while the old server is reselected, because
                        // cbServers_SelectedIndexChanged would otherwise clear the database list
                        // for what is the same server.
                        cbServers.SelectedIndexChanged -= new EventHandler(cbServers_SelectedIndexChanged);
                        cbServers.SelectedIndex = index;
                        cbServers.SelectedIndexChanged += new EventHandler(cbServers_SelectedIndexChanged);
                    }

                }

                // If the old server is missing from the new list, the first entry is chosen with
                // the handler attached, clearing the databases; e.g. old text SRV2 and list [SRV1]
                // ends with SRV1 selected and no databases.
                if (cbServers.SelectedIndex == -1 && cbServers.Items.Count > 0)
                    cbServers.SelectedIndex = 0;
            }
        }
        finally
        {
            frm2.Dispose();
        }
    }

    private void btRefreshDatabases_Click(object sender, EventArgs e)
    {
        string message;
        // Unregistered trial builds stop here with a resolved message, before any wait form is
        // shown.
        if (UiHelper.IsTrialVersion() && !UiHelper.IsRegistered())
        {
            message = ResourceStrings.ResolveString(-1285135487);
            UiHelper.ShowMessage(message);
            return;
        }

        Form waitForm = ShowWaitForm(ResourceStrings.ResolveString(-1285136130));
        try
        {
            List<string> databases;
            // GetDatabases handles failures to open or read itself; this catch handles what
            // escapes it, such as a connection string the SqlConnection constructor rejects.
            try
            {
                databases = GetDatabases();
            }
            catch (Exception ex)
            {
                string error = ResourceStrings.ResolveString(-1285135627) + ex.Message;
                UiHelper.ShowMessage(this, error, System.Windows.Forms.MessageBoxButtons.OK);
                // Returning inside the outer try still runs the finally, so the wait form is
                // closed.
                return;
            }

            cbDatabases.Items.Clear();
            foreach (string database in databases)
            {
                cbDatabases.Items.Add(database);
            }
            // Selecting the first database means ValidateConnection finds a SelectedItem without
            // another click.
            if (cbDatabases.Items.Count > 0)
            {
                cbDatabases.SelectedIndex = 0;
            }
        }
        finally
        {
            waitForm.Dispose();
        }
    }

    private void btTest_Click(object sender, EventArgs e)
    {
        string message;
        if (UiHelper.IsTrialVersion() && !UiHelper.IsRegistered())
        {
            message = ResourceStrings.ResolveString(-1285135487);
            UiHelper.ShowMessage(message);
            return;
        }

        string serverName = cbServers.Text;
        // No database name is given, so the connection reaches the server's default database and
        // CreateDatabase can issue server-level commands.
        string connString = BuildConnectionString(serverName, string.Empty);
        string databaseName;
        bool ok = CreateDatabase(connString, out databaseName);
        // A cancelled name dialog yields true with an empty name, so the name check keeps an empty
        // entry out of the list; Items.Add returns the new index, which becomes the selection.
        if (ok && !string.IsNullOrEmpty(databaseName))
        {
            cbDatabases.SelectedIndex = cbDatabases.Items.Add(databaseName);
        }
    }

    private void DropDownTimer_Tick(object sender, EventArgs e)
    {
    }

    private void btCancel_Click(object sender, EventArgs e)
    {
        // Close leads to FormClosed, where saveOnClose is still true and the original connection
        // is restored.
        this.Close();
    }

    private void btOK_Click(object sender, EventArgs e)
    {
        string connString, errMessage;
        // ValidateConnection already switches the shared connection and shows its own messages on
        // failure, so a failed check simply keeps the dialog open.
        if (ValidateConnection(out errMessage, out connString))
        {
            Publishing.clsConnection.SaveConnectionString(connString);
            // Cleared before Close so FormClosed keeps the newly validated connection.
            saveOnClose = false;
            SaveRecentFiles();
            this.Close();
        }
    }

    private void SaveRecentFiles()
    {
        // Writes the first five list entries to Recent1..Recent5 in list order, so the top item
        // becomes Recent1; with fewer than five entries the higher Recent values are not
        // overwritten.
        for (int index = 1; index <= 5; index++)
        {
            if (cbServerFile.Items.Count > index - 1)
            {
                RegistryHelper.SetRegistryValue("Recent" + index.ToString(), (cbServerFile.Items[index - 1].ToString()));
            }
        }
    }

    private List<string> LoadRecentFiles()
    {
        List<string> vals = new List<string>();
        string val;
        for (int index = 1; index <= 5; index++)
        {
            // Missing values default to an empty string and empty values are skipped, so gaps in
            // Recent1..Recent5 add no blank items.
            val = RegistryHelper.GetRegistryValueOrDefault("Recent" + index.ToString(), string.Empty).ToString();
            if (val.Length > 0)
            {
                vals.Add(val);
            }
        }
        return vals;
    }

    private static bool IsSafeDatabaseName(string databaseName)
    {
        // A null or empty name passes; otherwise any single quote, double quote, square bracket,
        // semicolon or the sequence -- rejects it, since the name is pasted into SQL text. E.g.
        // Sales passes and Sales]-- fails.
        if (string.IsNullOrEmpty(databaseName))
            return true;
        return databaseName.IndexOfAny(new char[] { '\'', '"', '[', ']', ';' }) < 0
            && databaseName.IndexOf("--") < 0;
    }

    /// <summary>
    /// Asks for a name, runs commands that set up that database on the server reached by
    /// connectionString, switches into it, creates one table per PublishingDataSet table and copies
    /// rows and report queries from a template data file. Returns false only for a rejected name or
    /// a declined replace; a cancelled name dialog returns true with databaseName empty.
    /// </summary>
    private bool CreateDatabase(string connectionString, out string databaseName)
    {
        bool ok = true;
        string sqlConnectionString, additional;
        string tempPath1 = string.Empty;
        string template, jn;
        System.Data.OleDb.OleDbConnection acCon = null;
        System.Data.DataTable sourceTableRows;
        SplashScreen frmContainerLoading = null;
        System.Data.SqlClient.SqlTransaction transaction = null;
        System.Data.SqlClient.SqlCommand command = null;
        System.Data.SqlClient.SqlConnection destCon = null;
        NameInputForm net = new NameInputForm();
        databaseName = string.Empty;

        // BeginDialog and EndDialog bracket the modal name prompt.
        UiHelper.BeginDialog(net);
        net.ShowDialog(this);
        UiHelper.EndDialog(net);

        if (!net.IsCancelled)
        {
            try
            {
                //Show loader
                frmContainerLoading = new SplashScreen("Loading, Please Wait...");
                frmContainerLoading.Show(this);
                // DoEvents lets the splash paint before the long synchronous work starts on the UI
                // thread.
                Application.DoEvents();

                databaseName = net.ResultName;
                // The name is checked before any connection opens, because it is concatenated into
                // commands below.
                if (!IsSafeDatabaseName(databaseName))
                {
                    UiHelper.ShowMessage("The database name contains characters that are not allowed.");
                    return false;
                }

                sqlConnectionString = connectionString;
                destCon = new System.Data.SqlClient.SqlConnection(
                      sqlConnectionString);
                // No transaction exists yet, so the existence check and the set-up commands run on
                // their own and the rollback in the catch does not undo them.
                transaction = null;
                destCon.Open();

                command = new System.Data.SqlClient.SqlCommand(string.Empty, destCon);
                command.Transaction = transaction;

                additional = ResourceStrings.ResolveString(-1285136237) + databaseName + ResourceStrings.ResolveString(-1285315723);
                command.CommandText = additional;
                // Any non-null scalar is taken to mean the database already exists.
                object existing = command.ExecuteScalar();

                if (existing != null)
                {
                    // Answering No returns false; the finally block still disposes the connection
                    // and the splash.
                    if (System.Windows.Forms.DialogResult.No == UiHelper.ShowMessage(this, ResourceStrings.ResolveString(-1285136286), System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        return false;
                    }
                    additional = ResourceStrings.ResolveString(-1285136352) + databaseName;
                    command.CommandText = additional;
                    command.ExecuteNonQuery();
                }

                additional = ResourceStrings.ResolveString(-1285136357) + databaseName;
                command.CommandText = additional;
                command.ExecuteNonQuery();

                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285136372));
                // Switches the open connection into the named database so the table commands and
                // adapters below act there.
                destCon.ChangeDatabase(databaseName);
                // From here every command on destCon must carry this transaction, as SqlClient
                // requires while a local transaction is pending, so command.Transaction and the
                // adapter's select command are set to it.
                transaction = destCon.BeginTransaction();
                command.Transaction = transaction;

                // The template resource is written to a temp path with a .txt extension and opened
                // through OLE DB as the source of rows and report queries.
                tempPath1 = System.IO.Path.ChangeExtension(
                      System.IO.Path.GetTempFileName(), ".txt");
                template = ResourceStrings.ResolveString(-1285048896);
                UiHelper.CreateFileFromResource(this, template, tempPath1);

                jn = Publishing.clsConnection.ToConnectionString(tempPath1);

                acCon = new System.Data.OleDb.OleDbConnection(jn);
                acCon.Open();

                Publishing.PublishingDataSet dsTables = new Publishing.PublishingDataSet();
                // The notes column's MaxLength marks which string columns become TEXT rather than
                // nvarchar.
                int solvoliaLayoutMaxLen = dsTables.GetProductInfo().GetNotesColumn().MaxLength;

                // Each table is created and filled before the next, in the order GetTables returns
                // them.
                foreach (System.Data.DataTable table in dsTables.GetTables())
                {
                    SplashScreen.ShowStatus("Creating " + table.TableName);
                    Application.DoEvents();

                    //Create table in destination
                    additional = "CREATE TABLE [" + table.TableName + "](";

                    //Get PK fields
                    List<System.Data.DataColumn> pk = new List<System.Data.DataColumn>();
                    // Primary key columns are collected so they can be declared NOT NULL below.
                    foreach (System.Data.DataColumn col in table.PrimaryKey)
                    {
                        pk.Add(col);

                    }

                    //Create All Columns
                    foreach (System.Data.DataColumn col in table.Columns)
                    {
                        bool isPkCol = pk.Contains(col);
                        //Find Create Type
                        if (col.AutoIncrement)
                        {
                            // An auto-increment column becomes an identity starting at 1 and
                            // stepping by 1.
                            additional = additional + col.ColumnName + " [int] IDENTITY (1, 1) NOT NULL";
                        }
                        else if (col.DataType == typeof(System.Int32))
                        {
                            additional = additional + col.ColumnName + " [int]";
                        }
                        else if (col.DataType == typeof(string))
                        {
                            // E.g. a string column Title with MaxLength 50 becomes Title
                            // [nvarchar] (50), while one whose MaxLength equals the notes column's
                            // becomes TEXT.
                            if (col.MaxLength == solvoliaLayoutMaxLen)
                                additional = additional + col.ColumnName + " TEXT";
                            else
                                additional = additional + col.ColumnName + " [nvarchar] (" + col.MaxLength.ToString() + ")";
                        }
                        else if (col.DataType == typeof(System.Boolean))
                        {
                            additional = additional + col.ColumnName + " [bit]";
                        }
                        else if (col.DataType == typeof(System.Double))
                        {
                            additional = additional + col.ColumnName + " [float]";
                        }
                        else if (col.DataType == typeof(System.DateTime))
                        {
                            additional = additional + col.ColumnName + " [datetime]";
                        }
                        else if (col.DataType == typeof(byte[])) //BLOBS
                        {
                            additional = additional + col.ColumnName + " [image]";
                        }
                        else if (col.DataType == typeof(System.Single))
                        {

                            additional = additional + col.ColumnName + " [real]";
                        }
                        else//NOT SUPPORTED
                        {
                            additional = "Datatype Not Supported!";
                        }

                        //Nullable?
                        if (isPkCol)
                        {
                            // Key columns get NOT NULL; other columns keep the server's default
                            // nullability.
                            additional += " NOT NULL";
                        }

                        // A comma follows every column except the last; e.g. columns A (int) and B
                        // (bool) in table T give CREATE TABLE [T](A [int], B [bit]).
                        if (table.Columns[table.Columns.Count - 1] != col)
                            additional += ", ";
                    }
                    additional += ")";


                    command.CommandText = additional;

                    Application.DoEvents();
                    // Focus keeps the splash in front during the blocking calls.
                    frmContainerLoading.Focus();
                    command.ExecuteNonQuery();


                    //Get Data from source
                    additional = "SELECT * FROM " + table.TableName.ToString();

                    sourceTableRows = new System.Data.DataTable();
                    // GetDataFrom fills and returns the same table, so the assignment keeps the
                    // same instance.
                    sourceTableRows = GetDataFrom(acCon, additional, sourceTableRows);

                    //Put Data into dest if source has rows
                    if (sourceTableRows.Rows.Count > 0)
                    {
                        frmContainerLoading.Focus();
                        Application.DoEvents();

                        //Copy all rows
                        System.Data.SqlClient.SqlDataAdapter dest3 =
                            new System.Data.SqlClient.SqlDataAdapter(additional, destCon);
                        // The adapter reuses the same SELECT text against the destination, inside
                        // the pending transaction.
                        dest3.SelectCommand.Transaction = transaction;
                        System.Data.SqlClient.SqlCommandBuilder sqlBuild = new
                            System.Data.SqlClient.SqlCommandBuilder(dest3);

                        // SqlCommandBuilder derives the INSERT from that select on the destination
                        // table.
                        dest3.InsertCommand = sqlBuild.GetInsertCommand();

                        System.Data.DataTable destCopy = new System.Data.DataTable();

                        // The destination table was just created, so Fill only gives destCopy its
                        // schema.
                        dest3.Fill(destCopy);


                        foreach (System.Data.DataRow row in sourceTableRows.Rows)
                        {
                            destCopy.NewRow();
                            // Values are copied by position through ItemArray, so source and
                            // destination columns must match in order and count; each added row is
                            // in the Added state and becomes an INSERT when Update runs.
                            destCopy.Rows.Add(row.ItemArray);
                        }

                        //Push new data to destination
                        dest3.Update(destCopy);

                        // Adapter, builder and copy are released per table after Update has pushed
                        // the rows.
                        destCopy.Dispose();
                        sqlBuild.Dispose();
                        dest3.Dispose();

                    }
                    sourceTableRows.Dispose();
                }

                Publishing.PublishingDataSet.ReportQueryColumns reportData = new Publishing.PublishingDataSet.ReportQueryColumns();
                // Report query rows are read into the typed report table, and each becomes one
                // command run in the transaction.
                GetDataFrom(acCon, "SELECT solvoliaReportQuery.* FROM solvoliaReportQuery",
                    reportData);
                foreach (Publishing.PublishingDataSet.solvoliaReportQueryRow row in reportData)
                {
                    SplashScreen.ShowStatus("Updating " + row.ReportName);
                    // The command text joins resolved strings with the report name and its
                    // MSSQLString; three replacements and a trailing-semicolon trim then adjust
                    // it.
                    additional = ResourceStrings.ResolveString(-1285048648) + row.ReportName.ToString();
                    additional = additional + ResourceStrings.ResolveString(-1285048659) + row.MSSQLString;

                    additional = additional.Replace(ResourceStrings.ResolveString(-1285048678), ResourceStrings.ResolveString(-1285316962));
                    additional = additional.Replace(ResourceStrings.ResolveString(-1285048702), ResourceStrings.ResolveString(-1285316962));
                    additional = additional.Replace(ResourceStrings.ResolveString(-1285048694), ResourceStrings.ResolveString(-1285316962));

                    additional = additional.TrimEnd(new char[] { ';' });

                    int indexOfResults;
                    // If the sequence quote, comma, space, quote occurs after the first character,
                    // the text is cut from one character before it.
                    indexOfResults = additional.IndexOf("\', \'");
                    if (indexOfResults > 0)
                    {
                        additional = additional.Substring(0, indexOfResults - 1);
                    }

                    command.CommandText = additional;
                    command.ExecuteNonQuery();
                }

                // The commit covers the created tables, copied rows and report commands.
                transaction.Commit();

                acCon.Close();
                destCon.Close();
            }
            catch (Exception ex)
            {
                // Rollback reaches only work done after BeginTransaction; the error text is then
                // shown.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                UiHelper.ShowMessage(this, ex.Message, System.Windows.Forms.MessageBoxButtons.OK);

            }
            finally
            {
                if (destCon != null)
                    destCon.Dispose();
                if (acCon != null)
                    acCon.Dispose();
                if (transaction != null)
                    transaction.Dispose();
                if (command != null)
                    command.Dispose();
                if (frmContainerLoading != null)
                    frmContainerLoading.Dispose();

                try
                {
                    // tempPath1 stays empty if failure came before the temp file was made; delete
                    // errors are swallowed so cleanup cannot raise.
                    if (tempPath1.Length > 0)
                        System.IO.File.Delete(tempPath1);

                }
                catch { }
                // Focus returns to btTest whatever the outcome.
                btTest.Focus();
            }
        }

        net.Dispose();

        return ok;

    }

    /// <summary>
    /// Fills retData through an OLE DB adapter on the already open acCon and returns the same
    /// instance, so callers may ignore the return value as the report query read does.
    /// </summary>
    private System.Data.DataTable GetDataFrom(System.Data.OleDb.OleDbConnection acCon, string sqlSelect, System.Data.DataTable retData)
    {
        System.Data.OleDb.OleDbDataAdapter source = new System.Data.OleDb.OleDbDataAdapter(sqlSelect,
            acCon);
        source.Fill(retData);


        source.Dispose();

        return retData;
    }

    /// <summary>
    /// Shows a small owned, modeless form with a centred label and returns it; the caller must
    /// Dispose it when the work ends.
    /// </summary>
    private System.Windows.Forms.Form ShowWaitForm(string labelText)
    {
        //Create a wait form to show the user that a process is occuring
        System.Windows.Forms.Form frmWait = new System.Windows.Forms.Form();
        frmWait.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        frmWait.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        frmWait.ShowInTaskbar = false;
        frmWait.ControlBox = false;
        frmWait.Size = new System.Drawing.Size(200, 100);
        frmWait.Text = "Please Wait...";

        System.Windows.Forms.Label lbInfo = new System.Windows.Forms.Label();
        frmWait.Controls.Add(lbInfo);
        lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lbInfo.Left = 0;
        lbInfo.Width = frmWait.Size.Width; //fill the horizontal entire
        // With the 100-pixel form height, the label's top is 50 minus its own height, just above
        // the middle.
        lbInfo.Top = frmWait.Height / 2 - lbInfo.Height;//half the height centered
        lbInfo.Text = labelText;

        frmWait.Show(this);
        // DoEvents paints the form before the caller blocks the UI thread.
        System.Windows.Forms.Application.DoEvents();

        return frmWait;
    }

    private string BuildConnectionString(string serverName, string databaseName)
    {
        string connString;

        // Anything but rbStandard checked, including rbSQLIntegrated checked, gives integrated
        // security with empty credentials; callers pass an empty databaseName to reach the server
        // without naming a database.
        if (!rbStandard.Checked) // use integrated security
        {
            connString = Publishing.clsConnection.BuildQualifiedName(serverName, true, string.Empty, string.Empty, databaseName);
        }
        else // use specified user name and pwd
        {
            connString = Publishing.clsConnection.BuildQualifiedName(serverName, false, tbPasswordUser.Text, tbPassword.Text, databaseName);
        }
        return connString;
    }

    private List<string> GetDatabases()
    {
        List<string> retList = new List<string>();
        // An empty server name is reported here and an empty list returned, which callers treat as
        // nothing to show.
        if (cbServers.Text.Length == 0)
        {
            UiHelper.ShowMessage("Select a server or type the name of a server");
            cbServers.Focus();
            return retList;
        }

        string connString;
        string sName = cbServers.Text;
        connString = BuildConnectionString(sName, string.Empty);
        System.Data.SqlClient.SqlConnection conn =
            new System.Data.SqlClient.SqlConnection(connString);

        try
        {
            conn.Open();
            // ReadDatabaseNames needs the connection already open.
            retList = ReadDatabaseNames(conn);
            conn.Close();

        }
        catch
        {
            // Any open or read failure becomes this message and an empty list; the exception is
            // not passed on.
            UiHelper.ShowMessage("Cannot connect as " + sName + "\r\nBe sure user/pwd has view server state permission");
        }
        finally
        {
            conn.Dispose();
        }

        return retList;
    }

    private List<string> ReadDatabaseNames(System.Data.SqlClient.SqlConnection connection)
    {
        System.Collections.Generic.List<string> stringList =
            new System.Collections.Generic.List<string>();
        System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
        sqlCommand.Connection = connection;
        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
        // sp_databases returns one row per database with its name in the first column; names are
        // upper-cased, so Sales is listed as SALES.
        sqlCommand.CommandText = "sp_databases";
        System.Data.SqlClient.SqlDataReader reader = sqlCommand.ExecuteReader();
        while (reader.Read())
            stringList.Add(reader.GetString(0).ToUpper());
        reader.Dispose();
        sqlCommand.Dispose();
        return stringList;
    }

    private void cbServers_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing leaves the count at zero, so the next database drop-down reloads for the newly
        // chosen server.
        cbDatabases.Items.Clear();
    }

    /// <summary>
    /// Builds the string for the checked mode and makes it the live shared connection through
    /// InitializeConnection, even when called only to test; closing without OK restores the
    /// recorded one. Messages are shown here, and errMessage is set only on some failure paths.
    /// </summary>
    private bool ValidateConnection(out string errMessage, out string cString)
    {
        bool ok = true;
        cString = errMessage = string.Empty;
        string serverName;

        if (rbServer.Checked)
        {
            // The path comes from the combo text, so a typed path that is not in the list is also
            // accepted.
            serverName = cbServerFile.Text;
            if (serverName.Length == 0)
            {
                ok = false;
                errMessage = "Select a server or type the name of a server";
                UiHelper.ShowMessage(errMessage);
                return ok;
            }

            cString = Publishing.clsConnection.ToConnectionString(serverName);
            try
            {
                ok = Publishing.clsConnection.InitializeConnection(cString);
                // The file-test button is enabled only after this connection succeeds.
                btTestServerFile.Enabled = ok;
            }
            catch (Exception ex)
            {
                ok = false;
                UiHelper.ShowMessage(ex.Message);
                return ok;
            }


        }
        else if (rbSQLServer.Checked)
        {
            if (cbServers.Text.Length == 0)
            {
                ok = false;
                errMessage = "Select a server or type the name of a server";
                UiHelper.ShowMessage(errMessage);
            }
            else
            {
                string database;
                serverName = cbServers.Text;

                // A null SelectedItem means no database was loaded or chosen.
                if (cbDatabases.SelectedItem == null)
                {
                    ok = false;
                    errMessage = "Select a database!";
                    UiHelper.ShowMessage(errMessage);
                    cbDatabases.Focus();
                    return ok;
                }

                database = cbDatabases.SelectedItem.ToString();
                if (database.Length == 0)
                {
                    ok = false;
                    errMessage = "Select a database!";
                    UiHelper.ShowMessage(errMessage);
                    return ok;
                }

                // The builder output is used as the full connection string here, and the
                // database name comes from the combo text.
                cString = BuildConnectionString(serverName, cbDatabases.Text);
                try
                {
                    ok = Publishing.clsConnection.InitializeConnection(cString);
                }
                catch (Exception ex)
                {
                    ok = false;
                    errMessage = ex.Message;
                    UiHelper.ShowMessage(errMessage);
                }

            }
        }
        else// Connection string too
        {

            // In this mode the text box content is used as is, with no emptiness check;
            // InitializeConnection decides whether it is usable.
            cString = tbConnectionString.Text;
            try
            {
                ok = Publishing.clsConnection.InitializeConnection(cString);
                btTestServerFile.Enabled = ok;
            }
            catch (Exception ex)
            {
                ok = false;
                UiHelper.ShowMessage(ex.Message);
            }

        }

        return ok;
    }

    private void btTest3_Click(object sender, EventArgs e)
    {
        string errMessage;
        string not;
        // Failure messages come from ValidateConnection, so only success is reported; the tested
        // connection stays live afterwards.
        bool ok = ValidateConnection(out errMessage, out not);
        if (ok)
        {
            UiHelper.ShowMessage("Success!");
        }
    }

    private void btTestBuilder_Click(object sender, EventArgs e)
    {
        string databaseName;
        // The text box content serves directly as the server connection for CreateDatabase.
        CreateDatabase(tbConnectionString.Text, out databaseName);
    }

    private void btTestServerFile_Click(object sender, EventArgs e)
    {
        // Opens the advanced options dialog modally over this form.
        AdvancedOptionsForm advancedOptions = new AdvancedOptionsForm();
        advancedOptions.ShowDialog(this);
    }

    private void btSaveServerFile_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        saveFileDialog1.Filter = "Reportbook user files (*.accdb)|*.accdb";

        saveFileDialog1.InitialDirectory = UiHelper.GetApplicationDataFolder();

        System.Windows.Forms.DialogResult dr = saveFileDialog1.ShowDialog(this);

        if (dr == System.Windows.Forms.DialogResult.OK)
        {
            try
            {
                string template = ResourceStrings.ResolveString(-1285048896);
                // A fresh copy of the template resource is written to the chosen path before the
                // path is listed.
                UiHelper.CreateFileFromResource(this, template, saveFileDialog1.FileName);

                // An existing entry is selected in place; a new path goes to the top, which
                // SaveRecentFiles stores as Recent1.
                if (cbServerFile.Items.Contains(saveFileDialog1.FileName))
                {

                    cbServerFile.SelectedIndex = cbServerFile.Items.IndexOf(saveFileDialog1.FileName);
                }
                else
                {
                    cbServerFile.Items.Insert(0, saveFileDialog1.FileName);
                    cbServerFile.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                UiHelper.ShowMessage(ex.Message);

            }
        }
    }

    private void btCreateServerFile_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.DialogResult dr;
        string pathToUse;
        string folder = string.Empty;
        System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        openFileDialog1.Filter = "Reportbook user files (*.accdb)|*.accdb";

        string inputFilePath = Publishing.clsConnection.ResolveConnectionString();

        bool isSqlConnection = Publishing.clsConnection.IsSqlConnectionString(inputFilePath);

        // Only a non-SQL current connection has a file path whose folder can seed the dialog; for
        // SQL the dialog opens at its default folder.
        if (!isSqlConnection)
        {
            string oldMs = Publishing.clsConnection.ExtractValue(Publishing.clsConnection.ResolveConnectionString());//get file path, not properties
            folder = System.IO.Path.GetDirectoryName(oldMs);// get folder path

            openFileDialog1.InitialDirectory = folder;
        }

        dr = openFileDialog1.ShowDialog(this);

        if (dr == System.Windows.Forms.DialogResult.OK)
        {

            pathToUse = openFileDialog1.FileName;
            if (cbServerFile.Items.Contains(pathToUse))
            {

                cbServerFile.SelectedIndex = cbServerFile.Items.IndexOf(pathToUse);
            }
            else
            {
                cbServerFile.Items.Insert(0, pathToUse);
                cbServerFile.SelectedIndex = 0;
            }
        }
        // Disabled whatever the dialog result, until ValidateConnection succeeds for the selected
        // file.
        btTestServerFile.Enabled = false;
    }

    private void rbConnectionString_CheckedChanged(object sender, EventArgs e)
    {
        // Each mode handler enables only the checked mode's panel; since the three mode buttons
        // share one container, a change fires the handlers of both the button turning off and the
        // one turning on.
        pnlServer.Enabled = rbServer.Checked;
        pnlSQLServer.Enabled = rbSQLServer.Checked;
        btTestServerFile.Enabled = false;
        pnlConnectionString.Enabled = rbConnectionString.Checked;
    }

    private void rbSQLServer_CheckedChanged(object sender, EventArgs e)
    {
        pnlServer.Enabled = rbServer.Checked;
        pnlSQLServer.Enabled = rbSQLServer.Checked;
        btTestServerFile.Enabled = false;
        pnlConnectionString.Enabled = rbConnectionString.Checked;
    }

    private void rbServer_CheckedChanged(object sender, EventArgs e)
    {
        pnlServer.Enabled = rbServer.Checked;
        pnlSQLServer.Enabled = rbSQLServer.Checked;
        pnlConnectionString.Enabled = rbConnectionString.Checked;
        // Here the file-test button comes back only if a file is selected and the shared
        // connection is open.
        btTestServerFile.Enabled = cbServerFile.SelectedIndex >= 0 && Publishing.clsConnection.IsConnectionOpen();
    }

    private void rbStandard_CheckedChanged(object sender, EventArgs e)
    {
        // The credential controls follow the security choice; BuildConnectionString reads the
        // boxes only when rbStandard is checked.
        lbPasswordUser.Enabled = true;
        lbPassword.Enabled = true;
        tbPasswordUser.Enabled = true;
        tbPassword.Enabled = true;
    }

    private void rbSQLIntegrated_CheckedChanged(object sender, EventArgs e)
    {
        lbPasswordUser.Enabled = false;
        lbPassword.Enabled = false;
        tbPasswordUser.Enabled = false;
        tbPassword.Enabled = false;
    }

    private void frmConnection_Load(object sender, EventArgs e)
    {
        string constring = Publishing.clsConnection.ResolveConnectionString();

        // Standard security is the default, switched later if the current string carries the
        // integrated token.
        rbStandard.Checked = true;

        string token;
        string value;

        // Recent files are listed before the current file is looked up, so a current file already
        // among them is selected rather than added twice.
        foreach (string recent in LoadRecentFiles())
        {
            cbServerFile.Items.Add(recent);
        }

        pnlSQLServer.Enabled = true;
        rbSQLServer.Enabled = true;

        //Recheck which connection type
        bool isSqlConnection = Publishing.clsConnection.IsSqlConnectionString(constring);

        if (!isSqlConnection)
        {
            rbServer.Checked = true;
            rbSQLServer.Checked = false;
            rbConnectionString.Checked = false;

            tbConnectionString.Text = string.Empty;
        }
        else
        {
            rbServer.Checked = false;
            rbSQLServer.Checked = true;
            rbConnectionString.Checked = false;
        }

        tbConnectionString.Text = constring;

        // The current string is split into pairs on semicolons and each is trimmed; the value
        // taken is the text between the first and second equals sign.
        string[] strings = constring.Split(';');

        foreach (string s in strings)
        {
            token = s.Trim();

            if (!isSqlConnection)
            {
                // In file mode the first matching token selects or adds the file and ends the
                // loop.
                if (token.StartsWith(ResourceStrings.ResolveString(-1285135683)))
                {

                    value = token.Split('=')[1];
                    if (!cbServerFile.Items.Contains(value))
                    {
                        cbServerFile.Items.Insert(0, value);
                        cbServerFile.SelectedIndex = 0;
                        break;

                    }
                    else
                    {
                        cbServerFile.SelectedIndex = cbServerFile.Items.IndexOf(value);
                        break;
                    }
                }
            }
            else
            {

                if (token.StartsWith(ResourceStrings.ResolveString(-1285135683))) //data source to server name
                {

                    // One server leaves the count at one, so the first drop-down still refreshes
                    // the full list; selecting it fires cbServers_SelectedIndexChanged, which
                    // clears databases, so this token must precede the catalog token or the loaded
                    // database is lost.
                    cbServers.Items.Add(token.Split('=')[1].Trim());
                    cbServers.SelectedIndex = 0;
                }
                else if (token.StartsWith(ResourceStrings.ResolveString(-1285135725))) //initial catalog to database name
                {
                    // The lone database keeps the count at one, so opening the database list
                    // reloads it from the server.
                    cbDatabases.Items.Add(token.Split('=')[1].Trim());
                    cbDatabases.SelectedIndex = 0;
                }
                else if (token.StartsWith(ResourceStrings.ResolveString(-1285135739))) //user id
                {
                    tbPasswordUser.Text = token.Split('=')[1].Trim();
                }
                else if (token.StartsWith(ResourceStrings.ResolveString(-1285135753))) //password
                {
                    tbPassword.Text = token.Split('=')[1].Trim();

                }
                else if (token.StartsWith(ResourceStrings.ResolveString(-1285135776))) //integrated
                {
                    // Checking rbSQLIntegrated also disables the credential controls through its
                    // handler.
                    rbSQLIntegrated.Checked = true;
                    rbStandard.Checked = false;
                }
            }
        }

        // The file-test button starts enabled only when a file is selected and the shared
        // connection is open.
        btTestServerFile.Enabled = cbServerFile.SelectedIndex >= 0 && Publishing.clsConnection.IsConnectionOpen();
    }

    private void frmConnection_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Restoring happens only if OK did not save and the connection was open when the dialog
        // opened; one that started closed or absent is left as validation set it.
        if (saveOnClose == true && originalConnectionState == System.Data.ConnectionState.Open)
        {//cancelled: restore the original connection
            // Either the live connection is no longer open, or it is open on another string, e.g.
            // after a test switched it; both cases re-initialize and re-save the original string.
            if (Publishing.clsConnection.GetConnection().State != System.Data.ConnectionState.Open)
            {
                Publishing.clsConnection.InitializeConnection(originalConnectionString);
                Publishing.clsConnection.SaveConnectionString(originalConnectionString);
            }
            else if (Publishing.clsConnection.GetConnection().ConnectionString != originalConnectionString)
            {
                Publishing.clsConnection.InitializeConnection(originalConnectionString);
                Publishing.clsConnection.SaveConnectionString(originalConnectionString);
            }
        }
    }
}
