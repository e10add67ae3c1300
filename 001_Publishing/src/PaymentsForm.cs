using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Pays the royalties due to authors by PayPal mass payment with the publisher's PayPal details.
/// Each author row holds the amount to pay and the estimated PayPal fee; paid amounts are booked as
/// paid royalty payments of the author. With selectedAuthorId set only that author is listed.
/// </summary>
public sealed class PaymentsForm : Form
{
	private IContainer components;

	private TextBox balanceTextBox;

	private DataGridView authorsGrid;

	private DataGridViewCheckBoxColumn payColumn;

	private DataGridViewTextBoxColumn nameColumn;

	private DataGridViewTextBoxColumn emailColumn;

	private DataGridViewTextBoxColumn amountColumn;

	private DataGridViewTextBoxColumn feeColumn;

	private TextBox totalTextBox;

	private TextBox feesTextBox;

	private Button payButton;

	private Button closeButton;

	internal int selectedAuthorId = -1;

	public PaymentsForm()
	{
		this.InitializeComponent();
		new FormBinder(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.balanceTextBox = new TextBox();
		this.authorsGrid = new DataGridView();
		this.payColumn = new DataGridViewCheckBoxColumn();
		this.nameColumn = new DataGridViewTextBoxColumn();
		this.emailColumn = new DataGridViewTextBoxColumn();
		this.amountColumn = new DataGridViewTextBoxColumn();
		this.feeColumn = new DataGridViewTextBoxColumn();
		this.totalTextBox = new TextBox();
		this.feesTextBox = new TextBox();
		this.payButton = new Button();
		this.closeButton = new Button();
		((ISupportInitialize)this.authorsGrid).BeginInit();
		base.SuspendLayout();
		this.balanceTextBox.Location = new Point(12, 12);
		this.balanceTextBox.ReadOnly = true;
		this.balanceTextBox.Size = new Size(200, 20);
		this.balanceTextBox.TabIndex = 0;
		this.authorsGrid.AllowUserToAddRows = false;
		this.authorsGrid.AllowUserToDeleteRows = false;
		this.authorsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.authorsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.authorsGrid.Columns.AddRange(new DataGridViewColumn[] { this.payColumn, this.nameColumn, this.emailColumn, this.amountColumn, this.feeColumn });
		this.authorsGrid.Location = new Point(12, 38);
		this.authorsGrid.Size = new Size(560, 260);
		this.authorsGrid.TabIndex = 1;
		this.authorsGrid.CellValueChanged += new DataGridViewCellEventHandler(this.authorsGrid_CellValueChanged);
		this.authorsGrid.CurrentCellDirtyStateChanged += new EventHandler(this.authorsGrid_CurrentCellDirtyStateChanged);
		this.nameColumn.ReadOnly = true;
		this.emailColumn.ReadOnly = true;
		this.feeColumn.ReadOnly = true;
		this.totalTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.totalTextBox.Location = new Point(12, 306);
		this.totalTextBox.ReadOnly = true;
		this.totalTextBox.Size = new Size(100, 20);
		this.totalTextBox.TabIndex = 2;
		this.feesTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.feesTextBox.Location = new Point(118, 306);
		this.feesTextBox.ReadOnly = true;
		this.feesTextBox.Size = new Size(100, 20);
		this.feesTextBox.TabIndex = 3;
		this.payButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.payButton.Location = new Point(416, 304);
		this.payButton.Size = new Size(75, 23);
		this.payButton.TabIndex = 4;
		this.payButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.payButton.UseVisualStyleBackColor = true;
		this.payButton.Click += new EventHandler(this.payButton_Click);
		this.closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.closeButton.Location = new Point(497, 304);
		this.closeButton.Size = new Size(75, 23);
		this.closeButton.TabIndex = 5;
		this.closeButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(584, 339);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.payButton);
		base.Controls.Add(this.feesTextBox);
		base.Controls.Add(this.totalTextBox);
		base.Controls.Add(this.authorsGrid);
		base.Controls.Add(this.balanceTextBox);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.PaymentsForm_Load);
		((ISupportInitialize)this.authorsGrid).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// The publisher is the company contact of the settings row; its PayPal details pay everybody.
	/// </summary>
	private static ContactModel GetPublisher()
	{
		PublishingDataSet dataSet = new PublishingDataSet();
		clsConnection.LoadTable(dataSet.GetPublisherInfo());
		ContactModel publisher = new ContactModel(dataSet.GetPublisherInfo().GetPublisherInfoRow(0).ContactID);
		dataSet.Dispose();
		return publisher;
	}

