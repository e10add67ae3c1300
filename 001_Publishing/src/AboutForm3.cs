/*
 * Shows a fixed-size About dialog whose labels are filled when the form loads. The data comes from
 * the executing assembly's file version info, a registry value run through
 * LicenseForm.TryParseKey, the current user's access level, a version row read over the shared
 * Publishing connection, and the runtime version. InitializeComponent builds and wires the
 * controls before the constructor passes the form to FormBinder. OK closes the dialog, and the two
 * link labels launch external addresses. The error-report button starts hidden, and its click
 * handler and the key handlers are empty.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

	#region class definition

	/// <summary>
	/// The AboutForm3 class displays information about the
	/// program like who owns it and the version number.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2217:DoNotMarkEnumsWithFlags")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    public sealed class AboutForm3 : System.Windows.Forms.Form
  {
        #region fields

        private System.Windows.Forms.Label            lblID ;
        private System.Windows.Forms.Button           btnOK ;
        private System.Windows.Forms.Label            lblRegisteredName ;
        private System.Windows.Forms.Label            lblRegisteredCompany ;
        private System.Windows.Forms.Label            lblRegisteredTo ;
        private System.Windows.Forms.Label            lblProductVersion ;
        private System.Windows.Forms.Label            lblVersion ;
        private System.Windows.Forms.Label            lblProductName ;
        private System.Windows.Forms.Label            lblClientVersion ;		
        private System.Windows.Forms.Label            lblClientProductVersion;
        private System.Windows.Forms.PictureBox       pbxIcon;
        private System.Windows.Forms.Label            lblDatabasename;
        private System.Windows.Forms.Label            lblDbName;
        private System.Windows.Forms.Label            lblDatabaseVersion;
        private System.Windows.Forms.Label            lblDatabaseVer;
        private System.Windows.Forms.Button           btnSendEmail;
        private System.Windows.Forms.Label            lblDBFilesLastModified;
        private System.Windows.Forms.Label            lblDBFilesDT;
        private System.Windows.Forms.LinkLabel        llbl_DevMail;
        private System.Windows.Forms.LinkLabel        llbl_DevWeb;
        private System.Windows.Forms.Label            lblEdition;
        private System.Windows.Forms.Label            lblEditionS;
        /// <summary>
        /// Variable that stores the required designer.
        /// </summary>
        private System.ComponentModel.Container components = null;
         #endregion

        #region constructors

        public AboutForm3()
        {
             InitializeComponent();
             // The FormBinder instance is not kept in a field. It is created only after
             // InitializeComponent, so every control already exists when it receives the form.
             new FormBinder(this);
        }
        #endregion

        #region methods

        #region protected override void Dispose( bool disposing )

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent in this class never assigns components, so it can stay null; the
            // check skips disposal in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion	

        #region  InitializeComponent  Region

        /// <summary>
        /// This method is required for Windows Form Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm3));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblRegisteredName = new System.Windows.Forms.Label();
            this.lblRegisteredCompany = new System.Windows.Forms.Label();
            this.lblProductVersion = new System.Windows.Forms.Label();
            this.lblRegisteredTo = new System.Windows.Forms.Label();
            this.lblClientVersion = new System.Windows.Forms.Label();
            this.lblClientProductVersion = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pbxIcon = new System.Windows.Forms.PictureBox();
            this.lblDatabasename = new System.Windows.Forms.Label();
            this.lblDbName = new System.Windows.Forms.Label();
            this.lblDatabaseVersion = new System.Windows.Forms.Label();
            this.lblDatabaseVer = new System.Windows.Forms.Label();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.lblDBFilesLastModified = new System.Windows.Forms.Label();
            this.lblDBFilesDT = new System.Windows.Forms.Label();
            this.llbl_DevMail = new System.Windows.Forms.LinkLabel();
            this.llbl_DevWeb = new System.Windows.Forms.LinkLabel();
            this.lblEdition = new System.Windows.Forms.Label();
            this.lblEditionS = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(357, 324);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(delegate
                                                        {
                                                            Close();
                                                        });
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblProductName.Location = new System.Drawing.Point(8, 16);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(136, 24);
            this.lblProductName.TabIndex = 2;
            this.lblProductName.Text = "File Path";
            // 
            // lblRegisteredName
            // 
            this.lblRegisteredName.Location = new System.Drawing.Point(8, 40);
            this.lblRegisteredName.Name = "lblRegisteredName";
            this.lblRegisteredName.Size = new System.Drawing.Size(136, 24);
            this.lblRegisteredName.TabIndex = 3;
            this.lblRegisteredName.Text = "Developed by:";
            // 
            // lblRegisteredCompany
            // 
            this.lblRegisteredCompany.Location = new System.Drawing.Point(8, 67);
            this.lblRegisteredCompany.Name = "lblRegisteredCompany";
            this.lblRegisteredCompany.Size = new System.Drawing.Size(136, 24);
            this.lblRegisteredCompany.TabIndex = 4;
            this.lblRegisteredCompany.Text = "Web:";
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Location = new System.Drawing.Point(8, 247);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(336, 87);
            this.lblProductVersion.TabIndex = 5;
            this.lblProductVersion.Text = "lblProductVersion";
            // 
            // lblRegisteredTo
            // 
            this.lblRegisteredTo.Location = new System.Drawing.Point(148, 67);
            this.lblRegisteredTo.Name = "lblRegisteredTo";
            this.lblRegisteredTo.Size = new System.Drawing.Size(280, 24);
            this.lblRegisteredTo.TabIndex = 8;
            this.lblRegisteredTo.Text = "lblRegisteredTo";
            // 
            // lblClientVersion
            // 
            this.lblClientVersion.Location = new System.Drawing.Point(148, 193);
            this.lblClientVersion.Name = "lblClientVersion";
            this.lblClientVersion.Size = new System.Drawing.Size(280, 24);
            this.lblClientVersion.TabIndex = 10;
            this.lblClientVersion.Text = "lblClientVersion";
            // 
            // lblClientProductVersion
            // 
            this.lblClientProductVersion.Location = new System.Drawing.Point(8, 193);
            this.lblClientProductVersion.Name = "lblClientProductVersion";
            this.lblClientProductVersion.Size = new System.Drawing.Size(136, 24);
            this.lblClientProductVersion.TabIndex = 9;
            this.lblClientProductVersion.Text = "Client version:";
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(148, 142);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(280, 24);
            this.lblID.TabIndex = 12;
            this.lblID.Text = "lblID";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(8, 142);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(136, 24);
            this.lblVersion.TabIndex = 11;
            this.lblVersion.Text = "Last database change: ";
            // 
            // pbxIcon
            // 
            this.pbxIcon.Location = new System.Drawing.Point(380, 8);
            this.pbxIcon.Name = "pbxIcon";
            this.pbxIcon.Size = new System.Drawing.Size(64, 50);
            this.pbxIcon.TabIndex = 13;
            this.pbxIcon.TabStop = false;
            // 
            // lblDatabasename
            // 
            this.lblDatabasename.Location = new System.Drawing.Point(148, 115);
            this.lblDatabasename.Name = "lblDatabasename";
            this.lblDatabasename.Size = new System.Drawing.Size(280, 24);
            this.lblDatabasename.TabIndex = 17;
            this.lblDatabasename.Text = "lblDatabasename";
            // 
            // lblDbName
            // 
            this.lblDbName.Location = new System.Drawing.Point(8, 115);
            this.lblDbName.Name = "lblDbName";
            this.lblDbName.Size = new System.Drawing.Size(136, 24);
            this.lblDbName.TabIndex = 16;
            this.lblDbName.Text = "Database Name:";
            // 
            // lblDatabaseVersion
            // 
            this.lblDatabaseVersion.Location = new System.Drawing.Point(148, 223);
            this.lblDatabaseVersion.Name = "lblDatabaseVersion";
            this.lblDatabaseVersion.Size = new System.Drawing.Size(280, 24);
            this.lblDatabaseVersion.TabIndex = 19;
            this.lblDatabaseVersion.Text = "lblDatabaseVersion";
            // 
            // lblDatabaseVer
            // 
            this.lblDatabaseVer.Location = new System.Drawing.Point(8, 217);
            this.lblDatabaseVer.Name = "lblDatabaseVer";
            this.lblDatabaseVer.Size = new System.Drawing.Size(136, 24);
            this.lblDatabaseVer.TabIndex = 18;
            this.lblDatabaseVer.Text = "Database version:";
            this.lblDatabaseVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendEmail.BackColor = System.Drawing.Color.Red;
            this.btnSendEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSendEmail.ForeColor = System.Drawing.Color.White;
            this.btnSendEmail.Location = new System.Drawing.Point(357, 263);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(71, 51);
            this.btnSendEmail.TabIndex = 20;
            this.btnSendEmail.Text = "Error Report";
            this.btnSendEmail.UseVisualStyleBackColor = false;
            this.btnSendEmail.Visible = false;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // lblDBFilesLastModified
            // 
            this.lblDBFilesLastModified.Location = new System.Drawing.Point(8, 169);
            this.lblDBFilesLastModified.Name = "lblDBFilesLastModified";
            this.lblDBFilesLastModified.Size = new System.Drawing.Size(136, 24);
            this.lblDBFilesLastModified.TabIndex = 21;
            this.lblDBFilesLastModified.Text = "DB files last modified:";
            // 
            // lblDBFilesDT
            // 
            this.lblDBFilesDT.Location = new System.Drawing.Point(148, 169);
            this.lblDBFilesDT.Name = "lblDBFilesDT";
            this.lblDBFilesDT.Size = new System.Drawing.Size(280, 24);
            this.lblDBFilesDT.TabIndex = 22;
            this.lblDBFilesDT.Text = "lblDBFilesDT";
            // 
            // llbl_DevMail
            // 
            this.llbl_DevMail.AutoSize = true;
            this.llbl_DevMail.Location = new System.Drawing.Point(148, 16);
            this.llbl_DevMail.Name = "llbl_DevMail";
            this.llbl_DevMail.Size = new System.Drawing.Size(82, 13);
            this.llbl_DevMail.TabIndex = 23;
            this.llbl_DevMail.TabStop = true;
            this.llbl_DevMail.Text = "llbl_DevMail";
            this.llbl_DevMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_DevMail_LinkClicked);
            // 
            // llbl_DevWeb
            // 
            this.llbl_DevWeb.AutoSize = true;
            this.llbl_DevWeb.Location = new System.Drawing.Point(148, 40);
            this.llbl_DevWeb.Name = "llbl_DevWeb";
            this.llbl_DevWeb.Size = new System.Drawing.Size(89, 13);
            this.llbl_DevWeb.TabIndex = 24;
            this.llbl_DevWeb.TabStop = true;
            this.llbl_DevWeb.Text = "llbl_DevWeb";
            this.llbl_DevWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_DevWeb_LinkClicked);
            // 
            // lblEdition
            // 
            this.lblEdition.Location = new System.Drawing.Point(148, 91);
            this.lblEdition.Name = "lblEdition";
            this.lblEdition.Size = new System.Drawing.Size(280, 24);
            this.lblEdition.TabIndex = 26;
            this.lblEdition.Text = "lblEdition";
            // 
            // lblEditionS
            // 
            this.lblEditionS.Location = new System.Drawing.Point(8, 91);
            this.lblEditionS.Name = "lblEditionS";
            this.lblEditionS.Size = new System.Drawing.Size(136, 24);
            this.lblEditionS.TabIndex = 25;
            this.lblEditionS.Text = "Edition:";
            // 
            // AboutForm3
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(440, 353);
            this.Controls.Add(this.lblEdition);
            this.Controls.Add(this.lblEditionS);
            this.Controls.Add(this.llbl_DevWeb);
            this.Controls.Add(this.llbl_DevMail);
            this.Controls.Add(this.lblDBFilesDT);
            this.Controls.Add(this.lblDBFilesLastModified);
            this.Controls.Add(this.btnSendEmail);
            this.Controls.Add(this.lblDatabaseVersion);
            this.Controls.Add(this.lblDatabaseVer);
            this.Controls.Add(this.lblDatabasename);
            this.Controls.Add(this.lblDbName);
            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblClientVersion);
            this.Controls.Add(this.lblClientProductVersion);
            this.Controls.Add(this.lblRegisteredTo);
            this.Controls.Add(this.lblProductVersion);
            this.Controls.Add(this.lblRegisteredCompany);
            this.Controls.Add(this.lblRegisteredName);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "solvoliaAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.solvoliaAbout_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.solvoliaAbout_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.solvoliaAbout_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region event handlers 
        

        #region AboutLoad
        /*******************************************************************
        * FUNCTION:     solvoliaAbout_Load
        * PURPOSE:      populate information concerning the product
        * INPUTS:       sender: Object that initiated the event
        *               e: Event arguments
        * RETURNS:      None
        *******************************************************************/
        private void solvoliaAbout_Load(object sender, System.EventArgs e)
        {
            // This dereferences MainForm.Instance and its Icon, so the main form must exist with
            // an icon before this dialog loads.
            pbxIcon.Image =  MainForm.Instance.Icon.ToBitmap() ;
     
            Assembly Asm = Assembly.GetExecutingAssembly();
            // Version data is read from the assembly's file on disk, not from assembly attributes
            // in memory.
            string sFile = Asm.Location;
            FileVersionInfo FileInfo = FileVersionInfo.GetVersionInfo(sFile);

            // The row captioned "Client version:" shows the assembly's full file path.
            lblClientVersion.Text          = sFile;
            lblProductVersion.Text         = FileInfo.LegalCopyright;
            llbl_DevWeb.Text               = FileInfo.CompanyName;
            llbl_DevMail.Text              = UiHelper.GetDeveloperName();

            lblRegisteredTo.Text           = FileInfo.ProductVersion;
            // If the value is missing or TryParseKey rejects it, the label shows "N/A".
            object oValue                  = RegistryHelper.GetRegistryValue( "Program Settings" );
            string sLMT;

            if (null == oValue  || ( false == LicenseForm.TryParseKey(oValue.ToString(), out sLMT))   )
            {
               lblDBFilesDT.Text           = "N/A";
            }
            else
            {
                // The first character of the parsed text is dropped, so a parsed "abcd" displays
                // as "bcd". This assumes the text has at least one character.
                sLMT       = sLMT.Substring(1 , sLMT.Length - 1);
                lblDBFilesDT.Text       = sLMT;
            }
            
            string sEdition   = string.Empty;

            // An AccessLevel not listed here leaves sEdition empty, so the edition label is blank.
            switch(MainForm.userRole)
            {
                case AccessLevel.Pro:
                    sEdition = "SDE";
                    break;
                case AccessLevel.SysAdmin:
                    sEdition = "SAE";
                    break;
                case AccessLevel.SQLEdition:
                    sEdition = "SQL Server Compact Editon";
                    break;
                case AccessLevel.MySQLEdition:
                    sEdition = "MySQL";
                    break;
                case AccessLevel.Standard:
                    sEdition = ResourceStrings.ResolveString(-1285171948);
                    break;
            }
           

            lblEdition.Text                = sEdition;
            // The row captioned "Last database change: " shows the assembly file's last write
            // time, formatted with the current culture.
            lblID.Text                     = System.IO.File.GetLastWriteTime(sFile).ToString();

            // Populate information about the database .
            Publishing.PublishingDataSet.SysVerDataTable oVerInformation  = new Publishing.PublishingDataSet.SysVerDataTable();
            // IsConnectionNull is tested first so GetConnection is never called while no
            // connection exists.
            if(Publishing.clsConnection.IsConnectionNull() || Publishing.clsConnection.GetConnection().State == ConnectionState.Closed)
            lblDatabasename.Text            = "N/A";
            else
            {
                try
                {
                    // Any failure here, including an empty table at Rows[0], falls to the catch
                    // and shows "N/A".
                    Publishing.clsConnection.LoadTable(oVerInformation);
                    Publishing.PublishingDataSet.solvoliaSysVerRow oVerRow = (Publishing.PublishingDataSet.solvoliaSysVerRow)oVerInformation.Rows[0];
                    string spkgDBVer        = oVerRow.MajorVer.ToString() +  "." + oVerRow.MinorVer.ToString() + "." + oVerRow.BuildPart.ToString() + "." + oVerRow.PrivatePart.ToString();
                    lblDatabasename.Text            = spkgDBVer;
                }
                catch  { lblDatabasename.Text            = "N/A"; }
            }

            // The "Database version:" row shows Environment.Version, the version of the running
            // common language runtime.
            lblDatabaseVersion.Text   = System.Environment.Version.ToString() ;
        }
        #endregion

        #region Send Email
        /// <summary>
        /// Wired to btnSendEmail, which InitializeComponent makes invisible.
        /// </summary>
        private void btnSendEmail_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Check for KeyPress
        private void solvoliaAbout_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }
        #endregion

        #region Check for KeyCodes
        private void solvoliaAbout_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion

        #region Email clicked!

        private void llbl_DevMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a mailto address launches whatever handler the system has
            // registered for that scheme.
            System.Diagnostics.Process.Start("mailto:support@devsite.example");
        }

        #endregion

        #region Development Web clicked!

        private void llbl_DevWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Starts the handler registered for the web address, normally the default browser.
            System.Diagnostics.Process.Start("http://www.devsite.example/");
        }

        #endregion

        

        #endregion
  }

  #endregion
