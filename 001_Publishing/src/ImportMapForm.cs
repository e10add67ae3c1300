/*
 * Lets a user edit import maps in a Windows Forms form. LoadFileList lists each import file that
 * loads and reports a current version, keeps its ImportMapProcessor in the grid row's Tag, and
 * fills the lookup combos from database tables. ShowMapSettings copies the selected map's settings
 * into the controls and then calls BindSampleData. BindSampleData parses the map's sample file
 * with ParseSampleFile, binds the eight resulting tables to preview grids, and rebuilds the map's
 * available-field rows, taking fresh IDs from FindFreeId. The isLoaded field is set to true while
 * controls are filled by code and set back to false afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Publishing;

public sealed partial class ImportMapForm : Form
{
    /// <summary>
    /// Ignores sender and forwards to toolStripAddButton.PerformClick, which raises that button's
    /// Click event as if the user had pressed it.
    /// </summary>
    private void RunPrimaryClick(object sender)
    {
        toolStripAddButton.PerformClick();
    }

    /// <summary>
    /// Rebuilds the list of import maps and the lookup combos, then selects the row whose name
    /// equals expandFile. The first row is selected when no name matches or expandFile is null. The
    /// selection must be in place before ShowMapSettings runs, because that method reads the
    /// current map to fill every other control.
    /// </summary>
    private void LoadFileList(string expandFile)
    {
        DataGridViewRow r;
        // i stays 0 unless a row's name matches expandFile, so the first row is selected by
        // default.
        Int32 i = 0;
        previewGrid.Rows.Clear();
        // isLoaded stays true while the grid and combos are filled and is cleared before
        // ShowMapSettings, which sets and clears it again itself.
        isLoaded = true;
        ImportMapProcessor map;
        foreach (FileInfo fi in ImportMapProcessor.GetImportFiles(currentMode))
        {
            // A file whose processor constructor throws is skipped: map becomes null and no row is
            // added, the same as for a map whose IsVersionCurrent returns false.
            try
            {
                map = new ImportMapProcessor(fi.FullName, currentMode);
            }
            catch { map = null; }
            if (map != null &&
                map.IsVersionCurrent())
            {
                // Rows.Add() returns the new row's index, which is used to fetch the row just
                // created.
                r = previewGrid.Rows[previewGrid.Rows.Add()];
                r.Cells[0].Value =
                    Path.GetFileNameWithoutExtension(fi.Name);
                // The comparison is ordinal and case-sensitive against the file name without its
                // extension; if several rows match, the last one is kept.
                if (expandFile == (String)r.Cells[0].Value)
                    i = r.Index;
                // The processor object travels with the row in Tag, so later code can reach the
                // map from the selected row without reloading the file.
                r.Tag = map;
            }
        }

        //load the customers combo box...
        String conStr = ResourceStrings.ResolveString(-1285154797);
        // mappingTable is kept as a field because ShowMapSettings looks up the map's default
        // customer in it with FindByContactsId.
        mappingTable = new Publishing.PublishingDataSet.ContactsTable();
        clsConnection.FillTableFromQuery(mappingTable, conStr);
        List<string> lTemp = new List<string>(mappingTable.Rows.Count);
        foreach (Publishing.PublishingDataSet.solvoliaContactsRow dr in mappingTable)
        {
            lTemp.Add(dr.Name);
        }
        // Sorting makes the combo order differ from mappingTable's row order, which is why
        // ShowMapSettings picks the customer by name rather than by row index.
        lTemp.Sort();
        defaultCustomerCombo.Items.Clear();
        defaultCustomerCombo.Items.AddRange(lTemp.ToArray());

        lTemp.Clear();
        // Warehouse names are added in sourceTable's row order and left unsorted, so a row's index
        // in sourceTable equals its position in primaryCombo and secondaryCombo; ShowMapSettings
        // depends on this when it selects by Rows.IndexOf.
        sourceTable = new Publishing.PublishingDataSet.WarehouseListTable();
        clsConnection.LoadTable(sourceTable);
        foreach (Publishing.PublishingDataSet.solvoliaWarehouseListRow dr in sourceTable)
        {
            lTemp.Add(dr.WarehouseName);
        }
        // Both warehouse combos receive the same list, one for the default warehouse and one for
        // the return warehouse.
        primaryCombo.Items.Clear();
        primaryCombo.Items.AddRange(lTemp.ToArray());
        secondaryCombo.Items.Clear();
        secondaryCombo.Items.AddRange(lTemp.ToArray());

        // Payment descriptions likewise keep targetTable's row order, so validationTypeCombo's
        // index equals the row index.
        targetTable = new Publishing.PublishingDataSet.PaymentTypesDataTable();
        clsConnection.LoadTable(targetTable);
        lTemp.Clear();
        foreach (Publishing.PublishingDataSet.solvoliaPaymentTypesRow dr in targetTable)
        {
            lTemp.Add(dr.Description);
        }
        validationTypeCombo.Items.Clear();
        validationTypeCombo.Items.AddRange(lTemp.ToArray());

        // With no listed maps there is no cell to select, so CurrentCell is left alone;
        // ShowMapSettings then finds no current map and shows the notification panel.
        if (previewGrid.Rows.Count > 0)
        {
            previewGrid.Focus();
            // Setting CurrentCell to column 0 of row i makes that row the current one before the
            // settings are shown.
            previewGrid.CurrentCell = previewGrid[0, i];
        }
        isLoaded = false;
        ShowMapSettings();
        ExitEditMode();
    }

    /// <summary>
    /// Copies the selected map's settings into the form's controls, or hides the editing controls
    /// when no map is selected. The try/finally returns isLoaded to false even after the early
    /// return or when a lookup throws, for example when a map lacks one of map types 1 to 7.
    /// </summary>
    private void ShowMapSettings()
    {
        try
        {
            Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow dataMap, headerMap, footerMap, paymentMap,
                orderNoMap, orderHeaderMap, orderFooterMap;
            ImportMapProcessor cur = CurrentImportMap();
            // Set after CurrentImportMap so the flag covers every control update below, including
            // those made by BindSampleData.
            isLoaded = true;

            // With no current map, the tabs and map-specific options are hidden, the notification
            // panel is shown on top, and delete and edit are disabled; the finally block still
            // resets isLoaded.
            if (cur == null)
            {
                mainTabs.Visible = false;
                notificationPanel.Visible = true;
                notificationPanel.BringToFront();
                mappingSource.Visible = false;
                browseSampleButton.Visible = false;
                autoMapCheck.Visible = false;
                transformTrimCheck.Visible = false;
                consignedCheck.Visible = false;
                overrideCheck.Visible = false;
                toolStripDeleteButton.Enabled = false;
                toolStripEditButton.Enabled = false;
                return;
            }

            notificationPanel.Visible = false;
            mainTabs.Visible = true;
            // Map types use fixed IDs 1 to 7. ParseSampleFile uses the same IDs to pick its
            // sections, and map type t fills table dt[t].
            dataMap = cur.ImportData.solvoliaMapTypes.FindByID(1);
            headerMap = cur.ImportData.solvoliaMapTypes.FindByID(2);
            footerMap = cur.ImportData.solvoliaMapTypes.FindByID(3);
            paymentMap = cur.ImportData.solvoliaMapTypes.FindByID(4);
            orderNoMap = cur.ImportData.solvoliaMapTypes.FindByID(5);
            orderHeaderMap = cur.ImportData.solvoliaMapTypes.FindByID(6);
            orderFooterMap = cur.ImportData.solvoliaMapTypes.FindByID(7);

            mappingSource.Visible = true;
            browseSampleButton.Visible = true;
            autoMapCheck.Visible = true;
            transformTrimCheck.Visible = true;
            overrideCheck.Visible = true;
            toolStripDeleteButton.Enabled = true;
            toolStripEditButton.Enabled = true;
            consignedCheck.Visible = true;

            // Only the first Map row is read; the map's settings are taken from that single row.
            Publishing.Import.ImportMapDataSet.solvoliaMapRow mapRow =
                cur.ImportData.solvoliaMap[0];

            mappingSource.Text = Path.GetFileNameWithoutExtension(cur.SourcePath);

            //customer
            Publishing.PublishingDataSet.solvoliaContactsRow contRow = null;
            // The settings store IDs, which are translated into combo positions here.
            contRow = mappingTable.FindByContactsId(
                cur.ImportData.solvoliaContributionSettings[0].DefaultCustomer);
            // A missing customer, or one whose name is absent from the combo, leaves the selection
            // at -1, which means none.
            if (contRow == null)
                defaultCustomerCombo.SelectedIndex = -1;
            else
                // The customer combo holds the names sorted, so the entry is found by name.
                defaultCustomerCombo.SelectedIndex =
                    defaultCustomerCombo.Items.IndexOf(contRow.Name);

            //warehouse
            Publishing.PublishingDataSet.solvoliaWarehouseListRow ware = null;
            ware = sourceTable.FindByWarehouseNameID(
                cur.ImportData.solvoliaContributionSettings[0].DefaultWarehouseID);
            // IndexOf returns -1 for a warehouse ID with no matching row, which clears the combo.
            // Otherwise the index equals the combo position, because both follow sourceTable's
            // order.
            primaryCombo.SelectedIndex =
                sourceTable.Rows.IndexOf(ware);
            primaryCombo.Enabled =
                cur.ImportData.solvoliaContributionSettings[0].ShipOrder;

            //return warehouse
            ware = sourceTable.FindByWarehouseNameID(
                cur.ImportData.solvoliaContributionSettings[0].ReturnWarehouseID);
            secondaryCombo.SelectedIndex =
                sourceTable.Rows.IndexOf(ware);

            //payments
            Publishing.PublishingDataSet.solvoliaPaymentTypesRow payRow =
                targetTable.FindByPaymentTypeID(cur.ImportData.solvoliaContributionSettings[0].DefaultPaymentType);
            // This follows the same index rule as the warehouses: a payment type that is not found
            // gives -1. The combo is enabled only when CreatePayment is set.
            validationTypeCombo.SelectedIndex =
                targetTable.Rows.IndexOf(payRow);
            validationTypeCombo.Enabled = cur.ImportData.solvoliaContributionSettings[0].CreatePayment;

            // These five checks and sourcePathBox show the delimiter flags and OtherText that
            // ParseSampleFile uses to split sample rows; each check mirrors the flag named on its
            // right-hand side.
            sourceTrimCheck.Checked = mapRow.CommaDelimiter;
            sourceHeaderCheck.Checked = mapRow.OtherDelimiter;
            sourceEnabledCheck.Checked = mapRow.TabDelimiter;
            sourceSkipEmptyCheck.Checked = mapRow.SemiColonDelimiter;
            sourceQuoteCheck.Checked = mapRow.SpaceDelimiter;
            sourcePathBox.Text = mapRow.OtherText;

            autoMapCheck.Checked =
                cur.ImportData.solvoliaMap[0].ShowInMenu;

            transformTrimCheck.Checked =
                cur.ImportData.solvoliaContributionSettings[0].CloseOrder;
            overrideCheck.Checked =
                cur.ImportData.solvoliaContributionSettings[0].ShipOrder;

            // Multiplier and RetailPriceDivisor are shown through ToString, so the current culture
            // decides their format.
            transformBox.Text =
                cur.ImportData.solvoliaContributionSettings[0].Multiplier.ToString();
            transformFormatBox.Text =
                cur.ImportData.solvoliaContributionSettings[0].RetailPriceDivisor.ToString();
            validationRequiredCheck.Checked =
                cur.ImportData.solvoliaContributionSettings[0].CreatePayment;
            // This is UseColHeaders of map type 1, the flag that makes ParseSampleFile insert
            // generated column names above the first section's rows.
            validationStrictCheck.Checked =
                cur.ImportData.solvoliaMapTypes.FindByID(1).UseColHeaders;

            consignedCheck.Checked =
                cur.ImportData.solvoliaContributionSettings[0].IsConsigned;

            // Consigned maps lock overrideCheck and both warehouse combos. These assignments come
            // after the ShipOrder-based one above, so they decide primaryCombo's final Enabled
            // state.
            overrideCheck.Enabled =
                !cur.ImportData.solvoliaContributionSettings[0].IsConsigned;
            primaryCombo.Enabled =
                !cur.ImportData.solvoliaContributionSettings[0].IsConsigned;
            secondaryCombo.Enabled =
                !cur.ImportData.solvoliaContributionSettings[0].IsConsigned;

            // Each section stores a begin mode in DataBeginsAt and an end mode in DataEndsAt: 1, 2
            // or any other value, each shown as one of three radio buttons. ParseSampleFile reads
            // the begin mode as 1 for the first row, 2 for a row number, and anything else for a
            // phrase. It reads the end mode as 1 for never, 2 for a row count, and anything else
            // for a phrase.
            if (dataMap.DataBeginsAt == 1)
                validationMaxRadio.Checked = true;
            else if (dataMap.DataBeginsAt == 2)
                validationCustomRadio.Checked = true;
            else
                validationMinRadio.Checked = true;

            if (dataMap.DataEndsAt == 1)
                validationAnyRadio.Checked = true;
            else if (dataMap.DataEndsAt == 2)
                validationExactRadio.Checked = true;
            else
                validationNoneRadio.Checked = true;

            // DataBeginsAtRow and DataEndsAtRow are the numbers used by mode 2, and the two
            // phrases are used by phrase mode; all four are shown whichever mode is chosen.
            validationPatternBox.Text = dataMap.DataBeginsAtRow.ToString();
            endRowText.Text = dataMap.DataEndsAtRow.ToString();
            beginPhraseText.Text = dataMap.BeginSpecificPhrase;
            endPhraseText.Text = dataMap.EndSpecificPhrase;

            // Map type 2 uses the same three-way mapping of its modes onto its own radio groups.
            if (headerMap.DataBeginsAt == 1)
                dataFormatDateRadio.Checked = true;
            else if (headerMap.DataBeginsAt == 2)
                dataFormatTextRadio.Checked = true;
            else
                dataFormatNumberRadio.Checked = true;

            if (headerMap.DataEndsAt == 1)
                dataRangeSelectedRadio.Checked = true;
            else if (headerMap.DataEndsAt == 2)
                dataRangeAllRadio.Checked = true;
            else
                dataRangeFilteredRadio.Checked = true;

            dataFormatPrefixBox.Text = headerMap.DataBeginsAtRow.ToString();
            dataStartRowBox.Text = headerMap.DataEndsAtRow.ToString();
            dataFormatSuffixBox.Text = headerMap.BeginSpecificPhrase;
            dataEndRowBox.Text = headerMap.EndSpecificPhrase;

            // Map type 3 uses the same mapping.
            if (footerMap.DataBeginsAt == 1)
                outputAppendRadio.Checked = true;
            else if (footerMap.DataBeginsAt == 2)
                outputPathRadio.Checked = true;
            else
                outputNewFileRadio.Checked = true;

            if (footerMap.DataEndsAt == 1)
                outputAsciiRadio.Checked = true;
            else if (footerMap.DataEndsAt == 2)
                outputUtf8Radio.Checked = true;
            else
                outputUnicodeRadio.Checked = true;

            outputFolderBox.Text = footerMap.DataBeginsAtRow.ToString();
            outputDelimiterBox.Text = footerMap.DataEndsAtRow.ToString();
            outputFileBox.Text = footerMap.BeginSpecificPhrase;
            outputQuoteBox.Text = footerMap.EndSpecificPhrase;

            // Map type 4 uses the same mapping.
            if (paymentMap.DataBeginsAt == 1)
                reviewRangeFilteredRadio.Checked = true;
            else if (paymentMap.DataBeginsAt == 2)
                reviewRangeAllRadio.Checked = true;
            else
                reviewRangeSelectedRadio.Checked = true;

            if (paymentMap.DataEndsAt == 1)
                reviewFormatNumberRadio.Checked = true;
            else if (paymentMap.DataEndsAt == 2)
                reviewFormatTextRadio.Checked = true;
            else
                reviewFormatDateRadio.Checked = true;

            reviewStartBox.Text = paymentMap.DataBeginsAtRow.ToString();
            reviewPrefixBox.Text = paymentMap.DataEndsAtRow.ToString();
            reviewEndBox.Text = paymentMap.BeginSpecificPhrase;
            reviewSuffixBox.Text = paymentMap.EndSpecificPhrase;

            // Map type 5 uses the same mapping.
            if (orderNoMap.DataBeginsAt == 1)
                summaryRangeFilteredRadio.Checked = true;
            else if (orderNoMap.DataBeginsAt == 2)
                summaryRangeAllRadio.Checked = true;
            else
                summaryRangeSelectedRadio.Checked = true;

            if (orderNoMap.DataEndsAt == 1)
                summaryFormatNumberRadio.Checked = true;
            else if (orderNoMap.DataEndsAt == 2)
                summaryFormatTextRadio.Checked = true;
            else
                summaryFormatDateRadio.Checked = true;

            summaryStartBox.Text = orderNoMap.DataBeginsAtRow.ToString();
            summaryPrefixBox.Text = orderNoMap.DataEndsAtRow.ToString();
            summaryEndBox.Text = orderNoMap.BeginSpecificPhrase;
            summarySuffixBox.Text = orderNoMap.EndSpecificPhrase;

            // Map type 6 uses the same mapping.
            if (orderHeaderMap.DataBeginsAt == 1)
                splitRangeFilteredRadio.Checked = true;
            else if (orderHeaderMap.DataBeginsAt == 2)
                splitRangeAllRadio.Checked = true;
            else
                splitRangeSelectedRadio.Checked = true;

            if (orderHeaderMap.DataEndsAt == 1)
                splitFormatNumberRadio.Checked = true;
            else if (orderHeaderMap.DataEndsAt == 2)
                splitFormatTextRadio.Checked = true;
            else
                splitFormatDateRadio.Checked = true;

            splitStartBox.Text = orderHeaderMap.DataBeginsAtRow.ToString();
            splitPrefixBox.Text = orderHeaderMap.DataEndsAtRow.ToString();
            splitEndBox.Text = orderHeaderMap.BeginSpecificPhrase;
            splitSuffixBox.Text = orderHeaderMap.EndSpecificPhrase;

            // Map type 7 uses the same mapping.
            if (orderFooterMap.DataBeginsAt == 1)
                splitSummaryRangeFilteredRadio.Checked = true;
            else if (orderFooterMap.DataBeginsAt == 2)
                splitSummaryRangeAllRadio.Checked = true;
            else
                splitSummaryRangeSelectedRadio.Checked = true;

            if (orderFooterMap.DataEndsAt == 1)
                splitSummaryFormatNumberRadio.Checked = true;
            else if (orderFooterMap.DataEndsAt == 2)
                splitSummaryFormatTextRadio.Checked = true;
            else
                splitSummaryFormatDateRadio.Checked = true;

            splitSummaryStartBox.Text = orderFooterMap.DataBeginsAtRow.ToString();
            splitSummaryPrefixBox.Text = orderFooterMap.DataEndsAtRow.ToString();
            splitSummaryEndBox.Text = orderFooterMap.BeginSpecificPhrase;
            splitSummarySuffixBox.Text = orderFooterMap.EndSpecificPhrase;

            // Called inside the try, so isLoaded is still true while the sample grids and
            // available fields are rebuilt.
            BindSampleData();
        }
        finally
        {
            isLoaded = false;
        }
    }

    /// <summary>
    /// Returns the smallest ID not below id that has no row in the current map's AvailableFields
    /// table, counting up one at a time. For example, with IDs 1, 2 and 4 taken, FindFreeId(1)
    /// returns 3 and FindFreeId(4) returns 5. It calls CurrentImportMap on each step, so a current
    /// map is required.
    /// </summary>
    private int FindFreeId(int id)
    {
        while (CurrentImportMap().ImportData.solvoliaAvailableFields.FindByID(id) != null)
            id++;
        return id;
    }

    /// <summary>
    /// Parses the current map's sample file and binds the eight result tables to the preview grids.
    /// For each section with rows, it replaces that section's available-field rows with the names
    /// in the first row of its table. Like ShowMapSettings, it needs a current map; ShowMapSettings
    /// reaches it only after the null check.
    /// </summary>
    private void BindSampleData()
    {
        ImportMapProcessor importMap = CurrentImportMap();
        byte[] tempfile = null;
        // Starts as eight null slots. If the sample file is missing or reading or parsing throws,
        // they stay null and every grid is bound to an empty source.
        DataTable[] dt = new DataTable[8];

        // SampleInputFile is a path stored in the map; File.Exists returns false for a null, empty
        // or invalid path rather than throwing.
        if (File.Exists(importMap.ImportData.solvoliaMap[0].SampleInputFile))
        {
            try
            {
                tempfile = UiHelper.ReadAllBytes(importMap.ImportData.solvoliaMap[0].SampleInputFile);
                dt = ParseSampleFile(importMap.ImportData, tempfile);
            }
            catch (Exception ex)
            {
                // Read or parse errors are shown to the user with the exception message appended,
                // and the form carries on with empty grids.
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285153948) + ex.Message);
                tempfile = null;
            }
        }
        else
            tempfile = null;

        // Columns from the previous map are dropped before rebinding, so the grids' columns follow
        // the new tables.
        outputGrid.Columns.Clear();
        validationGrid.Columns.Clear();
        dataGrid.Columns.Clear();
        outputPreviewGrid.Columns.Clear();
        reviewGrid.Columns.Clear();
        summaryGrid.Columns.Clear();
        splitGrid.Columns.Clear();
        splitSummaryGrid.Columns.Clear();

        // These grids are cleared here and refilled by RefreshMappingGrids at the end, after the
        // available fields have been rebuilt.
        mappingGrid.Rows.Clear();
        dataFilterGrid.Rows.Clear();
        outputOptionsGrid.Rows.Clear();
        reviewFilterGrid.Rows.Clear();
        fourthGrid.Rows.Clear();
        fifthGrid.Rows.Clear();
        sixthGrid.Rows.Clear();

        BindingSource bs;

        // A new BindingSource per grid ties each grid to its own table: dt[0] holds every kept row
        // of the file, and dt[1] to dt[7] hold the rows of sections 1 to 7.
        bs = new BindingSource();
        bs.DataSource = dt[0];
        outputGrid.DataSource = bs;
        // The exceptions button is enabled only when the all-rows preview has rows.
        exceptionsButton.Enabled = outputGrid.Rows.Count > 0;

        bs = new BindingSource();
        bs.DataSource = dt[1];
        validationGrid.DataSource = bs;
        validationGrid.AllowUserToAddRows = false;

        bs = new BindingSource();
        bs.DataSource = dt[2];
        dataGrid.DataSource = bs;
        dataGrid.AllowUserToAddRows = false;

        bs = new BindingSource();
        bs.DataSource = dt[3];
        outputPreviewGrid.DataSource = bs;
        outputPreviewGrid.AllowUserToAddRows = false;

        bs = new BindingSource();
        bs.DataSource = dt[4];
        reviewGrid.DataSource = bs;
        reviewGrid.AllowUserToAddRows = false;

        bs = new BindingSource();
        bs.DataSource = dt[5];
        summaryGrid.DataSource = bs;
        summaryGrid.AllowUserToAddRows = false;

        bs = new BindingSource();
        bs.DataSource = dt[6];
        splitGrid.DataSource = bs;
        splitGrid.AllowUserToAddRows = false;

        bs = new BindingSource();
        bs.DataSource = dt[7];
        splitSummaryGrid.DataSource = bs;
        splitSummaryGrid.AllowUserToAddRows = false;

        // ID is shared by all seven sections, so new field IDs keep rising from one section to the
        // next instead of restarting.
        int ID = 1;
        for (int t = 1; t <= 7; t++)
        {
            // A section that produced no rows keeps its existing available fields; only sections
            // with rows are rebuilt. A generated header row inserted by ParseSampleFile counts as
            // a row.
            if (dt[t] != null &&
                dt[t].Rows.Count > 0)
            {
                for (int i = 0; i < importMap.ImportData.solvoliaAvailableFields.Rows.Count; i++)
                {
                    Publishing.Import.ImportMapDataSet.solvoliaAvailableFieldsRow afRow =
                        importMap.ImportData.solvoliaAvailableFields[i];
                    if (!UiHelper.IsRowDeleted(afRow) &&
                        afRow.MapTypeID == t)
                    {
                        // Only live rows of map type t are removed. Deleting a row added since the
                        // last AcceptChanges removes it from the table and shrinks Count, so i
                        // steps back to revisit the row that moved into that index. Deleting any
                        // other row only marks it Deleted, so Count stays the same and the loop
                        // moves on.
                        int pos = importMap.ImportData.solvoliaAvailableFields.Count;
                        afRow.Delete();
                        if (pos !=
                            importMap.ImportData.solvoliaAvailableFields.Count)
                            i--;
                    }
                }
                // Field names come from the table's first row: the generated header row when
                // ParseSampleFile inserted one, otherwise the section's first captured line. Empty
                // cells are skipped.
                for (Int32 j = 0; j < dt[t].Columns.Count; j++)
                {
                    String af = dt[t].Rows[0][j].ToString();
                    if (af.Length > 0)
                    {
                        Publishing.Import.ImportMapDataSet.solvoliaAvailableFieldsRow row =
                        importMap.ImportData.solvoliaAvailableFields.NewdbkAvailableFieldsRow();
                        // Names longer than the column's MaxLength are cut to that length.
                        if (af.Length > importMap.ImportData.solvoliaAvailableFields.AvailableFieldsColumn.MaxLength)
                            af = af.Substring(0,
                                importMap.ImportData.solvoliaAvailableFields.AvailableFieldsColumn.MaxLength);

                        // For example, with IDs 1 and 2 taken and a first section holding three
                        // names, FindFreeId gives 3, 4 and 5, and ID ends at 6 for the next name
                        // or section.
                        row.ID = ID = FindFreeId(ID);
                        ID++;
                        row.MapTypeID = t;
                        row.AvailableFields = af;
                        importMap.ImportData.solvoliaAvailableFields.Rows.Add(row);
                    }
                }
            }
        }
        // Refills the mapping grids cleared above from the rebuilt field list.
        RefreshMappingGrids();
    }

    /// <summary>
    /// Splits the sample bytes into rows and cells by the map's delimiters and returns eight
    /// tables. Index 0 holds every kept row, and indices 1 to 7 hold the rows inside the begin and
    /// end bounds of map types 1 to 7. All eight tables get the same columns. The method only reads
    /// the dataset and uses no form state, which is why it can be static.
    /// </summary>
    internal static DataTable[] ParseSampleFile(
        Publishing.Import.ImportMapDataSet imds, byte[] tempfile)
    {
        Publishing.Import.ImportMapDataSet MapReference = imds;

        String tempfiletostring;
        DataTable[] dt = new DataTable[8];

        Publishing.Import.ImportMapDataSet.solvoliaMapRow mapRow = MapReference.solvoliaMap[0];

        bool DataStarted = false;
        bool DataEnded = false;
        bool HeaderStarted = false;
        bool HeaderEnded = false;
        bool FooterStarted = false;
        bool FooterEnded = false;
        bool PaymentStarted = false;
        bool PaymentEnded = false;
        bool OrderNoStarted = false;
        bool OrderNoEnded = false;
        bool OrderHeaderStarted = false;
        bool OrderHeaderEnded = false;
        bool OrderFooterStarted = false;
        bool OrderFooterEnded = false;
        // Each counter records the row number where its section started; mode 2 ends are measured
        // from it.
        Int32 DataCounter = -1;
        Int32 HeaderCounter = -1;
        Int32 FooterCounter = -1;
        Int32 PaymentCounter = -1;
        Int32 OrderNoCounter = -1;
        Int32 OrderHeaderCounter = -1;
        Int32 OrderFooterCounter = -1;

        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow dataMap = MapReference.solvoliaMapTypes.FindByID(1);
        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow headerMap = MapReference.solvoliaMapTypes.FindByID(2);
        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow footerMap = MapReference.solvoliaMapTypes.FindByID(3);
        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow paymentMap = MapReference.solvoliaMapTypes.FindByID(4);
        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow orderNoMap = MapReference.solvoliaMapTypes.FindByID(5);
        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow orderHeaderMap = MapReference.solvoliaMapTypes.FindByID(6);
        Publishing.Import.ImportMapDataSet.solvoliaMapTypesRow orderFooterMap = MapReference.solvoliaMapTypes.FindByID(7);

        dt[0] = new DataTable();
        dt[1] = new DataTable();
        dt[2] = new DataTable();
        dt[3] = new DataTable();
        dt[4] = new DataTable();
        dt[5] = new DataTable();
        dt[6] = new DataTable();
        dt[7] = new DataTable();

        // An empty byte array gives eight tables with no columns and no rows, apart from any
        // generated header rows added below.
        if (tempfile.Length > 0)
        {
            // The bytes are decoded with Windows code page 1252, one character per byte.
            Encoding encoding = Encoding.GetEncoding(1252);
            tempfiletostring = encoding.GetString(tempfile);

            List<Int32> exceptionIndices = null;
            List<String> exceptionStrings = null;

            // Delimiters are added by flag; several can be active at once, and any of them ends a
            // cell. Convert.ToChar on OtherText needs exactly one character and throws
            // FormatException otherwise.
            List<char> delimiters = new List<char>();
            if (mapRow.TabDelimiter)
                delimiters.Add('\t');
            if (mapRow.SpaceDelimiter)
                delimiters.Add(' ');
            if (mapRow.SemiColonDelimiter)
                delimiters.Add(';');
            if (mapRow.CommaDelimiter)
                delimiters.Add(',');
            if (mapRow.OtherDelimiter &&
                mapRow.OtherText.Length > 0)
                delimiters.Add(Convert.ToChar(mapRow.OtherText));

            String cell = String.Empty;
            bool doFilter = false;
            StringBuilder buffer = new StringBuilder(tempfiletostring.Length);
            // In this first pass, CR and LF are dropped only while inside an odd number of double
            // quotes (char 34), so a quoted value that spans lines is joined into one line. For
            // example, a,"x CRLF y",b becomes a,"xy",b, while line breaks outside quotes are kept.
            foreach (Char c in tempfiletostring)
            {
                if ((Convert.ToInt32(c) != 13 &&//carriage return
                    Convert.ToInt32(c) != 10) ||//new line
                        doFilter == false)
                {
                    buffer.Append(c);
                    if (Convert.ToInt32(c) == 34)
                        doFilter = !doFilter;//remove commas and new lines inside quotes
                }
            }
            tempfiletostring = buffer.ToString();
            buffer.Remove(0, buffer.Length);
            // Splitting on LF and then trimming a trailing CR handles both LF and CRLF line ends.
            // Text that ends with a line break yields a final empty string, which becomes a row
            // with no cells but is still counted and added.
            string[] rows = tempfiletostring.Split('\n');
            // rowCount is the 1-based number of the current kept row; rows dropped as repeated
            // headers are not counted.
            Int32 rowCount = 1;
            foreach (String row in rows)
            {
                String bRow = row;
                bRow = bRow.TrimEnd('\r');//carriage return

                List<String> NRow = new List<String>();
                buffer.Remove(0, buffer.Length);
                doFilter = false;
                // In this second pass, a delimiter ends a cell only outside quotes. Quote
                // characters stay in the buffer, and Trim('"') then strips leading and trailing
                // quotes from each cell. For example, with a comma delimiter, a,"b,c",,d gives a,
                // b,c, an empty cell, and d.
                foreach (Char c in bRow)
                {
                    if (delimiters.Contains(c) &&
                        doFilter == false)
                    {
                        NRow.Add(buffer.ToString().Trim('"'));
                        buffer.Remove(0, buffer.Length);
                    }
                    else
                    {
                        if (Convert.ToInt32(c) == 34)
                            doFilter = !doFilter;
                        buffer.Append(c);
                    }
                }
                // The last cell is added only if it is non-empty, so a trailing delimiter creates
                // no extra empty cell and a blank line gives zero cells.
                cell = buffer.ToString();
                if (cell.Length > 0)
                    NRow.Add(cell.Trim('"'));
                String[] rf = NRow.ToArray();

                // Built once, from the first row only: for each live Exceptions row, the position
                // of ExceptionColumn among the first row's cells is paired with ExceptionString.
                // Columns not found in the first row are ignored, and with duplicate names the
                // first position wins.
                if (exceptionIndices == null)
                {
                    exceptionIndices = new List<int>();
                    exceptionStrings = new List<string>();

                    List<string> decomposedRow = new List<string>();
                    decomposedRow.AddRange(rf);
                    foreach (Publishing.Import.ImportMapDataSet.solvoliaExceptionsRow er in
                        MapReference.solvoliaExceptions)
                    {
                        if (!UiHelper.IsRowDeleted(er))
                        {
                            Int32 idx = decomposedRow.IndexOf(er.ExceptionColumn);
                            if (idx >= 0)
                            {
                                exceptionIndices.Add(idx);
                                exceptionStrings.Add(er.ExceptionString);
                            }
                        }
                    }
                }

                bool isHeader = false;

                // From the second kept row on, a row is dropped as a repeated header when its cell
                // at a recorded position equals that position's exception string, ignoring case. A
                // dropped row is not counted, moves no section and is added to no table. The first
                // row is never dropped.
                if (exceptionIndices.Count > 0 &&
                    rowCount > 1)
                {
                    // break leaves the inner loop, and the !isHeader condition then ends the outer
                    // loop after the first match.
                    for (Int32 exceptionIndex = 0; exceptionIndex < rf.Length && !isHeader; exceptionIndex++)
                    {
                        for (Int32 i = 0; i < exceptionIndices.Count; i++)
                        {
                            if (exceptionIndex == exceptionIndices[i])
                            {
                                var eqValue = String.Compare(rf[exceptionIndex], exceptionStrings[i], true);
                                if (eqValue == 0)
                                {
                                    isHeader = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (!isHeader)
                {
                    // Each section works as a small state machine. Before it starts, mode 1 starts
                    // on the first kept row, mode 2 starts when rowCount reaches DataBeginsAtRow,
                    // and any other mode starts when the lowercased raw line contains the begin
                    // phrase; an empty phrase never starts. The start row's number is saved in the
                    // counter.
                    if (!DataStarted)
                    {
                        if (dataMap.DataBeginsAt == 1)
                            DataStarted = true;
                        else if (dataMap.DataBeginsAt == 2)
                            DataStarted = rowCount >= dataMap.DataBeginsAtRow;
                        else if (dataMap.BeginSpecificPhrase.Length > 0)
                            DataStarted = row.ToLower().Contains(dataMap.BeginSpecificPhrase.ToLower());

                        if (DataStarted)
                            DataCounter = rowCount;
                    }
                    else if (!DataEnded)
                    {
                        // Because of the else, end checks run only on rows after the start row.
                        // Mode 1 never ends, mode 2 ends when rowCount reaches DataEndsAtRow +
                        // counter + 1, and other modes end on a line that contains the end phrase.
                        // For example, with a start at row 3 (counter 3) and DataEndsAtRow 2, the
                        // section ends at row 6, so rows 3, 4 and 5 are captured.
                        if (dataMap.DataEndsAt == 1)
                            DataEnded = false;
                        else if (dataMap.DataEndsAt == 2)
                            DataEnded = rowCount >= dataMap.DataEndsAtRow + DataCounter + 1;
                        else if (dataMap.EndSpecificPhrase.Length > 0)
                            DataEnded = row.ToLower().Contains(dataMap.EndSpecificPhrase.ToLower());
                    }
                    // The next six blocks repeat the same begin and end rules for map types 2 to
                    // 7, each with its own flags and counter.
                    if (!HeaderStarted)
                    {
                        if (headerMap.DataBeginsAt == 1)
                            HeaderStarted = true;
                        else if (headerMap.DataBeginsAt == 2)
                            HeaderStarted = rowCount >= headerMap.DataBeginsAtRow;
                        else if (headerMap.BeginSpecificPhrase.Length > 0)
                            HeaderStarted = row.ToLower().Contains(headerMap.BeginSpecificPhrase.ToLower());

                        if (HeaderStarted)
                            HeaderCounter = rowCount;
                    }
                    else if (!HeaderEnded)
                    {
                        if (headerMap.DataEndsAt == 1)
                            HeaderEnded = false;
                        else if (headerMap.DataEndsAt == 2)
                            HeaderEnded = rowCount >= headerMap.DataEndsAtRow + HeaderCounter + 1;
                        else if (headerMap.EndSpecificPhrase.Length > 0)
                            HeaderEnded = row.ToLower().Contains(headerMap.EndSpecificPhrase.ToLower());
                    }
                    if (!FooterStarted)
                    {
                        if (footerMap.DataBeginsAt == 1)
                            FooterStarted = true;
                        else if (footerMap.DataBeginsAt == 2)
                            FooterStarted = rowCount >= footerMap.DataBeginsAtRow;
                        else if (footerMap.BeginSpecificPhrase.Length > 0)
                            FooterStarted = row.ToLower().Contains(footerMap.BeginSpecificPhrase.ToLower());

                        if (FooterStarted)
                            FooterCounter = rowCount;
                    }
                    else if (!FooterEnded)
                    {
                        if (footerMap.DataEndsAt == 1)
                            FooterEnded = false;
                        else if (footerMap.DataEndsAt == 2)
                            FooterEnded = rowCount >= footerMap.DataEndsAtRow + FooterCounter + 1;
                        else if (footerMap.EndSpecificPhrase.Length > 0)
                            FooterEnded = row.ToLower().Contains(footerMap.EndSpecificPhrase.ToLower());
                    }
                    if (!PaymentStarted)
                    {
                        if (paymentMap.DataBeginsAt == 1)
                            PaymentStarted = true;
                        else if (paymentMap.DataBeginsAt == 2)
                            PaymentStarted = rowCount >= paymentMap.DataBeginsAtRow;
                        else if (paymentMap.BeginSpecificPhrase.Length > 0)
                            PaymentStarted = row.ToLower().Contains(paymentMap.BeginSpecificPhrase.ToLower());

                        if (PaymentStarted)
                            PaymentCounter = rowCount;
                    }
                    else if (!PaymentEnded)
                    {
                        if (paymentMap.DataEndsAt == 1)
                            PaymentEnded = false;
                        else if (paymentMap.DataEndsAt == 2)
                            PaymentEnded = rowCount >= paymentMap.DataEndsAtRow + PaymentCounter + 1;
                        else if (paymentMap.EndSpecificPhrase.Length > 0)
                            PaymentEnded = row.ToLower().Contains(paymentMap.EndSpecificPhrase.ToLower());
                    }
                    if (!OrderNoStarted)
                    {
                        if (orderNoMap.DataBeginsAt == 1)
                            OrderNoStarted = true;
                        else if (orderNoMap.DataBeginsAt == 2)
                            OrderNoStarted = rowCount >= orderNoMap.DataBeginsAtRow;
                        else if (orderNoMap.BeginSpecificPhrase.Length > 0)
                            OrderNoStarted = row.ToLower().Contains(orderNoMap.BeginSpecificPhrase.ToLower());

                        if (OrderNoStarted)
                            OrderNoCounter = rowCount;
                    }
                    else if (!OrderNoEnded)
                    {
                        if (orderNoMap.DataEndsAt == 1)
                            OrderNoEnded = false;
                        else if (orderNoMap.DataEndsAt == 2)
                            OrderNoEnded = rowCount >= orderNoMap.DataEndsAtRow + OrderNoCounter + 1;
                        else if (orderNoMap.EndSpecificPhrase.Length > 0)
                            OrderNoEnded = row.ToLower().Contains(orderNoMap.EndSpecificPhrase.ToLower());
                    }
                    if (!OrderHeaderStarted)
                    {
                        if (orderHeaderMap.DataBeginsAt == 1)
                            OrderHeaderStarted = true;
                        else if (orderHeaderMap.DataBeginsAt == 2)
                            OrderHeaderStarted = rowCount >= orderHeaderMap.DataBeginsAtRow;
                        else if (orderHeaderMap.BeginSpecificPhrase.Length > 0)
                            OrderHeaderStarted = row.ToLower().Contains(orderHeaderMap.BeginSpecificPhrase.ToLower());

                        if (OrderHeaderStarted)
                            OrderHeaderCounter = rowCount;
                    }
                    else if (!OrderHeaderEnded)
                    {
                        if (orderHeaderMap.DataEndsAt == 1)
                            OrderHeaderEnded = false;
                        else if (orderHeaderMap.DataEndsAt == 2)
                            OrderHeaderEnded = rowCount >= orderHeaderMap.DataEndsAtRow + OrderHeaderCounter + 1;
                        else if (orderHeaderMap.EndSpecificPhrase.Length > 0)
                            OrderHeaderEnded = row.ToLower().Contains(orderHeaderMap.EndSpecificPhrase.ToLower());
                    }
                    if (!OrderFooterStarted)
                    {
                        if (orderFooterMap.DataBeginsAt == 1)
                            OrderFooterStarted = true;
                        else if (orderFooterMap.DataBeginsAt == 2)
                            OrderFooterStarted = rowCount >= orderFooterMap.DataBeginsAtRow;
                        else if (orderFooterMap.BeginSpecificPhrase.Length > 0)
                            OrderFooterStarted = row.ToLower().Contains(orderFooterMap.BeginSpecificPhrase.ToLower());

                        if (OrderFooterStarted)
                            OrderFooterCounter = rowCount;
                    }
                    else if (!OrderFooterEnded)
                    {
                        if (orderFooterMap.DataEndsAt == 1)
                            OrderFooterEnded = false;
                        else if (orderFooterMap.DataEndsAt == 2)
                            OrderFooterEnded = rowCount >= orderFooterMap.DataEndsAtRow + OrderFooterCounter + 1;
                        else if (orderFooterMap.EndSpecificPhrase.Length > 0)
                            OrderFooterEnded = row.ToLower().Contains(orderFooterMap.EndSpecificPhrase.ToLower());
                    }
                    // All eight tables are widened together to the widest row seen so far by
                    // adding string columns; a shorter row leaves its extra columns null.
                    while (dt[0].Columns.Count < rf.Length)
                    {
                        dt[0].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[1].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[2].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[3].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[4].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[5].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[6].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                        dt[7].Columns.Add(new DataColumn(String.Empty, typeof(String)));
                    }
                    // Section membership is tested after this row's updates, so the start row is
                    // included and the row that triggers the end is excluded. Once a section has
                    // ended it never restarts, because its Started flag stays true.
                    dt[0].Rows.Add(rf);//all rows sampled
                    if (DataStarted && !DataEnded)
                        dt[1].Rows.Add(rf);
                    if (HeaderStarted && !HeaderEnded)
                        dt[2].Rows.Add(rf);
                    if (FooterStarted && !FooterEnded)
                        dt[3].Rows.Add(rf);
                    if (PaymentStarted && !PaymentEnded)
                        dt[4].Rows.Add(rf);
                    if (OrderNoStarted && !OrderNoEnded)
                        dt[5].Rows.Add(rf);
                    if (OrderHeaderStarted && !OrderHeaderEnded)
                        dt[6].Rows.Add(rf);
                    if (OrderFooterStarted && !OrderFooterEnded)
                        dt[7].Rows.Add(rf);

                    // Only kept rows advance the count, so DataBeginsAtRow and DataEndsAtRow count
                    // rows after repeated headers have been removed.
                    rowCount++;
                }
            }
        }
        //add columns
        if (dataMap.DataBeginsAtRow == 0 ||
            dataMap.UseColHeaders)
        {
            // When a section's begin row is 0 or its UseColHeaders flag is set, a generated row is
            // inserted at position 0. Each of its cells holds a resolved resource prefix followed
            // by the 1-based column number, and BindSampleData later reads field names from this
            // row. Otherwise the section's first captured line supplies the names.
            DataRow headers = dt[1].NewRow();
            for (int i = 0; i < dt[1].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[1].Rows.InsertAt(headers, 0);
        }
        if (headerMap.DataBeginsAtRow == 0 ||
            headerMap.UseColHeaders)
        {
            // The same rule applies to map type 2 here and to types 3 to 7 in the blocks that
            // follow, each on its own table.
            DataRow headers = dt[2].NewRow();
            for (int i = 0; i < dt[2].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[2].Rows.InsertAt(headers, 0);
        }
        if (footerMap.DataBeginsAtRow == 0 ||
            footerMap.UseColHeaders)
        {
            DataRow headers = dt[3].NewRow();
            for (int i = 0; i < dt[3].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[3].Rows.InsertAt(headers, 0);
        }
        if (paymentMap.DataBeginsAtRow == 0 ||
            paymentMap.UseColHeaders)
        {
            DataRow headers = dt[4].NewRow();
            for (int i = 0; i < dt[4].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[4].Rows.InsertAt(headers, 0);
        }
        if (orderNoMap.DataBeginsAtRow == 0 ||
            orderNoMap.UseColHeaders)
        {
            DataRow headers = dt[5].NewRow();
            for (int i = 0; i < dt[5].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[5].Rows.InsertAt(headers, 0);
        }
        if (orderHeaderMap.DataBeginsAtRow == 0 ||
            orderHeaderMap.UseColHeaders)
        {
            DataRow headers = dt[6].NewRow();
            for (int i = 0; i < dt[6].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[6].Rows.InsertAt(headers, 0);
        }
        if (orderFooterMap.DataBeginsAtRow == 0 ||
            orderFooterMap.UseColHeaders)
        {
            DataRow headers = dt[7].NewRow();
            for (int i = 0; i < dt[7].Columns.Count; i++)
            {
                headers[i] = ResourceStrings.ResolveString(-1285153983) + (i + 1);
            }
            dt[7].Rows.InsertAt(headers, 0);
        }
        // The caller receives all eight tables, none of them null.
        return dt;
    }
}
