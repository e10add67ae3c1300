/*
 * Backs the contact editor's address, order, communication-history, contact-name and
 * royalty-payment panels, moving values between form controls, the shared dataSet tables and the
 * ContactModel returned by GetCurrentContact. The IsUpdating flag is shared by every handler here:
 * code that fills controls sets it, and the handlers check it so that programmatic changes are not
 * treated as user edits. TextChanged handlers call SetViewMode, and the billing ones also mirror
 * billing boxes into shipping boxes. Validating handlers check each text against its DataColumn
 * MaxLength and then write it into the contact row. Grids keep their source DataRow or ContactName
 * in each row's Tag, and the fill methods read it back from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

internal sealed partial class ContactEditForm : Form
{
	#region Tax

	/// <summary>
	/// Clears and refills the tax area table from a resource-stored query, then rebuilds the combo
	/// with one ListItem per area, keyed by TaxAreaID. One extra entry with value -1 is always
	/// appended after the real areas, so it stays last whatever the table holds.
	/// </summary>
	private void ReloadTaxAreas()
	{
		dataSet.GetTaxArea().Clear();
		string sql=ResourceStrings.ResolveString(-1285532835);
		Publishing.clsConnection.FillTableFromQuery(dataSet.GetTaxArea(),sql);

		taxAreaCombo.Items.Clear();
		foreach(Publishing.PublishingDataSet.solvoliaTaxAreaRow taxAreaRow in dataSet.GetTaxArea())
		{
			taxAreaCombo.Items.Add(new ListItem(taxAreaRow.TaxAreaID,taxAreaRow.TaxArea));
		}
		taxAreaCombo.Items.Add(new ListItem(-1,ResourceStrings.ResolveString(-1285532866)));
	}

	#endregion Tax

	#region Order Form

	private void OnRefreshRequested2(object sender,EventArgs e)
	{
		SetViewMode();
	}

	private void OnNameChanged(object sender,EventArgs e)
	{
		SetViewMode();
		CopyBillingToShippingFields();
	}

	/// <summary>
	/// Enables the eight shipping boxes only when ShipToDifferent is set. When it is off,
	/// CopyBillingToShippingFields keeps them equal to the billing boxes, so they stay read-only to
	/// the user.
	/// </summary>
	private void UpdateShippingFieldsEnabled()
	{
		// The form's GetCurrentContact returns the ContactModel, and the model's own
		// GetCurrentContact returns the contact data row that carries ShipToDifferent.
		ContactModel cp=GetCurrentContact();
		bool shipToDifferent=cp.GetCurrentContact().ShipToDifferent;

		shippingPhoneTextBox.Enabled=shipToDifferent;
		shippingStreetTextBox.Enabled=shipToDifferent;
		shippingCityTextBox.Enabled=shipToDifferent;
		shippingStateTextBox.Enabled=shipToDifferent;
		shippingCountryTextBox.Enabled=shipToDifferent;
		shippingZipTextBox.Enabled=shipToDifferent;
		shippingNameTextBox.Enabled=shipToDifferent;
		shippingEmailTextBox.Enabled=shipToDifferent;
	}

	/// <summary>
	/// Mirrors all eight billing texts into the shipping boxes, but only while shipping is not
	/// separate and no programmatic fill is in progress. Skipping it under IsUpdating stops a load
	/// from overwriting the shipping values it has just put in the boxes.
	/// </summary>
	private void CopyBillingToShippingFields()
	{
		ContactModel cp=GetCurrentContact();
		bool shipToDifferent=cp.GetCurrentContact().ShipToDifferent;

		if(!shipToDifferent && !IsUpdating)
		{
			shippingStreetTextBox.Text=billingStreetTextBox.Text;
			shippingCityTextBox.Text=billingCityTextBox.Text;
			shippingStateTextBox.Text=billingStateTextBox.Text;
			shippingZipTextBox.Text=billingZipTextBox.Text;
			shippingCountryTextBox.Text=billingCountryTextBox.Text;
			shippingNameTextBox.Text=billingNameTextBox.Text;
			shippingPhoneTextBox.Text=billingPhoneTextBox.Text;
			shippingEmailTextBox.Text=billingEmailTextBox.Text;
		}
	}

	/// <summary>
	/// This is the only billing TextChanged handler that skips SetViewMode during IsUpdating. The
	/// others run SetViewMode always and rely on CopyBillingToShippingFields' own guard for the
	/// copy.
	/// </summary>
	private void OnBillingStreetChanged(object sender,EventArgs e)
	{
		if(!IsUpdating)
		{
			SetViewMode();
			CopyBillingToShippingFields();
		}
	}

	#region Billing Street

	/// <summary>
	/// Rejects text longer than the contacts table column's MaxLength. For example, a limit of 50
	/// rejects 51 characters and accepts 50. The message is two resource strings with the limit
	/// between them, and e.Cancel keeps focus in the box. Accepted text goes into BillingStreet,
	/// and also into ShippingStreet when shipping is not separate, so the row matches the mirrored
	/// boxes.
	/// </summary>
	private void ValidateBillingStreet(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn6().MaxLength;
		if(billingStreetTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().BillingStreet=billingStreetTextBox.Text;
		if(!cp.GetCurrentContact().ShipToDifferent)
		{
			cp.GetCurrentContact().ShippingStreet=billingStreetTextBox.Text;
		}
	}

	#endregion Billing Street

	/// <summary>
	/// No IsUpdating check here, so SetViewMode runs during programmatic loads too. Only the copy
	/// step is suppressed, by its own guard.
	/// </summary>
	private void OnBillingCityChanged(object sender,EventArgs e)
	{
		SetViewMode();
		CopyBillingToShippingFields();
	}

	private void OnBillingStateChanged(object sender,EventArgs e)
	{
		SetViewMode();
		CopyBillingToShippingFields();
	}

	#region Billing Country

	/// <summary>
	/// Same length check and billing-to-shipping write as the street validator, using
	/// TextColumn10's limit for the country.
	/// </summary>
	private void ValidateBillingCountry(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn10().MaxLength;
		if(billingCountryTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().BillingCountry=billingCountryTextBox.Text;
		if(!cp.GetCurrentContact().ShipToDifferent)
		{
			cp.GetCurrentContact().ShippingCountry=billingCountryTextBox.Text;
		}
	}

	#endregion Billing Country

	#region Billing Name

	private void OnBillingNameChanged(object sender,EventArgs e)
	{
		SetViewMode();
		CopyBillingToShippingFields();
	}

	#endregion Billing Name

	private void OnBillingEmailChanged(object sender,EventArgs e)
	{
		SetViewMode();
		CopyBillingToShippingFields();
	}

	#region Email

	/// <summary>
	/// Same pattern for the billing email, limited by TextColumn5. The shipping email row value
	/// follows it only when shipping is not separate.
	/// </summary>
	private void ValidateBillingEmail(object sender,System.ComponentModel.CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn5().MaxLength;
		if(billingEmailTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().BillingEmail=billingEmailTextBox.Text;
		if(!cp.GetCurrentContact().ShipToDifferent)
		{
			cp.GetCurrentContact().ShippingEmail=billingEmailTextBox.Text;
		}
	}

	#endregion Email

	/// <summary>
	/// Stores the checkbox state, then copies all eight billing values into the shipping fields of
	/// the row whichever way the box was toggled. Ticking it therefore starts the separate shipping
	/// address as a copy of billing, and unticking it puts the row back in step with billing.
	/// RefreshDetailPanel then redisplays the result.
	/// </summary>
	private void ApplyShipToDifferentChanged(object sender,EventArgs e)
	{
		if(!IsUpdating)
		{
			ContactModel cp=GetCurrentContact();
			SetViewMode();

			cp.GetCurrentContact().ShipToDifferent=shipToDifferentCheck.Checked;

			// copy billing to shipping
			cp.GetCurrentContact().ShippingCity=cp.GetCurrentContact().BillingCity;
			cp.GetCurrentContact().ShippingCountry=cp.GetCurrentContact().BillingCountry;
			cp.GetCurrentContact().ShippingEmail=cp.GetCurrentContact().BillingEmail;
			cp.GetCurrentContact().ShippingName=cp.GetCurrentContact().BillingName;
			cp.GetCurrentContact().ShippingPhone=cp.GetCurrentContact().BillingPhone;
			cp.GetCurrentContact().ShippingState=cp.GetCurrentContact().BillingState;
			cp.GetCurrentContact().ShippingStreet=cp.GetCurrentContact().BillingStreet;
			cp.GetCurrentContact().ShippingZip=cp.GetCurrentContact().BillingZip;

			RefreshDetailPanel();
		}
	}

	/// <summary>
	/// Shipping edits only call SetViewMode and never copy back to billing. Their validators write
	/// the shipping field alone.
	/// </summary>
	private void OnShippingStreetChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	private void OnShippingCityChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	private void OnShippingStateChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	#region Ship State

	/// <summary>
	/// Checks the shipping state against TextColumn17's MaxLength, then writes only ShippingState.
	/// The other shipping validators below follow the same shape with their own columns.
	/// </summary>
	private void ValidateShippingState(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn17().MaxLength;
		if(shippingStateTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().ShippingState=shippingStateTextBox.Text;
	}

	#endregion Ship State

	#region Ship Zip

	private void ValidateShippingZip(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn18().MaxLength;
		if(shippingZipTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().ShippingZip=shippingZipTextBox.Text;
	}

	#endregion Ship Zip

	private void OnShippingCountryChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	#region Ship Country

	private void ValidateShippingCountry(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn19().MaxLength;
		if(shippingCountryTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().ShippingCountry=shippingCountryTextBox.Text;
	}

	#endregion Ship Country

	#region Ship Name Changed

	private void OnShippingNameChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	#endregion Ship Name Changed

	#region Ship Name

	private void ValidateShippingName(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn12().MaxLength;
		if(shippingNameTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().ShippingName=shippingNameTextBox.Text;
	}

	#endregion Ship Name

	#region Ship Email

	private void ValidateShippingEmail(object sender,CancelEventArgs e)
	{
		if(IsUpdating) return;

		int maxLength=dataSet.GetContacts().TextColumn14().MaxLength;
		if(shippingEmailTextBox.Text.Length > maxLength)
		{
			UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
			e.Cancel=true;
			return;
		}

		ContactModel cp=GetCurrentContact();
		cp.GetCurrentContact().ShippingEmail=shippingEmailTextBox.Text;
	}

	private void OnShippingEmailChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	#endregion Ship Email

	#region Customer Discount

	/// <summary>
	/// Blank or whitespace-only input is stored as -1.0 and accepted without parsing. Otherwise
	/// ParsePercent's result is rejected when parsing failed or the value is negative. A negative
	/// value gets its own message even if fail is also set. An accepted value is stored and the box
	/// is reformatted through FormatPercent, so the displayed text always comes from the stored
	/// number.
	/// </summary>
	private void ValidateCustomerDiscount(object sender,System.ComponentModel.CancelEventArgs e)
	{
		if(IsUpdating) return;

		bool fail;
		string discountString=customerDiscountTextBox.Text.Trim();
		if(discountString.Length == 0)
		{
			GetCurrentContact().GetCurrentContact().CustomerDiscount=-1.0;
			return;
		}

		double d=UiHelper.ParsePercent(discountString,out fail);

		if(fail || (d < 0))
		{
			if(d<0)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285533014));
			}
			else
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			}
			e.Cancel=true;
			return;
		}

		GetCurrentContact().GetCurrentContact().CustomerDiscount=d;
		customerDiscountTextBox.Text=UiHelper.FormatPercent(d,true);
	}

	#endregion Customer Discount

	#endregion Order Form

	#region Order History

	/// <summary>
	/// Acts only on clicks in the link column. The order row comes from the grid row's Tag. The
	/// OrderForm's search text and three combo indexes are preset while its suppressEvents is true,
	/// and it is cleared before the dialog opens. After the modal dialog closes, SetOrders(null) is
	/// called and the grid is rebuilt from GetOrders, so edits made in the dialog can appear.
	/// </summary>
	private void OpenOrderEditor(object sender,DataGridViewCellEventArgs e)
	{
		if(e.ColumnIndex == orderLinkColumn.Index)
		{
			ContactModel cp=GetCurrentContact();
			Publishing.PublishingDataSet.solvoliaOrderRow dr=(Publishing.PublishingDataSet.solvoliaOrderRow)orderGrid.Rows[e.RowIndex].Tag;
			OrderForm of=new OrderForm();
			of.suppressEvents=true;
			of.searchBox.Text=dr.OrderNumber.ToString();
			of.sortCombo.SelectedIndex=1;
			of.searchTypeBox.SelectedIndex=2;
			of.comboBox307.SelectedIndex=4;
			of.StartPosition=FormStartPosition.CenterParent;
			of.suppressEvents=false;
			of.ShowDialog(this);
			of.Dispose();

			cp.SetOrders(null);
			RefreshOrderGrid();
		}
	}

	/// <summary>
	/// Tag must be set before FillOrderRow, because that method reads the order row back from the
	/// Tag. When at least one order exists, the first row's column-1 cell becomes current.
	/// </summary>
	private void RefreshOrderGrid()
	{
		ContactModel cp=GetCurrentContact();

		orderGrid.Rows.Clear();

		int current;
		foreach(Publishing.PublishingDataSet.solvoliaOrderRow contactOrder in cp.GetOrders())
		{
			current=orderGrid.Rows.Add();
			orderGrid.Rows[current].Tag=contactOrder;
			FillOrderRow(current);
		}

		if(orderGrid.Rows.Count > 0) orderGrid.CurrentCell=orderGrid[1,0];
	}

	private void FillOrderRow(int row)
	{
		DataGridViewCell cell;
		// The status lookup uses OrderStatus minus one, so it only covers statuses 1 through 4.
		// For example, status 1 shows the first string and status 4 the fourth.
		string[] statuses=new string[]
		{
			ResourceStrings.ResolveString(-1285344332),
			ResourceStrings.ResolveString(-1285344351),
			ResourceStrings.ResolveString(-1285352212),
			ResourceStrings.ResolveString(-1285338308)
		};

		Publishing.PublishingDataSet.solvoliaOrderRow dr=(Publishing.PublishingDataSet.solvoliaOrderRow)orderGrid.Rows[row].Tag;
		cell=orderGrid[orderLinkColumn.Index,row];
		cell.Value=ResourceStrings.ResolveString(-1285550889);
		// The link cell is left editable so it can receive the click that OpenOrderEditor handles.
		// All data cells are read-only.
		UiHelper.SetCellReadOnly(cell,false);

		cell=orderGrid[orderNumberColumn.Index,row];
		cell.Value=dr.OrderNumber.ToString();
		UiHelper.SetCellReadOnly(cell,true);

		cell=orderGrid[orderStatusColumn.Index,row];
		cell.Value=statuses[dr.OrderStatus-1];
		UiHelper.SetCellReadOnly(cell,true);

		cell=orderGrid[orderTotalColumn.Index,row];
		cell.Value=UiHelper.FormatCurrency(dr.InvoiceTotal,true);
		UiHelper.SetCellReadOnly(cell,true);

		cell=orderGrid[orderBalanceColumn.Index,row];
		cell.Value=UiHelper.FormatCurrency(dr.InvoiceBalance,true);
		UiHelper.SetCellReadOnly(cell,true);
	}

	#endregion Order History

	#region Communication History

	/// <summary>
	/// Records the current row heights in order, rebuilds one row per history row, and gives the
	/// new rows those heights by position. Rows beyond the saved count copy the height of the row
	/// above. For example, saved heights 22, 40, 22 with four history rows give 22, 40, 22, 22.
	/// Rows are then sorted newest first.
	/// </summary>
	private void RefreshCommunicationGrid()
	{
		ContactModel cp=GetCurrentContact();

		List<int> heights=new List<int>();
		foreach(DataGridViewRow row in communicationGrid.Rows)
		{
			heights.Add(row.Height);
		}
		communicationGrid.Rows.Clear();

		DataGridViewRow dgvr;
		foreach(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow h in cp.DataSet.GetCommunicationHistory())
		{
			dgvr=communicationGrid.Rows[communicationGrid.Rows.Add()];

			// want to preserver the heights during sorting
			if(heights.Count > 0)
			{
				dgvr.Height=heights[0];
				heights.RemoveAt(0);
			}
			else if(dgvr.Index > 0)
			{
				dgvr.Height=communicationGrid.Rows[dgvr.Index-1].Height;
			}

			dgvr.Tag=h;
			FillCommunicationRow(dgvr.Index);
		}

		communicationGrid.Sort(new HistoryDateDescendingComparer());
	}

	/// <summary>
	/// Compares y's date to x's, reversing the order so later HistoryDate values sort first. Every
	/// compared row must carry a communication history row in its Tag, or the cast throws.
	/// </summary>
	private sealed class HistoryDateDescendingComparer : System.Collections.IComparer
	{
		public int Compare(object x,object y)
		{
			Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow a=(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)((DataGridViewRow)x).Tag;
			Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow b=(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)((DataGridViewRow)y).Tag;
			return b.HistoryDate.CompareTo(a.HistoryDate);
		}
	}

	/// <summary>
	/// A CommunicationType of -1 shows an empty type cell. Any other value must be a primary key in
	/// the types table, and its Description is shown. When the inline editor exists, its selection
	/// is moved to the same description.
	/// </summary>
	private void FillCommunicationRow(int i)
	{
		communicationGrid[linkColumn.Index,i].Value=ResourceStrings.ResolveString(-1285550889);
		Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow dr=(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)communicationGrid.Rows[i].Tag;

		if(dr.CommunicationType == -1)
		{
			communicationGrid[communicationTypeColumn.Index,i].Value=string.Empty;
		}else
		{
			Publishing.PublishingDataSet.solvoliaCommunicationTypesRow cht=dataSet.GetCommunicationTypes().GetEntryByPrimaryKey(dr.CommunicationType);
			communicationGrid[communicationTypeColumn.Index,i].Value=cht.Description;

			if(communicationTypeEditor != null)
			{
				communicationTypeEditor.SelectedItem=cht.Description;
			}
		}
		communicationGrid[communicationDateColumn.Index,i].Value=dr.HistoryDate.ToShortDateString();
		communicationGrid[communicationNotesColumn.Index,i].Value=dr.Notes;
	}

	/// <summary>
	/// Rebuilds the type column's choices from the types table in table order, then appends one
	/// extra resource entry last. ChangeCommunicationType treats that last position as "edit the
	/// list" and maps every other index straight to a table row, so the editor copy must keep the
	/// same order.
	/// </summary>
	private void RefreshCommunicationTypes()
	{
		communicationTypeColumn.Items.Clear();

		foreach(Publishing.PublishingDataSet.solvoliaCommunicationTypesRow row in dataSet.GetCommunicationTypes())
		{
			communicationTypeColumn.Items.Add(row.Description);
		}
		communicationTypeColumn.Items.Add(ResourceStrings.ResolveString(-1285533073));

		if(communicationTypeEditor != null)
		{
			communicationTypeEditor.Items.Clear();
			foreach(string t in communicationTypeColumn.Items)
			{
				communicationTypeEditor.Items.Add(t);
			}
		}
	}

	/// <summary>
	/// Deletes an entire row of communication history
	/// </summary>
	private void DeleteCommunicationRow(object sender,LinkLabelLinkClickedEventArgs e)
	{
		// The Tag is read before the grid row is removed. DataRow.Delete marks a loaded row for
		// deletion on the next save and drops a newly added row at once.
		DataGridViewRow row=communicationGrid.CurrentRow;
		if(row == null) return;

		SetViewMode();

		Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow dr=(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)row.Tag;
		dr.Delete();
		communicationGrid.Rows.Remove(row);
	}

	/// <summary>
	/// Combo box offers more choices than are persisted to the database.
	/// This handler shows the Dialog to edit the choices and update dataset/datatable
	/// </summary>
	private void ChangeCommunicationType(object sender,EventArgs e)
	{
		// IsUpdating stays true for the whole method, so selection changes caused by refilling
		// lists or by FillCommunicationRow setting SelectedItem do not re-enter this handler.
		// Picking the last item opens the types dialog. If the dialog did not save, the types
		// table is reloaded from the database and the lists are rebuilt. A newly added type is
		// then assigned to the history row. Any other index is taken as the row at the same
		// position in the types table.
		if(IsUpdating) return;

		SetViewMode();
		IsUpdating=true;

		Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow dr=(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)communicationGrid.Rows[communicationGrid.CurrentCell.RowIndex].Tag;

		if(communicationTypeEditor.SelectedIndex == communicationTypeEditor.Items.Count-1)
		{
			CommunicationTypesForm f=new CommunicationTypesForm();
			UiHelper.BeginDialog(f);
			f.ShowDialog(this);
			UiHelper.EndDialog(f);

			DataGridViewRow sr=communicationGrid.CurrentRow;

			if(!f.saveOnClose)
			{
				dataSet.GetCommunicationTypes().Clear();
				Publishing.clsConnection.LoadTable(dataSet.GetCommunicationTypes());
				RefreshCommunicationTypes();
			}

			if(f.newlyAddedRow != null)
			{
				dr.CommunicationType=f.newlyAddedRow.TypeID;
			}

			FillCommunicationRow(sr.Index);
			f.Dispose();
		}else
		{
			dr.CommunicationType=dataSet.GetCommunicationTypes().GetRow(communicationTypeEditor.SelectedIndex).TypeID;
		}

		IsUpdating=false;
	}

	/// <summary>
	/// Switches the sending grid to EditOnKeystrokeOrF2. If fieldChooser is set,
	/// OnUserFieldSelectionChanged is detached from it and the reference is dropped, so it no
	/// longer raises that handler.
	/// </summary>
	private void EnableEditOnKeystroke(object sender,DataGridViewCellEventArgs e)
	{
		DataGridView dgv=(DataGridView)sender;
		dgv.EditMode=DataGridViewEditMode.EditOnKeystrokeOrF2;

		if(fieldChooser != null)
		{
			fieldChooser.SelectedIndexChanged -= new EventHandler(OnUserFieldSelectionChanged);
			fieldChooser=null;
		}
	}

	/// <summary>
	/// The dialog edits a copy. The row's values go into a new row of a separate table, so the
	/// stored history row changes only when ChangesPending is false after the dialog closes, and
	/// then the values are copied back and the grid row is refilled. The temporary table and the
	/// form are disposed either way.
	/// </summary>
	private void OpenCommunicationHistoryEditor(object sender,DataGridViewCellEventArgs e)
	{
		if(e.ColumnIndex == linkColumn.Index)
		{
			CommunicationHistoryForm entryForm=new CommunicationHistoryForm();
			DataGridViewRow dr=communicationGrid.CurrentRow;
			Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow row=(Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)dr.Tag;

			Publishing.PublishingDataSet.CommunicationHistoryDataTable dt=new Publishing.PublishingDataSet.CommunicationHistoryDataTable();
			entryForm.HistoryRow=dt.NewCommunicationHistoryRow();
			entryForm.HistoryRow.ItemArray=row.ItemArray;

			UiHelper.BeginDialog(entryForm);
			entryForm.ShowDialog();
			UiHelper.EndDialog(entryForm);

			if(!entryForm.ChangesPending)
			{
				row.ItemArray=entryForm.HistoryRow.ItemArray;
				FillCommunicationRow(dr.Index);
			}
			dt.Dispose();
			entryForm.Dispose();
		}
	}

	private void UpdateCommunicationButtons(object sender,EventArgs e)
	{
		// Rows without a Tag have no history row to delete, so the link is enabled only for a
		// current row that carries one.
		this.deleteCommunicationLink.Enabled=(communicationGrid.CurrentRow != null) && (communicationGrid.CurrentRow.Tag != null);
	}
	#endregion Communication History

	#region Addresses and Phone Numbers

	/// <summary>
	/// Updates all panels related to Address and Phone lists
	/// </summary>
	private void LoadContacts(ContactModel cp)
	{
		// Rebuilds the name list from the model. The tab caption is a resource prefix, the name
		// count and a resource suffix, so three names place "3" between them. Rows are read-only
		// and tagged with their ContactName, and the detail panels are then refreshed for
		// whichever name ends up selected.
		contactNameGrid.Rows.Clear();
		addressTab.Text=ResourceStrings.ResolveString(-1285533090)+cp.GetContactNames().Count.ToString()+ResourceStrings.ResolveString(-1285314708);
		removeContactNameButton.Enabled=(cp.GetContactNames().Count > 0);

		int row;
		foreach(ContactModel.ContactName contactName in cp.GetContactNames())
		{
			row=contactNameGrid.Rows.Add();
			contactNameGrid[0,row].Value=contactName.GetNameRow().Name;
			contactNameGrid.Rows[row].Tag=contactName;

			foreach(DataGridViewCell dgvc in contactNameGrid.Rows[row].Cells)
			{
				dgvc.ReadOnly=true;
			}
		}
		RefreshContactDetails();
	}

	/// <summary>
	/// Fills the phone/email grid and the address tabs for the selected name. The caller's
	/// IsUpdating value is saved and restored in finally, so nested calls leave the flag as they
	/// found it. Tabs are removed from the front until one remains, and then reused by index before
	/// any new pages are created.
	/// </summary>
	private void RefreshContactDetails()
	{
		int current;
		ContactModel.ContactName contactName=GetSelectedLinkedItem();

		bool suppressEventsFlag=IsUpdating;
		try
		{
			IsUpdating=true;

			phoneEmailGrid.Rows.Clear();
			while(addressTabControl.TabCount > 1)
			{
				addressTabControl.TabPages.RemoveAt(0);
			}

			TabPageAdv tabPage;
			// With no selected name, the grid, the tabs and the name box are disabled and emptied.
			// This branch reads phoneEmailGrid.Rows[0] without checking the row count.
			if(contactName == null)
			{
				phoneEmailGrid.Enabled=false;
				foreach(DataGridViewCell cell in phoneEmailGrid.Rows[0].Cells)
				{
					UiHelper.SetCellReadOnly(cell,true);
				}

				addressTabControl.Enabled=false;
				contactNameTextBox.Text=string.Empty;
				contactNameTextBox.Enabled=false;

			}else
			{
				phoneEmailGrid.Enabled=true;

				addressTabControl.Enabled=true;
				contactNameTextBox.Text=contactName.GetNameRow().Name;
				contactNameTextBox.Enabled=true;

				foreach(Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow phoneRow in contactName.GetPhoneEmails())
				{
					current=phoneEmailGrid.Rows.Add();
					phoneEmailGrid.Rows[current].Tag=phoneRow;
					phoneEmailGrid[0,current].Value=phoneRow.Description;
					phoneEmailGrid[1,current].Value=phoneRow.Phone;
					phoneEmailGrid[2,current].Value=phoneRow.Email;
				}

				current=0;
				// A name with no addresses still gets one address tab, with a resource title and a
				// null Tag. That way the layout always has at least one address tab followed by
				// the trailing tab added below.
				if(contactName.GetAddresses().Count == 0)
				{
					if(current < addressTabControl.TabCount)
					{
						tabPage=addressTabControl.TabPages[current];
					}else
					{
						tabPage=new TabPageAdv();
						addressTabControl.TabPages.Add(tabPage);
					}
					tabPage.Text=ResourceStrings.ResolveString(-1285533125);
					tabPage.Tag=null;
					current=1;
				}else
				{
					for(;current<contactName.GetAddresses().Count;current++)
					{
						if(current < addressTabControl.TabCount)
						{
							tabPage=addressTabControl.TabPages[current];
						}else
						{
							tabPage=new TabPageAdv();
							addressTabControl.TabPages.Add(tabPage);
						}
						tabPage.Text=contactName.GetAddresses()[current].Name;
						tabPage.Tag=contactName.GetAddresses()[current];
					}
				}

				if(current < addressTabControl.TabCount)
				{
					tabPage=addressTabControl.TabPages[current];
				}else
				{
					tabPage=new TabPageAdv();
					addressTabControl.TabPages.Add(tabPage);
				}

				// After this, current counts the tabs in use: address tabs plus the trailing one.
				// For example, two addresses give 3 and none gives 2, and any pages beyond that
				// are removed from the end.
				current++;

				tabPage.Text=ResourceStrings.ResolveString(-1285533141);

				// remove unused address tabs
				while(current < addressTabControl.TabCount)
				{
					addressTabControl.TabPages.RemoveAt(addressTabControl.TabCount-1);
				}

				// Clamping to TabCount minus 2 keeps the selection on an address tab and never on
				// the trailing one. With two addresses, a selection at index 2 becomes 1.
				addressTabControl.SelectedIndex=Math.Min(addressTabControl.SelectedIndex,
					addressTabControl.TabCount-2);

				// Adding detailPanel to the selected tab's controls moves the single shared panel
				// there, so the address boxes always appear on the active tab.
				addressTabControl.SelectedTab.Controls.Add(detailPanel);

				if(contactName.GetAddresses().Count > 0)
				{
					current=addressTabControl.SelectedIndex;
					addressStreetTextBox.Text=contactName.GetAddresses()[current].Street;
					addressCityTextBox.Text=contactName.GetAddresses()[current].City;
					addressStateTextBox.Text=contactName.GetAddresses()[current].State;
					addressZipTextBox.Text=contactName.GetAddresses()[current].Zip;
					addressCountryTextBox.Text=contactName.GetAddresses()[current].Country;
				}else
				{
					addressStreetTextBox.Text=string.Empty;
					addressCityTextBox.Text=string.Empty;
					addressStateTextBox.Text=string.Empty;
					addressZipTextBox.Text=string.Empty;
					addressCountryTextBox.Text=string.Empty;
				}

				// TabCount above 2 means at least two address tabs. A lone address, or the empty
				// placeholder, cannot be removed.
				removeAddressLink.Enabled=(addressTabControl.TabCount > 2);
			}
		}finally
		{
			IsUpdating=suppressEventsFlag;
		}
	}

	/// <summary>
	/// Only user-driven selection changes reload the details. RefreshContactDetails and the add and
	/// remove handlers change the grid while IsUpdating is set or call the refresh themselves.
	/// </summary>
	private void OnContactSelectionChanged(object sender,EventArgs e)
	{
		if(!IsUpdating)
		{
			RefreshContactDetails();
		}
	}

	/// <summary>
	/// Runs on cell validation and acts only when the cell has uncommitted edits. The formatted
	/// value becomes the stored name and is also pushed into contactNameTextBox, so both views
	/// agree.
	/// </summary>
	private void ApplyContactNameEdit(object sender,DataGridViewCellValidatingEventArgs e)
	{
		if(contactNameGrid.IsCurrentCellDirty)
		{
			ContactModel.ContactName address=(ContactModel.ContactName)contactNameGrid.Rows[e.RowIndex].Tag;
			address.GetNameRow().Name=e.FormattedValue.ToString();
			contactNameTextBox.Text=address.GetNameRow().Name;
		}
	}

	/// <summary>
	/// A name that is blank after trimming is rejected. The length limit is checked against the
	/// untrimmed text, so surrounding spaces count toward MaxLength. Accepted text is written to
	/// the name row of the grid's current row and into that row's first cell.
	/// </summary>
	private void ValidateContactName(object sender,CancelEventArgs e)
	{
		if(!IsUpdating)
		{
			int row=contactNameGrid.CurrentCell.RowIndex;

			if(contactNameTextBox.Text.Trim().Length == 0)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285533165),e,this);
				e.Cancel=true;
				return;
			}

			int maxLength=dataSet.GetContactNames().GetNameColumn().MaxLength;
			if(contactNameTextBox.Text.Length > maxLength)
			{
				UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094)+maxLength.ToString()+ ResourceStrings.ResolveString(-1285357151),e,this);
				e.Cancel=true;
				return;
			}

			ContactModel.ContactName address=(ContactModel.ContactName)contactNameGrid.Rows[row].Tag;
			address.GetNameRow().Name=contactNameTextBox.Text;
			contactNameGrid.Rows[row].Cells[0].Value=contactNameTextBox.Text;
		}
	}

	private void OnRenameAddressRequested(object sender,EventArgs e)
	{
		// This forwards to the rename handler with the first link of renameAddressLink as the
		// event argument.
		OnRenameAddressClicked(sender,new LinkLabelLinkClickedEventArgs(renameAddressLink.Links[0]));
	}

	/// <summary>
	/// ItemCheck fires before the check state changes, so setting e.NewValue to Checked keeps the
	/// item checked. Types 4, 6, -1 and 10 each run a dependency check first. When one finds a
	/// conflict, the item is kept checked and the method returns before the model's type list or
	/// the customer number is touched.
	/// </summary>
	private void ValidateCheckedItem(object sender,ItemCheckEventArgs e)
	{
		if(IsUpdating) return;

		SetViewMode();
		ContactModel cp=GetCurrentContact();
		ListItem item=(ListItem)typeCheckList.Items[e.Index];

		if(4 == (int)item.Value)
		{
			if(CheckBlockedByDelete(cp))
			{
				e.NewValue=CheckState.Checked;
				return;
			}

			// The query is a resource string followed by the contact id. ExecuteScalarOrDefault
			// yields -1 when there is no result, so any other value blocks the change.
			string sql=ResourceStrings.ResolveString(-1285530157)+cp.GetContactId().ToString();
			if(-1 != (int)DatabaseHelper.ExecuteScalarOrDefault(sql,-1))
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285530200));
				e.NewValue=CheckState.Checked;
				return;
			}
		}else if(6 == (int)item.Value)
		{
			if(CheckLinkedProducts(cp))
			{
				e.NewValue=CheckState.Checked;
				return;
			}
		}else if(-1 == (int)item.Value)
		{
			int existingId;
			if(TryGetExistingContactId(cp,out existingId))
			{
				string existingName=DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285530261)+existingId.ToString(),string.Empty).ToString();
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285530335)+existingName);
				e.NewValue=CheckState.Checked;
				return;
			}
		}else if(10 == (int)item.Value && cp.GetCurrentContact().RowState != DataRowState.Added)
		{
			string sql=ResourceStrings.ResolveString(-1285530371)+cp.GetContactId();
			object result=DatabaseHelper.ExecuteScalarOrNull(sql);
			if(!UiHelper.IsNull(result))
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285530437)+result.ToString());
				e.NewValue=CheckState.Checked;
				return;
			}
		}

		if(e.NewValue == CheckState.Checked)
		{
			cp.AddContactType((int)item.Value);
		}else
		{
			cp.RemoveContactType((int)item.Value);
		}

		// A customer number is assigned only while the contact has a customer type and its number
		// is still empty, so later toggles reuse the same number. Dropping the type blanks only
		// the text box, and the row keeps its number.
		if(cp.HasCustomerType())
		{
			if(cp.GetCurrentContact().CustomerNumber == string.Empty)
			{
				cp.GetCurrentContact().CustomerNumber=DatabaseHelper.GetNextNumber(0,false);
			}
			customerNumberTextBox.Text=cp.GetCurrentContact().CustomerNumber;
			return;
		}
		customerNumberTextBox.Text=string.Empty;
	}

	private void OnAddressZipChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	private void OnAddressCountryChanged(object sender,EventArgs e)
	{
		SetViewMode();
	}

	private void OnPaymentFieldLeave(object sender,EventArgs e)
	{
		SetViewMode();
	}

	/// <summary>
	/// Removal is refused when any of the name's phone/email or address rows has links, with one
	/// shared message. Focus is moved to the grid while IsUpdating is true, so ValidateContactName
	/// does nothing during that move and cannot cancel it over a blank name. The name is then
	/// deleted from the model, and its grid row is removed at the current cell's index.
	/// </summary>
	private void OnRemoveContactNameClicked(object sender,EventArgs e)
	{
		ContactModel.ContactName contactName=GetSelectedLinkedItem();
		if(contactName == null) return;

		foreach(Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow phoneRow in contactName.GetPhoneEmails())
		{
			if(HasPhoneEmailLinks(phoneRow))
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285532693));
				return;
			}
		}

		foreach(Publishing.PublishingDataSet.solvoliaContactAddressesRow addressRow in contactName.GetAddresses())
		{
			if(HasAddressLinks(addressRow))
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285532693));
				return;
			}
		}

		IsUpdating=true;
		contactNameGrid.Focus();
		IsUpdating=false;
		{
			int i=contactNameGrid.CurrentCell.RowIndex;

			GetCurrentContact().DeleteContactName(contactName);
			contactNameGrid.Rows.RemoveAt(i);

			addContactNameButton.Enabled=true;
			removeContactNameButton.Enabled=contactNameGrid.Rows.Count > 0;
			SetViewMode();
		}
	}

	/// <summary>
	/// Creates the name in the model first, then adds a read-only grid row tagged with it. That row
	/// becomes current before RefreshContactDetails, so the details show the new, empty name, and
	/// focus goes to the name box for typing.
	/// </summary>
	private void OnAddContactNameClicked(object sender,EventArgs e)
	{
		ContactModel customerProperties=GetCurrentContact();
		ContactModel.ContactName contactName=customerProperties.AddContactName();

		contactNameToolStrip.Focus();
		int row=contactNameGrid.Rows.Add();
		contactNameGrid.Rows[row].Tag=contactName;
		contactNameGrid[0,row].Value=contactName.GetNameRow().Name;
		foreach(DataGridViewCell cell in contactNameGrid.Rows[row].Cells)
		{
			cell.ReadOnly=true;
		}
		contactNameGrid.CurrentCell=contactNameGrid[0,row];
		RefreshContactDetails();
		contactNameTextBox.Focus();
		SetViewMode();
		// A new name starts empty, so adding another stays off until OnContactNameChanged sees some text.
		addContactNameButton.Enabled=false;
	}

	private void OnContactNameChanged(object sender,EventArgs e)
	{
		if(!IsUpdating)
		{
			SetViewMode();
			// Re-enables adding another name once the current one has at least one character,
			// which pairs with the add handler turning the button off.
			addContactNameButton.Enabled=(contactNameTextBox.Text.Length > 0);
		}
	}

	/// <summary>
	/// Vendor contacts get the payment history tab, added only if detailTabs does not already own
	/// it. Two queries run into the same product table, so the second adds to the first. The
	/// product choices start with one resource entry, which FillRoyaltyPaymentRow uses for
	/// ProductID -1, followed by product titles. For non-vendors the tab is removed. In both cases
	/// the summary and the delete button are refreshed.
	/// </summary>
	private void LoadCustomerPayments(ContactModel cp)
	{
		string sql;
		if(cp.HasVendorType())
		{
			royaltyThresholdTextBox.Text=UiHelper.FormatCurrency(cp.GetCurrentContact().RoyaltyPayThreshold,true);
			holdPaymentsCheck.Checked=cp.GetCurrentContact().HoldPayments;
			if(historyTab.Parent != detailTabs)
			{
				detailTabs.TabPages.Add(historyTab);
			}

			dataSet.GetProductInfo().Rows.Clear();
			sql=ResourceStrings.ResolveString(-1285530511)+cp.GetContactId().ToString();
			Publishing.clsConnection.FillTableFromQuery(dataSet.GetProductInfo(),sql);
			sql=ResourceStrings.ResolveString(-1285529739)+cp.GetContactId().ToString();
			Publishing.clsConnection.FillTableFromQuery(dataSet.GetProductInfo(),sql);

			historyGrid.Rows.Clear();
			productColumn.Items.Clear();
			productColumn.Items.Add(ResourceStrings.ResolveString(-1285338356));
			foreach(Publishing.PublishingDataSet.solvoliaProductInfoRow productRow in dataSet.GetProductInfo())
			{
				productColumn.Items.Add(productRow.Title);
			}

			int row;
			foreach(Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow payment in cp.DataSet.GetPayments())
			{
				row=historyGrid.Rows.Add();
				historyGrid.Rows[row].Tag=payment;
				FillRoyaltyPaymentRow(row,payment);
			}
		}else
		{
			detailTabs.TabPages.Remove(historyTab);
		}

		{
			DataTable table=new DataTable();
			sql=ResourceStrings.ResolveString(-1285530021)+cp.GetContactId().ToString()+ResourceStrings.ResolveString(-1285341036);
			Publishing.clsConnection.FillTableFromQuery(table,sql);
			RefreshRoyaltySummary(cp);
			UpdateRoyaltyDeleteButton(null,EventArgs.Empty);
		}
	}

	/// <summary>
	/// Deletion needs AllowDeletions on publisher row 0, a current row, and a payment type that is
	/// not Type 4. The type is found by taking the position of the cell's value in its combo items
	/// and reading the payment types row at that position. This relies on both lists being in the
	/// same order.
	/// </summary>
	private void UpdateRoyaltyDeleteButton(object sender,EventArgs e)
	{
		bool allowDeletions=dataSet.GetPublisherInfo().FindByPublisherId(0).AllowDeletions;
		if(!allowDeletions)
		{
			deleteRoyaltyPaymentButton.Enabled=false;
			return;
		}

		bool noRow=historyGrid.CurrentRow == null;
		bool isFixedPaymentType=false;
		if(!noRow)
		{
			DataGridViewComboBoxCell cell=historyGrid.CurrentRow.Cells[paymentTypeColumn.Index] as DataGridViewComboBoxCell;
			if(cell != null && cell.Value != null)
			{
				int index=cell.Items.IndexOf(cell.Value);
				if(index >= 0)
				{
					isFixedPaymentType=dataSet.GetPaymentTypes()[index].Type == 4;
				}
			}
		}
		deleteRoyaltyPaymentButton.Enabled=!noRow && !isFixedPaymentType;
	}

	/// <summary>
	/// The rate from GetDueAmounts is shown with plain ToString, while the amounts are shown as
	/// currency. A NaN RoyaltiesDue shows a resource text instead of a number, and
	/// DeleteRoyaltyPayment sets NaN for unsettled payments.
	/// </summary>
	private void RefreshRoyaltySummary(ContactModel customerProperties)
	{
		double rate;
		double gross=customerProperties.GetDueAmounts(out rate);
		double pending=customerProperties.GetPendingRoyalties();

		lastPaymentTextBox.Text=rate.ToString();
		royaltiesToDateTextBox.Text=UiHelper.DoubleToCurrencyString(gross,true,true);
		pendingRoyaltiesTextBox.Text=UiHelper.FormatCurrency(pending,true);
		royaltiesDueTextBox.Text=double.IsNaN(customerProperties.GetCurrentContact().RoyaltiesDue) ? ResourceStrings.ResolveString(-1285531237) : UiHelper.DoubleToCurrencyString(customerProperties.GetCurrentContact().RoyaltiesDue,true,true);
	}

	/// <summary>
	/// Fills every cell of one payment row under IsUpdating, restoring the caller's value in
	/// finally. All cells become read-only when the publisher disallows deletions. Status 2 or
	/// lower shows the first status item, and 3 or higher shows the second.
	/// </summary>
	private void FillRoyaltyPaymentRow(int row,Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow r)
	{
		bool oldVal=IsUpdating;
		try
		{
			IsUpdating=true;
			bool readOnly=!dataSet.GetPublisherInfo().FindByPublisherId(0).AllowDeletions;

			int status=((r.Status <= 2) ? 0:1);

			historyGrid[statusColumn.Index,row].Value=statusColumn.Items[status];
			UiHelper.SetCellReadOnly(historyGrid[statusColumn.Index,row],readOnly);

			historyGrid[advanceColumn.Index,row].Value=r.Advance;
			UiHelper.SetCellReadOnly(historyGrid[advanceColumn.Index,row],readOnly);

			historyGrid[paymentTypeColumn.Index,row].Value=dataSet.GetPaymentTypes().FindByPaymentTypeID(r.PaymentTypeID).Description;
			UiHelper.SetCellReadOnly(historyGrid[paymentTypeColumn.Index,row],readOnly);

			if(r.ProductID == -1)
			{
				// ProductID -1 shows the leading entry that LoadCustomerPayments adds before the
				// product titles.
				historyGrid[productColumn.Index,row].Value=productColumn.Items[0];
			}else
			{
				historyGrid[productColumn.Index,row].Value=dataSet.GetProductInfo().FindById(r.ProductID).Title;
			}

			UiHelper.SetCellReadOnly(historyGrid[productColumn.Index,row],readOnly);
			historyGrid[paymentDateColumn.Index,row].Value=r.PaymentDate.ToShortDateString();
			UiHelper.SetCellReadOnly(historyGrid[paymentDateColumn.Index,row],readOnly);

			historyGrid[amountColumn.Index,row].Value=UiHelper.FormatCurrency(r.Amount,true);
			UiHelper.SetCellReadOnly(historyGrid[amountColumn.Index,row],readOnly);

			// Only Type 1 payment types show a check number, and only when it is above zero. Other
			// types always get an empty, read-only check cell.
			bool checkType=dataSet.GetPaymentTypes().FindByPaymentTypeID(r.PaymentTypeID).Type == 1;
			if(checkType)
			{
				historyGrid[checkNumberColumn.Index,row].Value=(r.CheckNum > 0) ? r.CheckNum.ToString():string.Empty;
				UiHelper.SetCellReadOnly(historyGrid[checkNumberColumn.Index,row],readOnly);
			}else
			{
				historyGrid[checkNumberColumn.Index,row].Value=string.Empty;
				UiHelper.SetCellReadOnly(historyGrid[checkNumberColumn.Index,row],true);
			}

			if(r.Notes.Length > 0)
			{
				historyGrid[notesColumn2.Index,row].Value=ResourceStrings.ResolveString(-1285334582);
			}else
			{
				historyGrid[notesColumn2.Index,row].Value=ResourceStrings.ResolveString(-1285334566);
			}

			UiHelper.SetCellReadOnly(historyGrid[notesColumn2.Index,row],readOnly);

			// If the current cell is being edited, its editing control is given the cell's freshly
			// written value, so the open editor does not keep the old text.
			if(historyGrid.IsCurrentCellInEditMode)
			{
				historyGrid.EditingControl.Text=historyGrid.CurrentCell.Value.ToString();
			}
		}finally
		{
			IsUpdating=oldVal;
		}
	}

	private void DeleteRoyaltyPayment(object sender,EventArgs e)
	{
		SetViewMode();
		ContactModel customerProperties=GetCurrentContact();
		Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow payment=(Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow)historyGrid.CurrentRow.Tag;

		// Any payment whose Status is not 3 sets RoyaltiesDue to NaN, so the summary shows the
		// resource text in place of the stored amount. The row is deleted before its grid row is
		// removed, and the summary is then recomputed.
		if(payment.Status != 3)
		{
			customerProperties.GetCurrentContact().RoyaltiesDue=double.NaN;
		}

		payment.Delete();
		historyGrid.Rows.Remove(historyGrid.CurrentRow);

		RefreshRoyaltySummary(GetCurrentContact());
	}
	#endregion Addresses and Phone Numbers
}
