/*
 * Edits import-map templates: previewGrid lists the maps, and seven mapping grids show the field
 * rows of the current map, one grid per numeric file type (1 to 7). Each previewGrid row's Tag
 * starts as a path string. CurrentImportMap swaps that string for an ImportMapProcessor the first
 * time the row is used, and every handler then reads and writes that shared object's ImportData.
 * The refresh methods fill each grid's combo columns from solvoliaAvailableFields and add one grid
 * row per solvoliaFields row, keeping that data row in the grid row's Tag. Validating and change
 * handlers write user edits back into those data rows and call EnterEditMode. SaveImportMap copies
 * the grid order into SortOrder, commits the map and calls ExitEditMode. CheckForUpdates downloads
 * template files that are missing locally or that have a newer version on the server.
 */
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System;
using Publishing.Import;

public sealed partial class ImportMapForm : System.Windows.Forms.Form {
    #region Validating
    /// <summary>
    /// Collapses a run of the same character to one copy, but only when that character is in
    /// enumDelimitingChars; repeats of any other character are kept. strValue[0] is read unguarded,
    /// so an empty or null string throws here.
    /// </summary>
    private static string CollapseRepeatedChars(string strValue, List<char> enumDelimitingChars) {
        string strRetVal = string.Empty;
        strRetVal += strValue[0];
        // Index of the last character appended to strRetVal, so each input character is compared
        // with the previous output character, not with the previous input character.
        int intRetValDupIndex = 0;
        for (int i = 1; i <= strValue.Length - 1; i++) {
            // Trace for "x;;;y" with ';' as a delimiter: i=1 ';' differs from 'x' and is appended;
            // i=2 and i=3 match the kept ';' and are skipped; i=4 'y' is appended, giving "x;y".
            // With no delimiters, "aa" stays "aa".
            if (strValue[i] != strRetVal[intRetValDupIndex] || !enumDelimitingChars.Contains(strValue[i])) {
                intRetValDupIndex += 1;
                strRetVal += strValue[i];
            }
        }
        return strRetVal;
    }
    #endregion
    #region Local Methods
    /// <summary>
    /// Rebuilds mappingGrid (file type 1) and dataFilterGrid (type 2) here, then the type 3 grid
    /// through RefreshFieldGrid and types 4, 6 and 7 through LoadSectionGrid. Each grid row's Tag
    /// ends up holding its solvoliaFieldsRow.
    /// </summary>
    private void RefreshMappingGrids() {
        int rowIndex;
        DataGridViewRow dgvr;

        mappingGrid.Rows.Clear();
        dataFilterGrid.Rows.Clear();

        // foMap is dereferenced below without a check, so this needs a current row in previewGrid;
        // CurrentImportMap returns null when there is none.
        ImportMapProcessor foMap = CurrentImportMap();
        // The choice list is cleared first so that repeated refreshes do not stack duplicate
        // entries.
        dataFilterOperatorColumn.Items.Clear();

        // Only the available fields of type 1 are offered, with rows of larger Required values
        // listed first.
        DataRow[] drs = foMap.ImportData.solvoliaAvailableFields.Select("FileTypeIDAsInt = 1", "Required DESC");
        foreach (DataRow dr in drs) {
            dataFilterOperatorColumn.Items.Add(((ImportMapDataSet.solvoliaAvailableFieldsRow)dr).AvailableFields);
        }

        // There are two additional things that may be selected by the user:
        dataFilterOperatorColumn.Items.Add("<Blank>");
        // These two literal entries come after the database choices and are offered only in this
        // type 1 column.
        dataFilterOperatorColumn.Items.Add("<Separator>");

        #region Set Combos

        // The comboboxes need to be bound externally (here)
        // because this way we have the Database info, plus
        // what we append to the choices list.
        drs = foMap.ImportData.solvoliaFields.Select("FileTypeIDAsInt = 1", "FieldIndex,SortOrder");
        // Rows are ordered by FieldIndex, then SortOrder, so the indexes that SaveImportMap writes
        // into SortOrder bring back the same grid order on the next load.
        foreach (DataRow dr in drs) {
            ImportMapDataSet.solvoliaFieldsRow solvoliaDataRow = (ImportMapDataSet.solvoliaFieldsRow)dr;

            // Add a new row.
            rowIndex = mappingGrid.Rows.Add();
            // The Tag link is what ValidateMappingCell, SaveImportMap and DeleteRowFromGrid use to
            // reach the data row behind a grid row.
            dgvr = mappingGrid.Rows[rowIndex];

            // Bind the fields to the columns.
            dgvr.Tag = solvoliaDataRow;
            DataGridViewComboBoxCell ddlCell = (DataGridViewComboBoxCell)mappingGrid[dataFilterFieldColumn.Index, rowIndex];
            // A combo cell's value has to be one of its column's items. A description that is not
            // in the list is therefore shown as an empty string rather than as a value the cell
            // could not display.
            int foundIndex = dataFilterFieldColumn.Items.IndexOf(solvoliaDataRow.solvoliaDescription);
            if (foundIndex >= 0) {
                ddlCell.Value = dataFilterFieldColumn.Items[foundIndex];
            }
            else {
                ddlCell.Value = string.Empty;
            }

            ddlCell = (DataGridViewComboBoxCell)dgvr.Cells[dataFilterOperatorColumn.Index];
            // Each distinct Source missing from the choices is appended, so the column's list
            // grows with the values stored in the map.
            if (!dataFilterOperatorColumn.Items.Contains(solvoliaDataRow.Source)) {
                dataFilterOperatorColumn.Items.Add(solvoliaDataRow.Source);
            }

            ddlCell.Value = solvoliaDataRow.Source;
        }
        #endregion

        // Column width.
        int width = Convert.ToInt32((mappingGrid.Width - 10) / 2);
        mappingGrid.Columns[0].Width = width;
        mappingGrid.Columns[1].Width = width;

        outputOptionsTypeColumn.Items.Clear();
        // The type 2 grid gets its choices from type 2 available fields and has no <Blank> or
        // <Separator> entries.
        drs = foMap.ImportData.solvoliaAvailableFields.Select("FileTypeIDAsInt = 2", "Required DESC");
        foreach (DataRow dr in drs) {
            outputOptionsTypeColumn.Items.Add(((ImportMapDataSet.solvoliaAvailableFieldsRow)dr).AvailableFields);
        }

        drs = foMap.ImportData.solvoliaFields.Select("FileTypeIDAsInt = 2", "FieldIndex,SortOrder");
        foreach (DataRow dr in drs) {
            ImportMapDataSet.solvoliaFieldsRow solvoliaDataRow = (ImportMapDataSet.solvoliaFieldsRow)dr;

            rowIndex = dataFilterGrid.Rows.Add();
            dgvr = dataFilterGrid.Rows[rowIndex];

            // Bind the fields to the columns.
            dgvr.Tag = solvoliaDataRow;
            DataGridViewComboBoxCell ddlCell = (DataGridViewComboBoxCell)dataFilterGrid[outputOptionsFieldColumn.Index, rowIndex];
            int foundIndex = outputOptionsFieldColumn.Items.IndexOf(solvoliaDataRow.solvoliaDescription);
            if (foundIndex >= 0) {
                ddlCell.Value = outputOptionsFieldColumn.Items[foundIndex];
            }
            else {
                ddlCell.Value = string.Empty;
            }

            ddlCell = (DataGridViewComboBoxCell)dgvr.Cells[outputOptionsTypeColumn.Index];
            if (!outputOptionsTypeColumn.Items.Contains(solvoliaDataRow.Source)) {
                outputOptionsTypeColumn.Items.Add(solvoliaDataRow.Source);
            }

            ddlCell.Value = solvoliaDataRow.Source;
        }

        width = Convert.ToInt32((dataFilterGrid.Width - 10) / 2);
        dataFilterGrid.Columns[0].Width = width;
        dataFilterGrid.Columns[1].Width = width;

        // Each of these calls fetches CurrentImportMap again and rebuilds its own grid and choice
        // column from scratch.
        RefreshFieldGrid();

        // Arguments are the grid, the column that takes the available fields plus Source values,
        // the column searched for the description, and the file type. Type 5 (fourthGrid in
        // ValidateMappingCell) is not loaded by this method.
        LoadSectionGrid(reviewFilterGrid, summaryFilterOperatorColumn, summaryFilterFieldColumn, 4);
        LoadSectionGrid(fifthGrid, splitOptionsTypeColumn, splitOptionsFieldColumn, 6);
        LoadSectionGrid(sixthGrid, splitSummaryFilterOperatorColumn, splitSummaryFilterFieldColumn, 7);
    }

