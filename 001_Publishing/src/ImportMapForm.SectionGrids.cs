/*
 * Handles edits on a form that maps imported data into seven numbered sections, plus a consignment
 * flag, writing each change into the current import map and refreshing the sample preview. Every
 * handler that writes to the map returns at once while isLoaded is true, then calls EnterEditMode,
 * sets a field on the section FindByID(n) returns, and calls BindSampleData. Text box handlers
 * parse or length-check first; on failure some cancel their Validating event and show an error,
 * and the map keeps its previous value. The grid handlers share the activeComboEditor field:
 * attach handlers store the combo editing control and subscribe OnComboSelectionChanged, and
 * detach handlers unsubscribe it and clear the field. Row move, delete and button-state handlers
 * forward to shared helpers, each bound to one fixed grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class ImportMapForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Checking consigned disables overrideCheck and both combos, and unchecking enables all three
	/// again. The combos follow overrideCheck.Enabled, not whether override is checked, so after
	/// unchecking consigned both combos are enabled even when override is unchecked.
	/// </summary>
	private void OnConsignedChecked(object sender, EventArgs e)
	{
		// While isLoaded is true, setting the check from code neither enters edit mode nor writes
		// to the map, so filling the form does not count as a user edit.
		if (isLoaded)
		{
			return;
		}
		// Edit mode is entered before the map changes, so the form is already in its editing state
		// when the new value lands.
		EnterEditMode();
		ImportMapProcessor importMap = CurrentImportMap();
		// Consignment is stored on the first entry of solvoliaContributionSettings, not on a numbered section.
		importMap.ImportData.solvoliaContributionSettings[0].IsConsigned = consignedCheck.Checked;
		// overrideCheck.Enabled must be set before the next two lines, because both combos copy it
		// rather than reading consignedCheck again.
		overrideCheck.Enabled = !consignedCheck.Checked;
		primaryCombo.Enabled = overrideCheck.Enabled;
		secondaryCombo.Enabled = overrideCheck.Enabled;
	}

	private void SetFirstGridBeginAt1(object sender, EventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		// FindByID(n) picks the section each handler edits. This group of handlers writes section 1 and
		// the others write sections 2 to 7, so copying one means changing the number in every
		// line.
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataBeginsAt = 1;
		// The preview is rebuilt after every write so it shows the section as the new DataBeginsAt
		// value lays it out.
		BindSampleData();
	}

	private void SetFirstGridBeginAt2(object sender, EventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataBeginsAt = 2;
		BindSampleData();
	}

	/// <summary>
	/// For section 1 these handlers set DataEndsAt only to 1, 2 or 3, and DataBeginsAt only to 1 or
	/// 2; no other values are written here.
	/// </summary>
	private void SetFirstGridEndAt1(object sender, EventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataEndsAt = 1;
		BindSampleData();
	}

	private void SetFirstGridEndAt2(object sender, EventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataEndsAt = 2;
		BindSampleData();
	}

	private void SetFirstGridEndAt3(object sender, EventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataEndsAt = 3;
		BindSampleData();
	}

	/// <summary>
	/// Returns true when text is no longer than column.MaxLength. Otherwise it returns false, sets
	/// e.Cancel if e was given, and fills message with a resolved resource string followed by the
	/// limit. For example, with MaxLength 50 a 51-character text gives false and a message ending
	/// in 50, while a 50-character text passes.
	/// </summary>
	private bool ValidatePhraseLength(string text, DataColumn column, CancelEventArgs e, out string message)
	{
		bool value = true;
		message = string.Empty;
		// The test is strictly greater than, so a text of exactly MaxLength characters is
		// accepted; an empty text passes whenever MaxLength is zero or more.
		if (text.Length > column.MaxLength)
		{
			// Callers that pass null still get false and a message, but nothing is cancelled, so
			// the focus is free to move on.
			if (e != null)
			{
				e.Cancel = true;
			}
			value = false;
			message = ResourceStrings.ResolveString(-1285150779) + column.MaxLength;
		}
		return value;
	}

	/// <summary>
	/// A Validating handler for section 1's end row. The number comes from endRowText, and
	/// DataEndsAtRow is written only when it parses.
	/// </summary>
	private void ApplyFirstGridEndRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			bool failed;
			// ParseInteger reports parse failure through failed, and val is used only when failed is false.
			int val = UiHelper.ParseInteger(endRowText.Text, out failed);
			// When parsing fails and e is present, cancelling the Validating event keeps the focus
			// in the box until a valid number is entered. When e is null the bad text is ignored
			// silently and the stored row stays as it was.
			if (!failed)
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataEndsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				e.Cancel = true;
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			}
		}
	}

	/// <summary>
	/// ValidatePhraseLength receives e here, so an overlong phrase cancels the Validating event
	/// itself. The error box appears only when e exists, so a call with null drops an overlong
	/// phrase without a message.
	/// </summary>
	private void ApplyFirstGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			string message;
			string text = ((TextBox)sender).Text;
			EnterEditMode();
			// The length limit for a phrase comes from BeginSpecificPhraseColumn().
			if (ValidatePhraseLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), e, out message))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).BeginSpecificPhrase = text;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(message);
			}
		}
	}

	/// <summary>
	/// Passing null means this path can never cancel anything; ApplyFirstGridEndPhrase still stores
	/// or rejects the text.
	/// </summary>
	private void OnFirstGridEndPhraseEntered(object sender, EventArgs e)
	{
		ApplyFirstGridEndPhrase(sender, null);
	}

	private void ApplyFirstGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string message;
			string text = ((TextBox)sender).Text;
			// ValidatePhraseLength is given null rather than e, so an overlong end phrase is
			// rejected and reported but the focus still leaves the box.
			if (ValidatePhraseLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), null, out message))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).EndSpecificPhrase = text;
				BindSampleData();
			}
			else
			{
				UiHelper.ShowError(message);
			}
		}
	}

	/// <summary>
	/// Moves the selected row of dataFilterGrid up one place.
	/// </summary>
	private void MoveFirstGridRowUp(object sender, EventArgs e)
	{
		// MoveSelectedRowUp does the actual move; this handler only fixes which grid it acts on.
		MoveSelectedRowUp(dataFilterGrid);
	}

	/// <summary>
	/// Section 2 handlers wrap their body in if (!isLoaded) instead of returning early; the
	/// behaviour is the same as in section 1.
	/// </summary>
	private void SetSecondGridBeginAt1(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataBeginsAt = 1;
			BindSampleData();
		}
	}

	private void SetSecondGridBeginAt2(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataBeginsAt = 2;
			BindSampleData();
		}
	}

	private void ApplySecondGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			string message;
			string text = ((TextBox)sender).Text;
			EnterEditMode();
			if (ValidatePhraseLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), e, out message))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).BeginSpecificPhrase = beginPhraseText.Text;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(message);
			}
		}
	}

	/// <summary>
	/// Same parse, write or cancel sequence as section 1's end row, but writing DataEndsAtRow on
	/// section 2.
	/// </summary>
	private void ApplySecondGridEndRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			bool failed;
			int val = UiHelper.ParseInteger(endRowText.Text, out failed);
			if (!failed)
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataEndsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				e.Cancel = true;
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			}
		}
	}

	private void OnSecondGridEndPhraseEntered(object sender, EventArgs e)
	{
		// A fresh CancelEventArgs is passed where the section 1 version passes null.
		// ApplySecondGridEndPhrase never reads e, so both calls behave the same.
		ApplySecondGridEndPhrase(sender, new CancelEventArgs());
	}

	private void ApplySecondGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string text = ((TextBox)sender).Text;
			// ValidateLength gets its own throwaway CancelEventArgs, so its result decides only whether the
			// phrase is stored. The caller's e is never cancelled.
			if (UiHelper.ValidateLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), new CancelEventArgs()))
			{
				// Reached only when ValidateLength accepts the text; otherwise the old end phrase
				// stays in section 2 and no message is shown here.
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).EndSpecificPhrase = text;
				BindSampleData();
			}
		}
	}

	/// <summary>
	/// Negative indexes come from header cells, and those leave the edit mode unchanged. Combo
	/// cells start editing as soon as they get focus, so their dropdown is usable without an extra
	/// key; all other cells wait for a keystroke or F2. The mode belongs to the whole grid, so it
	/// is reset each time a cell is entered.
	/// </summary>
	private void ApplyFirstGridEditMode(object sender, DataGridViewCellEventArgs e)
	{
		System.Windows.Forms.DataGridView dataGridView = (System.Windows.Forms.DataGridView)sender;
		if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
		{
			if (dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
			{
				dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
			}
			else
			{
				dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			}
		}
	}

	/// <summary>
	/// Unsubscribing with a new delegate works because delegates compare equal by target and
	/// method. Without this, a combo editing control that the grid reuses for a later cell would
	/// keep firing OnComboSelectionChanged.
	/// </summary>
	private void DetachPhraseComboEditor(object sender, DataGridViewCellEventArgs e)
	{
		if (activeComboEditor != null)
		{
			activeComboEditor.SelectedIndexChanged -= new EventHandler(OnComboSelectionChanged);
			activeComboEditor = null;
		}
	}

	private void RefreshFirstGridState(object sender, EventArgs e)
	{
		// The sender is passed through so UpdateButtonStates can tell which grid raised the event.
		UpdateButtonStates(sender);
	}

	/// <summary>
	/// Deletes the selected row of dataFilterGrid.
	/// </summary>
	private void DeleteFirstGridRow(object sender, EventArgs e)
	{
		// DeleteRowFromGrid does the deletion; this handler only fixes the grid.
		DeleteRowFromGrid(dataFilterGrid);
	}

	/// <summary>
	/// Moves the selected row of dataFilterGrid down one place.
	/// </summary>
	private void MoveFirstGridRowDown(object sender, EventArgs e)
	{
		MoveSelectedRowDown(dataFilterGrid);
	}

	/// <summary>
	/// Unlike sections 1, 4 and 5, edit mode is entered only after the number parses, so an invalid
	/// entry leaves the form's edit state untouched.
	/// </summary>
	private void ApplyThirdGridBeginRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			bool failed;
			TextBox textBox = sender as TextBox;
			ImportMapProcessor importMap = CurrentImportMap();
			int val = UiHelper.ParseInteger(textBox.Text, out failed);
			if (!failed)
			{
				EnterEditMode();
				importMap.ImportData.solvoliaMapTypes.FindByID(3).DataBeginsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				// The error is shown before Cancel is set; because both happen before the handler
				// returns, the focus still stays in the box.
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
				e.Cancel = true;
			}
		}
	}

	private void ApplyThirdGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			// e is never cancelled here; the length result decides only whether section 3's end
			// phrase is written and the preview rebuilt.
			if (UiHelper.ValidateLength(beginPhraseText, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), new CancelEventArgs()))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).EndSpecificPhrase = endPhraseText.Text;
				BindSampleData();
			}
		}
	}

	/// <summary>
	/// Only combo editing controls are hooked, so text cells never trigger OnComboSelectionChanged.
	/// Edit mode starts as soon as the combo editor appears, before any value changes.
	/// </summary>
	private void AttachPhraseComboEditor(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		Control control = e.Control;
		if (control is ComboBox)
		{
			activeComboEditor = (ComboBox)control;
			activeComboEditor.SelectedIndexChanged += new EventHandler(OnComboSelectionChanged);
			EnterEditMode();
		}
	}

	private void RefreshSecondGridState(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	private void MoveSecondGridRowDown(object sender, EventArgs e)
	{
		// Moves within outputOptionsGrid; the move itself is done by MoveSelectedRowDown.
		MoveSelectedRowDown(outputOptionsGrid);
	}

	private void DeleteSecondGridRow(object sender, EventArgs e)
	{
		DeleteRowFromGrid(outputOptionsGrid);
	}

	/// <summary>
	/// Section 3's end row follows the section 1 order: edit mode first, then parse, then write or
	/// cancel.
	/// </summary>
	private void ApplyThirdGridEndRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			bool failed;
			int val = UiHelper.ParseInteger(endRowText.Text, out failed);
			if (!failed)
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataEndsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				e.Cancel = true;
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			}
		}
	}

	private void HandleThirdGridNoOp(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Parses before entering edit mode, as section 3's begin row does, so a bad number only
	/// cancels and shows the error.
	/// </summary>
	private void ApplySecondGridBeginRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			bool failed;
			TextBox textBox = sender as TextBox;
			ImportMapProcessor importMap = CurrentImportMap();
			int val = UiHelper.ParseInteger(textBox.Text, out failed);
			if (!failed)
			{
				EnterEditMode();
				importMap.ImportData.solvoliaMapTypes.FindByID(2).DataBeginsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Same length-checked pattern as section 1's begin phrase, with e passed in so an overlong
	/// phrase cancels validation.
	/// </summary>
	private void ApplyThirdGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			string message;
			string text = ((TextBox)sender).Text;
			EnterEditMode();
			if (ValidatePhraseLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), e, out message))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).BeginSpecificPhrase = text;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(message);
			}
		}
	}

	/// <summary>
	/// Same rule as the first grid: combo cells edit on entry, other cells on keystroke or F2,
	/// header cells are skipped.
	/// </summary>
	private void ApplySecondGridEditMode(object sender, DataGridViewCellEventArgs e)
	{
		System.Windows.Forms.DataGridView dataGridView = (System.Windows.Forms.DataGridView)sender;
		if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
		{
			if (dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
			{
				dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
			}
			else
			{
				dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			}
		}
	}

	/// <summary>
	/// Clears the shared combo editor hook in the same way as DetachPhraseComboEditor, for the
	/// second grid's cell-leave event.
	/// </summary>
	private void DetachSecondGridEditor(object sender, DataGridViewCellEventArgs e)
	{
		if (activeComboEditor != null)
		{
			activeComboEditor.SelectedIndexChanged -= new EventHandler(OnComboSelectionChanged);
			activeComboEditor = null;
		}
	}

	/// <summary>
	/// Unlike RefreshSecondGridState, button states are left alone while isLoaded is true.
	/// </summary>
	private void RefreshSecondGridStateIfIdle(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			UpdateButtonStates(sender);
		}
	}

	/// <summary>
	/// Overwrites activeComboEditor with the third grid's combo editor, so the field always refers
	/// to the most recently attached combo.
	/// </summary>
	private void AttachThirdGridComboEditor(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		Control control = e.Control;
		if (control is ComboBox)
		{
			activeComboEditor = (ComboBox)control;
			activeComboEditor.SelectedIndexChanged += new EventHandler(OnComboSelectionChanged);
			EnterEditMode();
		}
	}

	private void RefreshThirdGridState(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	private void DeleteThirdGridRow(object sender, EventArgs e)
	{
		DeleteRowFromGrid(reviewFilterGrid);
	}

	/// <summary>
	/// For section 4 these handlers set DataEndsAt only to 1 or 3.
	/// </summary>
	private void SetFourthGridEndAt1(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataEndsAt = 1;
			BindSampleData();
		}
	}

	private void SetFourthGridEndAt3(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataEndsAt = 3;
			BindSampleData();
		}
	}

	/// <summary>
	/// Edit mode is entered before parsing, so even an invalid row number puts the form into edit
	/// mode. The early return after a successful write keeps the error branch from running.
	/// </summary>
	private void ApplyFourthGridBeginRow(object sender, CancelEventArgs e)
	{
		if (isLoaded)
		{
			return;
		}

		EnterEditMode();

		bool failed;
		int val = UiHelper.ParseInteger(((TextBox)sender).Text, out failed);
		if (!failed)
		{
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataBeginsAtRow = val;
			BindSampleData();
			return;
		}
		if (e != null)
		{
			e.Cancel = true;
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
		}
	}

	/// <summary>
	/// Section 4 stores the begin phrase without any length check, and e is not used, so this
	/// handler never cancels validation.
	/// </summary>
	private void ApplyFourthGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		string text = ((TextBox)sender).Text;
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).BeginSpecificPhrase = text;
		BindSampleData();
	}

	private void ApplyFourthGridEndRow(object sender, CancelEventArgs e)
	{
		if (isLoaded)
		{
			return;
		}

		EnterEditMode();

		bool failed;
		int val = UiHelper.ParseInteger(((TextBox)sender).Text, out failed);
		if (!failed)
		{
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataEndsAtRow = val;
			BindSampleData();
			return;
		}
		if (e != null)
		{
			e.Cancel = true;
			UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
		}
	}

	/// <summary>
	/// Like the begin phrase, section 4's end phrase is stored exactly as typed, with no length
	/// check.
	/// </summary>
	private void ApplyFourthGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		string text = ((TextBox)sender).Text;
		CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).EndSpecificPhrase = text;
		BindSampleData();
	}

	/// <summary>
	/// Same detach logic as the other grids; after it, activeComboEditor is null until the next
	/// combo editor is attached.
	/// </summary>
	private void DetachThirdGridEditor(object sender, DataGridViewCellEventArgs e)
	{
		if (activeComboEditor != null)
		{
			activeComboEditor.SelectedIndexChanged -= new EventHandler(OnComboSelectionChanged);
			activeComboEditor = null;
		}
	}

	/// <summary>
	/// Skips the button refresh while isLoaded is true, so loading does not recompute button
	/// states.
	/// </summary>
	private void RefreshFourthGridStateIfIdle(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			UpdateButtonStates(sender);
		}
	}

	private void AttachFourthGridComboEditor(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		Control control = e.Control;
		if (control is ComboBox)
		{
			activeComboEditor = (ComboBox)control;
			activeComboEditor.SelectedIndexChanged += new EventHandler(OnComboSelectionChanged);
			EnterEditMode();
		}
	}

	private void RefreshFourthGridState(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	private void RefreshFifthGridState(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	/// <summary>
	/// Acts on fourthGrid; MoveSelectedRowDown does the row move.
	/// </summary>
	private void MoveFourthGridRowDown(object sender, EventArgs e)
	{
		MoveSelectedRowDown(fourthGrid);
	}

	/// <summary>
	/// For section 5 these handlers set DataBeginsAt only to 1, and DataEndsAt only to 1 or 3.
	/// </summary>
	private void SetFifthGridBeginAt1(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataBeginsAt = 1;
			BindSampleData();
		}
	}

	private void SetFifthGridEndAt1(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataEndsAt = 1;
			BindSampleData();
		}
	}

	private void SetFifthGridEndAt3(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataEndsAt = 3;
			BindSampleData();
		}
	}

	/// <summary>
	/// Section 5 parses after entering edit mode, as section 1 does, and cancels with an error only
	/// when e is present.
	/// </summary>
	private void ApplyFifthGridBeginRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			bool failed;
			int val = UiHelper.ParseInteger(((TextBox)sender).Text, out failed);
			if (!failed)
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataBeginsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				e.Cancel = true;
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			}
		}
	}

	/// <summary>
	/// Passing null is harmless here because ApplyFifthGridBeginPhrase never reads e.
	/// </summary>
	private void OnFifthGridBeginPhraseEntered(object sender, EventArgs e)
	{
		ApplyFifthGridBeginPhrase(sender, null);
	}

	/// <summary>
	/// Section 5's begin phrase is stored without a length check.
	/// </summary>
	private void ApplyFifthGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string text = ((TextBox)sender).Text;
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).BeginSpecificPhrase = text;
			BindSampleData();
		}
	}

	/// <summary>
	/// With null e, an unparsable end row is ignored: no error is shown and the stored value does
	/// not change.
	/// </summary>
	private void OnFifthGridEndRowEntered(object sender, EventArgs e)
	{
		ApplyFifthGridEndRow(sender, null);
	}

	private void ApplyFifthGridEndRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			bool failed;
			int val = UiHelper.ParseInteger(((TextBox)sender).Text, out failed);
			if (!failed)
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataEndsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				e.Cancel = true;
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
			}
		}
	}

	private void ApplyFifthGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string text = ((TextBox)sender).Text;
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).EndSpecificPhrase = text;
			BindSampleData();
		}
	}

	private void MoveFifthGridRowUp(object sender, EventArgs e)
	{
		MoveSelectedRowUp(fifthGrid);
	}

	private void MoveFifthGridRowDown(object sender, EventArgs e)
	{
		MoveSelectedRowDown(fifthGrid);
	}

	/// <summary>
	/// Returning after the combo case replaces the else branch; the effect matches the other grids.
	/// </summary>
	private void ApplyFifthGridEditMode(object sender, DataGridViewCellEventArgs e)
	{
		System.Windows.Forms.DataGridView dataGridView = (System.Windows.Forms.DataGridView)sender;
		if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
		{
			if (dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
			{
				dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
				return;
			}
			dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		}
	}

	private void RefreshSixthGridState(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	private void RefreshSixthGridStateOnEnd(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	/// <summary>
	/// For section 6 these handlers set DataBeginsAt only to 1, and DataEndsAt only to 2.
	/// </summary>
	private void SetSixthGridBeginAt1(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).DataBeginsAt = 1;
			BindSampleData();
		}
	}

	private void SetSixthGridEndAt2(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).DataEndsAt = 2;
			BindSampleData();
		}
	}

	/// <summary>
	/// Parses before entering edit mode, so a bad number only cancels and shows the error.
	/// </summary>
	private void ApplySixthGridBeginRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			bool failed;
			TextBox textBox = sender as TextBox;
			ImportMapProcessor importMap = CurrentImportMap();
			int val = UiHelper.ParseInteger(textBox.Text, out failed);
			if (!failed)
			{
				EnterEditMode();
				importMap.ImportData.solvoliaMapTypes.FindByID(6).DataBeginsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
				e.Cancel = true;
			}
		}
	}

	private void OnSixthGridBeginPhraseEntered(object sender, EventArgs e)
	{
		ApplySixthGridBeginPhrase(sender, null);
	}

	/// <summary>
	/// ValidatePhraseLength gets null, so an overlong phrase always shows the error but never holds
	/// the focus in the box.
	/// </summary>
	private void ApplySixthGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string message;
			string text = ((TextBox)sender).Text;
			if (ValidatePhraseLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), null, out message))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).BeginSpecificPhrase = text;
				BindSampleData();
			}
			else
			{
				UiHelper.ShowError(message);
			}
		}
	}

	/// <summary>
	/// Same parse-first order as section 6's begin row, writing DataEndsAtRow on success.
	/// </summary>
	private void ApplySixthGridEndRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			bool failed;
			TextBox textBox = sender as TextBox;
			ImportMapProcessor importMap = CurrentImportMap();
			int val = UiHelper.ParseInteger(textBox.Text, out failed);
			if (!failed)
			{
				EnterEditMode();
				importMap.ImportData.solvoliaMapTypes.FindByID(6).DataEndsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Checks length against BeginSpecificPhraseColumn, as the begin phrase does, and shows the
	/// error whatever e is.
	/// </summary>
	private void ApplySixthGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string message;
			string text = ((TextBox)sender).Text;
			if (ValidatePhraseLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.BeginSpecificPhraseColumn(), null, out message))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).EndSpecificPhrase = text;
				BindSampleData();
			}
			else
			{
				UiHelper.ShowError(message);
			}
		}
	}

	/// <summary>
	/// Copies the checkbox state straight into section 6's UseColHeaders, then rebuilds the preview
	/// so the header choice shows at once.
	/// </summary>
	private void SetSixthGridColumnHeaders(object sender, EventArgs e)
	{
		if (isLoaded)
		{
			return;
		}
		EnterEditMode();
		ImportMapProcessor importMap = CurrentImportMap();
		importMap.ImportData.solvoliaMapTypes.FindByID(6).UseColHeaders = ((CheckBox)sender).Checked;
		BindSampleData();
	}

	private void ApplySixthGridEditMode(object sender, DataGridViewCellEventArgs e)
	{
		System.Windows.Forms.DataGridView dataGridView = (System.Windows.Forms.DataGridView)sender;
		if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
		{
			if (dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
			{
				dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
				return;
			}
			dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
		}
	}

	/// <summary>
	/// Releases the shared combo editor hook for the sixth grid; any grid's detach handler clears
	/// whichever combo was attached last.
	/// </summary>
	private void DetachSixthGridEditor(object sender, DataGridViewCellEventArgs e)
	{
		if (activeComboEditor != null)
		{
			activeComboEditor.SelectedIndexChanged -= new EventHandler(OnComboSelectionChanged);
			activeComboEditor = null;
		}
	}

	/// <summary>
	/// e is passed through unchanged, so ValidateMappingCell can cancel the cell edit itself.
	/// </summary>
	private void ForwardCellValidation(object sender, DataGridViewCellValidatingEventArgs e)
	{
		ValidateMappingCell(sender, e);
	}

	/// <summary>
	/// Skips the button refresh while isLoaded is true; RefreshGridStateOnDataBind below always
	/// refreshes.
	/// </summary>
	private void RefreshGridStateIfIdle(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			UpdateButtonStates(sender);
		}
	}

	private void RefreshGridStateOnDataBind(object sender, EventArgs e)
	{
		UpdateButtonStates(sender);
	}

	/// <summary>
	/// Section 7's begin row parses before entering edit mode, like sections 2, 3 and 6.
	/// </summary>
	private void ApplySeventhGridBeginRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			bool failed;
			TextBox textBox = sender as TextBox;
			ImportMapProcessor importMap = CurrentImportMap();
			int val = UiHelper.ParseInteger(textBox.Text, out failed);
			if (!failed)
			{
				EnterEditMode();
				importMap.ImportData.solvoliaMapTypes.FindByID(7).DataBeginsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// A fresh CancelEventArgs goes to ValidateLength, so this handler's e is never cancelled and
	/// an overlong phrase is simply not stored.
	/// </summary>
	private void ApplySeventhGridBeginPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string text = ((TextBox)sender).Text;
			// Section 7 checks phrase length against EndSpecificPhraseColumn(), not BeginSpecificPhraseColumn().
			if (UiHelper.ValidateLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.EndSpecificPhraseColumn(), new CancelEventArgs()))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).BeginSpecificPhrase = text;
				BindSampleData();
			}
		}
	}

	/// <summary>
	/// Writes DataEndsAtRow on section 7 only when the text parses; otherwise it shows the error
	/// and cancels when e is present.
	/// </summary>
	private void ApplySeventhGridEndRow(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			bool failed;
			TextBox textBox = sender as TextBox;
			ImportMapProcessor importMap = CurrentImportMap();
			int val = UiHelper.ParseInteger(textBox.Text, out failed);
			if (!failed)
			{
				EnterEditMode();
				importMap.ImportData.solvoliaMapTypes.FindByID(7).DataEndsAtRow = val;
				BindSampleData();
			}
			else if (e != null)
			{
				UiHelper.ShowError(ResourceStrings.ResolveString(-1285313539));
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Passing null is harmless here because ApplySeventhGridEndPhrase never reads e.
	/// </summary>
	private void OnSeventhGridEndPhraseEntered(object sender, EventArgs e)
	{
		ApplySeventhGridEndPhrase(sender, null);
	}

	private void ApplySeventhGridEndPhrase(object sender, CancelEventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			string text = ((TextBox)sender).Text;
			if (UiHelper.ValidateLength(text, CurrentImportMap().ImportData.solvoliaMapTypes.EndSpecificPhraseColumn(), new CancelEventArgs()))
			{
				CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).EndSpecificPhrase = text;
				BindSampleData();
			}
		}
	}

	/// <summary>
	/// For section 7 these handlers set DataBeginsAt only to 1 or 3, and DataEndsAt only to 3.
	/// </summary>
	private void SetSeventhGridBeginAt1(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).DataBeginsAt = 1;
			BindSampleData();
		}
	}

	private void SetSeventhGridBeginAt3(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).DataBeginsAt = 3;
			BindSampleData();
		}
	}

	private void SetSeventhGridEndAt3(object sender, EventArgs e)
	{
		if (!isLoaded)
		{
			EnterEditMode();
			CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).DataEndsAt = 3;
			BindSampleData();
		}
	}

	/// <summary>
	/// Acts on sixthGrid; MoveSelectedRowDown does the row move.
	/// </summary>
	private void MoveSixthGridRowDown(object sender, EventArgs e)
	{
		MoveSelectedRowDown(sixthGrid);
	}

	/// <summary>
	/// Keeps notificationPanel 10 pixels to the right of the splitter's first panel. For example,
	/// if Panel1.Right is 300 the panel moves to Left 310. A hidden panel is not moved, so it keeps
	/// its old position until the splitter moves again while the panel is visible.
	/// </summary>
	private void OnSplitterMoved(object sender, SplitterEventArgs e)
	{
		if (notificationPanel.Visible)
		{
			notificationPanel.Left = 10 + mainSplitter.Panel1.Right;
		}
	}
}