	private void PaymentsForm_Load(object sender, EventArgs e)
	{
		ContactModel publisher = GetPublisher();
		if (publisher.PayPalDetails != null)
		{
			string balance, currency, errorMessage;
			if (clsPayPal.GetBalance(publisher.PayPalDetails.ppEmail, publisher.PayPalDetails.ppPassword, publisher.PayPalDetails.ppSignature, out balance, out currency, out errorMessage))
			{
				this.balanceTextBox.Text = balance + " " + currency;
			}
			else
			{
				this.balanceTextBox.Text = errorMessage;
			}
		}
		// Authors are the contacts of type 6, the type whose royalties ContactModel works out.
		DataTable authors = new DataTable();
		clsConnection.FillTableFromQuery(authors, "SELECT ContactID FROM solvoliaContactsVsTypes WHERE TypeID = 6");
		foreach (DataRow row in authors.Rows)
		{
			int authorId = Convert.ToInt32(row["ContactID"]);
			if (this.selectedAuthorId >= 0 && authorId != this.selectedAuthorId)
			{
				continue;
			}
			ContactModel author = new ContactModel(authorId);
			double due = author.GetCurrentContact().RoyaltiesDue;
			int index = this.authorsGrid.Rows.Add(false, author.GetName(), author.PayPalDetails == null ? string.Empty : author.PayPalDetails.ppEmail, double.IsNaN(due) ? string.Empty : due.ToString("0.00", CultureInfo.CurrentCulture));
			this.authorsGrid.Rows[index].Tag = author;
		}
		authors.Dispose();
	}

	private void authorsGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
	{
		// The check box is committed at once, so the totals follow each click.
		if (this.authorsGrid.IsCurrentCellDirty && this.authorsGrid.CurrentCell.ColumnIndex == this.payColumn.Index)
		{
			this.authorsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}
	}

	private void authorsGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
	{
		if (e.RowIndex < 0 || e.ColumnIndex == this.feeColumn.Index)
		{
			return;
		}
		double total = 0;
		double fees = 0;
		foreach (DataGridViewRow row in this.authorsGrid.Rows)
		{
			double amount = GetAmount(row);
			row.Cells[this.feeColumn.Index].Value = clsPayPal.EstimateFee(amount).ToString("0.00", CultureInfo.CurrentCulture);
			if (Convert.ToBoolean(row.Cells[this.payColumn.Index].Value))
			{
				total += amount;
				fees += clsPayPal.EstimateFee(amount);
			}
		}
		this.totalTextBox.Text = total.ToString("0.00", CultureInfo.CurrentCulture);
		this.feesTextBox.Text = fees.ToString("0.00", CultureInfo.CurrentCulture);
	}

	/// <summary>
	/// An amount cell that is empty or not a number counts as zero.
	/// </summary>
	private double GetAmount(DataGridViewRow row)
	{
		double amount;
		object value = row.Cells[this.amountColumn.Index].Value;
		if (value == null || !double.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
		{
			return 0;
		}
		return amount;
	}

	private void payButton_Click(object sender, EventArgs e)
	{
		ContactModel publisher = GetPublisher();
		if (publisher.PayPalDetails == null)
		{
			return;
		}
		List<DataGridViewRow> rows = new List<DataGridViewRow>();
		List<string> emails = new List<string>();
		List<string> amounts = new List<string>();
		foreach (DataGridViewRow row in this.authorsGrid.Rows)
		{
			if (Convert.ToBoolean(row.Cells[this.payColumn.Index].Value) && GetAmount(row) > 0 && row.Cells[this.emailColumn.Index].Value.ToString().Length > 0)
			{
				rows.Add(row);
				emails.Add(row.Cells[this.emailColumn.Index].Value.ToString());
				amounts.Add(GetAmount(row).ToString("0.00", CultureInfo.InvariantCulture));
			}
		}
		string errorMessage;
		rentaNia.com.paypal.sandbox.www.CurrencyCodeType currency = (rentaNia.com.paypal.sandbox.www.CurrencyCodeType)new PayPalCurrencies().List[publisher.PayPalDetails.ppCurrency];
		int paid = clsPayPal.MassPay(publisher.PayPalDetails.ppEmail, publisher.PayPalDetails.ppPassword, publisher.PayPalDetails.ppSignature, publisher.GetName(), currency, emails, amounts, out errorMessage);
		// MassPay pays the receivers in list order, so the first paid rows are booked.
		for (int i = 0; i < paid; i++)
		{
			ContactModel author = (ContactModel)rows[i].Tag;
			PublishingDataSet.solvoliaRoyaltyPaymentsRow payment = author.AddRoyaltyPayment();
			payment.Amount = GetAmount(rows[i]);
			payment.Status = (int)solvoliaPaymentTracking.Paid;
			author.Save();
			rows[i].Cells[this.payColumn.Index].Value = false;
		}
		if (errorMessage.Length > 0)
		{
			UiHelper.ShowError(errorMessage);
		}
	}
}