    /// <summary>
    /// Fills outputOptionsGrid with the type 3 field rows, using the same pattern as
    /// RefreshMappingGrids; only &lt;Separator&gt; is appended to the choices.
    /// </summary>
    private void RefreshFieldGrid() {
        outputOptionsStateColumn.Items.Clear();

        ImportMapProcessor foMap = CurrentImportMap();
        DataGridView dgv = outputOptionsGrid;
        dgv.Rows.Clear();

        DataRow[] drs = foMap.ImportData.solvoliaAvailableFields.Select(
            "FileTypeIDAsInt = 3", "Required DESC");
        foreach (DataRow dr in drs) {
            outputOptionsStateColumn.Items.Add(((ImportMapDataSet.solvoliaAvailableFieldsRow)dr).AvailableFields);
        }

        outputOptionsStateColumn.Items.Add("<Separator>");

        #region Set Combos

        // The comboboxes need to be bound externally (here)
        // because this way we have the Database info, plus
        // what we append to the choices list.
        drs = foMap.ImportData.solvoliaFields.Select("FileTypeIDAsInt = 3", "FieldIndex,SortOrder");
        foreach (DataRow dr in drs) {
            ImportMapDataSet.solvoliaFieldsRow solvoliaDataRow = (ImportMapDataSet.solvoliaFieldsRow)dr;

            // Add a new row.
            int index = dgv.Rows.Add();
            DataGridViewRow dgvr = dgv.Rows[index];

            // Bind the fields to the columns.
            dgvr.Tag = solvoliaDataRow;
            DataGridViewComboBoxCell ddlCell = (DataGridViewComboBoxCell)outputOptionsGrid[outputOptionsModeColumn.Index, index];
            int foundIndex = outputOptionsModeColumn.Items.IndexOf(solvoliaDataRow.solvoliaDescription);
            if (foundIndex >= 0) {
                ddlCell.Value = outputOptionsModeColumn.Items[foundIndex];
            }
            else {
                ddlCell.Value = string.Empty;
            }

            ddlCell = (DataGridViewComboBoxCell)dgvr.Cells[outputOptionsStateColumn.Index];
            if (!outputOptionsStateColumn.Items.Contains(solvoliaDataRow.Source)) {
                outputOptionsStateColumn.Items.Add(solvoliaDataRow.Source);
            }

            ddlCell.Value = solvoliaDataRow.Source;
        }

        // Column width.
        int width = Convert.ToInt32((dgv.Width - 10) / 2);
        dgv.Columns[0].Width = width;
        dgv.Columns[1].Width = width;
        #endregion
    }

    /// <summary>
    /// Generic form of the grid fill for any file type. colDB gets the available fields,
    /// &lt;Separator&gt; and every Source value. colDBSource is never added to here; it is only
    /// searched, so a description absent from its items leaves the cell empty.
    /// </summary>
    private void LoadSectionGrid(DataGridView dgContribCodes, DataGridViewComboBoxColumn colDB, DataGridViewComboBoxColumn colDBSource, int fileTypeID) {
        ImportMapProcessor foMap = CurrentImportMap();

        dgContribCodes.Rows.Clear();
        colDB.Items.Clear();

        DataRow[] drs = foMap.ImportData.solvoliaAvailableFields.Select(
            "FileTypeIDAsInt = " + fileTypeID.ToString(), "Required DESC");
        foreach (DataRow dr in drs) {
            colDB.Items.Add(((ImportMapDataSet.solvoliaAvailableFieldsRow)dr).AvailableFields);
        }
        colDB.Items.Add("<Separator>");

        #region Set Combos

        // The comboboxes need to be bound externally (here)
        // because this way we have the Database info, plus
        // what we append to the choices list.
        drs = foMap.ImportData.solvoliaFields.Select("FileTypeIDAsInt = " + fileTypeID.ToString(), "FieldIndex,SortOrder");
        foreach (DataRow dr in drs) {
            ImportMapDataSet.solvoliaFieldsRow solvoliaDataRow = (ImportMapDataSet.solvoliaFieldsRow)dr;

            // Add a new row.
            int index = dgContribCodes.Rows.Add();
            DataGridViewRow dgvr = dgContribCodes.Rows[index];

            // Bind the fields to the columns.
            dgvr.Tag = solvoliaDataRow;
            DataGridViewComboBoxCell ddlCell = (DataGridViewComboBoxCell)dgContribCodes[colDBSource.Index, index];
            int foundIndex = colDBSource.Items.IndexOf(solvoliaDataRow.solvoliaDescription);
            if (foundIndex >= 0) {
                ddlCell.Value = colDBSource.Items[foundIndex];
            }
            else {
                ddlCell.Value = string.Empty;
            }

            ddlCell = (DataGridViewComboBoxCell)dgvr.Cells[colDB.Index];
            if (!colDB.Items.Contains(solvoliaDataRow.Source)) {
                colDB.Items.Add(solvoliaDataRow.Source);
            }

            ddlCell.Value = solvoliaDataRow.Source;
        }

        // Column width.
        int width = Convert.ToInt32((dgContribCodes.Width - 10) / 2);
        dgContribCodes.Columns[0].Width = width;
        dgContribCodes.Columns[1].Width = width;
        #endregion
    }
    #endregion

