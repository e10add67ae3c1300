/*
 * Lets a user paste or scan a list of barcodes, tests each one against the database, looks up
 * qualifying ISBNs through GatewayClient, and collects the results as GatewayResponse items in
 * foundItems. btnScan_Click does all the work on the UI thread. It splits the text, rejects the
 * whole batch if any code is too long, then makes passes over the codes, retrying ISBNs that came
 * back without a name after a two-second pause. Codes that cannot be resolved are appended at the
 * end as "BARCODE DROPPED" entries. In normal mode the form closes when done and leaves confirmed
 * and foundItems on the form; with isViewOnly set before Load, it stays open and passes the list
 * to handlers added through AddResultsHandler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Web;

public sealed class IsbnLookupForm : Form
{
    /// <summary>
    /// confirmed is set only on the confirm path, which an empty scan also takes outside view-only
    /// mode; isViewOnly must be set before Load, which reads it once to reshape the buttons.
    /// </summary>
    internal bool confirmed, isViewOnly;

    private ResultsHandler resultsReady;

    /// <summary>
    /// Replaced with a new list at the start of every scan, so results from an earlier scan are not
    /// carried over.
    /// </summary>
    internal List<GatewayClient.GatewayResponse> foundItems;
    private IContainer components;
    private Button btnCancel;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private Button btnScan;
    private GroupBox grpCodes;
    internal Button confirmButton;
    internal TextBox inputTextBox;
    /// <summary>
    /// Cleared only when the scan loop finishes without an exception; it stays true if processing
    /// was interrupted.
    /// </summary>
    internal bool searchActive = true;

    public IsbnLookupForm()
    {
        InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal void AddResultsHandler(ResultsHandler handler)
    {
        resultsReady += handler;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal void RemoveResultsHandler(ResultsHandler handler)
    {
        resultsReady -= handler;
    }

    /// <summary>
    /// Passes the same list instance to every subscriber; does nothing when none are registered.
    /// </summary>
    internal void RaiseResultsReady(List<GatewayClient.GatewayResponse> results) { if (resultsReady != null) { resultsReady(results); } }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void IsbnLookupForm_Load(object sender, EventArgs e)
    {
        if (isViewOnly) { btnScan.Text = "Close"; }
        confirmButton.Visible = !isViewOnly;
        btnCancel.Visible = !isViewOnly;
        inputTextBox.Focus();
    }

    private void confirmButton_Click(object sender, EventArgs e)
    {
        confirmed = true;
        Close();
    }

    protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(IsbnLookupForm));
        this.btnCancel = new Button();
        this.btnScan = new Button();
        this.inputTextBox = new TextBox();
        this.grpCodes = new GroupBox();
        this.confirmButton = new Button();
        this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        this.grpCodes.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnCancel.CausesValidation = false;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Location = new Point(422, 41);
        this.btnCancel.Name = ResourceStrings.ResolveString(-1285310215);
        this.btnCancel.Size = new Size(75, 23);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = ResourceStrings.ResolveString(-1285356368);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnScan
        // 
        this.btnScan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnScan.Location = new Point(422, 12);
        this.btnScan.Name = ResourceStrings.ResolveString(-1285313643);
        this.btnScan.Size = new Size(75, 23);
        this.btnScan.TabIndex = 1;
        this.btnScan.Text = ResourceStrings.ResolveString(-1285313662);
        this.btnScan.UseVisualStyleBackColor = true;
        this.btnScan.Click += new EventHandler(this.btnScan_Click);
        // 
        // inputTextBox
        // 
        this.inputTextBox.Dock = DockStyle.Fill;
        this.inputTextBox.Location = new Point(3, 16);
        this.inputTextBox.Multiline = true;
        this.inputTextBox.Name = ResourceStrings.ResolveString(-1285317235);
        this.inputTextBox.Size = new Size(398, 302);
        this.inputTextBox.TabIndex = 0;
        // 
        // grpCodes
        // 
        this.grpCodes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.grpCodes.Controls.Add(this.inputTextBox);
        this.grpCodes.Location = new Point(12, 12);
        this.grpCodes.Name = ResourceStrings.ResolveString(-1285324047);
        this.grpCodes.Size = new Size(404, 321);
        this.grpCodes.TabIndex = 0;
        this.grpCodes.TabStop = false;
        this.grpCodes.Text = ResourceStrings.ResolveString(-1285325062);
        // 
        // confirmButton
        // 
        this.confirmButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.confirmButton.CausesValidation = false;
        this.confirmButton.Location = new Point(422, 70);
        this.confirmButton.Name = ResourceStrings.ResolveString(-1285325075);
        this.confirmButton.Size = new Size(75, 23);
        this.confirmButton.TabIndex = 3;
        this.confirmButton.Text = ResourceStrings.ResolveString(-1285325096);
        this.confirmButton.UseVisualStyleBackColor = true;
        this.confirmButton.Click += new EventHandler(this.confirmButton_Click);
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridViewTextBoxColumn1.HeaderText = ResourceStrings.ResolveString(-1285352267);
        this.dataGridViewTextBoxColumn1.MinimumWidth = 55;
        this.dataGridViewTextBoxColumn1.Name = ResourceStrings.ResolveString(-1285310411);
        this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // IsbnLookupForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(509, 335);
        this.Controls.Add(this.confirmButton);
        this.Controls.Add(this.grpCodes);
        this.Controls.Add(this.btnScan);
        this.Controls.Add(this.btnCancel);
        this.Icon = (Icon)resources.GetObject(ResourceStrings.ResolveString(-1285324672));
        this.Name = ResourceStrings.ResolveString(-1285325105);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-1285325149);
        this.Load += new EventHandler(this.IsbnLookupForm_Load);
        this.grpCodes.ResumeLayout(false);
        this.grpCodes.PerformLayout();
        this.ResumeLayout(false);
    }

    private void btnScan_Click(object sender, EventArgs e)
    {
        // Parse the scanned codes
        if (inputTextBox.Text.Trim().Length == 0)
        {
            // Outside view-only mode an empty box counts as confirmation and closes the form with
            // confirmed set; in view-only mode it is ignored.
            if (!isViewOnly) { confirmButton_Click(sender, e); }
            return;
        }

        // Otherwise continue the scan
        string code, isbn;
        GatewayClient.GatewayResponse info;

        bool checkIsbn = true;
        List<string> isbnBarcodes = new List<string>(),
            dropBarcodes = new List<string>();
        foundItems = new List<GatewayClient.GatewayResponse>();

        // Each NewLine character is a separate separator, so a CRLF break yields an empty piece:
        // "978-0-306-40615-7\r\n0306406152" gives three pieces with an empty middle one, which the
        // loop skips.
        List<char> splitChars = new List<char>();
        splitChars.AddRange(Environment.NewLine.ToCharArray());
        splitChars.Add(',');
        splitChars.Add(' ');
        splitChars.Add('\t');
        string[] baseBarcodes = inputTextBox.Text.Split(splitChars.ToArray());

        // Check to see if any of the scanned codes are too long
        Publishing.PublishingDataSet ds = new Publishing.PublishingDataSet();
        // A single piece longer than the ISBN column's MaxLength aborts the whole scan before any
        // lookup or button change.
        foreach (string barcode in baseBarcodes) { if (barcode.Length > ds.GetProductInfo().GetISBNColumn().MaxLength) { UiHelper.ShowError("The barcode length for one or more of the\r\nsupplied barcodes is too long for the system\r\nto process currently."); return; } }
        ds.Dispose();

        List<string> baseBarcodes2 = new List<string>();

        SplashScreen pleaseAwait = new SplashScreen(ResourceStrings.ResolveString(-1285324832));
        try
        {
            // The buttons are disabled because DoEvents below pumps messages, and a second click
            // would otherwise re-enter this handler.
            btnScan.Enabled = btnCancel.Enabled = false;
            pleaseAwait.Show(this);

            // The first pass (checkIsbn true) looks up every code that passes the database test;
            // later passes look up only codes still in isbnBarcodes and drop any that again return
            // no name.
            while (true)
            {
                Application.DoEvents();

                baseBarcodes2 = new List<string>();
                foreach (string barcode in baseBarcodes)
                {
                    if (barcode.Length == 0) { continue; }
                    code = barcode;
                    // Duplicates within one pass are handled once; baseBarcodes2 is rebuilt on
                    // every pass.
                    if (baseBarcodes2.Contains(code)) { continue; }
                    baseBarcodes2.Add(code);

                    // Apostrophes are doubled so the barcode can sit inside a quoted SQL literal.
                    string cancelBarcodes = ResourceStrings.ResolveString(-1285324871) + barcode.Replace("'", "''") + ResourceStrings.ResolveString(-1285324966);
                    if (UiHelper.IsTrue(DatabaseHelper.ExecuteScalarOrNull(cancelBarcodes)))
                    {
                        if (checkIsbn || isbnBarcodes.Contains(code))
                        {
                            // Dashes are stripped before the length test, so 978-0-306-40615-7
                            // becomes 13 characters and qualifies; any other length is dropped.
                            isbn = code.Replace("-", string.Empty).Trim();
                            if (isbn.Length == 10 || isbn.Length == 13)
                            {
                                GatewayClient gatewayClient = new GatewayClient();
                                try
                                {
                                    info = gatewayClient.FetchResponse(isbn, false);
                                    // On the first pass a response without a name queues the code
                                    // for a retry; on later passes it drops the code.
                                    if (info.name == null || info.name.Length == 0)
                                    {
                                        if (!checkIsbn) { dropBarcodes.Add(code); isbnBarcodes.Remove(code); }
                                        else { isbnBarcodes.Add(code); }
                                    }
                                    else
                                    {
                                        // identifier keeps the barcode exactly as typed, dashes
                                        // included, not the stripped ISBN.
                                        info.identifier = barcode;
                                        foundItems.Add(info);
                                        isbnBarcodes.Remove(code);
                                    }
                                    continue;
                                }
                                catch
                                {
                                    // Any exception from the lookup drops the code without a
                                    // retry.
                                    dropBarcodes.Add(code);
                                    isbnBarcodes.Remove(code);
                                    continue;
                                }
                            }
                            dropBarcodes.Add(code);
                        }
                    }
                }

                // A code retried on a later pass is removed from isbnBarcodes whether it was
                // found, dropped or failed, so the loop then ends.
                if (isbnBarcodes.Count <= 0) { break; }

                checkIsbn = false;

                // The pause and all lookups block the UI thread; the form repaints only through
                // the DoEvents calls.
                System.Threading.Thread.Sleep(2000);
                Application.DoEvents();
            }

            searchActive = false;
            if (!isViewOnly) { Close(); }
        }
        catch (Exception ex)
        {
            string message = "Barcode processing was interupted." + Environment.NewLine;
            message += ex.Message;
            UiHelper.ShowMessage(this, message, MessageBoxButtons.OK);
        }
        finally
        {
            // Dropped codes always follow the found items, even when the scan was interrupted.
            foreach (string barcode in dropBarcodes)
            {
                info = default(GatewayClient.GatewayResponse);
                info.identifier = barcode;
                info.name = "BARCODE DROPPED";
                info.message = string.Empty;
                foundItems.Add(info);
            }

            btnScan.Enabled = btnCancel.Enabled = true;
            // Only view-only mode raises the event; otherwise the results stay in foundItems on
            // the closed form.
            if (isViewOnly) { RaiseResultsReady(foundItems); }
        }

        pleaseAwait.Dispose();

    }

    internal delegate void ResultsHandler(List<GatewayClient.GatewayResponse> results);
}
