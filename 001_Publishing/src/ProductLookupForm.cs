/*
 * Presents a dialog that either creates a new product or selects an existing one, and reports the
 * outcome through its internal fields. The caller sets Isbn, Title, SubTitle, PriceAmount,
 * ProductIndex, IsExistingRecord and HasSubTitle before showing it. On load it prepares a
 * ProductEditor. For a new record whose ISBN has 10 or 13 characters after cleanup, it asks the
 * gateway for a title. It then fills the combo box from a product table, selecting the last row
 * whose title equals Title, or else the first row. OK, Cancel and Delete set SelectedProduct,
 * IsCancelled and IsDeleted, which the caller reads after the form closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Publishing;
// this form is the screen when adding new product
public sealed class ProductLookupForm : Form
{
	internal bool ProductSaved;
	internal ProductEditor Editor;
	internal string Isbn = String.Empty;
	internal string Title = String.Empty;
	internal string SubTitle = String.Empty;
	internal double PriceAmount;
	/// <summary>
	/// Starts true, so closing the window without pressing OK or Delete reports a cancel.
	/// </summary>
	internal bool IsCancelled = true;
	internal bool IsDeleted;
	GatewayClient.GatewayResponse lookupResult;
	internal bool HasSubTitle;
	internal PublishingDataSet.solvoliaProductInfoRow SelectedProduct;
	/// <summary>
	/// While -1, the load handler picks the title-based caption; any other value picks the
	/// ISBN-based one.
	/// </summary>
	internal int ProductIndex = -1;
	internal bool IsExistingRecord;
	internal string ExtraText = String.Empty;
	PublishingDataSet.ProductInfoDataTable productTable;
	IContainer components;
	Button okButton;
	Button cancelButton;
	TextBox priceTextBox;
	Label priceLabel;
	RadioButton newProductRadio;
	RadioButton existingProductRadio;
	Label titleLabel;
	TextBox titleTextBox;
	ComboBox productComboBox;
	Panel newProductPanel;
	Button deleteButton;
	CheckBox optionCheckBox;
	private Label codeNameLabel;
	private Label isbnLabel;
	private Label subTitleLabel;
	private Label productSubTitleCaptionLabel;
	private Label subTitleCaptionLabel;
	private TextBox subTitleTextBox;

	public ProductLookupForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Makes at most two attempts. A null or empty name on the first attempt waits two seconds,
	/// pumps messages and retries. An empty second answer, or any exception, sets failed.
	/// </summary>
	GatewayClient.GatewayResponse FetchTitleFromGateway(out bool failed)
	{
		GatewayClient.GatewayResponse response;
		int attempt = 1;
		failed = false;
		while (true) {
			GatewayClient client = new GatewayClient();
			try {
				response = client.FetchResponse(Isbn, false);
				if (response.name == null || response.name.Length == 0) {
					if (attempt < 2) {
						System.Threading.Thread.Sleep(2000);
						Application.DoEvents();
						attempt++;
						// loop
						continue;
					}
					failed = true;
					break;
				}
				else {
					// Stamps the response with the ISBN that was queried.
					response.identifier = Isbn;
					break;
				}
			}
			catch {
				response = default(GatewayClient.GatewayResponse);
				failed = true;
				break;
			}
		}
		// Every lookup switches the dialog into new-product mode.
		newProductRadio.Checked = true;
		return response;
	}

	void TitleTextBox_Validating(object sender, CancelEventArgs e)
	{
	}

	void PriceTextBox_Validating(object sender, CancelEventArgs e)
	{
		bool valid = UiHelper.IsValidAmount(priceTextBox.Text);
		if (!valid) {
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			// Cancelling keeps focus in the price box until it holds a valid amount.
			e.Cancel = true;
		}
	}

	void CancelButton_Click(object sender, EventArgs e)
	{
		SelectedProduct = null;
		IsDeleted = false;
		IsCancelled = true;
		Close();
	}

	void OkButton_Click(object sender, EventArgs e)
	{
		string title = titleTextBox.Text.Trim();
		if (newProductRadio.Checked) {
			if (title.Length == 0) {
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285190872));
				titleTextBox.Focus();
				return;
			}
			// Checks the title against the limits of the Title column.
			if (!UiHelper.ValidateLength(titleTextBox, Editor.dataSet.GetProductInfo().GetTitleColumn(), new System.ComponentModel.CancelEventArgs())) {
				titleTextBox.Focus();
				return;
			}
			// Fills from the lookup result first, so the typed title, subtitle and price then
			// overwrite whatever it set.
			ProductEditorForm.FillProductFromSource(lookupResult, Editor, false);
			Editor.product.Title = title;
			Editor.product.SubTitle = subTitleTextBox.Text;
			Editor.product.RetailPrice = UiHelper.ParseAmount(priceTextBox.Text);
			if (!Editor.Save()) {
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285190909));
				return;
			}
			SelectedProduct = Editor.product;
			HasSubTitle = optionCheckBox.Checked;
			ProductSaved = true;
		}
		else if (productComboBox.SelectedIndex >= 0) {
			// Combo items were added one per table row in table order, so the selected index maps
			// directly to a row.
			SelectedProduct = productTable.GetRow(productComboBox.SelectedIndex);
		}
		else {
			SelectedProduct = null;
		}
		IsDeleted = false;
		IsCancelled = false;
		Close();
	}

	void ExistingProductRadio_CheckedChanged(object sender, EventArgs e)
	{
		UpdateModeControls();
	}

	/// <summary>
	/// Keeps exactly one of the two entry modes enabled.
	/// </summary>
	void UpdateModeControls()
	{
		if (newProductRadio.Checked) {
			productComboBox.Enabled = false;
			newProductPanel.Enabled = true;
		}
		else {
			newProductPanel.Enabled = false;
			productComboBox.Enabled = true;
		}
	}

	void DeleteButton_Click(object sender, EventArgs e)
	{
		SelectedProduct = null;
		IsDeleted = true;
		IsCancelled = false;
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources =
			new System.ComponentModel.ComponentResourceManager(typeof(ProductLookupForm));
		okButton = new Button();
		cancelButton = new Button();
		priceTextBox = new TextBox();
		priceLabel = new Label();
		newProductRadio = new RadioButton();
		existingProductRadio = new RadioButton();
		titleLabel = new Label();
		titleTextBox = new TextBox();
		productComboBox = new ComboBox();
		newProductPanel = new Panel();
		optionCheckBox = new CheckBox();
		deleteButton = new Button();
		codeNameLabel = new Label();
		isbnLabel = new Label();
		subTitleLabel = new Label();
		productSubTitleCaptionLabel = new Label();
		subTitleCaptionLabel = new Label();
		subTitleTextBox = new TextBox();
		newProductPanel.SuspendLayout();
		SuspendLayout();

		// okButton
		okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		okButton.Location = new Point(426, 12);
		okButton.Name = ResourceStrings.ResolveString(-1285313643);
		okButton.Size = new Size(75, 25);
		okButton.TabIndex = 8;
		okButton.Text = ResourceStrings.ResolveString(-1285061044);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += new EventHandler(OkButton_Click);

		// cancelButton
		cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(426, 43);
		cancelButton.Name = ResourceStrings.ResolveString(-1285159314);
		cancelButton.Size = new Size(75, 25);
		cancelButton.TabIndex = 9;
		cancelButton.Text = ResourceStrings.ResolveString(-1285159336);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += new EventHandler(CancelButton_Click);

		// priceTextBox
		priceTextBox.Location = new Point(91, 58);
		priceTextBox.Name = ResourceStrings.ResolveString(-1285542381);
		priceTextBox.Size = new Size(63, 20);
		priceTextBox.TabIndex = 3;
		priceTextBox.Validating += new CancelEventHandler(PriceTextBox_Validating);

		// priceLabel
		priceLabel.AutoSize = true;
		priceLabel.Location = new Point(3, 61);
		priceLabel.Name = ResourceStrings.ResolveString(-1285323926);
		priceLabel.Size = new Size(64, 13);
		priceLabel.TabIndex = 7;
		priceLabel.Text = ResourceStrings.ResolveString(-1285311479);

		// newProductRadio
		newProductRadio.AutoSize = true;
		newProductRadio.Location = new Point(12, 8);
		newProductRadio.Name = ResourceStrings.ResolveString(-1285310722);
		newProductRadio.Size = new Size(121, 17);
		newProductRadio.TabIndex = 0;
		newProductRadio.TabStop = true;
		newProductRadio.Text = ResourceStrings.ResolveString(-1285190941);
		newProductRadio.UseVisualStyleBackColor = true;
		newProductRadio.CheckedChanged += new EventHandler(delegate(object sender, EventArgs e)
		{
			UpdateModeControls();
		}
		);

		// existingProductRadio
		existingProductRadio.AutoSize = true;
		existingProductRadio.Location = new Point(12, 157);
		existingProductRadio.Name = ResourceStrings.ResolveString(-1285310675);
		existingProductRadio.Size = new Size(134, 17);
		existingProductRadio.TabIndex = 4;
		existingProductRadio.TabStop = true;
		existingProductRadio.Text = ResourceStrings.ResolveString(-1285190950);
		existingProductRadio.UseVisualStyleBackColor = true;
		existingProductRadio.CheckedChanged += new EventHandler(ExistingProductRadio_CheckedChanged);

		// titleLabel
		titleLabel.AutoSize = true;
		titleLabel.Location = new Point(3, 9);
		titleLabel.Name = ResourceStrings.ResolveString(-1285323974);
		titleLabel.Size = new Size(30, 13);
		titleLabel.TabIndex = 10;
		titleLabel.Text = ResourceStrings.ResolveString(-1285309150);

		// titleTextBox
		titleTextBox.Location = new Point(91, 6);
		titleTextBox.Name = ResourceStrings.ResolveString(-1285540267);
		titleTextBox.Size = new Size(255, 20);
		titleTextBox.TabIndex = 2;
		titleTextBox.Validating += new CancelEventHandler(TitleTextBox_Validating);

		// productComboBox
		productComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		productComboBox.FormattingEnabled = true;
		productComboBox.Location = new Point(46, 180);
		productComboBox.Name = ResourceStrings.ResolveString(-1285190988);
		productComboBox.Size = new Size(340, 21);
		productComboBox.TabIndex = 15;
		productComboBox.SelectedIndexChanged += new EventHandler(
			delegate(object sender, EventArgs e)
			{
				PublishingDataSet.solvoliaProductInfoRow row = productTable.GetRow(productComboBox.SelectedIndex);
				codeNameLabel.Text = row.ProductCodeName;
				isbnLabel.Text = row.ISBN;
				subTitleLabel.Text = row.SubTitle;
			}
			);

		// newProductPanel
		newProductPanel.Controls.Add(subTitleCaptionLabel);
		newProductPanel.Controls.Add(subTitleTextBox);
		newProductPanel.Controls.Add(optionCheckBox);
		newProductPanel.Controls.Add(titleLabel);
		newProductPanel.Controls.Add(priceTextBox);
		newProductPanel.Controls.Add(priceLabel);
		newProductPanel.Controls.Add(titleTextBox);
		newProductPanel.Location = new Point(31, 29);
		newProductPanel.Name = ResourceStrings.ResolveString(-1285313683);
		newProductPanel.Size = new Size(364, 122);
		newProductPanel.TabIndex = 16;

		// optionCheckBox
		optionCheckBox.AutoSize = true;
		optionCheckBox.Location = new Point(6, 92);
		optionCheckBox.Name = ResourceStrings.ResolveString(-1285190998);
		optionCheckBox.Size = new Size(315, 17);
		optionCheckBox.TabIndex = 11;
		optionCheckBox.Text = ResourceStrings.ResolveString(-1285191012);
		optionCheckBox.UseVisualStyleBackColor = true;

		// deleteButton
		deleteButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		deleteButton.Location = new Point(426, 74);
		deleteButton.Name = ResourceStrings.ResolveString(-1285325075);
		deleteButton.Size = new Size(75, 25);
		deleteButton.TabIndex = 10;
		deleteButton.Text = ResourceStrings.ResolveString(-1285536963);
		deleteButton.UseVisualStyleBackColor = true;
		deleteButton.Click += new EventHandler(DeleteButton_Click);

		// codeNameLabel
		codeNameLabel.AutoSize = true;
		codeNameLabel.Location = new Point(43, 215);
		codeNameLabel.Name = ResourceStrings.ResolveString(-1285191100);
		codeNameLabel.Size = new Size(35, 13);
		codeNameLabel.TabIndex = 17;
		codeNameLabel.Text = ResourceStrings.ResolveString(-1285311444);

		// isbnLabel
		isbnLabel.AutoSize = true;
		isbnLabel.Location = new Point(119, 215);
		isbnLabel.Name = ResourceStrings.ResolveString(-1285191113);
		isbnLabel.Size = new Size(35, 13);
		isbnLabel.TabIndex = 18;
		isbnLabel.Text = ResourceStrings.ResolveString(-1285311444);

		// subTitleLabel
		subTitleLabel.AutoSize = true;
		subTitleLabel.Location = new Point(119, 242);
		subTitleLabel.Name = ResourceStrings.ResolveString(-1285191132);
		subTitleLabel.Size = new Size(35, 13);
		subTitleLabel.TabIndex = 20;
		subTitleLabel.Text = ResourceStrings.ResolveString(-1285311444);

		// productSubTitleCaptionLabel
		productSubTitleCaptionLabel.AutoSize = true;
		productSubTitleCaptionLabel.Location = new Point(43, 242);
		productSubTitleCaptionLabel.Name = ResourceStrings.ResolveString(-1285191139);
		productSubTitleCaptionLabel.Size = new Size(45, 13);
		productSubTitleCaptionLabel.TabIndex = 19;
		productSubTitleCaptionLabel.Text = ResourceStrings.ResolveString(-1285188109);

		// subTitleCaptionLabel
		subTitleCaptionLabel.AutoSize = true;
		subTitleCaptionLabel.Location = new Point(3, 35);
		subTitleCaptionLabel.Name = ResourceStrings.ResolveString(-1285324063);
		subTitleCaptionLabel.Size = new Size(45, 13);
		subTitleCaptionLabel.TabIndex = 13;
		subTitleCaptionLabel.Text = ResourceStrings.ResolveString(-1285188109);

		// subTitleTextBox
		subTitleTextBox.Location = new Point(91, 32);
		subTitleTextBox.Name = ResourceStrings.ResolveString(-1285542083);
		subTitleTextBox.Size = new Size(255, 20);
		subTitleTextBox.TabIndex = 12;

		// ProductLookupForm
		AcceptButton = okButton;
		AutoScaleDimensions = new SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(513, 285);
		Controls.Add(subTitleLabel);
		Controls.Add(productSubTitleCaptionLabel);
		Controls.Add(isbnLabel);
		Controls.Add(codeNameLabel);
		Controls.Add(deleteButton);
		Controls.Add(newProductPanel);
		Controls.Add(productComboBox);
		Controls.Add(existingProductRadio);
		Controls.Add(newProductRadio);
		Controls.Add(cancelButton);
		Controls.Add(okButton);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		Icon = ((Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = ResourceStrings.ResolveString(-1285188125);
		StartPosition = FormStartPosition.CenterScreen;
		Text = ResourceStrings.ResolveString(-1285188130);
		Load += new EventHandler(delegate(object sender, EventArgs e)
		{
			Editor = new ProductEditor(-1);
			optionCheckBox.Checked = HasSubTitle;
			bool lookupFailed;
			string digits;
			string query, codeName;
			if (IsExistingRecord) {
				titleTextBox.Text = Title;
				subTitleTextBox.Text = SubTitle;
				Text = ResourceStrings.ResolveString(-1285190732) + Title;
				existingProductRadio.Checked = true;
			}
			else {
				if (ProductIndex == -1) {
					Text = ResourceStrings.ResolveString(-1285190783) + Title;
				}
				else {
					Text = ResourceStrings.ResolveString(-1285190791) + Isbn;
				}
				priceTextBox.Text = UiHelper.FormatCurrency(PriceAmount, true);
				titleTextBox.Text = Title;
				subTitleTextBox.Text = SubTitle;
				digits = Isbn.Replace(ResourceStrings.ResolveString(-1285315803), string.Empty).Trim();
				if (digits.Length == 10 || digits.Length == 13) {
					lookupResult = FetchTitleFromGateway(out lookupFailed);
					if (!lookupFailed) {
						titleTextBox.Text = lookupResult.name;
					}
				}
				if (Isbn.Length > Editor.dataSet.GetProductInfo().GetISBNColumn().MaxLength) {
					Isbn = Isbn.Substring(0, Editor.dataSet.GetProductInfo().GetISBNColumn().MaxLength);
				}
				Editor.product.ISBN = Isbn;
				Editor.product.SubTitle = SubTitle;

				Editor.SetCodeValue(ProductIndex, Isbn);
				query = ResourceStrings.ResolveString(-1285536253) + ProductIndex.ToString();
				codeName = DatabaseHelper.ExecuteScalarOrDefault(query, ResourceStrings.ResolveString(-1285352267)).ToString();
				Editor.product.ProductCodeName = codeName;
				titleTextBox.Focus();
			}
			productTable = new PublishingDataSet.ProductInfoDataTable();
			Publishing.clsConnection.FillTableFromQuery(productTable, ResourceStrings.ResolveString(-1285190822));
			int selectedIndex = -1;
			int index;
			foreach (PublishingDataSet.solvoliaProductInfoRow row in productTable) {
				index = productComboBox.Items.Add(row.Title);
				if (selectedIndex == -1 || string.Compare(row.Title, Title) == 0) {
					selectedIndex = index;
				}
			}
			productComboBox.SelectedIndex = selectedIndex;
			BringToFront();
		}
		);
		Shown += new EventHandler(delegate(object sender, EventArgs e)
		{
			if (titleTextBox.Text.Length > 0) {
				priceTextBox.Focus();
			}
			else {
				titleTextBox.Focus();
			}
		}
		);
		newProductPanel.ResumeLayout(false);
		newProductPanel.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
