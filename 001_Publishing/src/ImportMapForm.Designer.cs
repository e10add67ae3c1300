using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ImportMapForm : global::System.Windows.Forms.Form {
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager cmn =
              new System.ComponentModel.ComponentResourceManager(typeof(ImportMapForm));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        okButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        checkUpdatesButton = new System.Windows.Forms.Button();
        saveButton = new System.Windows.Forms.Button();
        mainSplitter = new System.Windows.Forms.SplitContainer();
        mainToolStrip = new System.Windows.Forms.ToolStrip();
        toolStripAddButton = new System.Windows.Forms.ToolStripButton();
        toolStripEditButton = new System.Windows.Forms.ToolStripButton();
        toolStripDeleteButton = new System.Windows.Forms.ToolStripButton();
        previewGrid = new System.Windows.Forms.DataGridView();
        previewNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        mainTabs = new System.Windows.Forms.TabControl();
        mappingTab = new System.Windows.Forms.TabPage();
        exceptionsButton = new System.Windows.Forms.Button();
        sourceOptionsGroup = new System.Windows.Forms.GroupBox();
        sourcePathBox = new System.Windows.Forms.TextBox();
        sourceHeaderCheck = new System.Windows.Forms.CheckBox();
        sourceTrimCheck = new System.Windows.Forms.CheckBox();
        sourceSkipEmptyCheck = new System.Windows.Forms.CheckBox();
        sourceQuoteCheck = new System.Windows.Forms.CheckBox();
        sourceEnabledCheck = new System.Windows.Forms.CheckBox();
        sourceColumnsGroup = new System.Windows.Forms.GroupBox();
        outputGrid = new System.Windows.Forms.DataGridView();
        outputSourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputTargetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputFormatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        mappingSource = new PlaceholderTextBox();
        autoMapCheck = new System.Windows.Forms.CheckBox();
        browseSampleButton = new System.Windows.Forms.Button();
        validationTab = new System.Windows.Forms.TabPage();
        transformDeleteButton = new System.Windows.Forms.Button();
        transformDownButton = new System.Windows.Forms.Button();
        transformUpButton = new System.Windows.Forms.Button();
        validationStrictCheck = new System.Windows.Forms.CheckBox();
        validationRangeGroup = new System.Windows.Forms.GroupBox();
        validationExactRadio = new System.Windows.Forms.RadioButton();
        endRowText = new System.Windows.Forms.TextBox();
        endPhraseText = new System.Windows.Forms.TextBox();
        validationAnyRadio = new System.Windows.Forms.RadioButton();
        validationNoneRadio = new System.Windows.Forms.RadioButton();
        validationGrid = new System.Windows.Forms.DataGridView();
        validationRowColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        validationFieldColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        validationRuleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        validationValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        validationStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        validationLengthGroup = new System.Windows.Forms.GroupBox();
        validationCustomRadio = new System.Windows.Forms.RadioButton();
        validationPatternBox = new System.Windows.Forms.TextBox();
        beginPhraseText = new System.Windows.Forms.TextBox();
        validationMinRadio = new System.Windows.Forms.RadioButton();
        validationMaxRadio = new System.Windows.Forms.RadioButton();
        validationTypeCombo = new System.Windows.Forms.ComboBox();
        secondaryCombo = new System.Windows.Forms.ComboBox();
        validationMessageLabel = new System.Windows.Forms.Label();
        validationRequiredCheck = new System.Windows.Forms.CheckBox();
        transformFormatBox = new System.Windows.Forms.TextBox();
        transformFormatLabel = new System.Windows.Forms.Label();
        transformOptionsGroup = new System.Windows.Forms.GroupBox();
        mappingGrid = new System.Windows.Forms.DataGridView();
        dataFilterFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        dataFilterOperatorColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        consignedCheck = new System.Windows.Forms.CheckBox();
        overrideCheck = new System.Windows.Forms.CheckBox();
        primaryCombo = new System.Windows.Forms.ComboBox();
        defaultCustomerCombo = new System.Windows.Forms.ComboBox();
        transformTrimCheck = new System.Windows.Forms.CheckBox();
        targetTableLabel = new System.Windows.Forms.Label();
        targetFieldLabel = new System.Windows.Forms.Label();
        transformLabel = new System.Windows.Forms.Label();
        transformBox = new System.Windows.Forms.TextBox();
        dataTab = new System.Windows.Forms.TabPage();
        outputTabs = new System.Windows.Forms.TabControl();
        outputMappingTab = new System.Windows.Forms.TabPage();
        dataFormatGroup = new System.Windows.Forms.GroupBox();
        dataFormatTextRadio = new System.Windows.Forms.RadioButton();
        dataFormatPrefixBox = new System.Windows.Forms.TextBox();
        dataFormatSuffixBox = new System.Windows.Forms.TextBox();
        dataFormatNumberRadio = new System.Windows.Forms.RadioButton();
        dataFormatDateRadio = new System.Windows.Forms.RadioButton();
        dataFilterDownButton = new System.Windows.Forms.Button();
        dataRangeGroup = new System.Windows.Forms.GroupBox();
        dataRangeAllRadio = new System.Windows.Forms.RadioButton();
        dataStartRowBox = new System.Windows.Forms.TextBox();
        dataEndRowBox = new System.Windows.Forms.TextBox();
        dataRangeSelectedRadio = new System.Windows.Forms.RadioButton();
        dataRangeFilteredRadio = new System.Windows.Forms.RadioButton();
        dataHasHeaderCheck = new System.Windows.Forms.CheckBox();
        dataFilterUpButton = new System.Windows.Forms.Button();
        dataFilterDeleteButton = new System.Windows.Forms.Button();
        dataGrid = new System.Windows.Forms.DataGridView();
        dataIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataFilterGroup = new System.Windows.Forms.GroupBox();
        dataFilterGrid = new System.Windows.Forms.DataGridView();
        outputOptionsFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        outputOptionsTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        outputPreviewTab = new System.Windows.Forms.TabPage();
        outputOptionsDownButton = new System.Windows.Forms.Button();
        outputPathGroup = new System.Windows.Forms.GroupBox();
        outputPathRadio = new System.Windows.Forms.RadioButton();
        outputFolderBox = new System.Windows.Forms.TextBox();
        outputFileBox = new System.Windows.Forms.TextBox();
        outputNewFileRadio = new System.Windows.Forms.RadioButton();
        outputAppendRadio = new System.Windows.Forms.RadioButton();
        outputEncodingGroup = new System.Windows.Forms.GroupBox();
        outputUtf8Radio = new System.Windows.Forms.RadioButton();
        outputDelimiterBox = new System.Windows.Forms.TextBox();
        outputQuoteBox = new System.Windows.Forms.TextBox();
        outputAsciiRadio = new System.Windows.Forms.RadioButton();
        outputUnicodeRadio = new System.Windows.Forms.RadioButton();
        outputOptionsUpButton = new System.Windows.Forms.Button();
        outputOptionsDeleteButton = new System.Windows.Forms.Button();
        outputOpenCheck = new System.Windows.Forms.CheckBox();
        outputPreviewGrid = new System.Windows.Forms.DataGridView();
        outputPreviewIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputPreviewNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputPreviewTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputPreviewValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputPreviewNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        outputOptionsGroup = new System.Windows.Forms.GroupBox();
        outputOptionsGrid = new System.Windows.Forms.DataGridView();
        outputOptionsModeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        outputOptionsStateColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        reviewTab = new System.Windows.Forms.TabPage();
        reviewTabs = new System.Windows.Forms.TabControl();
        reviewDetailTab = new System.Windows.Forms.TabPage();
        reviewFilterDownButton = new System.Windows.Forms.Button();
        reviewFilterUpButton = new System.Windows.Forms.Button();
        reviewFilterDeleteButton = new System.Windows.Forms.Button();
        reviewRangeGroup = new System.Windows.Forms.GroupBox();
        reviewRangeAllRadio = new System.Windows.Forms.RadioButton();
        reviewStartBox = new System.Windows.Forms.TextBox();
        reviewEndBox = new System.Windows.Forms.TextBox();
        reviewRangeSelectedRadio = new System.Windows.Forms.RadioButton();
        reviewRangeFilteredRadio = new System.Windows.Forms.RadioButton();
        reviewFormatGroup = new System.Windows.Forms.GroupBox();
        reviewFormatTextRadio = new System.Windows.Forms.RadioButton();
        reviewPrefixBox = new System.Windows.Forms.TextBox();
        reviewSuffixBox = new System.Windows.Forms.TextBox();
        reviewFormatNumberRadio = new System.Windows.Forms.RadioButton();
        reviewFormatDateRadio = new System.Windows.Forms.RadioButton();
        reviewHasHeaderCheck = new System.Windows.Forms.CheckBox();
        reviewGrid = new System.Windows.Forms.DataGridView();
        reviewIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reviewNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reviewTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reviewValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reviewNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reviewFilterGroup = new System.Windows.Forms.GroupBox();
        reviewFilterGrid = new System.Windows.Forms.DataGridView();
        summaryFilterFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        summaryFilterOperatorColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        reviewSummaryTab = new System.Windows.Forms.TabPage();
        summaryRangeGroup = new System.Windows.Forms.GroupBox();
        summaryRangeAllRadio = new System.Windows.Forms.RadioButton();
        summaryStartBox = new System.Windows.Forms.TextBox();
        summaryEndBox = new System.Windows.Forms.TextBox();
        summaryRangeSelectedRadio = new System.Windows.Forms.RadioButton();
        summaryRangeFilteredRadio = new System.Windows.Forms.RadioButton();
        summaryFilterDownButton = new System.Windows.Forms.Button();
        summaryFormatGroup = new System.Windows.Forms.GroupBox();
        summaryFormatTextRadio = new System.Windows.Forms.RadioButton();
        summaryPrefixBox = new System.Windows.Forms.TextBox();
        summarySuffixBox = new System.Windows.Forms.TextBox();
        summaryFormatNumberRadio = new System.Windows.Forms.RadioButton();
        summaryFormatDateRadio = new System.Windows.Forms.RadioButton();
        summaryHasHeaderCheck = new System.Windows.Forms.CheckBox();
        summaryFilterUpButton = new System.Windows.Forms.Button();
        summaryFilterDeleteButton = new System.Windows.Forms.Button();
        summaryGrid = new System.Windows.Forms.DataGridView();
        summaryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryFilterGroup = new System.Windows.Forms.GroupBox();
        fourthGrid = new System.Windows.Forms.DataGridView();
        summaryFilterModeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        summaryFilterStateColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        splitDetailTab = new System.Windows.Forms.TabPage();
        splitDetailTabs = new System.Windows.Forms.TabControl();
        splitDetailMappingTab = new System.Windows.Forms.TabPage();
        splitRangeGroup = new System.Windows.Forms.GroupBox();
        splitRangeAllRadio = new System.Windows.Forms.RadioButton();
        splitStartBox = new System.Windows.Forms.TextBox();
        splitEndBox = new System.Windows.Forms.TextBox();
        splitRangeSelectedRadio = new System.Windows.Forms.RadioButton();
        splitRangeFilteredRadio = new System.Windows.Forms.RadioButton();
        splitDownButton = new System.Windows.Forms.Button();
        splitFormatGroup = new System.Windows.Forms.GroupBox();
        splitFormatTextRadio = new System.Windows.Forms.RadioButton();
        splitPrefixBox = new System.Windows.Forms.TextBox();
        splitSuffixBox = new System.Windows.Forms.TextBox();
        splitFormatNumberRadio = new System.Windows.Forms.RadioButton();
        splitFormatDateRadio = new System.Windows.Forms.RadioButton();
        splitHasHeaderCheck = new System.Windows.Forms.CheckBox();
        splitUpButton = new System.Windows.Forms.Button();
        splitDeleteButton = new System.Windows.Forms.Button();
        splitGrid = new System.Windows.Forms.DataGridView();
        splitIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitOptionsGroup = new System.Windows.Forms.GroupBox();
        fifthGrid = new System.Windows.Forms.DataGridView();
        splitOptionsFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        splitOptionsTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        splitDetailSummaryTab = new System.Windows.Forms.TabPage();
        splitSummaryTabs = new System.Windows.Forms.TabControl();
        splitSummaryMappingTab = new System.Windows.Forms.TabPage();
        splitSummaryRangeGroup = new System.Windows.Forms.GroupBox();
        splitSummaryRangeAllRadio = new System.Windows.Forms.RadioButton();
        splitSummaryStartBox = new System.Windows.Forms.TextBox();
        splitSummaryEndBox = new System.Windows.Forms.TextBox();
        splitSummaryRangeSelectedRadio = new System.Windows.Forms.RadioButton();
        splitSummaryRangeFilteredRadio = new System.Windows.Forms.RadioButton();
        splitSummaryDownButton = new System.Windows.Forms.Button();
        splitSummaryFormatGroup = new System.Windows.Forms.GroupBox();
        splitSummaryFormatTextRadio = new System.Windows.Forms.RadioButton();
        splitSummaryPrefixBox = new System.Windows.Forms.TextBox();
        splitSummarySuffixBox = new System.Windows.Forms.TextBox();
        splitSummaryFormatNumberRadio = new System.Windows.Forms.RadioButton();
        splitSummaryFormatDateRadio = new System.Windows.Forms.RadioButton();
        splitSummaryHasHeaderCheck = new System.Windows.Forms.CheckBox();
        splitSummaryUpButton = new System.Windows.Forms.Button();
        splitSummaryDeleteButton = new System.Windows.Forms.Button();
        splitSummaryGrid = new System.Windows.Forms.DataGridView();
        splitSummaryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitSummaryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitSummaryTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitSummaryValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitSummaryNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        splitSummaryFilterGroup = new System.Windows.Forms.GroupBox();
        sixthGrid = new System.Windows.Forms.DataGridView();
        splitSummaryFilterFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        splitSummaryFilterOperatorColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        mappingGridNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sourceColumnOneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sourceColumnTwoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sourceColumnThreeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sourceColumnFourColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sourceColumnFiveColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        fieldMapColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        mappingGridTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        transformTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        validationNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        notificationPanel = new CaptionBar();
        this.mainSplitter.Panel1.SuspendLayout();
        this.mainSplitter.Panel2.SuspendLayout();
        this.mainSplitter.SuspendLayout();
        this.mainToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).BeginInit();
        this.mainTabs.SuspendLayout();
        this.mappingTab.SuspendLayout();
        this.sourceOptionsGroup.SuspendLayout();
        this.sourceColumnsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.outputGrid)).BeginInit();
        this.validationTab.SuspendLayout();
        this.validationRangeGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.validationGrid)).BeginInit();
        this.validationLengthGroup.SuspendLayout();
        this.transformOptionsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mappingGrid)).BeginInit();
        this.dataTab.SuspendLayout();
        this.outputTabs.SuspendLayout();
        this.outputMappingTab.SuspendLayout();
        this.dataFormatGroup.SuspendLayout();
        this.dataRangeGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
        this.dataFilterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataFilterGrid)).BeginInit();
        this.outputPreviewTab.SuspendLayout();
        this.outputPathGroup.SuspendLayout();
        this.outputEncodingGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.outputPreviewGrid)).BeginInit();
        this.outputOptionsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.outputOptionsGrid)).BeginInit();
        this.reviewTab.SuspendLayout();
        this.reviewTabs.SuspendLayout();
        this.reviewDetailTab.SuspendLayout();
        this.reviewRangeGroup.SuspendLayout();
        this.reviewFormatGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.reviewGrid)).BeginInit();
        this.reviewFilterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.reviewFilterGrid)).BeginInit();
        this.reviewSummaryTab.SuspendLayout();
        this.summaryRangeGroup.SuspendLayout();
        this.summaryFormatGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
        this.summaryFilterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fourthGrid)).BeginInit();
        this.splitDetailTab.SuspendLayout();
        this.splitDetailTabs.SuspendLayout();
        this.splitDetailMappingTab.SuspendLayout();
        this.splitRangeGroup.SuspendLayout();
        this.splitFormatGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitGrid)).BeginInit();
        this.splitOptionsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fifthGrid)).BeginInit();
        this.splitDetailSummaryTab.SuspendLayout();
        this.splitSummaryTabs.SuspendLayout();
        this.splitSummaryMappingTab.SuspendLayout();
        this.splitSummaryRangeGroup.SuspendLayout();
        this.splitSummaryFormatGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitSummaryGrid)).BeginInit();
        this.splitSummaryFilterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sixthGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOK
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(1009, 5);
        this.okButton.Name = "btnOK";
        this.okButton.Size = new System.Drawing.Size(75, 25);
        this.okButton.TabIndex = 3;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.CloseForm);
        // 
        // btnCancel
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.Location = new System.Drawing.Point(1009, 77);
        this.cancelButton.Name = "btnCancel";
        this.cancelButton.Size = new System.Drawing.Size(75, 35);
        this.cancelButton.TabIndex = 4;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelCurrentEdit);
        // 
        // btnHelp
        // 
        this.checkUpdatesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.checkUpdatesButton.Location = new System.Drawing.Point(1009, 118);
        this.checkUpdatesButton.Name = "btnHelp";
        this.checkUpdatesButton.Size = new System.Drawing.Size(75, 35);
        this.checkUpdatesButton.TabIndex = 18;
        this.checkUpdatesButton.Text = "Help";
        this.checkUpdatesButton.UseVisualStyleBackColor = true;
        this.checkUpdatesButton.Click += new System.EventHandler(this.CheckForUpdates);
        // 
        // btnCopy
        // 
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.saveButton.Enabled = false;
        this.saveButton.Location = new System.Drawing.Point(1009, 36);
        this.saveButton.Name = "btnCopy";
        this.saveButton.Size = new System.Drawing.Size(75, 35);
        this.saveButton.TabIndex = 16;
        this.saveButton.Text = "Copy";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.SaveImportMap);
        // 
        // splitContainer1
        // 
        this.mainSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.mainSplitter.Location = new System.Drawing.Point(0, 0);
        this.mainSplitter.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.mainSplitter.Panel1.Controls.Add(this.mainToolStrip);
        this.mainSplitter.Panel1.Controls.Add(this.previewGrid);
        // 
        // splitContainer1.Panel2
        // 
        this.mainSplitter.Panel2.Controls.Add(this.mainTabs);
        this.mainSplitter.Size = new System.Drawing.Size(1003, 560);
        this.mainSplitter.SplitterDistance = 109;
        this.mainSplitter.TabIndex = 29;
        this.mainSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnSplitterMoved);
        // 
        // toolStrip1
        // 
        this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAddButton,
            this.toolStripEditButton,
            this.toolStripDeleteButton});
        this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
        this.mainToolStrip.Name = "toolStrip1";
        this.mainToolStrip.Size = new System.Drawing.Size(109, 25);
        this.mainToolStrip.TabIndex = 5;
        this.mainToolStrip.Text = "toolStrip1";
        // 
        // toolStripButtonAdd
        // 
        this.toolStripAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripAddButton.Image = ((System.Drawing.Image)(cmn.GetObject("emv.Image")));
        this.toolStripAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripAddButton.Name = "toolStripButtonAdd";
        this.toolStripAddButton.Size = new System.Drawing.Size(23, 22);
        this.toolStripAddButton.Text = "Add";
        this.toolStripAddButton.Click += new System.EventHandler(this.AddNewMap);
        // 
        // toolStripButtonDelete
        // 
        this.toolStripEditButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripEditButton.Image = ((System.Drawing.Image)(cmn.GetObject("emw.Image")));
        this.toolStripEditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripEditButton.Name = "toolStripButtonDelete";
        this.toolStripEditButton.Size = new System.Drawing.Size(23, 22);
        this.toolStripEditButton.Text = "Delete";
        this.toolStripEditButton.Click += new System.EventHandler(this.DeleteMap);
        // 
        // toolStripButtonRename
        // 
        this.toolStripDeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripDeleteButton.Image = ((System.Drawing.Image)(cmn.GetObject("emx.Image")));
        this.toolStripDeleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripDeleteButton.Name = "toolStripButtonRename";
        this.toolStripDeleteButton.Size = new System.Drawing.Size(23, 22);
        this.toolStripDeleteButton.Text = "Rename";
        this.toolStripDeleteButton.Click += new System.EventHandler(this.DuplicateMap);
        // 
        // lbxName
        // 
        this.previewGrid.AllowUserToAddRows = false;
        this.previewGrid.AllowUserToDeleteRows = false;
        this.previewGrid.AllowUserToResizeRows = false;
        this.previewGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.previewGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.previewGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.previewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.previewGrid.ColumnHeadersVisible = false;
        this.previewGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.previewNameColumn});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.previewGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.previewGrid.GridColor = System.Drawing.SystemColors.HighlightText;
        this.previewGrid.Location = new System.Drawing.Point(0, 28);
        this.previewGrid.MultiSelect = false;
        this.previewGrid.Name = "lbxName";
        this.previewGrid.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.previewGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.previewGrid.RowHeadersVisible = false;
        this.previewGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.previewGrid.ShowEditingIcon = false;
        this.previewGrid.Size = new System.Drawing.Size(102, 529);
        this.previewGrid.TabIndex = 6;
        this.previewGrid.EnabledChanged += new System.EventHandler(this.UpdateGridColors);
        this.previewGrid.CurrentCellChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            ShowMapSettings();
        }
        );
        // 
        // Column1
        // 
        this.previewNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.previewNameColumn.DefaultCellStyle = dataGridViewCellStyle4;
        this.previewNameColumn.HeaderText = "Report";
        this.previewNameColumn.MinimumWidth = 25;
        this.previewNameColumn.Name = "Column1";
        this.previewNameColumn.ReadOnly = true;
        // 
        // subTabs
        // 
        this.mainTabs.Controls.Add(this.mappingTab);
        this.mainTabs.Controls.Add(this.validationTab);
        this.mainTabs.Controls.Add(this.dataTab);
        this.mainTabs.Controls.Add(this.reviewTab);
        this.mainTabs.Controls.Add(this.splitDetailTab);
        this.mainTabs.Controls.Add(this.splitDetailSummaryTab);
        this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabs.Location = new System.Drawing.Point(0, 0);
        this.mainTabs.Name = "subTabs";
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.Size = new System.Drawing.Size(890, 560);
        this.mainTabs.TabIndex = 28;
        // 
        // TabPageStyle
        // 
        this.mappingTab.AutoScroll = true;
        this.mappingTab.Controls.Add(this.exceptionsButton);
        this.mappingTab.Controls.Add(this.sourceOptionsGroup);
        this.mappingTab.Controls.Add(this.sourceColumnsGroup);
        this.mappingTab.Controls.Add(this.mappingSource);
        this.mappingTab.Controls.Add(this.autoMapCheck);
        this.mappingTab.Controls.Add(this.browseSampleButton);
        this.mappingTab.Location = new System.Drawing.Point(4, 22);
        this.mappingTab.Name = "TabPageStyle";
        this.mappingTab.Padding = new System.Windows.Forms.Padding(3);
        this.mappingTab.Size = new System.Drawing.Size(882, 534);
        this.mappingTab.TabIndex = 0;
        this.mappingTab.Text = "Style";
        this.mappingTab.UseVisualStyleBackColor = true;
        // 
        // btnXmlPreview
        // 
        this.exceptionsButton.Location = new System.Drawing.Point(333, 76);
        this.exceptionsButton.Name = "btnXmlPreview";
        this.exceptionsButton.Size = new System.Drawing.Size(82, 25);
        this.exceptionsButton.TabIndex = 13;
        this.exceptionsButton.Text = "XML Preview";
        this.exceptionsButton.UseVisualStyleBackColor = true;
        this.exceptionsButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ImportMapProcessor bo = CurrentImportMap();
            Publishing.Import.ImportMapDataSet ds = bo.ImportData;
            ExceptionMapForm dlg = new ExceptionMapForm();
            dlg.exceptionTable = ds.solvoliaExceptions.Copy() as Publishing.Import.ImportMapDataSet.ExceptionsTable;
            for (int i = 0; outputGrid.Rows.Count > 0 && i < outputGrid.Rows[0].Cells.Count; i++)
            {
                dlg.columnNames.Add(outputGrid.Rows[0].Cells[i].Value.ToString());
            }
            UiHelper.BeginDialog(dlg);
            dlg.ShowDialog(this);
            UiHelper.EndDialog(dlg);
            if (!dlg.cancelled)
            {
                EnterEditMode();
                UiHelper.MergeExceptionTable(ds.solvoliaExceptions, dlg.exceptionTable);
                BindSampleData();
            }
            dlg.Dispose();
        }
        );
        // 
        // gbRecordFlds
        // 
        this.sourceOptionsGroup.Controls.Add(this.sourcePathBox);
        this.sourceOptionsGroup.Controls.Add(this.sourceHeaderCheck);
        this.sourceOptionsGroup.Controls.Add(this.sourceTrimCheck);
        this.sourceOptionsGroup.Controls.Add(this.sourceSkipEmptyCheck);
        this.sourceOptionsGroup.Controls.Add(this.sourceQuoteCheck);
        this.sourceOptionsGroup.Controls.Add(this.sourceEnabledCheck);
        this.sourceOptionsGroup.Location = new System.Drawing.Point(6, 34);
        this.sourceOptionsGroup.Name = "gbRecordFlds";
        this.sourceOptionsGroup.Size = new System.Drawing.Size(318, 67);
        this.sourceOptionsGroup.TabIndex = 10;
        this.sourceOptionsGroup.TabStop = false;
        this.sourceOptionsGroup.Text = "Record Fields";
        // 
        // txtCopies
        // 
        this.sourcePathBox.Location = new System.Drawing.Point(256, 17);
        this.sourcePathBox.Name = "txtCopies";
        this.sourcePathBox.Size = new System.Drawing.Size(34, 20);
        this.sourcePathBox.TabIndex = 11;
        this.sourcePathBox.TextChanged += new System.EventHandler(this.OtherTextChanged);
        this.sourcePathBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnFileNameValidating);
        // 
        // chkAddColumnHeaders
        // 
        this.sourceHeaderCheck.AutoSize = true;
        this.sourceHeaderCheck.Location = new System.Drawing.Point(181, 17);
        this.sourceHeaderCheck.Name = "chkAddColumnHeaders";
        this.sourceHeaderCheck.Size = new System.Drawing.Size(52, 17);
        this.sourceHeaderCheck.TabIndex = 4;
        this.sourceHeaderCheck.Text = "Copy:";
        this.sourceHeaderCheck.UseVisualStyleBackColor = true;
        this.sourceHeaderCheck.CheckedChanged += new System.EventHandler(this.OtherDelimiterChanged);
        // 
        // chkUnderline
        // 
        this.sourceTrimCheck.AutoSize = true;
        this.sourceTrimCheck.Location = new System.Drawing.Point(87, 42);
        this.sourceTrimCheck.Name = "chkUnderline";
        this.sourceTrimCheck.Size = new System.Drawing.Size(61, 17);
        this.sourceTrimCheck.TabIndex = 3;
        this.sourceTrimCheck.Text = "Underline";
        this.sourceTrimCheck.UseVisualStyleBackColor = true;
        this.sourceTrimCheck.CheckedChanged += new System.EventHandler(this.CommaDelimiterChanged);
        // 
        // chkBold
        // 
        this.sourceSkipEmptyCheck.AutoSize = true;
        this.sourceSkipEmptyCheck.Location = new System.Drawing.Point(87, 19);
        this.sourceSkipEmptyCheck.Name = "chkBold";
        this.sourceSkipEmptyCheck.Size = new System.Drawing.Size(75, 17);
        this.sourceSkipEmptyCheck.TabIndex = 2;
        this.sourceSkipEmptyCheck.Text = "Bold";
        this.sourceSkipEmptyCheck.UseVisualStyleBackColor = true;
        this.sourceSkipEmptyCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMap[0].SemiColonDelimiter = ((CheckBox)sender).Checked;
            BindSampleData();
        }
        );
        // 
        // chkItalic
        // 
        this.sourceQuoteCheck.AutoSize = true;
        this.sourceQuoteCheck.Location = new System.Drawing.Point(6, 42);
        this.sourceQuoteCheck.Name = "chkItalic";
        this.sourceQuoteCheck.Size = new System.Drawing.Size(57, 17);
        this.sourceQuoteCheck.TabIndex = 1;
        this.sourceQuoteCheck.Text = "Italic";
        this.sourceQuoteCheck.UseVisualStyleBackColor = true;
        this.sourceQuoteCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMap[0].SpaceDelimiter = sourceQuoteCheck.Checked;
            BindSampleData();
        }
        );
        // 
        // Bullet
        // 
        this.sourceEnabledCheck.AutoSize = true;
        this.sourceEnabledCheck.Location = new System.Drawing.Point(6, 19);
        this.sourceEnabledCheck.Name = "Bullet";
        this.sourceEnabledCheck.Size = new System.Drawing.Size(45, 17);
        this.sourceEnabledCheck.TabIndex = 0;
        this.sourceEnabledCheck.Text = "list";
        this.sourceEnabledCheck.UseVisualStyleBackColor = true;
        this.sourceEnabledCheck.CheckedChanged += new System.EventHandler(this.TabDelimiterChanged);
        // 
        // groupBoxMapping
        // 
        this.sourceColumnsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.sourceColumnsGroup.Controls.Add(this.outputGrid);
        this.sourceColumnsGroup.Location = new System.Drawing.Point(6, 107);
        this.sourceColumnsGroup.Name = "groupBoxMapping";
        this.sourceColumnsGroup.Size = new System.Drawing.Size(870, 421);
        this.sourceColumnsGroup.TabIndex = 12;
        this.sourceColumnsGroup.TabStop = false;
        this.sourceColumnsGroup.Text = "Mapping";
        // 
        // dgvTable
        // 
        this.outputGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.outputGrid.ColumnHeadersVisible = false;
        this.outputGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outputSourceColumn,
            this.outputTargetColumn,
            this.outputTypeColumn,
            this.outputFormatColumn,
            this.outputStatusColumn});
        this.outputGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.outputGrid.Location = new System.Drawing.Point(3, 16);
        this.outputGrid.Name = "dgvTable";
        this.outputGrid.ReadOnly = true;
        this.outputGrid.RowHeadersVisible = false;
        this.outputGrid.Size = new System.Drawing.Size(864, 402);
        this.outputGrid.TabIndex = 13;
        // 
        // Column5
        // 
        this.outputSourceColumn.HeaderText = "Column5";
        this.outputSourceColumn.Name = "Column5";
        this.outputSourceColumn.ReadOnly = true;
        // 
        // Column6
        // 
        this.outputTargetColumn.HeaderText = "Column6";
        this.outputTargetColumn.Name = "Column6";
        this.outputTargetColumn.ReadOnly = true;
        // 
        // Column7
        // 
        this.outputTypeColumn.HeaderText = "Column7";
        this.outputTypeColumn.Name = "Column7";
        this.outputTypeColumn.ReadOnly = true;
        // 
        // Column8
        // 
        this.outputFormatColumn.HeaderText = "Column8";
        this.outputFormatColumn.Name = "Column8";
        this.outputFormatColumn.ReadOnly = true;
        // 
        // Column9
        // 
        this.outputStatusColumn.HeaderText = "Column9";
        this.outputStatusColumn.Name = "Column9";
        this.outputStatusColumn.ReadOnly = true;
        // 
        // txtTemplateName
        // 
        this.mappingSource.SetPlaceholderEnabled(true);
        this.mappingSource.SetSelectAllOnEnter(true);
        this.mappingSource.Location = new System.Drawing.Point(6, 6);
        this.mappingSource.Name = "txtTemplateName";
        this.mappingSource.SetPlaceholderFont(new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.mappingSource.SetPlaceholderColor(System.Drawing.Color.LightSteelBlue);
        this.mappingSource.SetPlaceholderText("Type Here to search ...");
        this.mappingSource.Size = new System.Drawing.Size(321, 20);
        this.mappingSource.TabIndex = 1;
        this.mappingSource.TextChanged += new System.EventHandler(this.OnInputActivated);
        this.mappingSource.Validating += new System.ComponentModel.CancelEventHandler(this.RenameFile);
        // 
        // chkShowInMenu
        // 
        this.autoMapCheck.AutoSize = true;
        this.autoMapCheck.Location = new System.Drawing.Point(421, 11);
        this.autoMapCheck.Name = "chkShowInMenu";
        this.autoMapCheck.Size = new System.Drawing.Size(95, 17);
        this.autoMapCheck.TabIndex = 12;
        this.autoMapCheck.Text = "Show in menu";
        this.autoMapCheck.UseVisualStyleBackColor = true;
        this.autoMapCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMap[0].ShowInMenu = ((CheckBox)sender).Checked;
        }
        );
        // 
        // btnDelete
        // 
        this.browseSampleButton.Location = new System.Drawing.Point(333, 6);
        this.browseSampleButton.Name = "btnDelete";
        this.browseSampleButton.Size = new System.Drawing.Size(82, 25);
        this.browseSampleButton.TabIndex = 6;
        this.browseSampleButton.Text = "Delete";
        this.browseSampleButton.UseVisualStyleBackColor = true;
        this.browseSampleButton.Click += new System.EventHandler(this.BrowseSampleFile);
        // 
        // TabPageMarkupAttr
        // 
        this.validationTab.AutoScroll = true;
        this.validationTab.Controls.Add(this.transformDeleteButton);
        this.validationTab.Controls.Add(this.transformDownButton);
        this.validationTab.Controls.Add(this.transformUpButton);
        this.validationTab.Controls.Add(this.validationStrictCheck);
        this.validationTab.Controls.Add(this.validationRangeGroup);
        this.validationTab.Controls.Add(this.validationGrid);
        this.validationTab.Controls.Add(this.validationLengthGroup);
        this.validationTab.Controls.Add(this.validationTypeCombo);
        this.validationTab.Controls.Add(this.secondaryCombo);
        this.validationTab.Controls.Add(this.validationMessageLabel);
        this.validationTab.Controls.Add(this.validationRequiredCheck);
        this.validationTab.Controls.Add(this.transformFormatBox);
        this.validationTab.Controls.Add(this.transformFormatLabel);
        this.validationTab.Controls.Add(this.transformOptionsGroup);
        this.validationTab.Controls.Add(this.consignedCheck);
        this.validationTab.Controls.Add(this.overrideCheck);
        this.validationTab.Controls.Add(this.primaryCombo);
        this.validationTab.Controls.Add(this.defaultCustomerCombo);
        this.validationTab.Controls.Add(this.transformTrimCheck);
        this.validationTab.Controls.Add(this.targetTableLabel);
        this.validationTab.Controls.Add(this.targetFieldLabel);
        this.validationTab.Controls.Add(this.transformLabel);
        this.validationTab.Controls.Add(this.transformBox);
        this.validationTab.Location = new System.Drawing.Point(4, 22);
        this.validationTab.Name = "TabPageMarkupAttr";
        this.validationTab.Padding = new System.Windows.Forms.Padding(3);
        this.validationTab.Size = new System.Drawing.Size(882, 534);
        this.validationTab.TabIndex = 1;
        this.validationTab.Text = "Markup Attr";
        this.validationTab.UseVisualStyleBackColor = true;
        // 
        // btnAddMapping
        // 
        this.transformDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.transformDeleteButton.Location = new System.Drawing.Point(816, 435);
        this.transformDeleteButton.Name = "btnAddMapping";
        this.transformDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.transformDeleteButton.TabIndex = 19;
        this.transformDeleteButton.Text = "Add";
        this.transformDeleteButton.UseVisualStyleBackColor = true;
        this.transformDeleteButton.Click += new System.EventHandler(this.DeleteCurrentRow);
        // 
        // btnDown2
        // 
        this.transformDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.transformDownButton.Location = new System.Drawing.Point(816, 349);
        this.transformDownButton.Name = "btnDown2";
        this.transformDownButton.Size = new System.Drawing.Size(57, 37);
        this.transformDownButton.TabIndex = 21;
        this.transformDownButton.Text = "Down";
        this.transformDownButton.UseVisualStyleBackColor = true;
        this.transformDownButton.Click += new System.EventHandler(this.OnMoveDownClicked);
        // 
        // btnUp2
        // 
        this.transformUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.transformUpButton.Location = new System.Drawing.Point(816, 392);
        this.transformUpButton.Name = "btnUp2";
        this.transformUpButton.Size = new System.Drawing.Size(57, 37);
        this.transformUpButton.TabIndex = 20;
        this.transformUpButton.Text = "Up";
        this.transformUpButton.UseVisualStyleBackColor = true;
        this.transformUpButton.Click += new System.EventHandler(this.OnMoveUpClicked);
        // 
        // optFixedWidthNoHeaders
        // 
        this.validationStrictCheck.AutoSize = true;
        this.validationStrictCheck.Location = new System.Drawing.Point(549, 15);
        this.validationStrictCheck.Name = "optFixedWidthNoHeaders";
        this.validationStrictCheck.Size = new System.Drawing.Size(128, 17);
        this.validationStrictCheck.TabIndex = 36;
        this.validationStrictCheck.Text = "Add Column Headers";
        this.validationStrictCheck.UseVisualStyleBackColor = true;
        this.validationStrictCheck.CheckedChanged += new System.EventHandler(this.UseColHeadersChanged);
        // 
        // gbOptions
        // 
        this.validationRangeGroup.Controls.Add(this.validationExactRadio);
        this.validationRangeGroup.Controls.Add(this.endRowText);
        this.validationRangeGroup.Controls.Add(this.endPhraseText);
        this.validationRangeGroup.Controls.Add(this.validationAnyRadio);
        this.validationRangeGroup.Controls.Add(this.validationNoneRadio);
        this.validationRangeGroup.Location = new System.Drawing.Point(276, 6);
        this.validationRangeGroup.Name = "gbOptions";
        this.validationRangeGroup.Size = new System.Drawing.Size(267, 96);
        this.validationRangeGroup.TabIndex = 34;
        this.validationRangeGroup.TabStop = false;
        this.validationRangeGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.validationExactRadio.AutoSize = true;
        this.validationExactRadio.Location = new System.Drawing.Point(6, 41);
        this.validationExactRadio.Name = "ends";
        this.validationExactRadio.Size = new System.Drawing.Size(103, 17);
        this.validationExactRadio.TabIndex = 37;
        this.validationExactRadio.TabStop = true;
        this.validationExactRadio.Text = "Ends At Delimeter";
        this.validationExactRadio.UseVisualStyleBackColor = true;
        this.validationExactRadio.CheckedChanged += new System.EventHandler(this.SetFirstGridEndAt2);
        // 
        // txtEndsDelimitStart
        // 
        this.endRowText.Location = new System.Drawing.Point(126, 39);
        this.endRowText.Name = "txtEndsDelimitStart";
        this.endRowText.Size = new System.Drawing.Size(34, 20);
        this.endRowText.TabIndex = 36;
        this.endRowText.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFirstGridEndRow(sender, null);
        }
        );
        this.endRowText.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFirstGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.endPhraseText.Location = new System.Drawing.Point(127, 64);
        this.endPhraseText.Name = "txtRecordDelimit";
        this.endPhraseText.Size = new System.Drawing.Size(134, 20);
        this.endPhraseText.TabIndex = 36;
        this.endPhraseText.TextChanged += new System.EventHandler(this.OnFirstGridEndPhraseEntered);
        this.endPhraseText.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFirstGridEndPhrase);
        // 
        // optFixedWidth
        // 
        this.validationAnyRadio.AutoSize = true;
        this.validationAnyRadio.Location = new System.Drawing.Point(6, 19);
        this.validationAnyRadio.Name = "optFixedWidth";
        this.validationAnyRadio.Size = new System.Drawing.Size(77, 17);
        this.validationAnyRadio.TabIndex = 34;
        this.validationAnyRadio.TabStop = true;
        this.validationAnyRadio.Text = "Fixed Width";
        this.validationAnyRadio.UseVisualStyleBackColor = true;
        this.validationAnyRadio.CheckedChanged += new System.EventHandler(this.SetFirstGridEndAt1);
        // 
        // optDelimited
        // 
        this.validationNoneRadio.AutoSize = true;
        this.validationNoneRadio.Location = new System.Drawing.Point(6, 67);
        this.validationNoneRadio.Name = "optDelimited";
        this.validationNoneRadio.Size = new System.Drawing.Size(112, 17);
        this.validationNoneRadio.TabIndex = 35;
        this.validationNoneRadio.TabStop = true;
        this.validationNoneRadio.Text = "Delimited Records";
        this.validationNoneRadio.UseVisualStyleBackColor = true;
        this.validationNoneRadio.CheckedChanged += new System.EventHandler(this.SetFirstGridEndAt3);
        // 
        // dgvFixedWidthMarkup
        // 
        this.validationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.validationGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.validationGrid.ColumnHeadersVisible = false;
        this.validationGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.validationRowColumn,
            this.validationFieldColumn,
            this.validationRuleColumn,
            this.validationValueColumn,
            this.validationStatusColumn});
        this.validationGrid.Location = new System.Drawing.Point(3, 108);
        this.validationGrid.Name = "dgvFixedWidthMarkup";
        this.validationGrid.ReadOnly = true;
        this.validationGrid.RowHeadersVisible = false;
        this.validationGrid.Size = new System.Drawing.Size(870, 131);
        this.validationGrid.TabIndex = 35;
        // 
        // Column1
        // 
        this.validationRowColumn.HeaderText = "Column1";
        this.validationRowColumn.Name = "Column1";
        this.validationRowColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.validationFieldColumn.HeaderText = "Column2";
        this.validationFieldColumn.Name = "Column2";
        this.validationFieldColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.validationRuleColumn.HeaderText = "Column3";
        this.validationRuleColumn.Name = "Column3";
        this.validationRuleColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.validationValueColumn.HeaderText = "Column4";
        this.validationValueColumn.Name = "Column4";
        this.validationValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.validationStatusColumn.HeaderText = "Column5";
        this.validationStatusColumn.Name = "Column5";
        this.validationStatusColumn.ReadOnly = true;
        // 
        // gbSource
        // 
        this.validationLengthGroup.Controls.Add(this.validationCustomRadio);
        this.validationLengthGroup.Controls.Add(this.validationPatternBox);
        this.validationLengthGroup.Controls.Add(this.beginPhraseText);
        this.validationLengthGroup.Controls.Add(this.validationMinRadio);
        this.validationLengthGroup.Controls.Add(this.validationMaxRadio);
        this.validationLengthGroup.Location = new System.Drawing.Point(3, 3);
        this.validationLengthGroup.Name = "gbSource";
        this.validationLengthGroup.Size = new System.Drawing.Size(267, 96);
        this.validationLengthGroup.TabIndex = 33;
        this.validationLengthGroup.TabStop = false;
        this.validationLengthGroup.Text = "File Source";
        // 
        // starts
        // 
        this.validationCustomRadio.AutoSize = true;
        this.validationCustomRadio.Location = new System.Drawing.Point(6, 43);
        this.validationCustomRadio.Name = "starts";
        this.validationCustomRadio.Size = new System.Drawing.Size(103, 17);
        this.validationCustomRadio.TabIndex = 35;
        this.validationCustomRadio.TabStop = true;
        this.validationCustomRadio.Text = "Starts At Delimeter";
        this.validationCustomRadio.UseVisualStyleBackColor = true;
        this.validationCustomRadio.CheckedChanged += new System.EventHandler(this.SetFirstGridBeginAt2);
        // 
        // txtStartsDelimitStart
        // 
        this.validationPatternBox.Location = new System.Drawing.Point(126, 41);
        this.validationPatternBox.Name = "txtStartsDelimitStart";
        this.validationPatternBox.Size = new System.Drawing.Size(34, 20);
        this.validationPatternBox.TabIndex = 34;
        this.validationPatternBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ValidateStartRow(sender, null);
        }
        );
        this.validationPatternBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateStartRow);
        // 
        // txtRecordDelimitStart
        // 
        this.beginPhraseText.Location = new System.Drawing.Point(126, 67);
        this.beginPhraseText.Name = "txtRecordDelimitStart";
        this.beginPhraseText.Size = new System.Drawing.Size(134, 20);
        this.beginPhraseText.TabIndex = 33;
        this.beginPhraseText.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFirstGridBeginPhrase(sender, null);
        }
        );
        this.beginPhraseText.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFirstGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.validationMinRadio.AutoSize = true;
        this.validationMinRadio.Location = new System.Drawing.Point(6, 67);
        this.validationMinRadio.Name = "fixedWidth";
        this.validationMinRadio.Size = new System.Drawing.Size(115, 17);
        this.validationMinRadio.TabIndex = 1;
        this.validationMinRadio.TabStop = true;
        this.validationMinRadio.Text = "Fixed Width Records";
        this.validationMinRadio.UseVisualStyleBackColor = true;
        this.validationMinRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(1).DataBeginsAt = 3;
            BindSampleData();
        }
        );
        // 
        // fileFormat
        // 
        this.validationMaxRadio.AutoSize = true;
        this.validationMaxRadio.Location = new System.Drawing.Point(6, 19);
        this.validationMaxRadio.Name = "fileFormat";
        this.validationMaxRadio.Size = new System.Drawing.Size(103, 17);
        this.validationMaxRadio.TabIndex = 0;
        this.validationMaxRadio.TabStop = true;
        this.validationMaxRadio.Text = "Delimited File:";
        this.validationMaxRadio.UseVisualStyleBackColor = true;
        this.validationMaxRadio.CheckedChanged += new System.EventHandler(this.SetFirstGridBeginAt1);
        // 
        // payType
        // 
        this.validationTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.validationTypeCombo.FormattingEnabled = true;
        this.validationTypeCombo.Location = new System.Drawing.Point(356, 306);
        this.validationTypeCombo.Name = "payType";
        this.validationTypeCombo.Size = new System.Drawing.Size(175, 21);
        this.validationTypeCombo.TabIndex = 31;
        this.validationTypeCombo.SelectedIndexChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            ImportMapProcessor bo = CurrentImportMap();
            EnterEditMode();
            bo.ImportData.solvoliaContributionSettings[0].DefaultPaymentType = targetTable[validationTypeCombo.SelectedIndex].PaymentTypeID;
        }
        );
        // 
        // warehouseNameDefault
        // 
        this.secondaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.secondaryCombo.FormattingEnabled = true;
        this.secondaryCombo.Location = new System.Drawing.Point(356, 262);
        this.secondaryCombo.Name = "warehouseNameDefault";
        this.secondaryCombo.Size = new System.Drawing.Size(175, 21);
        this.secondaryCombo.TabIndex = 30;
        this.secondaryCombo.SelectedIndexChanged += new System.EventHandler(this.ReturnWarehouseChanged);
        // 
        // label4
        // 
        this.validationMessageLabel.AutoSize = true;
        this.validationMessageLabel.Location = new System.Drawing.Point(353, 246);
        this.validationMessageLabel.Name = "label4";
        this.validationMessageLabel.Size = new System.Drawing.Size(100, 13);
        this.validationMessageLabel.TabIndex = 29;
        this.validationMessageLabel.Text = "Default Warehouse:";
        // 
        // createPayment
        // 
        this.validationRequiredCheck.AutoSize = true;
        this.validationRequiredCheck.Location = new System.Drawing.Point(356, 286);
        this.validationRequiredCheck.Name = "createPayment";
        this.validationRequiredCheck.Size = new System.Drawing.Size(101, 17);
        this.validationRequiredCheck.TabIndex = 28;
        this.validationRequiredCheck.Text = "Create Payment:";
        this.validationRequiredCheck.UseVisualStyleBackColor = true;
        this.validationRequiredCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                EnterEditMode();
                CurrentImportMap().ImportData.solvoliaContributionSettings[0].CreatePayment = validationRequiredCheck.Checked;
                validationTypeCombo.Enabled = validationRequiredCheck.Checked;
            }
        }
        );
        // 
        // retailPriceDivisor
        // 
        this.transformFormatBox.Location = new System.Drawing.Point(92, 295);
        this.transformFormatBox.Name = "retailPriceDivisor";
        this.transformFormatBox.Size = new System.Drawing.Size(34, 20);
        this.transformFormatBox.TabIndex = 26;
        this.transformFormatBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                EnterEditMode();
            }
        }
        );
        this.transformFormatBox.Validating += new System.ComponentModel.CancelEventHandler(delegate(object sender, CancelEventArgs e)
        {
            bool nonempty;
            double val = UiHelper.ParseAmount(this.transformFormatBox.Text, out nonempty);
            if (nonempty)
            {
                UiHelper.ShowMessage("Please specify a number.");
                e.Cancel = true;
                return;
            }
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaContributionSettings[0].RetailPriceDivisor = val;
        }
        );
        // 
        // label3
        // 
        this.transformFormatLabel.Location = new System.Drawing.Point(10, 291);
        this.transformFormatLabel.Name = "label3";
        this.transformFormatLabel.Size = new System.Drawing.Size(76, 26);
        this.transformFormatLabel.TabIndex = 27;
        this.transformFormatLabel.Text = "Retail Price Divisor:";
        // 
        // gbMapping
        // 
        this.transformOptionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.transformOptionsGroup.Controls.Add(this.mappingGrid);
        this.transformOptionsGroup.Location = new System.Drawing.Point(9, 333);
        this.transformOptionsGroup.Name = "gbMapping";
        this.transformOptionsGroup.Size = new System.Drawing.Size(804, 198);
        this.transformOptionsGroup.TabIndex = 22;
        this.transformOptionsGroup.TabStop = false;
        this.transformOptionsGroup.Text = "Mapping";
        // 
        // dgvMapping
        // 
        this.mappingGrid.AllowUserToDeleteRows = false;
        this.mappingGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.mappingGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataFilterFieldColumn,
            this.dataFilterOperatorColumn});
        this.mappingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mappingGrid.Location = new System.Drawing.Point(3, 16);
        this.mappingGrid.Name = "dgvMapping";
        this.mappingGrid.Size = new System.Drawing.Size(798, 179);
        this.mappingGrid.TabIndex = 8;
        this.mappingGrid.Enter += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            UpdateButtonStates(sender);
        }
        );
        this.mappingGrid.Leave += new System.EventHandler(this.OnRowSelectionChanged);
        this.mappingGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnMappingCellValidating);
        this.mappingGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetachSelectionHandler);
        this.mappingGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                    dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                else
                    dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
        );
        this.mappingGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                this.activeComboEditor = (ComboBox)e.Control;
                activeComboEditor.SelectedIndexChanged += new EventHandler(this.OnComboSelectionChanged);
                EnterEditMode();
            }
        }
        );
        this.mappingGrid.CurrentCellChanged += new System.EventHandler(this.OnGridRowChanged);
        // 
        // Column1
        // 
        this.dataFilterFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dataFilterFieldColumn.FillWeight = 50F;
        this.dataFilterFieldColumn.HeaderText = "Column Name";
        this.dataFilterFieldColumn.Name = "Column1";
        this.dataFilterFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.dataFilterOperatorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dataFilterOperatorColumn.FillWeight = 50F;
        this.dataFilterOperatorColumn.HeaderText = "XML Node or .NET Field Name";
        this.dataFilterOperatorColumn.Name = "Column2";
        this.dataFilterOperatorColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // chkUseFileForData
        // 
        this.consignedCheck.AutoSize = true;
        this.consignedCheck.Location = new System.Drawing.Point(541, 304);
        this.consignedCheck.Name = "chkUseFileForData";
        this.consignedCheck.Size = new System.Drawing.Size(87, 17);
        this.consignedCheck.TabIndex = 20;
        this.consignedCheck.Text = "Attribute Row";
        this.consignedCheck.UseVisualStyleBackColor = true;
        this.consignedCheck.CheckedChanged += new System.EventHandler(this.OnConsignedChecked);
        // 
        // chkUseColumnHeaders
        // 
        this.overrideCheck.AutoSize = true;
        this.overrideCheck.Location = new System.Drawing.Point(541, 279);
        this.overrideCheck.Name = "chkUseColumnHeaders";
        this.overrideCheck.Size = new System.Drawing.Size(76, 17);
        this.overrideCheck.TabIndex = 19;
        this.overrideCheck.Text = "Use Layout";
        this.overrideCheck.UseVisualStyleBackColor = true;
        this.overrideCheck.CheckedChanged += new System.EventHandler(this.ShipOrderChanged);
        // 
        // warehouseNameUpdate
        // 
        this.primaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.primaryCombo.FormattingEnabled = true;
        this.primaryCombo.Location = new System.Drawing.Point(175, 262);
        this.primaryCombo.Name = "warehouseNameUpdate";
        this.primaryCombo.Size = new System.Drawing.Size(175, 21);
        this.primaryCombo.TabIndex = 19;
        this.primaryCombo.SelectedIndexChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaContributionSettings[0].DefaultWarehouseID = sourceTable[primaryCombo.SelectedIndex].WarehouseNameID;
        }
        );
        // 
        // warehouseNameAdd
        // 
        this.defaultCustomerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.defaultCustomerCombo.FormattingEnabled = true;
        this.defaultCustomerCombo.Location = new System.Drawing.Point(175, 306);
        this.defaultCustomerCombo.Name = "warehouseNameAdd";
        this.defaultCustomerCombo.Size = new System.Drawing.Size(175, 21);
        this.defaultCustomerCombo.TabIndex = 18;
        this.defaultCustomerCombo.SelectedIndexChanged += new System.EventHandler(this.DefaultCustomerChanged);
        // 
        // chkInvoice
        // 
        this.transformTrimCheck.AutoSize = true;
        this.transformTrimCheck.Location = new System.Drawing.Point(541, 252);
        this.transformTrimCheck.Name = "chkInvoice";
        this.transformTrimCheck.Size = new System.Drawing.Size(81, 17);
        this.transformTrimCheck.TabIndex = 12;
        this.transformTrimCheck.Text = "Invoice Mode";
        this.transformTrimCheck.UseVisualStyleBackColor = true;
        this.transformTrimCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaContributionSettings[0].CloseOrder = ((CheckBox)sender).Checked;
        }
        );
        // 
        // label2
        // 
        this.targetTableLabel.AutoSize = true;
        this.targetTableLabel.Location = new System.Drawing.Point(172, 290);
        this.targetTableLabel.Name = "label2";
        this.targetTableLabel.Size = new System.Drawing.Size(91, 13);
        this.targetTableLabel.TabIndex = 17;
        this.targetTableLabel.Text = "Update Existing:";
        // 
        // label1
        // 
        this.targetFieldLabel.AutoSize = true;
        this.targetFieldLabel.Location = new System.Drawing.Point(172, 246);
        this.targetFieldLabel.Name = "label1";
        this.targetFieldLabel.Size = new System.Drawing.Size(109, 13);
        this.targetFieldLabel.TabIndex = 16;
        this.targetFieldLabel.Text = "Add New To Which:";
        // 
        // label5
        // 
        this.transformLabel.Location = new System.Drawing.Point(10, 249);
        this.transformLabel.Name = "label5";
        this.transformLabel.Size = new System.Drawing.Size(76, 26);
        this.transformLabel.TabIndex = 21;
        this.transformLabel.Text = "Retail Price Divisor:";
        // 
        // retailPriceDivisor
        // 
        this.transformBox.Location = new System.Drawing.Point(92, 249);
        this.transformBox.Name = "retailPriceDivisor";
        this.transformBox.Size = new System.Drawing.Size(34, 20);
        this.transformBox.TabIndex = 20;
        this.transformBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                EnterEditMode();
            }
        }
        );
        this.transformBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateMultiplier);
        // 
        // TabPageImport
        // 
        this.dataTab.Controls.Add(this.outputTabs);
        this.dataTab.Location = new System.Drawing.Point(4, 22);
        this.dataTab.Name = "TabPageImport";
        this.dataTab.Size = new System.Drawing.Size(882, 534);
        this.dataTab.TabIndex = 2;
        this.dataTab.Text = "Import";
        this.dataTab.UseVisualStyleBackColor = true;
        // 
        // TabControlImportType
        // 
        this.outputTabs.Controls.Add(this.outputMappingTab);
        this.outputTabs.Controls.Add(this.outputPreviewTab);
        this.outputTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.outputTabs.Location = new System.Drawing.Point(0, 0);
        this.outputTabs.Name = "TabControlImportType";
        this.outputTabs.SelectedIndex = 0;
        this.outputTabs.Size = new System.Drawing.Size(882, 534);
        this.outputTabs.TabIndex = 45;
        // 
        // TabPageDelimitedFields
        // 
        this.outputMappingTab.AutoScroll = true;
        this.outputMappingTab.Controls.Add(this.dataFormatGroup);
        this.outputMappingTab.Controls.Add(this.dataFilterDownButton);
        this.outputMappingTab.Controls.Add(this.dataRangeGroup);
        this.outputMappingTab.Controls.Add(this.dataHasHeaderCheck);
        this.outputMappingTab.Controls.Add(this.dataFilterUpButton);
        this.outputMappingTab.Controls.Add(this.dataFilterDeleteButton);
        this.outputMappingTab.Controls.Add(this.dataGrid);
        this.outputMappingTab.Controls.Add(this.dataFilterGroup);
        this.outputMappingTab.Location = new System.Drawing.Point(4, 22);
        this.outputMappingTab.Name = "TabPageDelimitedFields";
        this.outputMappingTab.Padding = new System.Windows.Forms.Padding(3);
        this.outputMappingTab.Size = new System.Drawing.Size(874, 508);
        this.outputMappingTab.TabIndex = 0;
        this.outputMappingTab.Text = "Delimited Fields";
        this.outputMappingTab.UseVisualStyleBackColor = true;
        // 
        // gbSource
        // 
        this.dataFormatGroup.Controls.Add(this.dataFormatTextRadio);
        this.dataFormatGroup.Controls.Add(this.dataFormatPrefixBox);
        this.dataFormatGroup.Controls.Add(this.dataFormatSuffixBox);
        this.dataFormatGroup.Controls.Add(this.dataFormatNumberRadio);
        this.dataFormatGroup.Controls.Add(this.dataFormatDateRadio);
        this.dataFormatGroup.Location = new System.Drawing.Point(6, 6);
        this.dataFormatGroup.Name = "gbSource";
        this.dataFormatGroup.Size = new System.Drawing.Size(267, 96);
        this.dataFormatGroup.TabIndex = 38;
        this.dataFormatGroup.TabStop = false;
        this.dataFormatGroup.Text = "File Source";
        this.dataFormatGroup.Enter += new System.EventHandler(this.HandleThirdGridNoOp);
        // 
        // starts
        // 
        this.dataFormatTextRadio.AutoSize = true;
        this.dataFormatTextRadio.Location = new System.Drawing.Point(6, 43);
        this.dataFormatTextRadio.Name = "starts";
        this.dataFormatTextRadio.Size = new System.Drawing.Size(103, 17);
        this.dataFormatTextRadio.TabIndex = 35;
        this.dataFormatTextRadio.TabStop = true;
        this.dataFormatTextRadio.Text = "Starts At Delimiter";
        this.dataFormatTextRadio.UseVisualStyleBackColor = true;
        this.dataFormatTextRadio.CheckedChanged += new System.EventHandler(this.SetSecondGridBeginAt2);
        // 
        // txtStartsDelimitStart
        // 
        this.dataFormatPrefixBox.Location = new System.Drawing.Point(126, 41);
        this.dataFormatPrefixBox.Name = "txtStartsDelimitStart";
        this.dataFormatPrefixBox.Size = new System.Drawing.Size(34, 20);
        this.dataFormatPrefixBox.TabIndex = 34;
        this.dataFormatPrefixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySecondGridBeginRow(sender, null);
        }
        );
        this.dataFormatPrefixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySecondGridBeginRow);
        // 
        // txtRecordDelimitStart
        // 
        this.dataFormatSuffixBox.Location = new System.Drawing.Point(126, 67);
        this.dataFormatSuffixBox.Name = "txtRecordDelimitStart";
        this.dataFormatSuffixBox.Size = new System.Drawing.Size(134, 20);
        this.dataFormatSuffixBox.TabIndex = 33;
        this.dataFormatSuffixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySecondGridBeginPhrase(sender, null);
        }
        );
        this.dataFormatSuffixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySecondGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.dataFormatNumberRadio.AutoSize = true;
        this.dataFormatNumberRadio.Location = new System.Drawing.Point(6, 67);
        this.dataFormatNumberRadio.Name = "fixedWidth";
        this.dataFormatNumberRadio.Size = new System.Drawing.Size(115, 17);
        this.dataFormatNumberRadio.TabIndex = 1;
        this.dataFormatNumberRadio.TabStop = true;
        this.dataFormatNumberRadio.Text = "Fixed Width Records";
        this.dataFormatNumberRadio.UseVisualStyleBackColor = true;
        this.dataFormatNumberRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataBeginsAt = 3;
            BindSampleData();
        }
        );
        // 
        // fileFormat
        // 
        this.dataFormatDateRadio.AutoSize = true;
        this.dataFormatDateRadio.Location = new System.Drawing.Point(6, 19);
        this.dataFormatDateRadio.Name = "fileFormat";
        this.dataFormatDateRadio.Size = new System.Drawing.Size(103, 17);
        this.dataFormatDateRadio.TabIndex = 0;
        this.dataFormatDateRadio.TabStop = true;
        this.dataFormatDateRadio.Text = "Delimited File:";
        this.dataFormatDateRadio.UseVisualStyleBackColor = true;
        this.dataFormatDateRadio.CheckedChanged += new System.EventHandler(this.SetSecondGridBeginAt1);
        // 
        // btnDown
        // 
        this.dataFilterDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dataFilterDownButton.Location = new System.Drawing.Point(811, 321);
        this.dataFilterDownButton.Name = "btnDown";
        this.dataFilterDownButton.Size = new System.Drawing.Size(57, 37);
        this.dataFilterDownButton.TabIndex = 44;
        this.dataFilterDownButton.Text = "Down";
        this.dataFilterDownButton.UseVisualStyleBackColor = true;
        this.dataFilterDownButton.Click += new System.EventHandler(this.MoveFirstGridRowDown);
        // 
        // gbOptions
        // 
        this.dataRangeGroup.Controls.Add(this.dataRangeAllRadio);
        this.dataRangeGroup.Controls.Add(this.dataStartRowBox);
        this.dataRangeGroup.Controls.Add(this.dataEndRowBox);
        this.dataRangeGroup.Controls.Add(this.dataRangeSelectedRadio);
        this.dataRangeGroup.Controls.Add(this.dataRangeFilteredRadio);
        this.dataRangeGroup.Location = new System.Drawing.Point(279, 6);
        this.dataRangeGroup.Name = "gbOptions";
        this.dataRangeGroup.Size = new System.Drawing.Size(267, 96);
        this.dataRangeGroup.TabIndex = 39;
        this.dataRangeGroup.TabStop = false;
        this.dataRangeGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.dataRangeAllRadio.AutoSize = true;
        this.dataRangeAllRadio.Location = new System.Drawing.Point(6, 41);
        this.dataRangeAllRadio.Name = "ends";
        this.dataRangeAllRadio.Size = new System.Drawing.Size(103, 17);
        this.dataRangeAllRadio.TabIndex = 37;
        this.dataRangeAllRadio.TabStop = true;
        this.dataRangeAllRadio.Text = "Ends At Delimiter";
        this.dataRangeAllRadio.UseVisualStyleBackColor = true;
        this.dataRangeAllRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataEndsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtEndsDelimitStart
        // 
        this.dataStartRowBox.Location = new System.Drawing.Point(126, 39);
        this.dataStartRowBox.Name = "txtEndsDelimitStart";
        this.dataStartRowBox.Size = new System.Drawing.Size(34, 20);
        this.dataStartRowBox.TabIndex = 36;
        this.dataStartRowBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySecondGridEndRow(sender, null);
        }
        );
        this.dataStartRowBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySecondGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.dataEndRowBox.Location = new System.Drawing.Point(127, 64);
        this.dataEndRowBox.Name = "txtRecordDelimit";
        this.dataEndRowBox.Size = new System.Drawing.Size(134, 20);
        this.dataEndRowBox.TabIndex = 36;
        this.dataEndRowBox.TextChanged += new System.EventHandler(this.OnSecondGridEndPhraseEntered);
        this.dataEndRowBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySecondGridEndPhrase);
        // 
        // starts
        // 
        this.dataRangeSelectedRadio.AutoSize = true;
        this.dataRangeSelectedRadio.Location = new System.Drawing.Point(6, 19);
        this.dataRangeSelectedRadio.Name = "starts";
        this.dataRangeSelectedRadio.Size = new System.Drawing.Size(77, 17);
        this.dataRangeSelectedRadio.TabIndex = 34;
        this.dataRangeSelectedRadio.TabStop = true;
        this.dataRangeSelectedRadio.Text = "Starts At Delimiter";
        this.dataRangeSelectedRadio.UseVisualStyleBackColor = true;
        this.dataRangeSelectedRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataEndsAt = 1;
            BindSampleData();
        }
        );
        // 
        // optDelimited
        // 
        this.dataRangeFilteredRadio.AutoSize = true;
        this.dataRangeFilteredRadio.Location = new System.Drawing.Point(6, 67);
        this.dataRangeFilteredRadio.Name = "optDelimited";
        this.dataRangeFilteredRadio.Size = new System.Drawing.Size(112, 17);
        this.dataRangeFilteredRadio.TabIndex = 35;
        this.dataRangeFilteredRadio.TabStop = true;
        this.dataRangeFilteredRadio.Text = "Delimited Records";
        this.dataRangeFilteredRadio.UseVisualStyleBackColor = true;
        this.dataRangeFilteredRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(2).DataEndsAt = 3;
            BindSampleData();
        }
        );
        // 
        // chkUseColumnHeaders
        // 
        this.dataHasHeaderCheck.AutoSize = true;
        this.dataHasHeaderCheck.Location = new System.Drawing.Point(552, 6);
        this.dataHasHeaderCheck.Name = "chkUseColumnHeaders";
        this.dataHasHeaderCheck.Size = new System.Drawing.Size(128, 17);
        this.dataHasHeaderCheck.TabIndex = 41;
        this.dataHasHeaderCheck.Text = "Add Column Headers";
        this.dataHasHeaderCheck.UseVisualStyleBackColor = true;
        this.dataHasHeaderCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMapTypes.FindByID(2).UseColHeaders = (sender as CheckBox).Checked;
            BindSampleData();
        }
        );
        // 
        // btnUp
        // 
        this.dataFilterUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dataFilterUpButton.Location = new System.Drawing.Point(811, 278);
        this.dataFilterUpButton.Name = "btnUp";
        this.dataFilterUpButton.Size = new System.Drawing.Size(57, 37);
        this.dataFilterUpButton.TabIndex = 43;
        this.dataFilterUpButton.Text = "Up";
        this.dataFilterUpButton.UseVisualStyleBackColor = true;
        this.dataFilterUpButton.Click += new System.EventHandler(this.MoveFirstGridRowUp);
        // 
        // btnAddMapping
        // 
        this.dataFilterDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dataFilterDeleteButton.Location = new System.Drawing.Point(811, 364);
        this.dataFilterDeleteButton.Name = "btnAddMapping";
        this.dataFilterDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.dataFilterDeleteButton.TabIndex = 42;
        this.dataFilterDeleteButton.Text = "Add";
        this.dataFilterDeleteButton.UseVisualStyleBackColor = true;
        this.dataFilterDeleteButton.Click += new System.EventHandler(this.DeleteFirstGridRow);
        // 
        // dgvDataHeaderMarkup
        // 
        this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGrid.ColumnHeadersVisible = false;
        this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataIdColumn,
            this.dataNameColumn,
            this.dataTypeColumn,
            this.dataValueColumn,
            this.dataNoteColumn});
        this.dataGrid.Location = new System.Drawing.Point(6, 108);
        this.dataGrid.Name = "dgvDataHeaderMarkup";
        this.dataGrid.ReadOnly = true;
        this.dataGrid.RowHeadersVisible = false;
        this.dataGrid.Size = new System.Drawing.Size(862, 148);
        this.dataGrid.TabIndex = 40;
        // 
        // Column1
        // 
        this.dataIdColumn.HeaderText = "Column1";
        this.dataIdColumn.Name = "Column1";
        this.dataIdColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.dataNameColumn.HeaderText = "Column2";
        this.dataNameColumn.Name = "Column2";
        this.dataNameColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.dataTypeColumn.HeaderText = "Column3";
        this.dataTypeColumn.Name = "Column3";
        this.dataTypeColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.dataValueColumn.HeaderText = "Column4";
        this.dataValueColumn.Name = "Column4";
        this.dataValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.dataNoteColumn.HeaderText = "Column5";
        this.dataNoteColumn.Name = "Column5";
        this.dataNoteColumn.ReadOnly = true;
        // 
        // gbMapping
        // 
        this.dataFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dataFilterGroup.Controls.Add(this.dataFilterGrid);
        this.dataFilterGroup.Location = new System.Drawing.Point(6, 262);
        this.dataFilterGroup.Name = "gbMapping";
        this.dataFilterGroup.Size = new System.Drawing.Size(799, 242);
        this.dataFilterGroup.TabIndex = 37;
        this.dataFilterGroup.TabStop = false;
        this.dataFilterGroup.Text = "Mapping";
        this.dataFilterGroup.Enter += new System.EventHandler(delegate(object sender, EventArgs e)
        {
        }
        );
        // 
        // dgvFixedWidthMarkup
        // 
        this.dataFilterGrid.AllowUserToDeleteRows = false;
        this.dataFilterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataFilterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outputOptionsFieldColumn,
            this.outputOptionsTypeColumn});
        this.dataFilterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataFilterGrid.Location = new System.Drawing.Point(3, 16);
        this.dataFilterGrid.Name = "dgvFixedWidthMarkup";
        this.dataFilterGrid.Size = new System.Drawing.Size(793, 223);
        this.dataFilterGrid.TabIndex = 8;
        this.dataFilterGrid.Enter += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            UpdateButtonStates(sender);
        }
        );
        this.dataFilterGrid.Leave += new System.EventHandler(this.RefreshFirstGridState);
        this.dataFilterGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateMappingCell(sender, e);
        }
        );
        this.dataFilterGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetachPhraseComboEditor);
        this.dataFilterGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ApplyFirstGridEditMode);
        this.dataFilterGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                this.activeComboEditor = (ComboBox)e.Control;
                activeComboEditor.SelectedIndexChanged += new EventHandler(this.OnComboSelectionChanged);
                EnterEditMode();
            }
        }
        );
        this.dataFilterGrid.CurrentCellChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            UpdateButtonStates(sender);
        }
        );
        // 
        // Column1
        // 
        this.outputOptionsFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.outputOptionsFieldColumn.FillWeight = 50F;
        this.outputOptionsFieldColumn.HeaderText = "Column Name";
        this.outputOptionsFieldColumn.Name = "Column1";
        this.outputOptionsFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.outputOptionsTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.outputOptionsTypeColumn.FillWeight = 50F;
        this.outputOptionsTypeColumn.HeaderText = "XML Node or .NET Field Name";
        this.outputOptionsTypeColumn.Name = "Column2";
        this.outputOptionsTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // TabPageFixedWidthFields
        // 
        this.outputPreviewTab.AutoScroll = true;
        this.outputPreviewTab.Controls.Add(this.outputOptionsDownButton);
        this.outputPreviewTab.Controls.Add(this.outputPathGroup);
        this.outputPreviewTab.Controls.Add(this.outputEncodingGroup);
        this.outputPreviewTab.Controls.Add(this.outputOptionsUpButton);
        this.outputPreviewTab.Controls.Add(this.outputOptionsDeleteButton);
        this.outputPreviewTab.Controls.Add(this.outputOpenCheck);
        this.outputPreviewTab.Controls.Add(this.outputPreviewGrid);
        this.outputPreviewTab.Controls.Add(this.outputOptionsGroup);
        this.outputPreviewTab.Location = new System.Drawing.Point(4, 22);
        this.outputPreviewTab.Name = "TabPageFixedWidthFields";
        this.outputPreviewTab.Padding = new System.Windows.Forms.Padding(3);
        this.outputPreviewTab.Size = new System.Drawing.Size(874, 508);
        this.outputPreviewTab.TabIndex = 1;
        this.outputPreviewTab.Text = "Fixed Width Fields";
        this.outputPreviewTab.UseVisualStyleBackColor = true;
        // 
        // btnDown
        // 
        this.outputOptionsDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.outputOptionsDownButton.Location = new System.Drawing.Point(811, 319);
        this.outputOptionsDownButton.Name = "btnDown";
        this.outputOptionsDownButton.Size = new System.Drawing.Size(57, 37);
        this.outputOptionsDownButton.TabIndex = 44;
        this.outputOptionsDownButton.Text = "Down";
        this.outputOptionsDownButton.UseVisualStyleBackColor = true;
        this.outputOptionsDownButton.Click += new System.EventHandler(this.MoveSecondGridRowDown);
        // 
        // gbSource
        // 
        this.outputPathGroup.Controls.Add(this.outputPathRadio);
        this.outputPathGroup.Controls.Add(this.outputFolderBox);
        this.outputPathGroup.Controls.Add(this.outputFileBox);
        this.outputPathGroup.Controls.Add(this.outputNewFileRadio);
        this.outputPathGroup.Controls.Add(this.outputAppendRadio);
        this.outputPathGroup.Location = new System.Drawing.Point(6, 4);
        this.outputPathGroup.Name = "gbSource";
        this.outputPathGroup.Size = new System.Drawing.Size(267, 96);
        this.outputPathGroup.TabIndex = 43;
        this.outputPathGroup.TabStop = false;
        this.outputPathGroup.Text = "File Source";
        // 
        // starts
        // 
        this.outputPathRadio.AutoSize = true;
        this.outputPathRadio.Location = new System.Drawing.Point(6, 43);
        this.outputPathRadio.Name = "starts";
        this.outputPathRadio.Size = new System.Drawing.Size(103, 17);
        this.outputPathRadio.TabIndex = 35;
        this.outputPathRadio.TabStop = true;
        this.outputPathRadio.Text = "Starts At Delimiter";
        this.outputPathRadio.UseVisualStyleBackColor = true;
        this.outputPathRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataBeginsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtStartsDelimitStart
        // 
        this.outputFolderBox.Location = new System.Drawing.Point(126, 41);
        this.outputFolderBox.Name = "txtStartsDelimitStart";
        this.outputFolderBox.Size = new System.Drawing.Size(34, 20);
        this.outputFolderBox.TabIndex = 34;
        this.outputFolderBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyThirdGridBeginRow(sender, null);
        }
        );
        this.outputFolderBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyThirdGridBeginRow);
        // 
        // txtRecordDelimitStart
        // 
        this.outputFileBox.Location = new System.Drawing.Point(126, 67);
        this.outputFileBox.Name = "txtRecordDelimitStart";
        this.outputFileBox.Size = new System.Drawing.Size(134, 20);
        this.outputFileBox.TabIndex = 33;
        this.outputFileBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyThirdGridBeginPhrase(sender, null);
        }
        );
        this.outputFileBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyThirdGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.outputNewFileRadio.AutoSize = true;
        this.outputNewFileRadio.Location = new System.Drawing.Point(6, 67);
        this.outputNewFileRadio.Name = "fixedWidth";
        this.outputNewFileRadio.Size = new System.Drawing.Size(115, 17);
        this.outputNewFileRadio.TabIndex = 1;
        this.outputNewFileRadio.TabStop = true;
        this.outputNewFileRadio.Text = "Fixed Width Records";
        this.outputNewFileRadio.UseVisualStyleBackColor = true;
        this.outputNewFileRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataBeginsAt = 3;
            BindSampleData();
        }
        );
        // 
        // fileFormat
        // 
        this.outputAppendRadio.AutoSize = true;
        this.outputAppendRadio.Location = new System.Drawing.Point(6, 19);
        this.outputAppendRadio.Name = "fileFormat";
        this.outputAppendRadio.Size = new System.Drawing.Size(103, 17);
        this.outputAppendRadio.TabIndex = 0;
        this.outputAppendRadio.TabStop = true;
        this.outputAppendRadio.Text = "Delimited File:";
        this.outputAppendRadio.UseVisualStyleBackColor = true;
        this.outputAppendRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataBeginsAt = 1;
            BindSampleData();
        }
        );
        // 
        // gbOptions
        // 
        this.outputEncodingGroup.Controls.Add(this.outputUtf8Radio);
        this.outputEncodingGroup.Controls.Add(this.outputDelimiterBox);
        this.outputEncodingGroup.Controls.Add(this.outputQuoteBox);
        this.outputEncodingGroup.Controls.Add(this.outputAsciiRadio);
        this.outputEncodingGroup.Controls.Add(this.outputUnicodeRadio);
        this.outputEncodingGroup.Location = new System.Drawing.Point(279, 4);
        this.outputEncodingGroup.Name = "gbOptions";
        this.outputEncodingGroup.Size = new System.Drawing.Size(267, 96);
        this.outputEncodingGroup.TabIndex = 44;
        this.outputEncodingGroup.TabStop = false;
        this.outputEncodingGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.outputUtf8Radio.AutoSize = true;
        this.outputUtf8Radio.Location = new System.Drawing.Point(6, 41);
        this.outputUtf8Radio.Name = "ends";
        this.outputUtf8Radio.Size = new System.Drawing.Size(103, 17);
        this.outputUtf8Radio.TabIndex = 37;
        this.outputUtf8Radio.TabStop = true;
        this.outputUtf8Radio.Text = "Ends At Delimiter";
        this.outputUtf8Radio.UseVisualStyleBackColor = true;
        this.outputUtf8Radio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataEndsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtEndsDelimitStart
        // 
        this.outputDelimiterBox.Location = new System.Drawing.Point(126, 39);
        this.outputDelimiterBox.Name = "txtEndsDelimitStart";
        this.outputDelimiterBox.Size = new System.Drawing.Size(34, 20);
        this.outputDelimiterBox.TabIndex = 36;
        this.outputDelimiterBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyThirdGridEndRow(sender, null);
        }
        );
        this.outputDelimiterBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyThirdGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.outputQuoteBox.Location = new System.Drawing.Point(127, 64);
        this.outputQuoteBox.Name = "txtRecordDelimit";
        this.outputQuoteBox.Size = new System.Drawing.Size(134, 20);
        this.outputQuoteBox.TabIndex = 36;
        this.outputQuoteBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyThirdGridEndPhrase(sender, new System.ComponentModel.CancelEventArgs());
        }
        );
        this.outputQuoteBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyThirdGridEndPhrase);
        // 
        // starts
        // 
        this.outputAsciiRadio.AutoSize = true;
        this.outputAsciiRadio.Location = new System.Drawing.Point(6, 19);
        this.outputAsciiRadio.Name = "starts";
        this.outputAsciiRadio.Size = new System.Drawing.Size(77, 17);
        this.outputAsciiRadio.TabIndex = 34;
        this.outputAsciiRadio.TabStop = true;
        this.outputAsciiRadio.Text = "Starts At Delimiter";
        this.outputAsciiRadio.UseVisualStyleBackColor = true;
        this.outputAsciiRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataEndsAt = 1;
            BindSampleData();
        }
        );
        // 
        // optDelimited
        // 
        this.outputUnicodeRadio.AutoSize = true;
        this.outputUnicodeRadio.Location = new System.Drawing.Point(6, 67);
        this.outputUnicodeRadio.Name = "optDelimited";
        this.outputUnicodeRadio.Size = new System.Drawing.Size(112, 17);
        this.outputUnicodeRadio.TabIndex = 35;
        this.outputUnicodeRadio.TabStop = true;
        this.outputUnicodeRadio.Text = "Delimited Records";
        this.outputUnicodeRadio.UseVisualStyleBackColor = true;
        this.outputUnicodeRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(3).DataEndsAt = 3;
            BindSampleData();
        }
        );
        // 
        // btnUse
        // 
        this.outputOptionsUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.outputOptionsUpButton.Location = new System.Drawing.Point(811, 276);
        this.outputOptionsUpButton.Name = "btnUse";
        this.outputOptionsUpButton.Size = new System.Drawing.Size(57, 37);
        this.outputOptionsUpButton.TabIndex = 43;
        this.outputOptionsUpButton.Text = "Up";
        this.outputOptionsUpButton.UseVisualStyleBackColor = true;
        this.outputOptionsUpButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            MoveSelectedRowUp(outputOptionsGrid);
        }
        );
        // 
        // btnAddMapping
        // 
        this.outputOptionsDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.outputOptionsDeleteButton.Location = new System.Drawing.Point(811, 362);
        this.outputOptionsDeleteButton.Name = "btnAddMapping";
        this.outputOptionsDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.outputOptionsDeleteButton.TabIndex = 42;
        this.outputOptionsDeleteButton.Text = "Add";
        this.outputOptionsDeleteButton.UseVisualStyleBackColor = true;
        this.outputOptionsDeleteButton.Click += new System.EventHandler(this.DeleteSecondGridRow);
        // 
        // chkUseColumnHeaders
        // 
        this.outputOpenCheck.AutoSize = true;
        this.outputOpenCheck.Location = new System.Drawing.Point(552, 4);
        this.outputOpenCheck.Name = "chkUseColumnHeaders";
        this.outputOpenCheck.Size = new System.Drawing.Size(128, 17);
        this.outputOpenCheck.TabIndex = 46;
        this.outputOpenCheck.Text = "Add Column Headers";
        this.outputOpenCheck.UseVisualStyleBackColor = true;
        this.outputOpenCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMapTypes.FindByID(3).UseColHeaders = (sender as CheckBox).Checked;
            BindSampleData();
        }
        );
        // 
        // dgvDataHeaderMarkup
        // 
        this.outputPreviewGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.outputPreviewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.outputPreviewGrid.ColumnHeadersVisible = false;
        this.outputPreviewGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outputPreviewIdColumn,
            this.outputPreviewNameColumn,
            this.outputPreviewTypeColumn,
            this.outputPreviewValueColumn,
            this.outputPreviewNoteColumn});
        this.outputPreviewGrid.Location = new System.Drawing.Point(6, 106);
        this.outputPreviewGrid.Name = "dgvDataHeaderMarkup";
        this.outputPreviewGrid.ReadOnly = true;
        this.outputPreviewGrid.RowHeadersVisible = false;
        this.outputPreviewGrid.Size = new System.Drawing.Size(862, 148);
        this.outputPreviewGrid.TabIndex = 45;
        // 
        // Column1
        // 
        this.outputPreviewIdColumn.HeaderText = "Column1";
        this.outputPreviewIdColumn.Name = "Column1";
        this.outputPreviewIdColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.outputPreviewNameColumn.HeaderText = "Column2";
        this.outputPreviewNameColumn.Name = "Column2";
        this.outputPreviewNameColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.outputPreviewTypeColumn.HeaderText = "Column3";
        this.outputPreviewTypeColumn.Name = "Column3";
        this.outputPreviewTypeColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.outputPreviewValueColumn.HeaderText = "Column4";
        this.outputPreviewValueColumn.Name = "Column4";
        this.outputPreviewValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.outputPreviewNoteColumn.HeaderText = "Column5";
        this.outputPreviewNoteColumn.Name = "Column5";
        this.outputPreviewNoteColumn.ReadOnly = true;
        // 
        // gbMapping
        // 
        this.outputOptionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.outputOptionsGroup.Controls.Add(this.outputOptionsGrid);
        this.outputOptionsGroup.Location = new System.Drawing.Point(12, 260);
        this.outputOptionsGroup.Name = "gbMapping";
        this.outputOptionsGroup.Size = new System.Drawing.Size(793, 242);
        this.outputOptionsGroup.TabIndex = 42;
        this.outputOptionsGroup.TabStop = false;
        this.outputOptionsGroup.Text = "Mapping";
        // 
        // dgvFixedWidthMarkup
        // 
        this.outputOptionsGrid.AllowUserToDeleteRows = false;
        this.outputOptionsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.outputOptionsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outputOptionsModeColumn,
            this.outputOptionsStateColumn});
        this.outputOptionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.outputOptionsGrid.Location = new System.Drawing.Point(3, 16);
        this.outputOptionsGrid.Name = "dgvFixedWidthMarkup";
        this.outputOptionsGrid.Size = new System.Drawing.Size(787, 223);
        this.outputOptionsGrid.TabIndex = 8;
        this.outputOptionsGrid.Enter += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            UpdateButtonStates(sender);
        }
        );
        this.outputOptionsGrid.Leave += new System.EventHandler(this.RefreshSecondGridState);
        this.outputOptionsGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateMappingCell(sender, e);
        }
        );
        this.outputOptionsGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
        {
            if (this.activeComboEditor != null)
            {
                this.activeComboEditor.SelectedIndexChanged -= new System.EventHandler(this.OnComboSelectionChanged);
                activeComboEditor = null;
            }
        }
        );
        this.outputOptionsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                    dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                else
                    dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
        );
        this.outputOptionsGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.AttachPhraseComboEditor);
        this.outputOptionsGrid.CurrentCellChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            UpdateButtonStates(sender);
        }
        );
        // 
        // Column1
        // 
        this.outputOptionsModeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.outputOptionsModeColumn.FillWeight = 50F;
        this.outputOptionsModeColumn.HeaderText = "Column Name";
        this.outputOptionsModeColumn.Name = "Column1";
        this.outputOptionsModeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.outputOptionsStateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.outputOptionsStateColumn.FillWeight = 50F;
        this.outputOptionsStateColumn.HeaderText = "XML Node or .NET Field Name";
        this.outputOptionsStateColumn.Name = "Column2";
        this.outputOptionsStateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // TabPageDataHeaderFields
        // 
        this.reviewTab.Controls.Add(this.reviewTabs);
        this.reviewTab.Location = new System.Drawing.Point(4, 22);
        this.reviewTab.Name = "TabPageDataHeaderFields";
        this.reviewTab.Padding = new System.Windows.Forms.Padding(3);
        this.reviewTab.Size = new System.Drawing.Size(882, 534);
        this.reviewTab.TabIndex = 3;
        this.reviewTab.Text = "Data Header Fields";
        this.reviewTab.UseVisualStyleBackColor = true;
        // 
        // TabControlDataHeader
        // 
        this.reviewTabs.Controls.Add(this.reviewDetailTab);
        this.reviewTabs.Controls.Add(this.reviewSummaryTab);
        this.reviewTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reviewTabs.Location = new System.Drawing.Point(3, 3);
        this.reviewTabs.Name = "TabControlDataHeader";
        this.reviewTabs.SelectedIndex = 0;
        this.reviewTabs.Size = new System.Drawing.Size(876, 528);
        this.reviewTabs.TabIndex = 46;
        // 
        // TabPageDelimitedFields
        // 
        this.reviewDetailTab.AutoScroll = true;
        this.reviewDetailTab.Controls.Add(this.reviewFilterDownButton);
        this.reviewDetailTab.Controls.Add(this.reviewFilterUpButton);
        this.reviewDetailTab.Controls.Add(this.reviewFilterDeleteButton);
        this.reviewDetailTab.Controls.Add(this.reviewRangeGroup);
        this.reviewDetailTab.Controls.Add(this.reviewFormatGroup);
        this.reviewDetailTab.Controls.Add(this.reviewHasHeaderCheck);
        this.reviewDetailTab.Controls.Add(this.reviewGrid);
        this.reviewDetailTab.Controls.Add(this.reviewFilterGroup);
        this.reviewDetailTab.Location = new System.Drawing.Point(4, 22);
        this.reviewDetailTab.Name = "TabPageDelimitedFields";
        this.reviewDetailTab.Padding = new System.Windows.Forms.Padding(3);
        this.reviewDetailTab.Size = new System.Drawing.Size(868, 502);
        this.reviewDetailTab.TabIndex = 0;
        this.reviewDetailTab.Text = "Delimited Fields";
        this.reviewDetailTab.UseVisualStyleBackColor = true;
        // 
        // btnDown
        // 
        this.reviewFilterDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.reviewFilterDownButton.Location = new System.Drawing.Point(805, 321);
        this.reviewFilterDownButton.Name = "btnDown";
        this.reviewFilterDownButton.Size = new System.Drawing.Size(57, 37);
        this.reviewFilterDownButton.TabIndex = 44;
        this.reviewFilterDownButton.Text = "Down";
        this.reviewFilterDownButton.UseVisualStyleBackColor = true;
        this.reviewFilterDownButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            MoveSelectedRowDown(reviewFilterGrid);
        }
        );
        // 
        // btnUp
        // 
        this.reviewFilterUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.reviewFilterUpButton.Location = new System.Drawing.Point(805, 278);
        this.reviewFilterUpButton.Name = "btnUp";
        this.reviewFilterUpButton.Size = new System.Drawing.Size(57, 37);
        this.reviewFilterUpButton.TabIndex = 43;
        this.reviewFilterUpButton.Text = "Up";
        this.reviewFilterUpButton.UseVisualStyleBackColor = true;
        this.reviewFilterUpButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            MoveSelectedRowUp(reviewFilterGrid);
        }
        );
        // 
        // btnAddMapping
        // 
        this.reviewFilterDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.reviewFilterDeleteButton.Location = new System.Drawing.Point(805, 364);
        this.reviewFilterDeleteButton.Name = "btnAddMapping";
        this.reviewFilterDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.reviewFilterDeleteButton.TabIndex = 42;
        this.reviewFilterDeleteButton.Text = "Add";
        this.reviewFilterDeleteButton.UseVisualStyleBackColor = true;
        this.reviewFilterDeleteButton.Click += new System.EventHandler(this.DeleteThirdGridRow);
        // 
        // gbSource
        // 
        this.reviewRangeGroup.Controls.Add(this.reviewRangeAllRadio);
        this.reviewRangeGroup.Controls.Add(this.reviewStartBox);
        this.reviewRangeGroup.Controls.Add(this.reviewEndBox);
        this.reviewRangeGroup.Controls.Add(this.reviewRangeSelectedRadio);
        this.reviewRangeGroup.Controls.Add(this.reviewRangeFilteredRadio);
        this.reviewRangeGroup.Location = new System.Drawing.Point(6, 6);
        this.reviewRangeGroup.Name = "gbSource";
        this.reviewRangeGroup.Size = new System.Drawing.Size(267, 96);
        this.reviewRangeGroup.TabIndex = 38;
        this.reviewRangeGroup.TabStop = false;
        this.reviewRangeGroup.Text = "File Source";
        // 
        // starts
        // 
        this.reviewRangeAllRadio.AutoSize = true;
        this.reviewRangeAllRadio.Location = new System.Drawing.Point(6, 43);
        this.reviewRangeAllRadio.Name = "starts";
        this.reviewRangeAllRadio.Size = new System.Drawing.Size(103, 17);
        this.reviewRangeAllRadio.TabIndex = 35;
        this.reviewRangeAllRadio.TabStop = true;
        this.reviewRangeAllRadio.Text = "Starts At Delimiter";
        this.reviewRangeAllRadio.UseVisualStyleBackColor = true;
        this.reviewRangeAllRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataBeginsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtStartsDelimitStart
        // 
        this.reviewStartBox.Location = new System.Drawing.Point(126, 41);
        this.reviewStartBox.Name = "txtStartsDelimitStart";
        this.reviewStartBox.Size = new System.Drawing.Size(34, 20);
        this.reviewStartBox.TabIndex = 34;
        this.reviewStartBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFourthGridBeginRow(sender, null);
        }
        );
        this.reviewStartBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFourthGridBeginRow);
        // 
        // txtRecordDelimitStart
        // 
        this.reviewEndBox.Location = new System.Drawing.Point(126, 67);
        this.reviewEndBox.Name = "txtRecordDelimitStart";
        this.reviewEndBox.Size = new System.Drawing.Size(134, 20);
        this.reviewEndBox.TabIndex = 33;
        this.reviewEndBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFourthGridBeginPhrase(sender, null);
        }
        );
        this.reviewEndBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFourthGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.reviewRangeSelectedRadio.AutoSize = true;
        this.reviewRangeSelectedRadio.Location = new System.Drawing.Point(6, 67);
        this.reviewRangeSelectedRadio.Name = "fixedWidth";
        this.reviewRangeSelectedRadio.Size = new System.Drawing.Size(115, 17);
        this.reviewRangeSelectedRadio.TabIndex = 1;
        this.reviewRangeSelectedRadio.TabStop = true;
        this.reviewRangeSelectedRadio.Text = "Fixed Width Records";
        this.reviewRangeSelectedRadio.UseVisualStyleBackColor = true;
        this.reviewRangeSelectedRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataBeginsAt = 3;
            BindSampleData();
        }
        );
        // 
        // fileFormat
        // 
        this.reviewRangeFilteredRadio.AutoSize = true;
        this.reviewRangeFilteredRadio.Location = new System.Drawing.Point(6, 19);
        this.reviewRangeFilteredRadio.Name = "fileFormat";
        this.reviewRangeFilteredRadio.Size = new System.Drawing.Size(103, 17);
        this.reviewRangeFilteredRadio.TabIndex = 0;
        this.reviewRangeFilteredRadio.TabStop = true;
        this.reviewRangeFilteredRadio.Text = "Delimited File:";
        this.reviewRangeFilteredRadio.UseVisualStyleBackColor = true;
        this.reviewRangeFilteredRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataBeginsAt = 1;
            BindSampleData();
        }
        );
        // 
        // gbOptions
        // 
        this.reviewFormatGroup.Controls.Add(this.reviewFormatTextRadio);
        this.reviewFormatGroup.Controls.Add(this.reviewPrefixBox);
        this.reviewFormatGroup.Controls.Add(this.reviewSuffixBox);
        this.reviewFormatGroup.Controls.Add(this.reviewFormatNumberRadio);
        this.reviewFormatGroup.Controls.Add(this.reviewFormatDateRadio);
        this.reviewFormatGroup.Location = new System.Drawing.Point(279, 6);
        this.reviewFormatGroup.Name = "gbOptions";
        this.reviewFormatGroup.Size = new System.Drawing.Size(267, 96);
        this.reviewFormatGroup.TabIndex = 39;
        this.reviewFormatGroup.TabStop = false;
        this.reviewFormatGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.reviewFormatTextRadio.AutoSize = true;
        this.reviewFormatTextRadio.Location = new System.Drawing.Point(6, 41);
        this.reviewFormatTextRadio.Name = "ends";
        this.reviewFormatTextRadio.Size = new System.Drawing.Size(103, 17);
        this.reviewFormatTextRadio.TabIndex = 37;
        this.reviewFormatTextRadio.TabStop = true;
        this.reviewFormatTextRadio.Text = "Ends At Delimiter";
        this.reviewFormatTextRadio.UseVisualStyleBackColor = true;
        this.reviewFormatTextRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).DataEndsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtEndsDelimitStart
        // 
        this.reviewPrefixBox.Location = new System.Drawing.Point(126, 39);
        this.reviewPrefixBox.Name = "txtEndsDelimitStart";
        this.reviewPrefixBox.Size = new System.Drawing.Size(34, 20);
        this.reviewPrefixBox.TabIndex = 36;
        this.reviewPrefixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFourthGridEndRow(sender, null);
        }
        );
        this.reviewPrefixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFourthGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.reviewSuffixBox.Location = new System.Drawing.Point(127, 64);
        this.reviewSuffixBox.Name = "txtRecordDelimit";
        this.reviewSuffixBox.Size = new System.Drawing.Size(134, 20);
        this.reviewSuffixBox.TabIndex = 36;
        this.reviewSuffixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFourthGridEndPhrase(sender, null);
        }
        );
        this.reviewSuffixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFourthGridEndPhrase);
        // 
        // starts
        // 
        this.reviewFormatNumberRadio.AutoSize = true;
        this.reviewFormatNumberRadio.Location = new System.Drawing.Point(6, 19);
        this.reviewFormatNumberRadio.Name = "starts";
        this.reviewFormatNumberRadio.Size = new System.Drawing.Size(77, 17);
        this.reviewFormatNumberRadio.TabIndex = 34;
        this.reviewFormatNumberRadio.TabStop = true;
        this.reviewFormatNumberRadio.Text = "Starts At Delimiter";
        this.reviewFormatNumberRadio.UseVisualStyleBackColor = true;
        this.reviewFormatNumberRadio.CheckedChanged += new System.EventHandler(this.SetFourthGridEndAt1);
        // 
        // optDelimited
        // 
        this.reviewFormatDateRadio.AutoSize = true;
        this.reviewFormatDateRadio.Location = new System.Drawing.Point(6, 67);
        this.reviewFormatDateRadio.Name = "optDelimited";
        this.reviewFormatDateRadio.Size = new System.Drawing.Size(112, 17);
        this.reviewFormatDateRadio.TabIndex = 35;
        this.reviewFormatDateRadio.TabStop = true;
        this.reviewFormatDateRadio.Text = "Delimited Records";
        this.reviewFormatDateRadio.UseVisualStyleBackColor = true;
        this.reviewFormatDateRadio.CheckedChanged += new System.EventHandler(this.SetFourthGridEndAt3);
        // 
        // chkUseColumnHeaders
        // 
        this.reviewHasHeaderCheck.AutoSize = true;
        this.reviewHasHeaderCheck.Location = new System.Drawing.Point(552, 6);
        this.reviewHasHeaderCheck.Name = "chkUseColumnHeaders";
        this.reviewHasHeaderCheck.Size = new System.Drawing.Size(128, 17);
        this.reviewHasHeaderCheck.TabIndex = 41;
        this.reviewHasHeaderCheck.Text = "Add Column Headers";
        this.reviewHasHeaderCheck.UseVisualStyleBackColor = true;
        this.reviewHasHeaderCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(4).UseColHeaders = (sender as CheckBox).Checked;
            BindSampleData();
        }
        );
        // 
        // dgvDataHeaderMarkup
        // 
        this.reviewGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.reviewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.reviewGrid.ColumnHeadersVisible = false;
        this.reviewGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reviewIdColumn,
            this.reviewNameColumn,
            this.reviewTypeColumn,
            this.reviewValueColumn,
            this.reviewNoteColumn});
        this.reviewGrid.Location = new System.Drawing.Point(6, 108);
        this.reviewGrid.Name = "dgvDataHeaderMarkup";
        this.reviewGrid.ReadOnly = true;
        this.reviewGrid.RowHeadersVisible = false;
        this.reviewGrid.Size = new System.Drawing.Size(856, 148);
        this.reviewGrid.TabIndex = 40;
        // 
        // Column1
        // 
        this.reviewIdColumn.HeaderText = "Column1";
        this.reviewIdColumn.Name = "Column1";
        this.reviewIdColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.reviewNameColumn.HeaderText = "Column2";
        this.reviewNameColumn.Name = "Column2";
        this.reviewNameColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.reviewTypeColumn.HeaderText = "Column3";
        this.reviewTypeColumn.Name = "Column3";
        this.reviewTypeColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.reviewValueColumn.HeaderText = "Column4";
        this.reviewValueColumn.Name = "Column4";
        this.reviewValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.reviewNoteColumn.HeaderText = "Column5";
        this.reviewNoteColumn.Name = "Column5";
        this.reviewNoteColumn.ReadOnly = true;
        // 
        // gbMapping
        // 
        this.reviewFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.reviewFilterGroup.Controls.Add(this.reviewFilterGrid);
        this.reviewFilterGroup.Location = new System.Drawing.Point(6, 262);
        this.reviewFilterGroup.Name = "gbMapping";
        this.reviewFilterGroup.Size = new System.Drawing.Size(793, 234);
        this.reviewFilterGroup.TabIndex = 37;
        this.reviewFilterGroup.TabStop = false;
        this.reviewFilterGroup.Text = "Mapping";
        // 
        // dgvDelimitedDataHeaderMarkup
        // 
        this.reviewFilterGrid.AllowUserToDeleteRows = false;
        this.reviewFilterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.reviewFilterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.summaryFilterFieldColumn,
            this.summaryFilterOperatorColumn});
        this.reviewFilterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reviewFilterGrid.Location = new System.Drawing.Point(3, 16);
        this.reviewFilterGrid.Name = "dgvDelimitedDataHeaderMarkup";
        this.reviewFilterGrid.Size = new System.Drawing.Size(787, 215);
        this.reviewFilterGrid.TabIndex = 8;
        this.reviewFilterGrid.Enter += new System.EventHandler(this.RefreshThirdGridState);
        this.reviewFilterGrid.Leave += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            UpdateButtonStates(sender);
        }
        );
        this.reviewFilterGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateMappingCell(sender, e);
        }
        );
        this.reviewFilterGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetachSecondGridEditor);
        this.reviewFilterGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ApplySecondGridEditMode);
        this.reviewFilterGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.AttachThirdGridComboEditor);
        this.reviewFilterGrid.CurrentCellChanged += new System.EventHandler(this.RefreshSecondGridStateIfIdle);
        // 
        // Column1
        // 
        this.summaryFilterFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.summaryFilterFieldColumn.FillWeight = 50F;
        this.summaryFilterFieldColumn.HeaderText = "Column Name";
        this.summaryFilterFieldColumn.Name = "Column1";
        this.summaryFilterFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.summaryFilterOperatorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.summaryFilterOperatorColumn.FillWeight = 50F;
        this.summaryFilterOperatorColumn.HeaderText = "XML Node or .NET Field Name";
        this.summaryFilterOperatorColumn.Name = "Column2";
        this.summaryFilterOperatorColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // TabPageFixedWidthFields
        // 
        this.reviewSummaryTab.AutoScroll = true;
        this.reviewSummaryTab.Controls.Add(this.summaryRangeGroup);
        this.reviewSummaryTab.Controls.Add(this.summaryFilterDownButton);
        this.reviewSummaryTab.Controls.Add(this.summaryFormatGroup);
        this.reviewSummaryTab.Controls.Add(this.summaryHasHeaderCheck);
        this.reviewSummaryTab.Controls.Add(this.summaryFilterUpButton);
        this.reviewSummaryTab.Controls.Add(this.summaryFilterDeleteButton);
        this.reviewSummaryTab.Controls.Add(this.summaryGrid);
        this.reviewSummaryTab.Controls.Add(this.summaryFilterGroup);
        this.reviewSummaryTab.Location = new System.Drawing.Point(4, 22);
        this.reviewSummaryTab.Name = "TabPageFixedWidthFields";
        this.reviewSummaryTab.Padding = new System.Windows.Forms.Padding(3);
        this.reviewSummaryTab.Size = new System.Drawing.Size(868, 502);
        this.reviewSummaryTab.TabIndex = 1;
        this.reviewSummaryTab.Text = "Fixed Width Fields";
        this.reviewSummaryTab.UseVisualStyleBackColor = true;
        // 
        // gbSource
        // 
        this.summaryRangeGroup.Controls.Add(this.summaryRangeAllRadio);
        this.summaryRangeGroup.Controls.Add(this.summaryStartBox);
        this.summaryRangeGroup.Controls.Add(this.summaryEndBox);
        this.summaryRangeGroup.Controls.Add(this.summaryRangeSelectedRadio);
        this.summaryRangeGroup.Controls.Add(this.summaryRangeFilteredRadio);
        this.summaryRangeGroup.Location = new System.Drawing.Point(6, 4);
        this.summaryRangeGroup.Name = "gbSource";
        this.summaryRangeGroup.Size = new System.Drawing.Size(267, 96);
        this.summaryRangeGroup.TabIndex = 43;
        this.summaryRangeGroup.TabStop = false;
        this.summaryRangeGroup.Text = "File Source";
        // 
        // starts
        // 
        this.summaryRangeAllRadio.AutoSize = true;
        this.summaryRangeAllRadio.Location = new System.Drawing.Point(6, 43);
        this.summaryRangeAllRadio.Name = "starts";
        this.summaryRangeAllRadio.Size = new System.Drawing.Size(103, 17);
        this.summaryRangeAllRadio.TabIndex = 35;
        this.summaryRangeAllRadio.TabStop = true;
        this.summaryRangeAllRadio.Text = "Starts At Delimiter";
        this.summaryRangeAllRadio.UseVisualStyleBackColor = true;
        this.summaryRangeAllRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataBeginsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtStartsDelimitStart
        // 
        this.summaryStartBox.Location = new System.Drawing.Point(126, 41);
        this.summaryStartBox.Name = "txtStartsDelimitStart";
        this.summaryStartBox.Size = new System.Drawing.Size(34, 20);
        this.summaryStartBox.TabIndex = 34;
        this.summaryStartBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFifthGridBeginRow(sender, null);
        }
        );
        this.summaryStartBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFifthGridBeginRow);
        // 
        // txtRecordDelimitStart
        // 
        this.summaryEndBox.Location = new System.Drawing.Point(126, 67);
        this.summaryEndBox.Name = "txtRecordDelimitStart";
        this.summaryEndBox.Size = new System.Drawing.Size(134, 20);
        this.summaryEndBox.TabIndex = 33;
        this.summaryEndBox.TextChanged += new System.EventHandler(this.OnFifthGridBeginPhraseEntered);
        this.summaryEndBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFifthGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.summaryRangeSelectedRadio.AutoSize = true;
        this.summaryRangeSelectedRadio.Location = new System.Drawing.Point(6, 67);
        this.summaryRangeSelectedRadio.Name = "fixedWidth";
        this.summaryRangeSelectedRadio.Size = new System.Drawing.Size(115, 17);
        this.summaryRangeSelectedRadio.TabIndex = 1;
        this.summaryRangeSelectedRadio.TabStop = true;
        this.summaryRangeSelectedRadio.Text = "Fixed Width Records";
        this.summaryRangeSelectedRadio.UseVisualStyleBackColor = true;
        this.summaryRangeSelectedRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataBeginsAt = 3;
            BindSampleData();
        }
        );
        // 
        // fileFormat
        // 
        this.summaryRangeFilteredRadio.AutoSize = true;
        this.summaryRangeFilteredRadio.Location = new System.Drawing.Point(6, 19);
        this.summaryRangeFilteredRadio.Name = "fileFormat";
        this.summaryRangeFilteredRadio.Size = new System.Drawing.Size(103, 17);
        this.summaryRangeFilteredRadio.TabIndex = 0;
        this.summaryRangeFilteredRadio.TabStop = true;
        this.summaryRangeFilteredRadio.Text = "Delimited File:";
        this.summaryRangeFilteredRadio.UseVisualStyleBackColor = true;
        this.summaryRangeFilteredRadio.CheckedChanged += new System.EventHandler(this.SetFifthGridBeginAt1);
        // 
        // btnDown
        // 
        this.summaryFilterDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.summaryFilterDownButton.Location = new System.Drawing.Point(805, 319);
        this.summaryFilterDownButton.Name = "btnDown";
        this.summaryFilterDownButton.Size = new System.Drawing.Size(57, 37);
        this.summaryFilterDownButton.TabIndex = 44;
        this.summaryFilterDownButton.Text = "Down";
        this.summaryFilterDownButton.UseVisualStyleBackColor = true;
        this.summaryFilterDownButton.Click += new System.EventHandler(this.MoveFourthGridRowDown);
        // 
        // gbOptions
        // 
        this.summaryFormatGroup.Controls.Add(this.summaryFormatTextRadio);
        this.summaryFormatGroup.Controls.Add(this.summaryPrefixBox);
        this.summaryFormatGroup.Controls.Add(this.summarySuffixBox);
        this.summaryFormatGroup.Controls.Add(this.summaryFormatNumberRadio);
        this.summaryFormatGroup.Controls.Add(this.summaryFormatDateRadio);
        this.summaryFormatGroup.Location = new System.Drawing.Point(279, 4);
        this.summaryFormatGroup.Name = "gbOptions";
        this.summaryFormatGroup.Size = new System.Drawing.Size(267, 96);
        this.summaryFormatGroup.TabIndex = 44;
        this.summaryFormatGroup.TabStop = false;
        this.summaryFormatGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.summaryFormatTextRadio.AutoSize = true;
        this.summaryFormatTextRadio.Location = new System.Drawing.Point(6, 41);
        this.summaryFormatTextRadio.Name = "ends";
        this.summaryFormatTextRadio.Size = new System.Drawing.Size(103, 17);
        this.summaryFormatTextRadio.TabIndex = 37;
        this.summaryFormatTextRadio.TabStop = true;
        this.summaryFormatTextRadio.Text = "Ends At Delimiter";
        this.summaryFormatTextRadio.UseVisualStyleBackColor = true;
        this.summaryFormatTextRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(5).DataEndsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtEndsDelimitStart
        // 
        this.summaryPrefixBox.Location = new System.Drawing.Point(126, 39);
        this.summaryPrefixBox.Name = "txtEndsDelimitStart";
        this.summaryPrefixBox.Size = new System.Drawing.Size(34, 20);
        this.summaryPrefixBox.TabIndex = 36;
        this.summaryPrefixBox.TextChanged += new System.EventHandler(this.OnFifthGridEndRowEntered);
        this.summaryPrefixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFifthGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.summarySuffixBox.Location = new System.Drawing.Point(127, 64);
        this.summarySuffixBox.Name = "txtRecordDelimit";
        this.summarySuffixBox.Size = new System.Drawing.Size(134, 20);
        this.summarySuffixBox.TabIndex = 36;
        this.summarySuffixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplyFifthGridEndPhrase(sender, null);
        }
        );
        this.summarySuffixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplyFifthGridEndPhrase);
        // 
        // starts
        // 
        this.summaryFormatNumberRadio.AutoSize = true;
        this.summaryFormatNumberRadio.Location = new System.Drawing.Point(6, 19);
        this.summaryFormatNumberRadio.Name = "starts";
        this.summaryFormatNumberRadio.Size = new System.Drawing.Size(77, 17);
        this.summaryFormatNumberRadio.TabIndex = 34;
        this.summaryFormatNumberRadio.TabStop = true;
        this.summaryFormatNumberRadio.Text = "Starts At Delimiter";
        this.summaryFormatNumberRadio.UseVisualStyleBackColor = true;
        this.summaryFormatNumberRadio.CheckedChanged += new System.EventHandler(this.SetFifthGridEndAt1);
        // 
        // optDelimited
        // 
        this.summaryFormatDateRadio.AutoSize = true;
        this.summaryFormatDateRadio.Location = new System.Drawing.Point(6, 67);
        this.summaryFormatDateRadio.Name = "optDelimited";
        this.summaryFormatDateRadio.Size = new System.Drawing.Size(112, 17);
        this.summaryFormatDateRadio.TabIndex = 35;
        this.summaryFormatDateRadio.TabStop = true;
        this.summaryFormatDateRadio.Text = "Delimited Records";
        this.summaryFormatDateRadio.UseVisualStyleBackColor = true;
        this.summaryFormatDateRadio.CheckedChanged += new System.EventHandler(this.SetFifthGridEndAt3);
        // 
        // chkUseColumnHeaders
        // 
        this.summaryHasHeaderCheck.AutoSize = true;
        this.summaryHasHeaderCheck.Location = new System.Drawing.Point(552, 4);
        this.summaryHasHeaderCheck.Name = "chkUseColumnHeaders";
        this.summaryHasHeaderCheck.Size = new System.Drawing.Size(128, 17);
        this.summaryHasHeaderCheck.TabIndex = 46;
        this.summaryHasHeaderCheck.Text = "Add Column Headers";
        this.summaryHasHeaderCheck.UseVisualStyleBackColor = true;
        this.summaryHasHeaderCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMapTypes.FindByID(5).UseColHeaders = (sender as CheckBox).Checked;
            BindSampleData();
        }
        );
        // 
        // btnUp
        // 
        this.summaryFilterUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.summaryFilterUpButton.Location = new System.Drawing.Point(805, 276);
        this.summaryFilterUpButton.Name = "btnUp";
        this.summaryFilterUpButton.Size = new System.Drawing.Size(57, 37);
        this.summaryFilterUpButton.TabIndex = 43;
        this.summaryFilterUpButton.Text = "Up";
        this.summaryFilterUpButton.UseVisualStyleBackColor = true;
        this.summaryFilterUpButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            MoveSelectedRowUp(fourthGrid);
        }
        );
        // 
        // btnAddMapping
        // 
        this.summaryFilterDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.summaryFilterDeleteButton.Location = new System.Drawing.Point(805, 362);
        this.summaryFilterDeleteButton.Name = "btnAddMapping";
        this.summaryFilterDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.summaryFilterDeleteButton.TabIndex = 42;
        this.summaryFilterDeleteButton.Text = "Add";
        this.summaryFilterDeleteButton.UseVisualStyleBackColor = true;
        this.summaryFilterDeleteButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            DeleteRowFromGrid(fourthGrid);
        }
        );
        // 
        // dgvDataHeaderMarkup
        // 
        this.summaryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.summaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.summaryGrid.ColumnHeadersVisible = false;
        this.summaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.summaryIdColumn,
            this.summaryNameColumn,
            this.summaryTypeColumn,
            this.summaryValueColumn,
            this.summaryNoteColumn});
        this.summaryGrid.Location = new System.Drawing.Point(6, 106);
        this.summaryGrid.Name = "dgvDataHeaderMarkup";
        this.summaryGrid.ReadOnly = true;
        this.summaryGrid.RowHeadersVisible = false;
        this.summaryGrid.Size = new System.Drawing.Size(856, 148);
        this.summaryGrid.TabIndex = 45;
        // 
        // Column1
        // 
        this.summaryIdColumn.HeaderText = "Column1";
        this.summaryIdColumn.Name = "Column1";
        this.summaryIdColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.summaryNameColumn.HeaderText = "Column2";
        this.summaryNameColumn.Name = "Column2";
        this.summaryNameColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.summaryTypeColumn.HeaderText = "Column3";
        this.summaryTypeColumn.Name = "Column3";
        this.summaryTypeColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.summaryValueColumn.HeaderText = "Column4";
        this.summaryValueColumn.Name = "Column4";
        this.summaryValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.summaryNoteColumn.HeaderText = "Column5";
        this.summaryNoteColumn.Name = "Column5";
        this.summaryNoteColumn.ReadOnly = true;
        // 
        // gbMapping
        // 
        this.summaryFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.summaryFilterGroup.Controls.Add(this.fourthGrid);
        this.summaryFilterGroup.Location = new System.Drawing.Point(6, 260);
        this.summaryFilterGroup.Name = "gbMapping";
        this.summaryFilterGroup.Size = new System.Drawing.Size(793, 236);
        this.summaryFilterGroup.TabIndex = 42;
        this.summaryFilterGroup.TabStop = false;
        this.summaryFilterGroup.Text = "Mapping";
        // 
        // dgvFixedWidthMarkup
        // 
        this.fourthGrid.AllowUserToDeleteRows = false;
        this.fourthGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.fourthGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.summaryFilterModeColumn,
            this.summaryFilterStateColumn});
        this.fourthGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fourthGrid.Location = new System.Drawing.Point(3, 16);
        this.fourthGrid.Name = "dgvFixedWidthMarkup";
        this.fourthGrid.Size = new System.Drawing.Size(787, 217);
        this.fourthGrid.TabIndex = 8;
        this.fourthGrid.Enter += new System.EventHandler(this.RefreshFourthGridState);
        this.fourthGrid.Leave += new System.EventHandler(this.RefreshFifthGridState);
        this.fourthGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateMappingCell(sender, e);
        }
        );
        this.fourthGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetachThirdGridEditor);
        this.fourthGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                    dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                else
                    dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
        );
        this.fourthGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.AttachFourthGridComboEditor);
        this.fourthGrid.CurrentCellChanged += new System.EventHandler(this.RefreshFourthGridStateIfIdle);
        // 
        // Column1
        // 
        this.summaryFilterModeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.summaryFilterModeColumn.FillWeight = 50F;
        this.summaryFilterModeColumn.HeaderText = "Column Name";
        this.summaryFilterModeColumn.Name = "Column1";
        this.summaryFilterModeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.summaryFilterStateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.summaryFilterStateColumn.FillWeight = 50F;
        this.summaryFilterStateColumn.HeaderText = "XML Node or .NET Field Name";
        this.summaryFilterStateColumn.Name = "Column2";
        this.summaryFilterStateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // TabPageTxtDataHeader
        // 
        this.splitDetailTab.Controls.Add(this.splitDetailTabs);
        this.splitDetailTab.Location = new System.Drawing.Point(4, 22);
        this.splitDetailTab.Name = "TabPageTxtDataHeader";
        this.splitDetailTab.Padding = new System.Windows.Forms.Padding(3);
        this.splitDetailTab.Size = new System.Drawing.Size(882, 534);
        this.splitDetailTab.TabIndex = 4;
        this.splitDetailTab.Text = "Data Header Fields";
        this.splitDetailTab.UseVisualStyleBackColor = true;
        // 
        // TabControlTxtDataHeader
        // 
        this.splitDetailTabs.Controls.Add(this.splitDetailMappingTab);
        this.splitDetailTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitDetailTabs.Location = new System.Drawing.Point(3, 3);
        this.splitDetailTabs.Name = "TabControlTxtDataHeader";
        this.splitDetailTabs.SelectedIndex = 0;
        this.splitDetailTabs.Size = new System.Drawing.Size(876, 528);
        this.splitDetailTabs.TabIndex = 46;
        // 
        // TabPageDelimitedFields
        // 
        this.splitDetailMappingTab.AutoScroll = true;
        this.splitDetailMappingTab.Controls.Add(this.splitRangeGroup);
        this.splitDetailMappingTab.Controls.Add(this.splitDownButton);
        this.splitDetailMappingTab.Controls.Add(this.splitFormatGroup);
        this.splitDetailMappingTab.Controls.Add(this.splitHasHeaderCheck);
        this.splitDetailMappingTab.Controls.Add(this.splitUpButton);
        this.splitDetailMappingTab.Controls.Add(this.splitDeleteButton);
        this.splitDetailMappingTab.Controls.Add(this.splitGrid);
        this.splitDetailMappingTab.Controls.Add(this.splitOptionsGroup);
        this.splitDetailMappingTab.Location = new System.Drawing.Point(4, 22);
        this.splitDetailMappingTab.Name = "TabPageDelimitedFields";
        this.splitDetailMappingTab.Padding = new System.Windows.Forms.Padding(3);
        this.splitDetailMappingTab.Size = new System.Drawing.Size(868, 502);
        this.splitDetailMappingTab.TabIndex = 0;
        this.splitDetailMappingTab.Text = "Delimited Fields";
        this.splitDetailMappingTab.UseVisualStyleBackColor = true;
        // 
        // gbSource
        // 
        this.splitRangeGroup.Controls.Add(this.splitRangeAllRadio);
        this.splitRangeGroup.Controls.Add(this.splitStartBox);
        this.splitRangeGroup.Controls.Add(this.splitEndBox);
        this.splitRangeGroup.Controls.Add(this.splitRangeSelectedRadio);
        this.splitRangeGroup.Controls.Add(this.splitRangeFilteredRadio);
        this.splitRangeGroup.Location = new System.Drawing.Point(6, 6);
        this.splitRangeGroup.Name = "gbSource";
        this.splitRangeGroup.Size = new System.Drawing.Size(267, 96);
        this.splitRangeGroup.TabIndex = 38;
        this.splitRangeGroup.TabStop = false;
        this.splitRangeGroup.Text = "File Source";
        // 
        // starts
        // 
        this.splitRangeAllRadio.AutoSize = true;
        this.splitRangeAllRadio.Location = new System.Drawing.Point(6, 43);
        this.splitRangeAllRadio.Name = "starts";
        this.splitRangeAllRadio.Size = new System.Drawing.Size(103, 17);
        this.splitRangeAllRadio.TabIndex = 35;
        this.splitRangeAllRadio.TabStop = true;
        this.splitRangeAllRadio.Text = "Starts At Delimiter";
        this.splitRangeAllRadio.UseVisualStyleBackColor = true;
        this.splitRangeAllRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).DataBeginsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtStartsDelimitStart
        // 
        this.splitStartBox.Location = new System.Drawing.Point(126, 41);
        this.splitStartBox.Name = "txtStartsDelimitStart";
        this.splitStartBox.Size = new System.Drawing.Size(34, 20);
        this.splitStartBox.TabIndex = 34;
        this.splitStartBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySixthGridBeginRow(sender, null);
        }
        );
        this.splitStartBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySixthGridBeginRow);
        // 
        // txtRecordDelimitStart
        // 
        this.splitEndBox.Location = new System.Drawing.Point(126, 67);
        this.splitEndBox.Name = "txtRecordDelimitStart";
        this.splitEndBox.Size = new System.Drawing.Size(134, 20);
        this.splitEndBox.TabIndex = 33;
        this.splitEndBox.TextChanged += new System.EventHandler(this.OnSixthGridBeginPhraseEntered);
        this.splitEndBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySixthGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.splitRangeSelectedRadio.AutoSize = true;
        this.splitRangeSelectedRadio.Location = new System.Drawing.Point(6, 67);
        this.splitRangeSelectedRadio.Name = "fixedWidth";
        this.splitRangeSelectedRadio.Size = new System.Drawing.Size(115, 17);
        this.splitRangeSelectedRadio.TabIndex = 1;
        this.splitRangeSelectedRadio.TabStop = true;
        this.splitRangeSelectedRadio.Text = "Fixed Width Records";
        this.splitRangeSelectedRadio.UseVisualStyleBackColor = true;
        this.splitRangeSelectedRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).DataBeginsAt = 3;
            BindSampleData();
        }
        );
        // 
        // fileFormat
        // 
        this.splitRangeFilteredRadio.AutoSize = true;
        this.splitRangeFilteredRadio.Location = new System.Drawing.Point(6, 19);
        this.splitRangeFilteredRadio.Name = "fileFormat";
        this.splitRangeFilteredRadio.Size = new System.Drawing.Size(103, 17);
        this.splitRangeFilteredRadio.TabIndex = 0;
        this.splitRangeFilteredRadio.TabStop = true;
        this.splitRangeFilteredRadio.Text = "Delimited File:";
        this.splitRangeFilteredRadio.UseVisualStyleBackColor = true;
        this.splitRangeFilteredRadio.CheckedChanged += new System.EventHandler(this.SetSixthGridBeginAt1);
        // 
        // btnDown
        // 
        this.splitDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.splitDownButton.Location = new System.Drawing.Point(805, 321);
        this.splitDownButton.Name = "btnDown";
        this.splitDownButton.Size = new System.Drawing.Size(57, 37);
        this.splitDownButton.TabIndex = 44;
        this.splitDownButton.Text = "Down";
        this.splitDownButton.UseVisualStyleBackColor = true;
        this.splitDownButton.Click += new System.EventHandler(this.MoveFifthGridRowDown);
        // 
        // gbOptions
        // 
        this.splitFormatGroup.Controls.Add(this.splitFormatTextRadio);
        this.splitFormatGroup.Controls.Add(this.splitPrefixBox);
        this.splitFormatGroup.Controls.Add(this.splitSuffixBox);
        this.splitFormatGroup.Controls.Add(this.splitFormatNumberRadio);
        this.splitFormatGroup.Controls.Add(this.splitFormatDateRadio);
        this.splitFormatGroup.Location = new System.Drawing.Point(279, 6);
        this.splitFormatGroup.Name = "gbOptions";
        this.splitFormatGroup.Size = new System.Drawing.Size(267, 96);
        this.splitFormatGroup.TabIndex = 39;
        this.splitFormatGroup.TabStop = false;
        this.splitFormatGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.splitFormatTextRadio.AutoSize = true;
        this.splitFormatTextRadio.Location = new System.Drawing.Point(6, 41);
        this.splitFormatTextRadio.Name = "ends";
        this.splitFormatTextRadio.Size = new System.Drawing.Size(103, 17);
        this.splitFormatTextRadio.TabIndex = 37;
        this.splitFormatTextRadio.TabStop = true;
        this.splitFormatTextRadio.Text = "Ends At Delimiter";
        this.splitFormatTextRadio.UseVisualStyleBackColor = true;
        this.splitFormatTextRadio.CheckedChanged += new System.EventHandler(this.SetSixthGridEndAt2);
        // 
        // txtEndsDelimitStart
        // 
        this.splitPrefixBox.Location = new System.Drawing.Point(126, 39);
        this.splitPrefixBox.Name = "txtEndsDelimitStart";
        this.splitPrefixBox.Size = new System.Drawing.Size(34, 20);
        this.splitPrefixBox.TabIndex = 36;
        this.splitPrefixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySixthGridEndRow(sender, null);
        }
        );
        this.splitPrefixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySixthGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.splitSuffixBox.Location = new System.Drawing.Point(127, 64);
        this.splitSuffixBox.Name = "txtRecordDelimit";
        this.splitSuffixBox.Size = new System.Drawing.Size(134, 20);
        this.splitSuffixBox.TabIndex = 36;
        this.splitSuffixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySixthGridEndPhrase(sender, null);
        }
        );
        this.splitSuffixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySixthGridEndPhrase);
        // 
        // starts
        // 
        this.splitFormatNumberRadio.AutoSize = true;
        this.splitFormatNumberRadio.Location = new System.Drawing.Point(6, 19);
        this.splitFormatNumberRadio.Name = "starts";
        this.splitFormatNumberRadio.Size = new System.Drawing.Size(77, 17);
        this.splitFormatNumberRadio.TabIndex = 34;
        this.splitFormatNumberRadio.TabStop = true;
        this.splitFormatNumberRadio.Text = "Starts At Delimiter";
        this.splitFormatNumberRadio.UseVisualStyleBackColor = true;
        this.splitFormatNumberRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).DataEndsAt = 1;
            BindSampleData();
        }
        );
        // 
        // optDelimited
        // 
        this.splitFormatDateRadio.AutoSize = true;
        this.splitFormatDateRadio.Location = new System.Drawing.Point(6, 67);
        this.splitFormatDateRadio.Name = "optDelimited";
        this.splitFormatDateRadio.Size = new System.Drawing.Size(112, 17);
        this.splitFormatDateRadio.TabIndex = 35;
        this.splitFormatDateRadio.TabStop = true;
        this.splitFormatDateRadio.Text = "Delimited Records";
        this.splitFormatDateRadio.UseVisualStyleBackColor = true;
        this.splitFormatDateRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(6).DataEndsAt = 3;
            BindSampleData();
        }
        );
        // 
        // chkUseColumnHeaders
        // 
        this.splitHasHeaderCheck.AutoSize = true;
        this.splitHasHeaderCheck.Location = new System.Drawing.Point(552, 6);
        this.splitHasHeaderCheck.Name = "chkUseColumnHeaders";
        this.splitHasHeaderCheck.Size = new System.Drawing.Size(128, 17);
        this.splitHasHeaderCheck.TabIndex = 41;
        this.splitHasHeaderCheck.Text = "Add Column Headers";
        this.splitHasHeaderCheck.UseVisualStyleBackColor = true;
        this.splitHasHeaderCheck.CheckedChanged += new System.EventHandler(this.SetSixthGridColumnHeaders);
        // 
        // btnUp
        // 
        this.splitUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.splitUpButton.Location = new System.Drawing.Point(805, 278);
        this.splitUpButton.Name = "btnUp";
        this.splitUpButton.Size = new System.Drawing.Size(57, 37);
        this.splitUpButton.TabIndex = 43;
        this.splitUpButton.Text = "Up";
        this.splitUpButton.UseVisualStyleBackColor = true;
        this.splitUpButton.Click += new System.EventHandler(this.MoveFifthGridRowUp);
        // 
        // btnAddMapping
        // 
        this.splitDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.splitDeleteButton.Location = new System.Drawing.Point(805, 364);
        this.splitDeleteButton.Name = "btnAddMapping";
        this.splitDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.splitDeleteButton.TabIndex = 42;
        this.splitDeleteButton.Text = "Add";
        this.splitDeleteButton.UseVisualStyleBackColor = true;
        this.splitDeleteButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            DeleteRowFromGrid(fifthGrid);
        }
        );
        // 
        // dgvDataHeaderMarkup
        // 
        this.splitGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.splitGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.splitGrid.ColumnHeadersVisible = false;
        this.splitGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.splitIdColumn,
            this.splitNameColumn,
            this.splitTypeColumn,
            this.splitValueColumn,
            this.splitNoteColumn});
        this.splitGrid.Location = new System.Drawing.Point(6, 108);
        this.splitGrid.Name = "dgvDataHeaderMarkup";
        this.splitGrid.ReadOnly = true;
        this.splitGrid.RowHeadersVisible = false;
        this.splitGrid.Size = new System.Drawing.Size(856, 148);
        this.splitGrid.TabIndex = 40;
        // 
        // Column1
        // 
        this.splitIdColumn.HeaderText = "Column1";
        this.splitIdColumn.Name = "Column1";
        this.splitIdColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.splitNameColumn.HeaderText = "Column2";
        this.splitNameColumn.Name = "Column2";
        this.splitNameColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.splitTypeColumn.HeaderText = "Column3";
        this.splitTypeColumn.Name = "Column3";
        this.splitTypeColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.splitValueColumn.HeaderText = "Column4";
        this.splitValueColumn.Name = "Column4";
        this.splitValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.splitNoteColumn.HeaderText = "Column5";
        this.splitNoteColumn.Name = "Column5";
        this.splitNoteColumn.ReadOnly = true;
        // 
        // gbMapping
        // 
        this.splitOptionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.splitOptionsGroup.Controls.Add(this.fifthGrid);
        this.splitOptionsGroup.Location = new System.Drawing.Point(6, 262);
        this.splitOptionsGroup.Name = "gbMapping";
        this.splitOptionsGroup.Size = new System.Drawing.Size(793, 234);
        this.splitOptionsGroup.TabIndex = 37;
        this.splitOptionsGroup.TabStop = false;
        this.splitOptionsGroup.Text = "Mapping";
        // 
        // dgvDelimitedMapping
        // 
        this.fifthGrid.AllowUserToDeleteRows = false;
        this.fifthGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.fifthGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.splitOptionsFieldColumn,
            this.splitOptionsTypeColumn});
        this.fifthGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fifthGrid.Location = new System.Drawing.Point(3, 16);
        this.fifthGrid.Name = "dgvDelimitedMapping";
        this.fifthGrid.Size = new System.Drawing.Size(787, 215);
        this.fifthGrid.TabIndex = 8;
        this.fifthGrid.Enter += new System.EventHandler(this.RefreshSixthGridState);
        this.fifthGrid.Leave += new System.EventHandler(this.RefreshSixthGridStateOnEnd);
        this.fifthGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateMappingCell(sender, e);
        }
        );
        this.fifthGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
        {
            if (this.activeComboEditor != null)
            {
                this.activeComboEditor.SelectedIndexChanged -= new System.EventHandler(this.OnComboSelectionChanged);
                activeComboEditor = null;
            }
        }
        );
        this.fifthGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ApplyFifthGridEditMode);
        this.fifthGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                this.activeComboEditor = (ComboBox)e.Control;
                activeComboEditor.SelectedIndexChanged += new EventHandler(this.OnComboSelectionChanged);
                EnterEditMode();
            }
        }
        );
        this.fifthGrid.CurrentCellChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            UpdateButtonStates(sender);
        }
        );
        // 
        // Column1
        // 
        this.splitOptionsFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.splitOptionsFieldColumn.FillWeight = 50F;
        this.splitOptionsFieldColumn.HeaderText = "Column Name";
        this.splitOptionsFieldColumn.Name = "Column1";
        this.splitOptionsFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.splitOptionsTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.splitOptionsTypeColumn.FillWeight = 50F;
        this.splitOptionsTypeColumn.HeaderText = "XML Node or .NET Field Name";
        this.splitOptionsTypeColumn.Name = "Column2";
        this.splitOptionsTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // TabPageTxtDataDetail
        // 
        this.splitDetailSummaryTab.Controls.Add(this.splitSummaryTabs);
        this.splitDetailSummaryTab.Location = new System.Drawing.Point(4, 22);
        this.splitDetailSummaryTab.Name = "TabPageTxtDataDetail";
        this.splitDetailSummaryTab.Size = new System.Drawing.Size(882, 534);
        this.splitDetailSummaryTab.TabIndex = 5;
        this.splitDetailSummaryTab.Text = "Fixed Width Fields";
        this.splitDetailSummaryTab.UseVisualStyleBackColor = true;
        // 
        // TabControlTxtDataFields
        // 
        this.splitSummaryTabs.Controls.Add(this.splitSummaryMappingTab);
        this.splitSummaryTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitSummaryTabs.Location = new System.Drawing.Point(0, 0);
        this.splitSummaryTabs.Name = "TabControlTxtDataFields";
        this.splitSummaryTabs.SelectedIndex = 0;
        this.splitSummaryTabs.Size = new System.Drawing.Size(882, 534);
        this.splitSummaryTabs.TabIndex = 47;
        // 
        // TabPageFixedWidthFields
        // 
        this.splitSummaryMappingTab.AutoScroll = true;
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryRangeGroup);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryDownButton);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryFormatGroup);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryHasHeaderCheck);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryUpButton);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryDeleteButton);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryGrid);
        this.splitSummaryMappingTab.Controls.Add(this.splitSummaryFilterGroup);
        this.splitSummaryMappingTab.Location = new System.Drawing.Point(4, 22);
        this.splitSummaryMappingTab.Name = "TabPageFixedWidthFields";
        this.splitSummaryMappingTab.Padding = new System.Windows.Forms.Padding(3);
        this.splitSummaryMappingTab.Size = new System.Drawing.Size(874, 508);
        this.splitSummaryMappingTab.TabIndex = 0;
        this.splitSummaryMappingTab.Text = "Fixed Width Fields";
        this.splitSummaryMappingTab.UseVisualStyleBackColor = true;
        // 
        // gbSource
        // 
        this.splitSummaryRangeGroup.Controls.Add(this.splitSummaryRangeAllRadio);
        this.splitSummaryRangeGroup.Controls.Add(this.splitSummaryStartBox);
        this.splitSummaryRangeGroup.Controls.Add(this.splitSummaryEndBox);
        this.splitSummaryRangeGroup.Controls.Add(this.splitSummaryRangeSelectedRadio);
        this.splitSummaryRangeGroup.Controls.Add(this.splitSummaryRangeFilteredRadio);
        this.splitSummaryRangeGroup.Location = new System.Drawing.Point(6, 6);
        this.splitSummaryRangeGroup.Name = "gbSource";
        this.splitSummaryRangeGroup.Size = new System.Drawing.Size(267, 96);
        this.splitSummaryRangeGroup.TabIndex = 38;
        this.splitSummaryRangeGroup.TabStop = false;
        this.splitSummaryRangeGroup.Text = "File Source";
        // 
        // starts
        // 
        this.splitSummaryRangeAllRadio.AutoSize = true;
        this.splitSummaryRangeAllRadio.Location = new System.Drawing.Point(6, 43);
        this.splitSummaryRangeAllRadio.Name = "starts";
        this.splitSummaryRangeAllRadio.Size = new System.Drawing.Size(103, 17);
        this.splitSummaryRangeAllRadio.TabIndex = 35;
        this.splitSummaryRangeAllRadio.TabStop = true;
        this.splitSummaryRangeAllRadio.Text = "Starts At Delimiter";
        this.splitSummaryRangeAllRadio.UseVisualStyleBackColor = true;
        this.splitSummaryRangeAllRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).DataBeginsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtStartsDelimitStart
        // 
        this.splitSummaryStartBox.Location = new System.Drawing.Point(126, 41);
        this.splitSummaryStartBox.Name = "txtStartsDelimitStart";
        this.splitSummaryStartBox.Size = new System.Drawing.Size(34, 20);
        this.splitSummaryStartBox.TabIndex = 34;
        this.splitSummaryStartBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySeventhGridBeginRow(sender, null);
        }
        );
        this.splitSummaryStartBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySeventhGridBeginRow);
        // 
        // txtRecordDelimitStart
        // 
        this.splitSummaryEndBox.Location = new System.Drawing.Point(126, 67);
        this.splitSummaryEndBox.Name = "txtRecordDelimitStart";
        this.splitSummaryEndBox.Size = new System.Drawing.Size(134, 20);
        this.splitSummaryEndBox.TabIndex = 33;
        this.splitSummaryEndBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySeventhGridBeginPhrase(sender, null);
        }
        );
        this.splitSummaryEndBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySeventhGridBeginPhrase);
        // 
        // fixedWidth
        // 
        this.splitSummaryRangeSelectedRadio.AutoSize = true;
        this.splitSummaryRangeSelectedRadio.Location = new System.Drawing.Point(6, 67);
        this.splitSummaryRangeSelectedRadio.Name = "fixedWidth";
        this.splitSummaryRangeSelectedRadio.Size = new System.Drawing.Size(115, 17);
        this.splitSummaryRangeSelectedRadio.TabIndex = 1;
        this.splitSummaryRangeSelectedRadio.TabStop = true;
        this.splitSummaryRangeSelectedRadio.Text = "Fixed Width Records";
        this.splitSummaryRangeSelectedRadio.UseVisualStyleBackColor = true;
        this.splitSummaryRangeSelectedRadio.CheckedChanged += new System.EventHandler(this.SetSeventhGridBeginAt3);
        // 
        // fileFormat
        // 
        this.splitSummaryRangeFilteredRadio.AutoSize = true;
        this.splitSummaryRangeFilteredRadio.Location = new System.Drawing.Point(6, 19);
        this.splitSummaryRangeFilteredRadio.Name = "fileFormat";
        this.splitSummaryRangeFilteredRadio.Size = new System.Drawing.Size(103, 17);
        this.splitSummaryRangeFilteredRadio.TabIndex = 0;
        this.splitSummaryRangeFilteredRadio.TabStop = true;
        this.splitSummaryRangeFilteredRadio.Text = "Delimited File:";
        this.splitSummaryRangeFilteredRadio.UseVisualStyleBackColor = true;
        this.splitSummaryRangeFilteredRadio.CheckedChanged += new System.EventHandler(this.SetSeventhGridBeginAt1);
        // 
        // btnDown
        // 
        this.splitSummaryDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.splitSummaryDownButton.Location = new System.Drawing.Point(811, 321);
        this.splitSummaryDownButton.Name = "btnDown";
        this.splitSummaryDownButton.Size = new System.Drawing.Size(57, 37);
        this.splitSummaryDownButton.TabIndex = 44;
        this.splitSummaryDownButton.Text = "Down";
        this.splitSummaryDownButton.UseVisualStyleBackColor = true;
        this.splitSummaryDownButton.Click += new System.EventHandler(this.MoveSixthGridRowDown);
        // 
        // gbOptions
        // 
        this.splitSummaryFormatGroup.Controls.Add(this.splitSummaryFormatTextRadio);
        this.splitSummaryFormatGroup.Controls.Add(this.splitSummaryPrefixBox);
        this.splitSummaryFormatGroup.Controls.Add(this.splitSummarySuffixBox);
        this.splitSummaryFormatGroup.Controls.Add(this.splitSummaryFormatNumberRadio);
        this.splitSummaryFormatGroup.Controls.Add(this.splitSummaryFormatDateRadio);
        this.splitSummaryFormatGroup.Location = new System.Drawing.Point(279, 6);
        this.splitSummaryFormatGroup.Name = "gbOptions";
        this.splitSummaryFormatGroup.Size = new System.Drawing.Size(267, 96);
        this.splitSummaryFormatGroup.TabIndex = 39;
        this.splitSummaryFormatGroup.TabStop = false;
        this.splitSummaryFormatGroup.Text = "Option Fields";
        // 
        // ends
        // 
        this.splitSummaryFormatTextRadio.AutoSize = true;
        this.splitSummaryFormatTextRadio.Location = new System.Drawing.Point(6, 41);
        this.splitSummaryFormatTextRadio.Name = "ends";
        this.splitSummaryFormatTextRadio.Size = new System.Drawing.Size(103, 17);
        this.splitSummaryFormatTextRadio.TabIndex = 37;
        this.splitSummaryFormatTextRadio.TabStop = true;
        this.splitSummaryFormatTextRadio.Text = "Ends At Delimiter";
        this.splitSummaryFormatTextRadio.UseVisualStyleBackColor = true;
        this.splitSummaryFormatTextRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).DataEndsAt = 2;
            BindSampleData();
        }
        );
        // 
        // txtEndsDelimitStart
        // 
        this.splitSummaryPrefixBox.Location = new System.Drawing.Point(126, 39);
        this.splitSummaryPrefixBox.Name = "txtEndsDelimitStart";
        this.splitSummaryPrefixBox.Size = new System.Drawing.Size(34, 20);
        this.splitSummaryPrefixBox.TabIndex = 36;
        this.splitSummaryPrefixBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            ApplySeventhGridEndRow(sender, null);
        }
        );
        this.splitSummaryPrefixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySeventhGridEndRow);
        // 
        // txtRecordDelimit
        // 
        this.splitSummarySuffixBox.Location = new System.Drawing.Point(127, 64);
        this.splitSummarySuffixBox.Name = "txtRecordDelimit";
        this.splitSummarySuffixBox.Size = new System.Drawing.Size(134, 20);
        this.splitSummarySuffixBox.TabIndex = 36;
        this.splitSummarySuffixBox.TextChanged += new System.EventHandler(this.OnSeventhGridEndPhraseEntered);
        this.splitSummarySuffixBox.Validating += new System.ComponentModel.CancelEventHandler(this.ApplySeventhGridEndPhrase);
        // 
        // starts
        // 
        this.splitSummaryFormatNumberRadio.AutoSize = true;
        this.splitSummaryFormatNumberRadio.Location = new System.Drawing.Point(6, 19);
        this.splitSummaryFormatNumberRadio.Name = "starts";
        this.splitSummaryFormatNumberRadio.Size = new System.Drawing.Size(77, 17);
        this.splitSummaryFormatNumberRadio.TabIndex = 34;
        this.splitSummaryFormatNumberRadio.TabStop = true;
        this.splitSummaryFormatNumberRadio.Text = "Starts At Delimiter";
        this.splitSummaryFormatNumberRadio.UseVisualStyleBackColor = true;
        this.splitSummaryFormatNumberRadio.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            CurrentImportMap().ImportData.solvoliaMapTypes.FindByID(7).DataEndsAt = 1;
            BindSampleData();
        }
        );
        // 
        // optDelimited
        // 
        this.splitSummaryFormatDateRadio.AutoSize = true;
        this.splitSummaryFormatDateRadio.Location = new System.Drawing.Point(6, 67);
        this.splitSummaryFormatDateRadio.Name = "optDelimited";
        this.splitSummaryFormatDateRadio.Size = new System.Drawing.Size(112, 17);
        this.splitSummaryFormatDateRadio.TabIndex = 35;
        this.splitSummaryFormatDateRadio.TabStop = true;
        this.splitSummaryFormatDateRadio.Text = "Delimited Records";
        this.splitSummaryFormatDateRadio.UseVisualStyleBackColor = true;
        this.splitSummaryFormatDateRadio.CheckedChanged += new System.EventHandler(this.SetSeventhGridEndAt3);
        // 
        // chkUseColumnHeaders
        // 
        this.splitSummaryHasHeaderCheck.AutoSize = true;
        this.splitSummaryHasHeaderCheck.Location = new System.Drawing.Point(552, 6);
        this.splitSummaryHasHeaderCheck.Name = "chkUseColumnHeaders";
        this.splitSummaryHasHeaderCheck.Size = new System.Drawing.Size(128, 17);
        this.splitSummaryHasHeaderCheck.TabIndex = 41;
        this.splitSummaryHasHeaderCheck.Text = "Add Column Headers";
        this.splitSummaryHasHeaderCheck.UseVisualStyleBackColor = true;
        this.splitSummaryHasHeaderCheck.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (isLoaded) return;
            EnterEditMode();
            ImportMapProcessor bo = CurrentImportMap();
            bo.ImportData.solvoliaMapTypes.FindByID(7).UseColHeaders = (sender as CheckBox).Checked;
            BindSampleData();
        }
        );
        // 
        // btnUp
        // 
        this.splitSummaryUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.splitSummaryUpButton.Location = new System.Drawing.Point(811, 278);
        this.splitSummaryUpButton.Name = "btnUp";
        this.splitSummaryUpButton.Size = new System.Drawing.Size(57, 37);
        this.splitSummaryUpButton.TabIndex = 43;
        this.splitSummaryUpButton.Text = "Up";
        this.splitSummaryUpButton.UseVisualStyleBackColor = true;
        this.splitSummaryUpButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            MoveSelectedRowUp(sixthGrid);
        }
        );
        // 
        // btnAddMapping
        // 
        this.splitSummaryDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.splitSummaryDeleteButton.Location = new System.Drawing.Point(811, 364);
        this.splitSummaryDeleteButton.Name = "btnAddMapping";
        this.splitSummaryDeleteButton.Size = new System.Drawing.Size(57, 22);
        this.splitSummaryDeleteButton.TabIndex = 42;
        this.splitSummaryDeleteButton.Text = "Add";
        this.splitSummaryDeleteButton.UseVisualStyleBackColor = true;
        this.splitSummaryDeleteButton.Click += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            DeleteRowFromGrid(this.sixthGrid);
        }
        );
        // 
        // dgvDataHeaderMarkup
        // 
        this.splitSummaryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.splitSummaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.splitSummaryGrid.ColumnHeadersVisible = false;
        this.splitSummaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.splitSummaryIdColumn,
            this.splitSummaryNameColumn,
            this.splitSummaryTypeColumn,
            this.splitSummaryValueColumn,
            this.splitSummaryNoteColumn});
        this.splitSummaryGrid.Location = new System.Drawing.Point(6, 108);
        this.splitSummaryGrid.Name = "dgvDataHeaderMarkup";
        this.splitSummaryGrid.ReadOnly = true;
        this.splitSummaryGrid.RowHeadersVisible = false;
        this.splitSummaryGrid.Size = new System.Drawing.Size(862, 148);
        this.splitSummaryGrid.TabIndex = 40;
        // 
        // Column1
        // 
        this.splitSummaryIdColumn.HeaderText = "Column1";
        this.splitSummaryIdColumn.Name = "Column1";
        this.splitSummaryIdColumn.ReadOnly = true;
        // 
        // Column2
        // 
        this.splitSummaryNameColumn.HeaderText = "Column2";
        this.splitSummaryNameColumn.Name = "Column2";
        this.splitSummaryNameColumn.ReadOnly = true;
        // 
        // Column3
        // 
        this.splitSummaryTypeColumn.HeaderText = "Column3";
        this.splitSummaryTypeColumn.Name = "Column3";
        this.splitSummaryTypeColumn.ReadOnly = true;
        // 
        // Column4
        // 
        this.splitSummaryValueColumn.HeaderText = "Column4";
        this.splitSummaryValueColumn.Name = "Column4";
        this.splitSummaryValueColumn.ReadOnly = true;
        // 
        // Column5
        // 
        this.splitSummaryNoteColumn.HeaderText = "Column5";
        this.splitSummaryNoteColumn.Name = "Column5";
        this.splitSummaryNoteColumn.ReadOnly = true;
        // 
        // gbMapping
        // 
        this.splitSummaryFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.splitSummaryFilterGroup.Controls.Add(this.sixthGrid);
        this.splitSummaryFilterGroup.Location = new System.Drawing.Point(6, 262);
        this.splitSummaryFilterGroup.Name = "gbMapping";
        this.splitSummaryFilterGroup.Size = new System.Drawing.Size(799, 243);
        this.splitSummaryFilterGroup.TabIndex = 37;
        this.splitSummaryFilterGroup.TabStop = false;
        this.splitSummaryFilterGroup.Text = "Mapping";
        // 
        // dgvFixedWidthMarkup
        // 
        this.sixthGrid.AllowUserToDeleteRows = false;
        this.sixthGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.sixthGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.splitSummaryFilterFieldColumn,
            this.splitSummaryFilterOperatorColumn});
        this.sixthGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sixthGrid.Location = new System.Drawing.Point(3, 16);
        this.sixthGrid.Name = "dgvFixedWidthMarkup";
        this.sixthGrid.Size = new System.Drawing.Size(793, 224);
        this.sixthGrid.TabIndex = 8;
        this.sixthGrid.Enter += new System.EventHandler(this.RefreshGridStateOnDataBind);
        this.sixthGrid.Leave += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            UpdateButtonStates(sender);
        }
        );
        this.sixthGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ForwardCellValidation);
        this.sixthGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetachSixthGridEditor);
        this.sixthGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ApplySixthGridEditMode);
        this.sixthGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                this.activeComboEditor = (ComboBox)e.Control;
                activeComboEditor.SelectedIndexChanged += new EventHandler(this.OnComboSelectionChanged);
                EnterEditMode();
            }
        }
        );
        this.sixthGrid.CurrentCellChanged += new System.EventHandler(this.RefreshGridStateIfIdle);
        // 
        // Column1
        // 
        this.splitSummaryFilterFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.splitSummaryFilterFieldColumn.FillWeight = 50F;
        this.splitSummaryFilterFieldColumn.HeaderText = "Column Name";
        this.splitSummaryFilterFieldColumn.Name = "Column1";
        this.splitSummaryFilterFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column2
        // 
        this.splitSummaryFilterOperatorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.splitSummaryFilterOperatorColumn.FillWeight = 50F;
        this.splitSummaryFilterOperatorColumn.HeaderText = "XML Node or .NET Field Name";
        this.splitSummaryFilterOperatorColumn.Name = "Column2";
        this.splitSummaryFilterOperatorColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column1
        // 
        this.mappingGridNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.mappingGridNameColumn.FillWeight = 50F;
        this.mappingGridNameColumn.HeaderText = "Column Name";
        this.mappingGridNameColumn.Name = "Column1";
        this.mappingGridNameColumn.ReadOnly = true;
        this.mappingGridNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column5
        // 
        this.sourceColumnOneColumn.HeaderText = "Column5";
        this.sourceColumnOneColumn.Name = "Column5";
        this.sourceColumnOneColumn.ReadOnly = true;
        // 
        // Column6
        // 
        this.sourceColumnTwoColumn.HeaderText = "Column6";
        this.sourceColumnTwoColumn.Name = "Column6";
        this.sourceColumnTwoColumn.ReadOnly = true;
        // 
        // Column7
        // 
        this.sourceColumnThreeColumn.HeaderText = "Column7";
        this.sourceColumnThreeColumn.Name = "Column7";
        this.sourceColumnThreeColumn.ReadOnly = true;
        // 
        // Column8
        // 
        this.sourceColumnFourColumn.HeaderText = "Column8";
        this.sourceColumnFourColumn.Name = "Column8";
        this.sourceColumnFourColumn.ReadOnly = true;
        // 
        // Column9
        // 
        this.sourceColumnFiveColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.sourceColumnFiveColumn.DefaultCellStyle = dataGridViewCellStyle10;
        this.sourceColumnFiveColumn.FillWeight = 50F;
        this.sourceColumnFiveColumn.HeaderText = "Column9";
        this.sourceColumnFiveColumn.MinimumWidth = 25;
        this.sourceColumnFiveColumn.Name = "Column9";
        this.sourceColumnFiveColumn.ReadOnly = true;
        this.sourceColumnFiveColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // Column8
        // 
        this.fieldMapColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.fieldMapColumn.DefaultCellStyle = dataGridViewCellStyle9;
        this.fieldMapColumn.HeaderText = "Column8";
        this.fieldMapColumn.MinimumWidth = 25;
        this.fieldMapColumn.Name = "Column8";
        this.fieldMapColumn.ReadOnly = true;
        // 
        // Column1
        // 
        this.mappingGridTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.mappingGridTypeColumn.FillWeight = 50F;
        this.mappingGridTypeColumn.HeaderText = "Column Name";
        this.mappingGridTypeColumn.Items.AddRange(new object[] {
            "..LEFT OFF HERE...<<<--",
            "Description",
            "SEt",
            "VAr2",
            "Var1"});
        this.mappingGridTypeColumn.Name = "Column1";
        this.mappingGridTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.mappingGridTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        // 
        // Column2
        // 
        this.transformTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.transformTypeColumn.FillWeight = 50F;
        this.transformTypeColumn.HeaderText = "XML Node or .NET Field Name";
        this.transformTypeColumn.Name = "Column2";
        this.transformTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.transformTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        // 
        // valueDataGridViewTextBoxColumn
        // 
        this.validationNoteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.validationNoteColumn.DefaultCellStyle = dataGridViewCellStyle12;
        this.validationNoteColumn.HeaderText = "Value";
        this.validationNoteColumn.MinimumWidth = 25;
        this.validationNoteColumn.Name = "valueDataGridViewTextBoxColumn";
        this.validationNoteColumn.ReadOnly = true;
        // 
        // helpProvider1
        // 
        this.notificationPanel.Location = new System.Drawing.Point(899, 228);
        this.notificationPanel.Name = "helpProvider1";
        this.notificationPanel.Size = new System.Drawing.Size(318, 31);
        this.notificationPanel.TabIndex = 14;
        // 
        // ImportMapForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1089, 560);
        this.Controls.Add(this.notificationPanel);
        this.Controls.Add(this.mainSplitter);
        this.Controls.Add(this.checkUpdatesButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Icon = ((System.Drawing.Icon)(cmn.GetObject("$this.Icon")));
        this.MinimizeBox = false;
        this.Name = "ImportMapForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Elviria Services (ExportAccountsForm.Text)";
        this.Load += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            if (currentMode == ImportType.Inventory)
                this.Text="Elviria Services (ExportImportInvenForm.Text)";
            else
                this.Text = "Elviria Services (ExportImportAcctsForm.Text)";

            this.reviewTabs.Controls.Remove(reviewSummaryTab);
            if (currentMode == ImportType.Inventory)
            {
                this.mainTabs.TabPages.Remove(dataTab);
                this.mainTabs.TabPages.Remove(reviewTab);
                this.mainTabs.TabPages.Remove(splitDetailTab);
                this.mainTabs.TabPages.Remove(splitDetailSummaryTab);
            }
            else
            {
                this.mainTabs.TabPages.Remove(validationTab);
            }

            Publishing.clsConnection.LoadTable(dataSet);

            dataFilterFieldColumn.Items.Clear();
            outputOptionsFieldColumn.Items.Clear();
            outputOptionsModeColumn.Items.Clear();
            summaryFilterFieldColumn.Items.Clear();
            splitOptionsFieldColumn.Items.Clear();
            splitSummaryFilterFieldColumn.Items.Clear();

            foreach (Publishing.PublishingDataSet.solvoliaProductCodesRow que in dataSet)
            {
                dataFilterFieldColumn.Items.Add(que.Description);
            }

            dataFilterFieldColumn.Items.Add("DEPOSIT");
            dataFilterFieldColumn.Items.Add("-SAME-");
            dataFilterFieldColumn.Items.Add("EXTENDED");
            dataFilterFieldColumn.Items.Add("BONUS");
            dataFilterFieldColumn.Items.Add("INVENTORY");
            dataFilterFieldColumn.Items.Add("PREPAID");
            dataFilterFieldColumn.Items.Add("REACTIVATION");
            dataFilterFieldColumn.Items.Add("DELAYED BILLING");
            dataFilterFieldColumn.Items.Add("NONCHARGEABLE");
            dataFilterFieldColumn.Items.Add("NC NO CHARGE");
            dataFilterFieldColumn.Items.Add("NOCHARGE");
            dataFilterFieldColumn.Items.Add("NC");
            dataFilterFieldColumn.Items.Add("");

            foreach (Publishing.PublishingDataSet.solvoliaProductCodesRow que in dataSet)
            {
                outputOptionsFieldColumn.Items.Add(que.Description);
            }

            outputOptionsFieldColumn.Items.Add("DEPOSIT");
            outputOptionsFieldColumn.Items.Add("SAME GL CODE");
            outputOptionsFieldColumn.Items.Add("SAME GL");
            outputOptionsFieldColumn.Items.Add("-SAME-");
            outputOptionsFieldColumn.Items.Add("EXTENDED");
            outputOptionsFieldColumn.Items.Add("EXTEND");
            outputOptionsFieldColumn.Items.Add("EXPIRED");
            outputOptionsFieldColumn.Items.Add("BONUS");
            outputOptionsFieldColumn.Items.Add("INVENTORY");
            outputOptionsFieldColumn.Items.Add("INVENTORY ONLY");
            outputOptionsFieldColumn.Items.Add("PREPAID");
            outputOptionsFieldColumn.Items.Add("REACTIVATION");
            outputOptionsFieldColumn.Items.Add("DELAYED BILLING");
            outputOptionsFieldColumn.Items.Add("NONCHARGEABLE");
            outputOptionsFieldColumn.Items.Add("NC");
            outputOptionsFieldColumn.Items.Add("NC NO CHARGE");
            outputOptionsFieldColumn.Items.Add("NOCHARGE");
            outputOptionsFieldColumn.Items.Add("");
            outputOptionsFieldColumn.Items.Add(ResourceStrings.ResolveString(-1285545844));
            outputOptionsFieldColumn.Items.Add(ResourceStrings.ResolveString(-1285153136));
            outputOptionsFieldColumn.Items.Add(ResourceStrings.ResolveString(-1285153142));
            outputOptionsFieldColumn.Items.Add(ResourceStrings.ResolveString(-1285153160));
            outputOptionsFieldColumn.Items.Add(ResourceStrings.ResolveString(-1285153197));
            outputOptionsFieldColumn.Items.Add(ResourceStrings.ResolveString(-1285153229));
            outputOptionsFieldColumn.Items.Add("NC");

            outputOptionsModeColumn.Items.Add("Issue");
            outputOptionsModeColumn.Items.Add("Cost");
            outputOptionsModeColumn.Items.Add("None");
            outputOptionsModeColumn.Items.Add("Custom");

            Publishing.PublishingDataSet.InventoryCostsColumns set = new Publishing.PublishingDataSet.InventoryCostsColumns();
            Publishing.clsConnection.LoadTable(set);

            foreach (Publishing.PublishingDataSet.solvoliaInventoryCostsRow inven in set)
            {
                outputOptionsModeColumn.Items.Add(inven.Description);
            }

            summaryFilterFieldColumn.Items.Add("Increment");
            summaryFilterFieldColumn.Items.Add("Issue");
            summaryFilterFieldColumn.Items.Add("Cost");
            summaryFilterFieldColumn.Items.Add("None");
            summaryFilterFieldColumn.Items.Add("Custom");
            summaryFilterFieldColumn.Items.Add("Prepaid");
            summaryFilterFieldColumn.Items.Add("Customers");
            summaryFilterFieldColumn.Items.Add("Invoice Number");
            summaryFilterFieldColumn.Items.Add("Invoice Date");
            summaryFilterFieldColumn.Items.Add("Packing Invoice Number");
            summaryFilterFieldColumn.Items.Add("Packing Slip Number");
            summaryFilterFieldColumn.Items.Add("Date");
            summaryFilterFieldColumn.Items.Add("File Header");
            summaryFilterFieldColumn.Items.Add("Repair Date");
            summaryFilterFieldColumn.Items.Add("Repair Number");

            splitOptionsFieldColumn.Items.Add("Account");
            splitOptionsFieldColumn.Items.Add("Title");
            splitOptionsFieldColumn.Items.Add("None");
            splitOptionsFieldColumn.Items.Add("Qty");
            splitOptionsFieldColumn.Items.Add("Customer");
            splitOptionsFieldColumn.Items.Add("Whse Dest");
            splitOptionsFieldColumn.Items.Add("Whse Source");
            splitOptionsFieldColumn.Items.Add("Employee");
            splitOptionsFieldColumn.Items.Add("Packing Invoice #");
            splitOptionsFieldColumn.Items.Add("Packing Slip #");
            splitOptionsFieldColumn.Items.Add("Repair #");

            splitSummaryFilterFieldColumn.Items.Add("Qty");
            splitSummaryFilterFieldColumn.Items.Add("Issue Amount");
            splitSummaryFilterFieldColumn.Items.Add("Username");
            splitSummaryFilterFieldColumn.Items.Add("Datestamp");
            splitSummaryFilterFieldColumn.Items.Add("Customers");
            splitSummaryFilterFieldColumn.Items.Add("Account");
            splitSummaryFilterFieldColumn.Items.Add("Title");
            splitSummaryFilterFieldColumn.Items.Add("Type");
            splitSummaryFilterFieldColumn.Items.Add("ID");
            splitSummaryFilterFieldColumn.Items.Add("Expected Date");

            string val = RegistryHelper.GetRegistryValueOrDefault("ImportMapForm." + this.Name + ".HelpPage", string.Empty).ToString();
            LoadFileList(val);
        }
        );
        this.Shown += new System.EventHandler(this.OnResizeMappingGrid);

        this.KeyUp += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
            {
                AddNewMap(sender, System.EventArgs.Empty);
            }
            else
            {
                if (e.KeyCode == Keys.D && e.Modifiers == Keys.Control)
                {
                    DeleteMap(sender, System.EventArgs.Empty);
                }
            }
        }
        );
        this.mainSplitter.Panel1.ResumeLayout(false);
        this.mainSplitter.Panel1.PerformLayout();
        this.mainSplitter.Panel2.ResumeLayout(false);
        this.mainSplitter.ResumeLayout(false);
        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).EndInit();
        this.mainTabs.ResumeLayout(false);
        this.mappingTab.ResumeLayout(false);
        this.mappingTab.PerformLayout();
        this.sourceOptionsGroup.ResumeLayout(false);
        this.sourceOptionsGroup.PerformLayout();
        this.sourceColumnsGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.outputGrid)).EndInit();
        this.validationTab.ResumeLayout(false);
        this.validationTab.PerformLayout();
        this.validationRangeGroup.ResumeLayout(false);
        this.validationRangeGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.validationGrid)).EndInit();
        this.validationLengthGroup.ResumeLayout(false);
        this.validationLengthGroup.PerformLayout();
        this.transformOptionsGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mappingGrid)).EndInit();
        this.dataTab.ResumeLayout(false);
        this.outputTabs.ResumeLayout(false);
        this.outputMappingTab.ResumeLayout(false);
        this.outputMappingTab.PerformLayout();
        this.dataFormatGroup.ResumeLayout(false);
        this.dataFormatGroup.PerformLayout();
        this.dataRangeGroup.ResumeLayout(false);
        this.dataRangeGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
        this.dataFilterGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataFilterGrid)).EndInit();
        this.outputPreviewTab.ResumeLayout(false);
        this.outputPreviewTab.PerformLayout();
        this.outputPathGroup.ResumeLayout(false);
        this.outputPathGroup.PerformLayout();
        this.outputEncodingGroup.ResumeLayout(false);
        this.outputEncodingGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.outputPreviewGrid)).EndInit();
        this.outputOptionsGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.outputOptionsGrid)).EndInit();
        this.reviewTab.ResumeLayout(false);
        this.reviewTabs.ResumeLayout(false);
        this.reviewDetailTab.ResumeLayout(false);
        this.reviewDetailTab.PerformLayout();
        this.reviewRangeGroup.ResumeLayout(false);
        this.reviewRangeGroup.PerformLayout();
        this.reviewFormatGroup.ResumeLayout(false);
        this.reviewFormatGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.reviewGrid)).EndInit();
        this.reviewFilterGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.reviewFilterGrid)).EndInit();
        this.reviewSummaryTab.ResumeLayout(false);
        this.reviewSummaryTab.PerformLayout();
        this.summaryRangeGroup.ResumeLayout(false);
        this.summaryRangeGroup.PerformLayout();
        this.summaryFormatGroup.ResumeLayout(false);
        this.summaryFormatGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
        this.summaryFilterGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.fourthGrid)).EndInit();
        this.splitDetailTab.ResumeLayout(false);
        this.splitDetailTabs.ResumeLayout(false);
        this.splitDetailMappingTab.ResumeLayout(false);
        this.splitDetailMappingTab.PerformLayout();
        this.splitRangeGroup.ResumeLayout(false);
        this.splitRangeGroup.PerformLayout();
        this.splitFormatGroup.ResumeLayout(false);
        this.splitFormatGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitGrid)).EndInit();
        this.splitOptionsGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.fifthGrid)).EndInit();
        this.splitDetailSummaryTab.ResumeLayout(false);
        this.splitSummaryTabs.ResumeLayout(false);
        this.splitSummaryMappingTab.ResumeLayout(false);
        this.splitSummaryMappingTab.PerformLayout();
        this.splitSummaryRangeGroup.ResumeLayout(false);
        this.splitSummaryRangeGroup.PerformLayout();
        this.splitSummaryFormatGroup.ResumeLayout(false);
        this.splitSummaryFormatGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitSummaryGrid)).EndInit();
        this.splitSummaryFilterGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sixthGrid)).EndInit();
        this.ResumeLayout(false);

    }
}
