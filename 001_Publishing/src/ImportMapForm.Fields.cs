/*
 * Declares the controls and working state of a Windows Forms import-mapping dialog, and its
 * constructor and disposal. The constructor calls InitializeComponent and then uses the controls
 * it created. It places the caption bar next to the splitter's first panel, connects the bar's
 * action to RunPrimaryClick, and sets the bar's text from the resource strings. Most fields hold
 * child controls. A few hold state shared across the form's partial parts: the data tables, the
 * loaded and dirty flags, the current ImportMode and the combo box being edited. Dispose releases
 * the components container before the base Form cleans up.
 */
using Publishing;
using Publishing.Import;
using System.ComponentModel;
using System.Windows.Forms;

    public sealed partial class ImportMapForm : Form
    {
        /// <summary>
        /// Container for designer-created components that are not child controls. Dispose frees it
        /// only on the disposing path and only when it is non-null.
        /// </summary>
        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private Button browseSampleButton;
        /// <summary>
        /// Mapping grid with a combo-box type column and a text name column, declared just below.
        /// </summary>
        private DataGridView mappingGrid;
        private DataGridViewComboBoxColumn mappingGridTypeColumn;
        private DataGridViewTextBoxColumn mappingGridNameColumn;
        private GroupBox sourceOptionsGroup;
        private CheckBox sourceEnabledCheck;
        private TextBox sourcePathBox;
        private CheckBox sourceHeaderCheck;
        private CheckBox sourceTrimCheck;
        private CheckBox sourceSkipEmptyCheck;
        private CheckBox sourceQuoteCheck;
        private GroupBox sourceColumnsGroup;
        private DataGridViewTextBoxColumn sourceColumnOneColumn;
        private DataGridViewTextBoxColumn sourceColumnTwoColumn;
        private DataGridViewTextBoxColumn sourceColumnThreeColumn;
        private DataGridViewTextBoxColumn sourceColumnFourColumn;
        private DataGridViewTextBoxColumn sourceColumnFiveColumn;
        /// <summary>
        /// Internal rather than private, so other types in this assembly can reach the tool strip
        /// and its add, edit and delete buttons.
        /// </summary>
        internal ToolStrip mainToolStrip;
        private ToolStripButton toolStripAddButton;
        private ToolStripButton toolStripEditButton;
        private ToolStripButton toolStripDeleteButton;
        private DataGridView previewGrid;
        private DataGridViewTextBoxColumn previewNameColumn;
        private PlaceholderTextBox mappingSource;
        private Button saveButton;
        private CheckBox autoMapCheck;
        private ComboBox targetTableCombo;
        private Label targetTableLabel;
        private Label targetFieldLabel;
        private Button checkUpdatesButton;
        private DataGridViewTextBoxColumn fieldMapColumn;
        private ComboBox primaryCombo;
        private ComboBox defaultCustomerCombo;
        private Label transformLabel;
        private TextBox transformBox;
        private GroupBox transformOptionsGroup;
        private CheckBox transformTrimCheck;
        private Button transformDeleteButton;
        private Button transformDownButton;
        private Button transformUpButton;
        private DataGridViewComboBoxColumn transformTypeColumn;
        private CheckBox overrideCheck;
        private CheckBox consignedCheck;
        private Label transformFormatLabel;
        private TextBox transformFormatBox;
        /// <summary>
        /// Top-level tab control. The constructor copies its Location to the caption bar before
        /// overriding both coordinates.
        /// </summary>
        private TabControl mainTabs;
        private TabPage mappingTab;
        private TabPage validationTab;
        private ComboBox validationTypeCombo;
        private ComboBox secondaryCombo;
        private Label validationMessageLabel;
        private CheckBox validationRequiredCheck;
        private GroupBox validationRangeGroup;
        private GroupBox validationLengthGroup;
        private RadioButton validationMinRadio;
        private RadioButton validationMaxRadio;
        private DataGridView validationGrid;
        private DataGridViewTextBoxColumn validationRowColumn;
        private DataGridViewTextBoxColumn validationFieldColumn;
        private DataGridViewTextBoxColumn validationRuleColumn;
        private DataGridViewTextBoxColumn validationValueColumn;
        private DataGridViewTextBoxColumn validationStatusColumn;
        private RadioButton validationExactRadio;
        private TextBox endRowText;
        private TextBox endPhraseText;
        private RadioButton validationAnyRadio;
        private RadioButton validationNoneRadio;
        private RadioButton validationCustomRadio;
        private TextBox validationPatternBox;
        private TextBox beginPhraseText;
        private CheckBox validationStrictCheck;
        private DataGridViewTextBoxColumn validationNoteColumn;
        /// <summary>
        /// The data tab repeats a control set that appears again under review, summary and split
        /// detail. It has a header check box, range radios (all, selected, filtered) with start and
        /// end boxes, format radios (text, number, date) with prefix and suffix boxes, a
        /// five-column grid, and a filter grid with up, down and delete buttons.
        /// </summary>
        private TabPage dataTab;
        private CheckBox dataHasHeaderCheck;
        private GroupBox dataRangeGroup;
        private RadioButton dataRangeAllRadio;
        private TextBox dataStartRowBox;
        private TextBox dataEndRowBox;
        private RadioButton dataRangeSelectedRadio;
        private RadioButton dataRangeFilteredRadio;
        private DataGridView dataGrid;
        private DataGridViewTextBoxColumn dataIdColumn;
        private DataGridViewTextBoxColumn dataNameColumn;
        private DataGridViewTextBoxColumn dataTypeColumn;
        private DataGridViewTextBoxColumn dataValueColumn;
        private DataGridViewTextBoxColumn dataNoteColumn;
        private GroupBox dataFormatGroup;
        private RadioButton dataFormatTextRadio;
        private TextBox dataFormatPrefixBox;
        private TextBox dataFormatSuffixBox;
        private RadioButton dataFormatNumberRadio;
        private RadioButton dataFormatDateRadio;
        private GroupBox dataFilterGroup;
        private DataGridView dataFilterGrid;
        private Button dataFilterDownButton;
        private Button dataFilterUpButton;
        private Button dataFilterDeleteButton;
        private DataGridViewComboBoxColumn dataFilterFieldColumn;
        private DataGridViewComboBoxColumn dataFilterOperatorColumn;
        /// <summary>
        /// Output grid with source, target, type, format and status columns. Its own tabs separate
        /// the mapping from a preview grid, and its group boxes hold the path, encoding and option
        /// settings.
        /// </summary>
        private DataGridView outputGrid;
        private DataGridViewTextBoxColumn outputSourceColumn;
        private DataGridViewTextBoxColumn outputTargetColumn;
        private DataGridViewTextBoxColumn outputTypeColumn;
        private DataGridViewTextBoxColumn outputFormatColumn;
        private DataGridViewTextBoxColumn outputStatusColumn;
        private TabControl outputTabs;
        private TabPage outputMappingTab;
        private TabPage outputPreviewTab;
        private GroupBox outputPathGroup;
        private RadioButton outputPathRadio;
        private TextBox outputFolderBox;
        private TextBox outputFileBox;
        private RadioButton outputNewFileRadio;
        private RadioButton outputAppendRadio;
        private GroupBox outputEncodingGroup;
        private RadioButton outputUtf8Radio;
        private TextBox outputDelimiterBox;
        private TextBox outputQuoteBox;
        private RadioButton outputAsciiRadio;
        private RadioButton outputUnicodeRadio;
        private CheckBox outputOpenCheck;
        private DataGridView outputPreviewGrid;
        private DataGridViewTextBoxColumn outputPreviewIdColumn;
        private DataGridViewTextBoxColumn outputPreviewNameColumn;
        private DataGridViewTextBoxColumn outputPreviewTypeColumn;
        private DataGridViewTextBoxColumn outputPreviewValueColumn;
        private DataGridViewTextBoxColumn outputPreviewNoteColumn;
        private GroupBox outputOptionsGroup;
        private DataGridView outputOptionsGrid;
        private Button outputOptionsDownButton;
        private Button outputOptionsUpButton;
        private Button outputOptionsDeleteButton;
        private DataGridViewComboBoxColumn outputOptionsFieldColumn;
        private DataGridViewComboBoxColumn outputOptionsTypeColumn;
        private DataGridViewComboBoxColumn outputOptionsModeColumn;
        private DataGridViewComboBoxColumn outputOptionsStateColumn;
        /// <summary>
        /// The review tab nests two sub-tabs, detail and summary, and each carries the range,
        /// format, header, grid and filter set described for the data tab.
        /// </summary>
        private TabPage reviewTab;
        private TabControl reviewTabs;
        private TabPage reviewDetailTab;
        private GroupBox reviewRangeGroup;
        private RadioButton reviewRangeAllRadio;
        private TextBox reviewStartBox;
        private TextBox reviewEndBox;
        private RadioButton reviewRangeSelectedRadio;
        private RadioButton reviewRangeFilteredRadio;
        private GroupBox reviewFormatGroup;
        private RadioButton reviewFormatTextRadio;
        private TextBox reviewPrefixBox;
        private TextBox reviewSuffixBox;
        private RadioButton reviewFormatNumberRadio;
        private RadioButton reviewFormatDateRadio;
        private CheckBox reviewHasHeaderCheck;
        private DataGridView reviewGrid;
        private DataGridViewTextBoxColumn reviewIdColumn;
        private DataGridViewTextBoxColumn reviewNameColumn;
        private DataGridViewTextBoxColumn reviewTypeColumn;
        private DataGridViewTextBoxColumn reviewValueColumn;
        private DataGridViewTextBoxColumn reviewNoteColumn;
        private GroupBox reviewFilterGroup;
        private DataGridView reviewFilterGrid;
        private Button reviewFilterDownButton;
        private Button reviewFilterUpButton;
        private Button reviewFilterDeleteButton;
        private TabPage reviewSummaryTab;
        private GroupBox summaryRangeGroup;
        private RadioButton summaryRangeAllRadio;
        private TextBox summaryStartBox;
        private TextBox summaryEndBox;
        private RadioButton summaryRangeSelectedRadio;
        private RadioButton summaryRangeFilteredRadio;
        private GroupBox summaryFormatGroup;
        private RadioButton summaryFormatTextRadio;
        private TextBox summaryPrefixBox;
        private TextBox summarySuffixBox;
        private RadioButton summaryFormatNumberRadio;
        private RadioButton summaryFormatDateRadio;
        private CheckBox summaryHasHeaderCheck;
        private DataGridView summaryGrid;
        private DataGridViewTextBoxColumn summaryIdColumn;
        private DataGridViewTextBoxColumn summaryNameColumn;
        private DataGridViewTextBoxColumn summaryTypeColumn;
        private DataGridViewTextBoxColumn summaryValueColumn;
        private DataGridViewTextBoxColumn summaryNoteColumn;
        private GroupBox summaryFilterGroup;
        /// <summary>
        /// Filter grid of the summary group. The combo-box columns declared after its buttons give
        /// its field, operator, mode and state choices.
        /// </summary>
        private DataGridView fourthGrid;
        private Button summaryFilterDownButton;
        private Button summaryFilterUpButton;
        private Button summaryFilterDeleteButton;
        private DataGridViewComboBoxColumn summaryFilterFieldColumn;
        private DataGridViewComboBoxColumn summaryFilterOperatorColumn;
        private DataGridViewComboBoxColumn summaryFilterModeColumn;
        private DataGridViewComboBoxColumn summaryFilterStateColumn;
        /// <summary>
        /// The caption bar's horizontal position is taken from this splitter's first panel, so
        /// changing the splitter layout also moves that bar.
        /// </summary>
        private SplitContainer mainSplitter;
        /// <summary>
        /// The split detail pages, the mapping one and the summary one, each repeat the range,
        /// format, header, grid and filter set. Each pairs its filter grid with only two combo-box
        /// columns.
        /// </summary>
        private TabPage splitDetailTab;
        private TabControl splitDetailTabs;
        private TabPage splitDetailMappingTab;
        private GroupBox splitRangeGroup;
        private RadioButton splitRangeAllRadio;
        private TextBox splitStartBox;
        private TextBox splitEndBox;
        private RadioButton splitRangeSelectedRadio;
        private RadioButton splitRangeFilteredRadio;
        private Button splitDownButton;
        private GroupBox splitFormatGroup;
        private RadioButton splitFormatTextRadio;
        private TextBox splitPrefixBox;
        private TextBox splitSuffixBox;
        private RadioButton splitFormatNumberRadio;
        private RadioButton splitFormatDateRadio;
        private CheckBox splitHasHeaderCheck;
        private Button splitUpButton;
        private Button splitDeleteButton;
        private DataGridView splitGrid;
        private DataGridViewTextBoxColumn splitIdColumn;
        private DataGridViewTextBoxColumn splitNameColumn;
        private DataGridViewTextBoxColumn splitTypeColumn;
        private DataGridViewTextBoxColumn splitValueColumn;
        private DataGridViewTextBoxColumn splitNoteColumn;
        private GroupBox splitOptionsGroup;
        private DataGridView fifthGrid;
        private DataGridViewComboBoxColumn splitOptionsFieldColumn;
        private DataGridViewComboBoxColumn splitOptionsTypeColumn;
        private TabPage splitDetailSummaryTab;
        private TabControl splitSummaryTabs;
        private TabPage splitSummaryMappingTab;
        private GroupBox splitSummaryRangeGroup;
        private RadioButton splitSummaryRangeAllRadio;
        private TextBox splitSummaryStartBox;
        private TextBox splitSummaryEndBox;
        private RadioButton splitSummaryRangeSelectedRadio;
        private RadioButton splitSummaryRangeFilteredRadio;
        private Button splitSummaryDownButton;
        private GroupBox splitSummaryFormatGroup;
        private RadioButton splitSummaryFormatTextRadio;
        private TextBox splitSummaryPrefixBox;
        private TextBox splitSummarySuffixBox;
        private RadioButton splitSummaryFormatNumberRadio;
        private RadioButton splitSummaryFormatDateRadio;
        private CheckBox splitSummaryHasHeaderCheck;
        private Button splitSummaryUpButton;
        private Button splitSummaryDeleteButton;
        private DataGridView splitSummaryGrid;
        private DataGridViewTextBoxColumn splitSummaryIdColumn;
        private DataGridViewTextBoxColumn splitSummaryNameColumn;
        private DataGridViewTextBoxColumn splitSummaryTypeColumn;
        private DataGridViewTextBoxColumn splitSummaryValueColumn;
        private DataGridViewTextBoxColumn splitSummaryNoteColumn;
        private GroupBox splitSummaryFilterGroup;
        private DataGridView sixthGrid;
        private DataGridViewComboBoxColumn splitSummaryFilterFieldColumn;
        private DataGridViewComboBoxColumn splitSummaryFilterOperatorColumn;
        private Button exceptionsButton;
        /// <summary>
        /// Caption bar that the constructor sizes, positions, connects to RunPrimaryClick and gives
        /// its caption text.
        /// </summary>
        private CaptionBar notificationPanel;
        /// <summary>
        /// Starts false as a bool field default. Nothing in this part sets it.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Internal, so other types in the assembly can read or replace the import data set. It is
        /// null until assigned.
        /// </summary>
        internal ImportMapDataSet importDataSet;
        /// <summary>
        /// These three typed tables have no initializer and stay null until assigned. Code that
        /// reads them before that point must check for null.
        /// </summary>
        private PublishingDataSet.ContactsTable mappingTable;
        private PublishingDataSet.WarehouseListTable sourceTable;
        private PublishingDataSet.PaymentTypesDataTable targetTable;
        /// <summary>
        /// Starts false. Nothing in this part sets or clears it.
        /// </summary>
        private bool isDirty;
        private SplashScreen importState;
        /// <summary>
        /// Holds a combo box, null by default. Nothing in this part assigns it.
        /// </summary>
        private ComboBox activeComboEditor;
        /// <summary>
        /// Every new form starts in Browse mode. Being internal, the mode can be read or changed
        /// from elsewhere in the assembly.
        /// </summary>
        internal ImportMode currentMode = ImportMode.Browse;
        /// <summary>
        /// Unlike the tables above, this one is created with the form. Field initializers run
        /// before the constructor body, so it already exists when InitializeComponent runs.
        /// </summary>
        private PublishingDataSet.ProductCodesDataTable dataSet = new PublishingDataSet.ProductCodesDataTable();

        /// <summary>
        /// Order matters here. InitializeComponent must run first, because the following lines
        /// dereference notificationPanel, mainTabs and mainSplitter, which would still be null
        /// otherwise.
        /// </summary>
        public ImportMapForm()
        {
            this.InitializeComponent();
            // Setting Location copies both coordinates from the tab control, but the next two
            // lines overwrite Y and then X. Only the final Top and Left values decide where the
            // bar sits.
            this.notificationPanel.Location = this.mainTabs.Location;
            this.notificationPanel.Top = 50;
            // Left is the right edge of the splitter's first panel, as that panel reports it, plus
            // a 10-pixel gap. For example, a Right of 250 gives a Left of 260. It is read once
            // here, so later splitter moves do not reposition the bar.
            this.notificationPanel.Left = 10 + this.mainSplitter.Panel1.Right;
            // A fixed 400-pixel width, independent of the form's or splitter's size.
            this.notificationPanel.Width = 400;
            // Hands the caption bar a callback bound to this instance's RunPrimaryClick, so when
            // the bar invokes the callback, that method runs on this form.
            this.notificationPanel.AddHandler(new ActionCallback(this.RunPrimaryClick));
            // The caption and message texts are looked up from ResourceStrings by integer keys.
            // They are resolved once, at construction.
            this.notificationPanel.SetCaption(ResourceStrings.ResolveString(-1285312653), ResourceStrings.ResolveString(-1285153711));
        }

        /// <summary>
        /// Standard disposal pattern. Disposing is true when called through Dispose() and false on
        /// the finalizer path, where the managed container is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always runs, whatever the flag or the container's state, so the base Form still
            // releases its window handle and child controls.
            base.Dispose(disposing);
        }
    }
