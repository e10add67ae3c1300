using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Shows the stored inventory valuations: for each product and period its beginning and ending
/// quantity and cost, as the options' inventory method and periodicity produced them.
/// </summary>
public sealed class InventoryValuationForm : Form
{
	private IContainer components;

	private DataGridView valuesGrid;

	private Button closeButton;

	private PublishingDataSet.InventoryValuesTable valuesTable;

	public InventoryValuationForm()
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
		if (disposing && this.valuesTable != null)
		{
			this.valuesTable.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.valuesGrid = new DataGridView();
		this.closeButton = new Button();
		((ISupportInitialize)this.valuesGrid).BeginInit();
		base.SuspendLayout();
		this.valuesGrid.AllowUserToAddRows = false;
		this.valuesGrid.AllowUserToDeleteRows = false;
		this.valuesGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.valuesGrid.Location = new Point(12, 12);
		this.valuesGrid.ReadOnly = true;
		this.valuesGrid.Size = new Size(560, 300);
		this.valuesGrid.TabIndex = 0;
		this.closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.closeButton.Location = new Point(497, 318);
		this.closeButton.Size = new Size(75, 23);
		this.closeButton.TabIndex = 1;
		this.closeButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(584, 353);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.valuesGrid);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.InventoryValuationForm_Load);
		((ISupportInitialize)this.valuesGrid).EndInit();
		base.ResumeLayout(false);
	}

	private void InventoryValuationForm_Load(object sender, EventArgs e)
	{
		this.valuesTable = new PublishingDataSet.InventoryValuesTable();
		clsConnection.LoadTable(this.valuesTable);
		this.valuesGrid.DataSource = this.valuesTable;
	}
}