    #region Data Entry Methods
    /// <summary>
    /// Saving runs in this order: the file name check, the check for a forbidden combination of
    /// three descriptions, writing the row order, then the commit. Either check returning early
    /// leaves the form in edit mode.
    /// </summary>
    private void SaveImportMap(object sender, EventArgs e) {
        ImportMapProcessor foMap = CurrentImportMap();
        // An empty SourcePath (a new map that has never been named) or an invalid file name stops
        // the save and puts focus on mappingSource, where the name is typed.
        if (foMap.SourcePath.Length == 0 || !UiHelper.IsValidFileName(Path.GetFileName(foMap.SourcePath))) {
            UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285154133));
            mappingSource.Focus();
            return;
        }

        // Look for the combination of descriptions that may not be used together.
        bool hasFirstField = false;
        bool hasSecondField = false;
        bool hasThirdField = false;
        foreach (DataGridViewRow gridRow in mappingGrid.Rows) {
            // Rows with no data row behind them yet, such as the new-row placeholder, are skipped.
            if (gridRow.Tag == null) {
                continue;
            }

            ImportMapDataSet.solvoliaFieldsRow fieldRow = gridRow.Tag as ImportMapDataSet.solvoliaFieldsRow;
            if (!hasFirstField) {
                hasFirstField = string.Compare(ResourceStrings.ResolveString(-1285152819), fieldRow.solvoliaDescription, true) == 0;
            }
            if (!hasSecondField) {
                hasSecondField = string.Compare(ResourceStrings.ResolveString(-1285153790), fieldRow.solvoliaDescription, true) == 0;
            }
            if (!hasThirdField) {
                hasThirdField = string.Compare(ResourceStrings.ResolveString(-1285152795), fieldRow.solvoliaDescription, true) == 0;
            }
        }

        // Saving is refused only when all three descriptions occur in mappingGrid together; any
        // two of them are allowed.
        if (hasFirstField && hasSecondField && hasThirdField) {
            UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285154173));
            mappingGrid.Focus();
            return;
        }

        // Store the grid order of every mapping row.
        List<DataGridView> grids = new List<DataGridView>();
        grids.Add(mappingGrid);
        grids.Add(dataFilterGrid);
        grids.Add(outputOptionsGrid);
        grids.Add(reviewFilterGrid);
        grids.Add(fourthGrid);
        grids.Add(fifthGrid);
        grids.Add(sixthGrid);
        foreach (DataGridView grid in grids) {
            foreach (DataGridViewRow gridRow in grid.Rows) {
                // Every row other than the placeholder must carry its solvoliaFieldsRow in Tag,
                // because the cast's result is used directly.
                if (!gridRow.IsNewRow) {
                    ((ImportMapDataSet.solvoliaFieldsRow)gridRow.Tag).SortOrder = gridRow.Index;
                }
            }
        }

        // If CommitImport returns false, the form stays in edit mode so the user can fix the map
        // and save again.
        if (foMap.CommitImport()) {
            ExitEditMode();
            previewGrid.Focus();
        }
    }

    /// <summary>
    /// cancelButton.Enabled acts as the flag for edit mode. With pending edits the form first tries
    /// to save, and it closes only if the save turned edit mode off, because ExitEditMode disables
    /// cancelButton. A failed save keeps the form open.
    /// </summary>
    private void CloseForm(object sender, EventArgs e) {
        if (cancelButton.Enabled) {
            SaveImportMap(sender, e);
            if (!cancelButton.Enabled) {
                SaveSelectedFileName();
                Close();
            }
        }
        else {
            SaveSelectedFileName();
            Close();
        }
    }

    /// <summary>
    /// Stores the first cell of the current list row under a registry value whose name joins two
    /// resource strings around this form's Name. The value is an empty string when no cell is
    /// current.
    /// </summary>
    private void SaveSelectedFileName() {
        string selectedName;
        if (previewGrid.CurrentCell != null) {
            selectedName = previewGrid.CurrentRow.Cells[0].Value.ToString();
        }
        else {
            selectedName = string.Empty;
        }

        RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285055798) + this.Name + ResourceStrings.ResolveString(-1285154757), selectedName);
    }

    /// <summary>
    /// The row state of the first map row decides the path. Added means the map was never saved, so
    /// its list row is removed and the first row is selected. Otherwise RejectChanges rolls the
    /// dataset back to its last accepted state and ShowMapSettings redisplays it.
    /// </summary>
    private void CancelCurrentEdit(object sender, EventArgs e) {
        ImportMapProcessor foMap = CurrentImportMap();
        bool isNewMap = foMap.ImportData.solvoliaMap[0].RowState == DataRowState.Added;
        if (!isNewMap) {
            foMap.ImportData.RejectChanges();
            ShowMapSettings();
        }
        else {
            previewGrid.Rows.RemoveAt(previewGrid.CurrentRow.Index);
            if (previewGrid.Rows.Count > 0) {
                previewGrid.CurrentCell = previewGrid[0, 0];
            }
        }

        // The list cell is rewritten from SourcePath afterwards, which replaces any name typed
        // during the cancelled edit.
        ExitEditMode();
        if (previewGrid.CurrentCell != null) {
            RefreshRowName(previewGrid.CurrentCell.RowIndex);
        }
    }

    /// <summary>
    /// Picking a sample file enters edit mode and records the file. For a map with no SourcePath
    /// yet, it also chooses an unused map path in the data folder, based on the sample file's name.
    /// </summary>
    private void BrowseSampleFile(object sender, EventArgs e) {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Filter = ResourceStrings.ResolveString(-1285154276);
        if (dialog.ShowDialog(this) != DialogResult.OK) {
            return;
        }

        EnterEditMode();
        ImportMapProcessor foMap = CurrentImportMap();
        foMap.ImportData.solvoliaMap[0].SampleInputFile = dialog.FileName;

        // A new map gets a free file name derived from the sample file.
        if (foMap.SourcePath.Length == 0) {
            string newPath = string.Empty;
            int attempt = 0;
            // baseName is recomputed from the sample name on every pass, so suffixes do not
            // accumulate. Attempt 0 tries "orders" (for a sample "orders.csv"); attempt 1 tries
            // "orders" + the resource separator + "1 copy", and so on, until File.Exists is false.
            while (newPath.Length == 0 || File.Exists(newPath)) {
                string baseName = Path.GetFileNameWithoutExtension(dialog.FileName);
                if (attempt > 0) {
                    baseName = baseName + ResourceStrings.ResolveString(-1285314716) + attempt.ToString() + " copy";
                }

                // Path.ChangeExtension adds the dot itself, which is why the leading '.' of ".pex"
                // or ".pcn" is trimmed.
                newPath = Path.ChangeExtension(Path.Combine(ImportMapProcessor.GetDataFolder(), baseName), GetFileExtension().TrimStart('.'));
                attempt++;
            }

            foMap.SourcePath = newPath;
            // The chained assignment sets the name box and the list cell to the same
            // extension-less name.
            previewGrid.CurrentCell.Value = mappingSource.Text = Path.GetFileNameWithoutExtension(newPath);
        }

        // The sample data is rebound so the grids reflect the newly chosen file.
        BindSampleData();
    }

    /// <summary>
    /// Shared validating handler for all seven mapping grids. It writes the edited cell into the
    /// row's solvoliaFieldsRow and creates that data row through AddFieldMapping the first time a
    /// new grid row is edited.
    /// </summary>
    private void ValidateMappingCell(object sender, DataGridViewCellValidatingEventArgs e) {
        DataGridView dgv = (DataGridView)sender;
        // A cell left without changes is ignored, so simply moving through cells does not enter
        // edit mode.
        if (!dgv.IsCurrentCellDirty) {
            return;
        }

        DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
        ImportMapDataSet.solvoliaFieldsRow dataRow = (ImportMapDataSet.solvoliaFieldsRow)dgvr.Tag;
        ImportMapProcessor foMap = CurrentImportMap();
        System.ComponentModel.CancelEventArgs ce = new System.ComponentModel.CancelEventArgs();

        // ce is a local CancelEventArgs, not e, so a failed length check only stops the value from
        // being stored here; it does not hold the user in the cell.
        bool isValid = UiHelper.ValidateLength(dgv.EditingControl, foMap.ImportData.solvoliaFields.solvoliaDescriptionColumn, ce);
        if (!isValid) {
            return;
        }

        EnterEditMode();
        // The grid is identified by Name and mapped to file types 1–7. These numbers must match
        // the types the grids are loaded with, or new data rows would be filed under the wrong
        // type.
        int fileID = 1;
        if (dgv.Name == mappingGrid.Name) {
            fileID = 1;
        }
        else if (dgv.Name == dataFilterGrid.Name) {
            fileID = 2;
        }
        else if (dgv.Name == outputOptionsGrid.Name) {
            fileID = 3;
        }
        else if (dgv.Name == reviewFilterGrid.Name) {
            fileID = 4;
        }
        else if (dgv.Name == fourthGrid.Name) {
            fileID = 5;
        }
        else if (dgv.Name == fifthGrid.Name) {
            fileID = 6;
        }
        else if (dgv.Name == sixthGrid.Name) {
            fileID = 7;
        }

        if (dataRow == null) {
            dataRow = foMap.AddFieldMapping(fileID);
            dgvr.Tag = dataRow;
        }

        // SortOrder follows the row's current position on every edit; SaveImportMap renumbers all
        // rows again before committing.
        dataRow.SortOrder = dgvr.Index;
        // Column 0 holds the description and column 1 holds the Source; other column indexes
        // change nothing.
        if (e.ColumnIndex == 0) {
            dataRow.solvoliaDescription = e.FormattedValue.ToString();
            ComboBox cbo = (ComboBox)dgv.EditingControl;
            // IsProductCode is decided by the combo position. For example, with dataSet holding 5
            // rows, type 2 gives true for index 3 and false for index 5. A SelectedIndex of -1 is
            // also below the count. Type 3 counts only the first entry, and types 6 and 7 are
            // never product codes.
            if (fileID == 6 || fileID == 7) {
                dataRow.IsProductCode = false;
            } else if (fileID == 3) {
                dataRow.IsProductCode = cbo.SelectedIndex == 0;
            }
            else if (fileID == 2) {
                dataRow.IsProductCode = cbo.SelectedIndex < dataSet.Rows.Count;
            }
            else {
                dataRow.IsProductCode = (cbo.SelectedIndex < dataSet.Rows.Count || cbo.Text.Equals(ResourceStrings.ResolveString(-1285308687)));
            }
        }
        else if (e.ColumnIndex == 1) {
            // The Source text is stored exactly as formatted by the cell.
            dataRow.Source = e.FormattedValue.ToString();
        }
    }

    /// <summary>
    /// Forwards to ValidateMappingCell so that every grid goes through the same validation.
    /// </summary>
    private void OnMappingCellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
        ValidateMappingCell(sender, e);
    }

    /// <summary>
    /// While isLoaded is true, the delimiter handlers do nothing, so filling the controls does not
    /// mark the map as edited or rebind the sample. This handler stores sourceEnabledCheck's state,
    /// not the sender's.
    /// </summary>
    private void TabDelimiterChanged(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }

        EnterEditMode();

        ImportMapProcessor foMap = CurrentImportMap();
        foMap.ImportData.solvoliaMap[0].TabDelimiter = sourceEnabledCheck.Checked;
        BindSampleData();
    }

    private void CommaDelimiterChanged(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }

        EnterEditMode();

        ImportMapProcessor foMap = CurrentImportMap();
        // Each delimiter change is written into the map's first row and the sample is parsed
        // again, so the preview shows the effect at once.
        foMap.ImportData.solvoliaMap[0].CommaDelimiter = ((CheckBox)sender).Checked;
        BindSampleData();
    }

    private void OtherDelimiterChanged(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }

        ImportMapProcessor foMap = CurrentImportMap();

        EnterEditMode();

        // Like the comma handler, but for the other-delimiter flag. Here CurrentImportMap is
        // fetched before EnterEditMode, which does not affect the result.
        foMap.ImportData.solvoliaMap[0].OtherDelimiter = ((CheckBox)sender).Checked;
        BindSampleData();
    }

    private void OtherTextChanged(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }

        ImportMapProcessor foMap = CurrentImportMap();

        EnterEditMode();

        // The custom delimiter text is taken from sourcePathBox and applied by rebinding the
        // sample.
        foMap.ImportData.solvoliaMap[0].OtherText = sourcePathBox.Text;
        BindSampleData();
    }

    private void OnFileNameValidating(object sender, System.ComponentModel.CancelEventArgs e) {
    }

    /// <summary>
    /// Validating handler for the map name box. A name equal to the current one (ignoring case and
    /// surrounding spaces) changes nothing. An empty or invalid name cancels validation and keeps
    /// the user in the box. A name that is already taken shows a message, but validation is not
    /// cancelled.
    /// </summary>
    private void RenameFile(object sender, System.ComponentModel.CancelEventArgs e) {
        ImportMapProcessor foMap = CurrentImportMap();

        // Check to see if the input is the same as the current file name.
        string strFileName = Path.GetFileNameWithoutExtension(foMap.SourcePath);
        // Return if the input is the same as the current file name.
        if (string.Compare(strFileName, mappingSource.Text.Trim(), true) == 0) { return; }
        // If the text is empty, or if it's invalid, cancel and display an error.
        if (mappingSource.Text.Length == 0 || !UiHelper.IsValidFileName(mappingSource.Text)) {
            e.Cancel = true;
            UiHelper.ShowMessage("Please enter a different file name.");
            return;
        }

        // Check to see if the file exists in the given directory.
        string strFileNameNew = Path.Combine(ImportMapProcessor.GetDataFolder(), mappingSource.Text);
        string strExt = GetFileExtension();
        strFileNameNew = Path.ChangeExtension(strFileNameNew, strExt.TrimStart('.'));
        if (File.Exists(strFileNameNew)) {
            UiHelper.ShowMessage("A file named " + strFileNameNew);
            return;
        }
        EnterEditMode();
        // Only SourcePath and the list cell change here; the file on disk is handled when the map
        // is committed.
        foMap.SourcePath = strFileNameNew;
        previewGrid.CurrentCell.Value = Path.GetFileNameWithoutExtension(strFileNameNew);
    }

    private void ValidateStartRow(object sender, System.ComponentModel.CancelEventArgs e) {
        if (isLoaded) {
            return;
        }

        bool conversionError;
        ImportMapProcessor foMap = CurrentImportMap();
        // A text that does not parse sets conversionError and leaves the stored row number
        // untouched.
        int dataBeginsAtRow = UiHelper.ParseInteger((sender as TextBox).Text, out conversionError);
        if (!conversionError) {
            EnterEditMode();

            // Stored in the second solvoliaMapTypes row (index 1), so that table needs at least
            // two rows.
            foMap.ImportData.solvoliaMapTypes[1].DataBeginsAtRow = dataBeginsAtRow;
            BindSampleData();
        }
        else {
            // e may be null when this is called directly from code; the message and cancel then
            // apply only when it runs as a validating handler.
            if (e != null) {
                UiHelper.ShowMessage("Please enter a numberic value.");
                e.Cancel = true;
            }
        }
    }

    private void ReturnWarehouseChanged(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }
        ImportMapProcessor foMap = CurrentImportMap();

        EnterEditMode();

        // The combo's SelectedIndex is used directly as a row index into sourceTable, so the
        // combo's items must be in the same order as that table.
        foMap.ImportData.solvoliaContributionSettings[0].ReturnWarehouseID = sourceTable[secondaryCombo.SelectedIndex].WarehouseNameID;
    }

    private void DefaultCustomerChanged(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }
        ImportMapProcessor foMap = CurrentImportMap();

        EnterEditMode();

        // Takes the ContactID of the first contact whose Name equals the combo text; if no contact
        // matches, DefaultCustomer keeps its old value.
        foreach (Publishing.PublishingDataSet.solvoliaContactsRow dr in mappingTable) {
            if (dr.Name == defaultCustomerCombo.Text) {
                foMap.ImportData.solvoliaContributionSettings[0].DefaultCustomer = dr.ContactID;
                break;
            }
        }
    }
    #endregion

    #region Eventhandlers
    /// <summary>
    /// Creates the processor once per list row: a string Tag is treated as a path, opened in
    /// currentMode and replaced in Tag by the processor. Later calls then share that instance and
    /// its unsaved changes. Returns null when previewGrid has no current row.
    /// </summary>
    private ImportMapProcessor CurrentImportMap() {
        DataGridViewRow row = previewGrid.CurrentRow;
        if (row == null) {
            return null;
        }

        if (row.Tag is string) {
            row.Tag = new ImportMapProcessor((string)row.Tag, currentMode);
        }

        return (ImportMapProcessor)row.Tag;
    }

    private void OnGridCellClick(object sender, DataGridViewCellEventArgs e) {
    }

    /// <summary>
    /// Turns off every border side for each painted cell of the grid this handler is attached to.
    /// </summary>
    private void HideCellBorders(object sender, DataGridViewCellPaintingEventArgs e) {
        e.AdvancedBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
    }

    /// <summary>
    /// Only the disabled state greys the text; the back colour is reset to the window colour when
    /// the grid is enabled.
    /// </summary>
    private void UpdateGridColors(object sender, System.EventArgs e) {
        if (previewGrid.Enabled) {
            previewGrid.DefaultCellStyle.BackColor = SystemColors.Window;
            previewGrid.DefaultCellStyle.ForeColor = SystemColors.ControlText;
        } else {
            previewGrid.DefaultCellStyle.ForeColor = SystemColors.GrayText;
        }
    }

    /// <summary>
    /// saveButton.Enabled doubles as the edit mode flag, so only the first change of an edit does
    /// anything. Disabling previewGrid and the toolbar keeps the user from switching maps while
    /// edits are pending.
    /// </summary>
    internal void EnterEditMode() {
        if (!saveButton.Enabled && !isLoaded) {
            saveButton.Enabled = true;
            cancelButton.Enabled = true;

            checkUpdatesButton.Enabled = false;
            previewGrid.Enabled = false;
            mainToolStrip.Enabled = false;
        }
    }

    /// <summary>
    /// When save or cancel was enabled, focus is moved to okButton before those buttons are
    /// disabled. Every control is then reset to browse mode, whatever the earlier state was.
    /// </summary>
    internal void ExitEditMode() {
        if (saveButton.Enabled || cancelButton.Enabled) {
            okButton.Focus();
        }

        saveButton.Enabled = false;
        cancelButton.Enabled = false;
        previewGrid.Enabled = true;
        mainToolStrip.Enabled = true;
        checkUpdatesButton.Enabled = true;
    }

    /// <summary>
    /// Casts Tag directly, so the row's map must already be an ImportMapProcessor and not a path
    /// string. A map with an empty SourcePath shows an empty name.
    /// </summary>
    private void RefreshRowName(int rowIndex) {
        DataGridViewRow gridRow = previewGrid.Rows[rowIndex];
        ImportMapProcessor foMap = (ImportMapProcessor)gridRow.Tag;
        string strFileName = Path.GetFileNameWithoutExtension(foMap.SourcePath);
        gridRow.Cells[0].Value = strFileName;
    }

    /// <summary>
    /// The new map starts with an empty path, so SaveImportMap refuses it until a name is set
    /// through BrowseSampleFile or RenameFile.
    /// </summary>
    private void AddNewMap(object sender, System.EventArgs e) {
        ImportMapProcessor foMap = new ImportMapProcessor(string.Empty, currentMode);
        DataGridViewRow row = previewGrid.Rows[previewGrid.Rows.Add()];
        row.Tag = foMap;
        RefreshRowName(row.Index);
        previewGrid.CurrentCell = previewGrid[0, row.Index];
        ShowMapSettings();
        EnterEditMode();
    }

    private void DeleteMap(object sender, System.EventArgs e) {
        ImportMapProcessor foMap = CurrentImportMap();

        // The && short-circuits, so DeleteWorkingFile runs only after a Yes. The list row is
        // removed only if the file deletion reports success.
        if (DialogResult.Yes == UiHelper.ShowQuestion("Are you sure to want to delete template: " + Path.GetFileNameWithoutExtension(foMap.SourcePath), MessageBoxButtons.YesNo) && foMap.DeleteWorkingFile()) {
            previewGrid.Rows.RemoveAt(previewGrid.CurrentRow.Index);
            if (previewGrid.Rows.Count > 0) {
                previewGrid.CurrentCell = previewGrid[0, 0];
            }

            ShowMapSettings();
            previewGrid.Focus();
        }
    }

    /// <summary>
    /// Standard mode uses ".pex"; every other mode uses ".pcn".
    /// </summary>
    private string GetFileExtension() {
        string result;
        if (currentMode == ImportMapProcessor.FileType.Standard) {
            result = ".pex";
        } else {
            result = ".pcn";
        }

        return result;
    }

    /// <summary>
    /// Copies the current map's working file to an unused name in the same folder, opens the copy
    /// as a new map, commits it and adds it to the list as the selected row.
    /// </summary>
    private void DuplicateMap(object sender, System.EventArgs e) {
        ImportMapProcessor foMap = CurrentImportMap();

        if (foMap != null) {
            string strOriginalFileName = foMap.WorkingPath;
            string strFilename = Path.GetFileNameWithoutExtension(strOriginalFileName) + " (copy";
            string strDir = Path.GetDirectoryName(strOriginalFileName);
            string strTestName;

            int suffix = 1;
            // The first candidate for "Sales" is "Sales (copy.pex". Each clash appends to the
            // name: "Sales (copy 1 copy.pex", then "Sales (copy 1 copy 2 copy.pex". The assignment
            // inside the condition leaves strTestName holding the first free path.
            while (File.Exists(strTestName = Path.Combine(strDir, strFilename) + GetFileExtension())) {
                strFilename = strFilename + " " + suffix.ToString() + " copy";
                suffix++;
            }

            strFilename = strTestName;
            // The copy is written with overwrite allowed, although the loop above only ends on a
            // path that does not exist.
            File.Copy(strOriginalFileName, strTestName, true);
            foMap = new ImportMapProcessor(strFilename, currentMode);
            // Both paths point at the copy, so the commit writes to the duplicate and never to the
            // file it was copied from.
            foMap.WorkingPath = foMap.SourcePath = strFilename;
            foMap.CommitImport();

            DataGridViewRow row = previewGrid.Rows[previewGrid.Rows.Add()];
            row.Tag = foMap;
            RefreshRowName(row.Index);
            previewGrid.CurrentCell = previewGrid[0, row.Index];
            previewGrid.Focus();
        }
    }

    /// <summary>
    /// Gets a table of file names (column 0) and version strings (column 1), keeps the names ending
    /// in the current extension, and sorts them into new files and newer ones. After a Yes, each
    /// file is downloaded one at a time, waiting for each to finish.
    /// </summary>
    private void CheckForUpdates(object sender, EventArgs e) {
        string serverDirectory = "http://www.quamelor.com/template_file/";
        string localDirectory = ImportMapProcessor.GetDataFolder();

        importState = new SplashScreen("Template Update");
        importState.Show(this);
        Application.DoEvents();

        List<DataRow> newFiles = new List<DataRow>();
        List<DataRow> updatedFiles = new List<DataRow>();

        string srcFile;
        DataTable fileNames = ImportMapProcessor.DownloadCsvTable();
        Version localVersion, remoteVersion;
        DateTime lastWriteTime;
        // One WebClient serves every download; that works because each download is awaited before
        // the next one starts.
        WebClient client = new WebClient();
        Exception downloadError = null;
        client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgress);
        // The completion handler records the error and sets isDirty, which the wait loops below
        // poll.
        client.DownloadFileCompleted += delegate(object sender1, AsyncCompletedEventArgs e1) {
            downloadError = e1.Error;
            isDirty = true;
        };

        string fileExtension = GetFileExtension();
        foreach (DataRow dr in fileNames.Rows) {
            srcFile = Path.Combine(localDirectory, dr[0].ToString());
            if (srcFile.EndsWith(fileExtension)) {
                if (File.Exists(srcFile)) {
                    try {
                        // Any exception from opening the local file or reading either version puts
                        // the file on the update list.
                        ImportMapProcessor foMap = new ImportMapProcessor(srcFile, this.currentMode);
                        remoteVersion = new Version(dr[1].ToString());
                        localVersion = ImportMapProcessor.ReadVersionInfo(srcFile, out lastWriteTime);
                        // Version compares each part as a number, so a remote "1.10" is newer than
                        // a local "1.9".
                        if (remoteVersion > localVersion) {
                            updatedFiles.Add(dr);
                        }
                    }
                    catch {
                        updatedFiles.Add(dr);
                    }
                }
                else {
                    newFiles.Add(dr);
                }
            }
        }

        if (newFiles.Count + updatedFiles.Count > 0) {
            if (DialogResult.Yes == UiHelper.ShowQuestion("There are new updates available. Do you want to download and install?", MessageBoxButtons.YesNo)) {
                foreach (DataRow dr in newFiles) {
                    srcFile = Path.Combine(localDirectory, dr[0].ToString());
                    SplashScreen.ShowStatus("Downloading " + Path.GetFileNameWithoutExtension(srcFile));
                    string serverpath = Path.Combine(serverDirectory, dr[0].ToString());
                    Uri serverUri = new Uri(serverpath);
                    isDirty = false;
                    client.DownloadFileAsync(serverUri, srcFile);
                    // WebClient raises its completion and progress events through the UI thread's
                    // message queue. DoEvents keeps pumping that queue so the handler can set
                    // isDirty; without it this loop would never end.
                    while (!isDirty){
                        Application.DoEvents();
                    }
                }

                foreach (DataRow dr in updatedFiles) {
                    srcFile = Path.Combine(localDirectory, dr[0].ToString());
                    SplashScreen.ShowStatus("Downloading " + Path.GetFileNameWithoutExtension(srcFile));
                    // An update is downloaded first to a .bak file beside the target, removing any
                    // old one. The target is overwritten only when no error was reported, and the
                    // .bak is deleted afterwards.
                    string temp = Path.ChangeExtension(srcFile, "bak");
                    if (File.Exists(temp)) {
                        File.Delete(temp);
                    }
                    string serverpath = Path.Combine(serverDirectory, dr[0].ToString());
                    Uri serverUri = new Uri(serverpath);
                    isDirty = false;
                    client.DownloadFileAsync(serverUri, temp);
                    while (!isDirty) {
                        Application.DoEvents();
                    }
                    if (downloadError == null) {
                        File.Copy(temp, srcFile, true);
                    }
                    File.Delete(temp);
                }
                // The recent-files list and the map list are rebuilt so that new and replaced
                // templates appear.
                MainForm.mainInstance.RebuildRecentFiles();
                LoadFileList(string.Empty);
            }
        }
        else {
            UiHelper.ShowMessage("There isn't any new updates at the moment.");
        }
        this.BringToFront();
        this.Focus();
        mappingSource.Focus();
        // The splash is disposed and the field is cleared, which also ends OnDownloadProgress's
        // access to it.
        importState.Dispose();
        importState = null;
    }

    /// <summary>
    /// The progress bar is created on the splash at the first progress event and found by its name
    /// afterwards. For 512 of 2048 bytes, 100 * 512 / 2048 = 25; multiplying before dividing keeps
    /// small fractions from truncating to 0. The &gt; 0 check skips responses whose length is
    /// unknown.
    /// </summary>
    private void OnDownloadProgress(object sender, DownloadProgressChangedEventArgs e) {
        ProgressBar _progBar = (ProgressBar)importState.Controls["_progBar"];
        if (_progBar == null) {
            _progBar = new ProgressBar();
            _progBar.Name = "_progBar";
            _progBar.Height = 20;
            _progBar.Dock = DockStyle.Bottom;
            _progBar.Minimum = 0;
            _progBar.Maximum = 100;
            importState.Controls.Add(_progBar);
        }

        if (e.TotalBytesToReceive > 0) {
            _progBar.Value = Convert.ToInt32(100 * e.BytesReceived / e.TotalBytesToReceive);
        }
    }
    #endregion

    #region Mapping
    private void OnResizeMappingGrid(object sender, System.EventArgs e) {
        previewGrid.Focus();
        // Keeps the two columns at equal halves of the grid, less 10 pixels, after each resize.
        int width = Convert.ToInt32((mappingGrid.Width - 10) / 2);
        mappingGrid.Columns[0].Width = width;
        mappingGrid.Columns[1].Width = width;
    }

    /// <summary>
    /// Removing a freshly created delegate works because delegates compare equal by target and
    /// method. Clearing activeComboEditor keeps the handler from being detached twice.
    /// </summary>
    private void DetachSelectionHandler(object sender, DataGridViewCellEventArgs e) {
        if (activeComboEditor != null) {
            activeComboEditor.SelectedIndexChanged -= new EventHandler(OnComboSelectionChanged);
            activeComboEditor = null;
        }
    }

    private void OnComboSelectionChanged(object sender, EventArgs e) {
        EnterEditMode();
    }

    private void ValidateMultiplier(object sender, System.ComponentModel.CancelEventArgs e) {
        double multiplier;
        bool conversionError;
        // A failed parse shows a message and cancels validation, keeping focus in transformBox.
        multiplier = UiHelper.ParseAmount(transformBox.Text, out conversionError);
        if (conversionError) {
            UiHelper.ShowMessage("Please enter a numberic value.");
            e.Cancel = true;
        }

        ImportMapProcessor foMap = CurrentImportMap();

        foMap.ImportData.solvoliaContributionSettings[0].Multiplier = multiplier;
    }

    /// <summary>
    /// Enters edit mode as soon as the input is activated, except while the form is loading.
    /// </summary>
    private void OnInputActivated(object sender, EventArgs e) {
        if (isLoaded) {
            return;
        }

        EnterEditMode();
    }

    private void OnPaintEmpty(object sender, System.Windows.Forms.PaintEventArgs e) {
    }

    private void DeleteCurrentRow(object sender, EventArgs e) {
        // The delete button for this handler always acts on mappingGrid.
        DeleteRowFromGrid(mappingGrid);
    }

    /// <summary>
    /// Confirmation is asked only when column 1 has text; a row with an empty second column is
    /// deleted at once. The Tag's data row is deleted and then the grid row is removed.
    /// </summary>
    private void DeleteRowFromGrid(DataGridView dgv) {
        DataGridViewRow dgvr = dgv.CurrentRow;
        string strName = dgvr.Cells[0].Value == null ? "This code" : dgvr.Cells[0].Value.ToString();
        string strDesc = dgvr.Cells[1].Value == null ? string.Empty : dgvr.Cells[1].Value.ToString();
        if (strDesc.Length == 0 || DialogResult.Yes == UiHelper.ShowQuestion("Are you sure to delete " + strName + "?", MessageBoxButtons.YesNo)) {
            EnterEditMode();
            ImportMapDataSet.solvoliaFieldsRow row = (ImportMapDataSet.solvoliaFieldsRow)dgvr.Tag;
            row.Delete();
            dgv.Rows.Remove(dgvr);
        }
    }

    private void OnRowSelectionChanged(object sender, System.EventArgs e) {
        UpdateButtonStates(sender);
    }

    /// <summary>
    /// Chooses the delete, up and down buttons by grid. Any grid not named here (dataFilterGrid,
    /// outputOptionsGrid, fourthGrid) falls through to the data filter trio.
    /// </summary>
    private void UpdateButtonStates(object o) {
        DataGridView dgv = o as DataGridView;
        DataGridViewRow dgvr = dgv.CurrentRow;
        System.Windows.Forms.Button downBtn;
        System.Windows.Forms.Button upBtn;
        System.Windows.Forms.Button delBtn;
        if (dgv == mappingGrid) {
            delBtn = transformDeleteButton;
            upBtn = transformUpButton;
            downBtn = transformDownButton;
        }
        else if (dgv == sixthGrid) {
            delBtn = splitSummaryDeleteButton;
            upBtn = splitSummaryUpButton;
            downBtn = splitSummaryDownButton;
        }
        else if (dgv == reviewFilterGrid) {
            delBtn = reviewFilterDeleteButton;
            upBtn = reviewFilterUpButton;
            downBtn = reviewFilterDownButton;
        }
        else if (dgv == fifthGrid) {
            delBtn = splitDeleteButton;
            upBtn = splitUpButton;
            downBtn = splitDownButton;
        }
        else {
            delBtn = dataFilterDeleteButton;
            upBtn = dataFilterUpButton;
            downBtn = dataFilterDownButton;
        }
        if (dgvr != null && !dgvr.IsNewRow) {
            delBtn.Enabled = true;
            upBtn.Enabled = dgvr.Index > 0;
            // The last row is the new-row placeholder, hence Count - 2. With 3 data rows plus the
            // placeholder (Count 4), down is enabled only for indexes 0 and 1.
            downBtn.Enabled = dgvr.Index < dgv.Rows.Count - 2;
        }
        else {
            delBtn.Enabled = false;
            downBtn.Enabled = false;
            upBtn.Enabled = false;
        }
    }

    /// <summary>
    /// The up button for this handler always acts on mappingGrid.
    /// </summary>
    private void OnMoveUpClicked(object sender, EventArgs e) {
        MoveSelectedRowUp(mappingGrid);
    }

    /// <summary>
    /// Moves rows up.
    /// </summary>
    /// <param name="dgv">Active grid instance</param>
    private void MoveSelectedRowUp(DataGridView dgv) {
        // Needs a current row with an index above 0, which UpdateButtonStates enforces through the
        // up button's state.
        DataGridViewCell dgvc = dgv.CurrentCell;
        DataGridViewRow row = dgv.CurrentRow;
        DataGridViewRow prevRow = dgv.Rows[row.Index - 1];
        dgv.Rows.Remove(row);
        // prevRow sits above the removed row, so its index does not change; inserting there puts
        // the moved row directly above it.
        dgv.Rows.Insert(prevRow.Index, row);
        // dgvc belongs to the moved row, so its RowIndex now gives the row's new position and the
        // selection follows the row.
        dgv.CurrentCell = dgv[dgvc.ColumnIndex, dgvc.RowIndex];
        dgv.Rows[dgvc.RowIndex].Selected = true;
        EnterEditMode();
    }

    private void OnMoveDownClicked(object sender, EventArgs e) {
        MoveSelectedRowDown(mappingGrid);
    }

    /// <summary>
    /// Moves rows down.
    /// </summary>
    /// <param name="dgv">Active grid instance</param>
    private void MoveSelectedRowDown(DataGridView dgv) {
        DataGridViewCell dgvc = dgv.CurrentCell;
        DataGridViewRow row = dgv.CurrentRow;
        DataGridViewRow nextRow = dgv.Rows[row.Index + 1];
        // The current cell is parked on the new-row placeholder before the current row is removed.
        dgv.CurrentCell = dgv[0, dgv.NewRowIndex];
        dgv.Rows.Remove(row);
        // After the removal, nextRow has moved up by one, so inserting at its index + 1 puts the
        // row just below it. A row at 2 with its neighbour at 3 ends at 3.
        dgv.Rows.Insert(1 + nextRow.Index, row);
        dgv.CurrentCell = dgv[dgvc.ColumnIndex, dgvc.RowIndex];
        dgv.Rows[dgvc.RowIndex].Selected = true;
        EnterEditMode();
    }

    private void OnGridRowChanged(object sender, EventArgs e) {
        // Button states are not updated during loading.
        if (!isLoaded) {
            UpdateButtonStates(sender);
        }
    }

    private void ShipOrderChanged(object sender, System.EventArgs e) {
        if (isLoaded) {
            return;
        }

        EnterEditMode();
        CurrentImportMap().ImportData.solvoliaContributionSettings[0].ShipOrder = overrideCheck.Checked;
        // The override flag also controls whether primaryCombo can be used.
        primaryCombo.Enabled = overrideCheck.Checked;
    }

    private void UseColHeadersChanged(object sender, System.EventArgs e) {
        if (isLoaded) {
            return;
        }

        EnterEditMode();

        ImportMapProcessor foMap = CurrentImportMap();

        // Written to the second solvoliaMapTypes row, the same row that holds DataBeginsAtRow, and
        // the sample is rebound so the header change shows at once.
        foMap.ImportData.solvoliaMapTypes[1].UseColHeaders = (sender as CheckBox).Checked;
        BindSampleData();
    }
    #endregion
}
