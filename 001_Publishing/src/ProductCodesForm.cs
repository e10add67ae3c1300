/*
 * Lists each product code in a grid with the description from the first stored value row for that
 * code, and writes the user's edits back into the data set held by Context. The Load handler fills
 * the grid in GetProductCodes order and tags each row with its existing value row, or null if
 * there is none. Accept walks the rows in that same order. It deletes values that were cleared,
 * checks each non-empty description against the database, and then creates or updates the value
 * rows. Context must be set before the form loads.
 */
using Publishing;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProductCodesForm : Form
{
	private IContainer components;

	private DataGridView dgCodes;

	private Button btnCancel;

	private Button btnAccept;

	private DataGridViewTextBoxColumn colDescription;

	private DataGridViewTextBoxColumn colCode;

	private DataGridViewTextBoxColumn colValue;

	internal bool saved;

	internal ProductEditor Context;

	public ProductCodesForm()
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
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ProductCodesForm));
		this.dgCodes = new DataGridView();
		this.colCode = new DataGridViewTextBoxColumn();
		this.colValue = new DataGridViewTextBoxColumn();
		this.btnCancel = new Button();
		this.btnAccept = new Button();
		this.colDescription = new DataGridViewTextBoxColumn();
		((ISupportInitialize)this.dgCodes).BeginInit();
		base.SuspendLayout();
		this.dgCodes.AllowUserToAddRows = false;
		this.dgCodes.AllowUserToDeleteRows = false;
		this.dgCodes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgCodes.Columns.AddRange(new DataGridViewColumn[]
		{
			this.colCode,
			this.colValue
		});
		this.dgCodes.Dock = DockStyle.Left;
		this.dgCodes.Location = new Point(0, 0);
		this.dgCodes.MultiSelect = false;
		this.dgCodes.Name = "dgCodes";
		this.dgCodes.Size = new Size(284, 273);
		this.dgCodes.TabIndex = 8;
		this.colCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.colCode.HeaderText = "Product Code";
		this.colCode.Name = "colCode";
		this.colValue.HeaderText = "Description";
		this.colValue.Name = "colValue";
		this.btnCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.btnCancel.CausesValidation = false;
		this.btnCancel.Location = new Point(290, 36);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new Size(75, 23);
		this.btnCancel.TabIndex = 11;
		this.btnCancel.Text = "&Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += delegate(object s, EventArgs a)
		{
			this.saved = true;
			this.Close();
		};
		this.btnAccept.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.btnAccept.Location = new Point(290, 7);
		this.btnAccept.Name = "btnAccept";
		this.btnAccept.Size = new Size(75, 23);
		this.btnAccept.TabIndex = 10;
		this.btnAccept.Text = "&Accept";
		this.btnAccept.UseVisualStyleBackColor = true;
		this.btnAccept.Click += this.btnAccept_Click;
		this.colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.colDescription.HeaderText = "Product Code";
		this.colDescription.Name = "colDescription";
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(377, 273);
		base.Controls.Add(this.btnCancel);
		base.Controls.Add(this.btnAccept);
		base.Controls.Add(this.dgCodes);
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmProductDescription";
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Product Code Details";
		base.Load += delegate(object s, EventArgs arg)
		{
			this.dgCodes.Rows.Clear();
			foreach (PublishingDataSet.solvoliaProductCodesRow solvoliaProductCodesRow in this.Context.dataSet.GetProductCodes())
			{
				int index = this.dgCodes.Rows.Add();
				this.dgCodes.Rows[index].Cells[0].Value = solvoliaProductCodesRow.Description;
				UiHelper.RightAlignCell(this.dgCodes.Rows[index].Cells[0], true);
				string filterExpression = "ProductCodeID=" + solvoliaProductCodesRow.ProductCodeID;
				DataRow[] array = this.Context.dataSet.GetProductCodeValues().Select(filterExpression);
				if (array.Length == 0)
				{
					this.dgCodes[1, index].Value = string.Empty;
					this.dgCodes.Rows[index].Tag = null;
				}
				else
				{
					PublishingDataSet.solvoliaProductCodeValuesRow solvoliaProductCodeValuesRow = (PublishingDataSet.solvoliaProductCodeValuesRow)array[0];
					this.dgCodes.Rows[index].Tag = solvoliaProductCodeValuesRow;
					this.dgCodes[1, index].Value = solvoliaProductCodeValuesRow.Description;
				}
			}
		};
		((ISupportInitialize)this.dgCodes).EndInit();
		base.ResumeLayout(false);
	}

	private void btnAccept_Click(object sender, EventArgs e)
	{
		int productID = this.Context.product.ProductID;
		foreach (object obj in this.dgCodes.Rows)
		{
			DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
			if (!dataGridViewRow.IsNewRow)
			{
				string text;
				// A null cell, as on rows filled with no value, counts as an empty description.
				if (dataGridViewRow.Cells[1].Value == null)
				{
					text = string.Empty;
				}
				else
				{
					text = dataGridViewRow.Cells[1].Value.ToString();
				}
				PublishingDataSet.solvoliaProductCodeValuesRow solvoliaProductCodeValuesRow = (PublishingDataSet.solvoliaProductCodeValuesRow)dataGridViewRow.Tag;
				// A row that is empty and has no stored value needs no change and is skipped.
				if (text.Length != 0 || solvoliaProductCodeValuesRow != null)
				{
					if (text.Length == 0 && solvoliaProductCodeValuesRow != null)
					{
						solvoliaProductCodeValuesRow.Delete();
					}
					else
					{
						// Maps the grid row to its product code by position, which holds only
						// because Load added rows in GetProductCodes order.
						int productCodeID = this.Context.dataSet.GetProductCodes()[dataGridViewRow.Index].ProductCodeID;
						string text2;
						// For a product still in the Added state, the query leaves out the product
						// ID; otherwise the ID is included. In both cases quotes in the text are
						// doubled.
						if (this.Context.product.RowState == DataRowState.Added)
						{
							text2 = ResourceStrings.ResolveString(-1285128501) + text.Replace("'", "''") + ResourceStrings.ResolveString(-1285547633) + productCodeID.ToString();
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								ResourceStrings.ResolveString(-1285128564),
								this.Context.product.ProductID.ToString(),
								ResourceStrings.ResolveString(-1285547731),
								text.Replace("'", "''"),
								ResourceStrings.ResolveString(-1285547633),
								productCodeID.ToString()
							});
						}
						// The default of -1 means no conflicting product was found; any other
						// result is used as that product's ID.
						int num = (int)DatabaseHelper.ExecuteScalarOrDefault(text2, -1);
						if (num != -1)
						{
							string queryString = "Select top 1 name from solvoliaProducts where ProductID=" + num.ToString();
							string text3 = DatabaseHelper.ExecuteScalarOrDefault(queryString, string.Empty).ToString();
							if (text3.Length == 0)
							{
								UiHelper.ShowMessage("The product description '" + text + "' is already in use.");
							}
							else
							{
								UiHelper.ShowMessage("The product description '" + text + "' is already in use by product '" + text3);
							}
							// Stops at the first conflict with the form left open, so rows
							// processed earlier keep their changes.
							return;
						}
						if (solvoliaProductCodeValuesRow == null)
						{
							solvoliaProductCodeValuesRow = this.Context.dataSet.GetProductCodeValues().NewProductCodeValuesRow();
							this.Context.dataSet.GetProductCodeValues().Rows.Add(solvoliaProductCodeValuesRow);
						}
						solvoliaProductCodeValuesRow.ProductCodeID = productCodeID;
						solvoliaProductCodeValuesRow.Description = text;
						solvoliaProductCodeValuesRow.ProductID = this.Context.product.ProductID;
					}
				}
			}
		}
		this.saved = false;
		base.Close();
	}
}
