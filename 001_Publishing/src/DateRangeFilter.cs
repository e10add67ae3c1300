/*
 * Provides a Windows Forms control for choosing a date range, either from a list of presets or,
 * for Custom, with two date pickers, and notifies subscribers whenever the range changes. The
 * constructor fills the preset list, restores the last preset and custom dates from the registry,
 * then applies the chosen preset once. Preset changes compute From/To values, and both preset and
 * picker changes flow into OnRangeChanged, which raises the callback and persists the selection.
 * The shared updating flag holds back notifications and saving while the code itself sets picker
 * values, so a preset switch yields one notification rather than one per picker.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed class DateRangeFilter : UserControl
{
    /// <summary>
    /// Subscribers receive this control as the argument; managed only through AddDateRangeChanged
    /// and RemoveDateRangeChanged.
    /// </summary>
    private StatusCallback dateRangeChanged;
    /// <summary>
    /// True while code is setting control values; the preset handler, OnRangeChanged and
    /// SaveSelection all check it so that programmatic changes neither notify subscribers nor
    /// overwrite stored settings.
    /// </summary>
    private bool updating;
    private IContainer components;
    internal Label PresetLabel;
    internal ComboBox PresetCombo;
    internal Label ToLabel;
    internal DateTimePicker FromPicker;
    internal DateTimePicker ToPicker;
    internal GroupBox RangeGroup;
    internal Label NoteLabel;

    public DateRangeFilter()
    {
        InitializeComponent();
        // Raised before the combo and pickers are set, because the SelectedIndexChanged and
        // ValueChanged handlers wired in InitializeComponent fire on those assignments.
        updating = true;

        // Replaces the plain strings added in InitializeComponent with ListItem entries carrying a
        // preset value; they are added in the same order as the enum, so index 0 is LastMonth.
        PresetCombo.Items.Clear();
        PresetCombo.Items.Add(new ListItem(DateRangePreset.LastMonth, ResourceStrings.ResolveString(-1285324710)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.LastYear, ResourceStrings.ResolveString(-1285324727)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.LastQuarter, ResourceStrings.ResolveString(-1285324743)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.LastWeek, ResourceStrings.ResolveString(-1285324754)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.Yesterday, ResourceStrings.ResolveString(-1285324770)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.Today, ResourceStrings.ResolveString(-1285324786)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.ThisMonth, ResourceStrings.ResolveString(-1285323782)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.ThisQuarter, ResourceStrings.ResolveString(-1285323799)));
        string selectedText;
        ListItem allItem;
        PresetCombo.Items.Add(allItem = new ListItem(DateRangePreset.All, ResourceStrings.ResolveString(-1285323810)));
        PresetCombo.Items.Add(new ListItem(DateRangePreset.Custom, ResourceStrings.ResolveString(-1285323826)));

        // The stored value is the display text of the last preset; with nothing stored, the All
        // item's text becomes the default and is written back.
        object stored = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323869));
        if (UiHelper.IsNullOrEmpty(stored))
        {
            selectedText = allItem.Text;
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323869), selectedText);
        }
        else
        {
            selectedText = stored.ToString();
        }

        foreach (ListItem item in PresetCombo.Items)
        {
            if (item.Text.Equals(selectedText))
            {
                PresetCombo.SelectedItem = item;
                break;
            }
        }
        // Text that matches no item, such as a value saved under different display text, falls
        // back to the first preset.
        if (PresetCombo.SelectedIndex == -1)
        {
            PresetCombo.SelectedIndex = 0;
        }

        FromPicker.Value = LoadFromDate();
        ToPicker.Value = LoadToDate();
        updating = false;
        // Called directly once updating is cleared, since the earlier selection change was
        // ignored; this applies the preset, sets picker enablement and sends the first
        // notification.
        PresetCombo_SelectedIndexChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls cannot
    /// lose a delegate.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    internal void AddDateRangeChanged(StatusCallback callback)
    {
        dateRangeChanged += callback;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal void RemoveDateRangeChanged(StatusCallback callback)
    {
        dateRangeChanged -= callback;
    }

    internal void OnRangeChanged()
    {
        if (dateRangeChanged != null && !updating)
        {
            dateRangeChanged.Invoke(this);
        }
        // Runs even when notification is skipped; SaveSelection checks updating itself.
        SaveSelection();
    }

    private void PresetCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        DateTime reference, start, end;
        ListItem selected = (ListItem)PresetCombo.SelectedItem;
        DateRangePreset preset = (DateRangePreset)selected.Value;
        if (updating)
        {
            return;
        }

        updating = true;
        // The pickers are editable only for Custom; every other preset derives both dates.
        FromPicker.Enabled = preset == DateRangePreset.Custom;
        ToPicker.Enabled = preset == DateRangePreset.Custom;
        int quarterMonth;
        switch (preset)
        {
            case DateRangePreset.All:
                FromPicker.Value = new DateTime(1900, 1, 1);
                ToPicker.Value = UiHelper.EndOfDay(DateTime.Today);
                break;
            case DateRangePreset.Custom:
                FromPicker.Value = LoadFromDate();
                ToPicker.Value = LoadToDate();
                break;
            case DateRangePreset.ThisMonth:
                reference = DateTime.Today;
                start = new DateTime(reference.Year, reference.Month, 1);
                end = start.AddMonths(1).AddDays(-1d);
                FromPicker.Value = start;
                ToPicker.Value = UiHelper.EndOfDay(end);
                break;
            case DateRangePreset.ThisQuarter:
                reference = DateTime.Now;
                quarterMonth = reference.Month;
                // Rounds the month down to the first month of its quarter, e.g. May (5) becomes
                // April (4), so the range runs April 1 to June 30 (April 1 plus three months is
                // July 1, minus one day).
                if (quarterMonth >= 1 && quarterMonth <= 3)
                {
                    quarterMonth = 1;
                }
                else if (quarterMonth >= 4 && quarterMonth <= 6)
                {
                    quarterMonth = 4;
                }
                else if (quarterMonth >= 7 && quarterMonth <= 9)
                {
                    quarterMonth = 7;
                }
                else if (quarterMonth >= 10 && quarterMonth <= 12)
                {
                    quarterMonth = 10;
                }
                start = new DateTime(reference.Year, quarterMonth, 1);
                end = start.AddMonths(3).AddDays(-1d);
                FromPicker.Value = start;
                ToPicker.Value = UiHelper.EndOfDay(end);
                break;
            case DateRangePreset.LastMonth:
                reference = DateTime.Today.AddMonths(-1);
                start = new DateTime(reference.Year, reference.Month, 1);
                end = start.AddMonths(1).AddDays(-1d);
                FromPicker.Value = start;
                ToPicker.Value = UiHelper.EndOfDay(end);
                break;
            case DateRangePreset.LastQuarter:
                // Stepping back three months before rounding handles the year boundary: in
                // February the reference becomes November of the previous year, giving October 1
                // to December 31 of that year.
                reference = DateTime.Now.AddMonths(-3);
                quarterMonth = reference.Month;
                if (quarterMonth >= 1 && quarterMonth <= 3)
                {
                    quarterMonth = 1;
                }
                else if (quarterMonth >= 4 && quarterMonth <= 6)
                {
                    quarterMonth = 4;
                }
                else if (quarterMonth >= 7 && quarterMonth <= 9)
                {
                    quarterMonth = 7;
                }
                else if (quarterMonth >= 10 && quarterMonth <= 12)
                {
                    quarterMonth = 10;
                }
                start = new DateTime(reference.Year, quarterMonth, 1);
                end = start.AddMonths(3).AddDays(-1d);
                FromPicker.Value = start;
                ToPicker.Value = UiHelper.EndOfDay(end);
                break;
            case DateRangePreset.LastWeek:
                // Goes back a week, then walks back to Sunday; from a Wednesday this lands on the
                // Sunday ten days earlier and the range ends on the following Saturday. On a
                // Sunday no walk is needed and the range ends yesterday.
                start = DateTime.Today.AddDays(-7d);
                while (start.DayOfWeek != DayOfWeek.Sunday)
                {
                    start = start.AddDays(-1d);
                }
                end = start.AddDays(6d);
                FromPicker.Value = start;
                ToPicker.Value = UiHelper.EndOfDay(end);
                break;
            case DateRangePreset.LastYear:
                reference = DateTime.Now.AddYears(-1);
                start = new DateTime(reference.Year, 1, 1);
                end = start.AddYears(1).AddDays(-1d);
                FromPicker.Value = start;
                ToPicker.Value = UiHelper.EndOfDay(end);
                break;
            case DateRangePreset.Today:
                reference = DateTime.Today;
                FromPicker.Value = reference;
                ToPicker.Value = UiHelper.EndOfDay(reference);
                break;
            case DateRangePreset.Yesterday:
                reference = DateTime.Today;
                FromPicker.Value = reference.AddDays(-1d);
                ToPicker.Value = UiHelper.EndOfDay(reference.AddDays(-1d));
                break;
        }
        updating = false;
        // One notification for the whole preset switch, after both pickers hold their final
        // values.
        OnRangeChanged();
    }

    private void FromPicker_ValueChanged(object sender, EventArgs e)
    {
        OnRangeChanged();
    }

    private void ToPicker_ValueChanged(object sender, EventArgs e)
    {
        OnRangeChanged();
    }

    /// <summary>
    /// Reads the stored end date as an OLE Automation date; when it is missing or not a number,
    /// today is returned and stored so later reads find a value.
    /// </summary>
    private DateTime LoadToDate()
    {
        DateTime result;
        object stored = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323878));
        double oaDate;
        if (UiHelper.IsNullOrEmpty(stored) || !double.TryParse(stored.ToString(), out oaDate))
        {
            result = DateTime.Today;
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323878), result.ToOADate());
        }
        else
        {
            oaDate = Convert.ToDouble(stored);
            result = DateTime.FromOADate(oaDate);
        }
        return result;
    }

    /// <summary>
    /// Same scheme as LoadToDate for the start date, under its own registry key.
    /// </summary>
    private DateTime LoadFromDate()
    {
        object stored = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285323917));
        DateTime result;
        double oaDate;
        if (UiHelper.IsNullOrEmpty(stored) || !double.TryParse(stored.ToString(), out oaDate))
        {
            result = DateTime.Today;
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323917), result.ToOADate());
        }
        else
        {
            result = DateTime.FromOADate(oaDate);
        }
        return result;
    }

    /// <summary>
    /// Always stores the preset text; the picker dates are stored only for Custom, trimmed to start
    /// and end of day, so other presets never overwrite the last custom range.
    /// </summary>
    private void SaveSelection()
    {
        string selectedText;
        ListItem selected = (ListItem)PresetCombo.SelectedItem;
        DateRangePreset preset = (DateRangePreset)selected.Value;
        if (updating)
        {
            return;
        }

        selectedText = PresetCombo.SelectedItem.ToString();
        RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323869), selectedText);
        if (preset == DateRangePreset.Custom)
        {
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323917), UiHelper.StartOfDay(FromPicker.Value).ToOADate());
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285323878), UiHelper.EndOfDay(ToPicker.Value).ToOADate());
        }
    }

    /// <summary>
    /// Frees the designer components container before the base control's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout; the combo items added here are replaced in the constructor, and the
    /// SelectedIndexChanged and ValueChanged handlers are attached here.
    /// </summary>
    private void InitializeComponent()
    {
        this.PresetLabel = new System.Windows.Forms.Label();
        this.PresetCombo = new System.Windows.Forms.ComboBox();
        this.ToLabel = new System.Windows.Forms.Label();
        this.FromPicker = new System.Windows.Forms.DateTimePicker();
        this.ToPicker = new System.Windows.Forms.DateTimePicker();
        this.RangeGroup = new System.Windows.Forms.GroupBox();
        this.NoteLabel = new System.Windows.Forms.Label();
        this.RangeGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // PresetLabel
        // 
        this.PresetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.PresetLabel.AutoSize = true;
        this.PresetLabel.Location = new System.Drawing.Point(166, 18);
        this.PresetLabel.Name = ResourceStrings.ResolveString(-1285323926);
        this.PresetLabel.Size = new System.Drawing.Size(35, 13);
        this.PresetLabel.TabIndex = 0;
        this.PresetLabel.Text = ResourceStrings.ResolveString(-1285323926);
        // 
        // PresetCombo
        // 
        this.PresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PresetCombo.FormattingEnabled = true;
        this.PresetCombo.Items.AddRange(new object[] {
            ResourceStrings.ResolveString(-1285324710),
            ResourceStrings.ResolveString(-1285324727),
            ResourceStrings.ResolveString(-1285324743),
            ResourceStrings.ResolveString(-1285324754),
            ResourceStrings.ResolveString(-1285324770),
            ResourceStrings.ResolveString(-1285324786),
            ResourceStrings.ResolveString(-1285323782),
            ResourceStrings.ResolveString(-1285323799),
            ResourceStrings.ResolveString(-1285323810),
            ResourceStrings.ResolveString(-1285323947)});
        this.PresetCombo.Location = new System.Drawing.Point(56, 30);
        this.PresetCombo.Name = ResourceStrings.ResolveString(-1285323958);
        this.PresetCombo.Size = new System.Drawing.Size(97, 21);
        this.PresetCombo.TabIndex = 1;
        this.PresetCombo.SelectedIndexChanged += new System.EventHandler(this.PresetCombo_SelectedIndexChanged);
        // 
        // ToLabel
        // 
        this.ToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.ToLabel.AutoSize = true;
        this.ToLabel.Location = new System.Drawing.Point(166, 50);
        this.ToLabel.Name = ResourceStrings.ResolveString(-1285323974);
        this.ToLabel.Size = new System.Drawing.Size(35, 13);
        this.ToLabel.TabIndex = 2;
        this.ToLabel.Text = ResourceStrings.ResolveString(-1285323974);
        // 
        // FromPicker
        // 
        this.FromPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.FromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.FromPicker.Location = new System.Drawing.Point(251, 14);
        this.FromPicker.Name = ResourceStrings.ResolveString(-1285323995);
        this.FromPicker.Size = new System.Drawing.Size(94, 20);
        this.FromPicker.TabIndex = 3;
        this.FromPicker.ValueChanged += new System.EventHandler(this.FromPicker_ValueChanged);
        // 
        // ToPicker
        // 
        this.ToPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.ToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.ToPicker.Location = new System.Drawing.Point(251, 46);
        this.ToPicker.Name = ResourceStrings.ResolveString(-1285324001);
        this.ToPicker.Size = new System.Drawing.Size(94, 20);
        this.ToPicker.TabIndex = 4;
        this.ToPicker.ValueChanged += new System.EventHandler(this.ToPicker_ValueChanged);
        // 
        // RangeGroup
        // 
        this.RangeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.RangeGroup.Controls.Add(this.NoteLabel);
        this.RangeGroup.Controls.Add(this.PresetCombo);
        this.RangeGroup.Controls.Add(this.ToPicker);
        this.RangeGroup.Controls.Add(this.PresetLabel);
        this.RangeGroup.Controls.Add(this.FromPicker);
        this.RangeGroup.Controls.Add(this.ToLabel);
        this.RangeGroup.Location = new System.Drawing.Point(0, 0);
        this.RangeGroup.Name = ResourceStrings.ResolveString(-1285324047);
        this.RangeGroup.Size = new System.Drawing.Size(352, 79);
        this.RangeGroup.TabIndex = 5;
        this.RangeGroup.TabStop = false;
        // 
        // NoteLabel
        // 
        this.NoteLabel.Location = new System.Drawing.Point(6, 21);
        this.NoteLabel.Name = ResourceStrings.ResolveString(-1285324063);
        this.NoteLabel.Size = new System.Drawing.Size(44, 36);
        this.NoteLabel.TabIndex = 5;
        this.NoteLabel.Text = ResourceStrings.ResolveString(-1285324052);
        this.NoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // DateRangeFilter
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.RangeGroup);
        this.Name = ResourceStrings.ResolveString(-1285324094);
        this.Size = new System.Drawing.Size(352, 85);
        this.RangeGroup.ResumeLayout(false);
        this.RangeGroup.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Values follow the order of the combo items the constructor adds; the preset handler casts
    /// each item's Value back to this type.
    /// </summary>
    public enum DateRangePreset
    {
        LastMonth = 0,
        LastYear = 1,
        LastQuarter = 2,
        LastWeek = 3,
        Yesterday = 4,
        Today = 5,
        ThisMonth = 6,
        ThisQuarter = 7,
        All = 8,
        Custom = 9,
    }
}
