using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// The application-wide helpers: messages and questions, the hooks around every modal dialog,
/// application folders and embedded resources, number, percent and date formatting and parsing
/// in the user's regional settings, DataRow and grid cell helpers, and the window messages of
/// the Edit menu.
/// </summary>
internal static partial class UiHelper
{
    #region Dialogs

    /// <summary>
    /// Forms between BeginDialog and EndDialog, the innermost last. Messages are owned by the
    /// innermost one, so they show over the dialog that raised them.
    /// </summary>
    private static readonly List<Form> openDialogs = new List<Form>();

    /// <summary>
    /// Gives a dialog the main window's icon and centres it on its owner. The main window is the
    /// first form passed to BeginDialog, as Main brackets its whole life.
    /// </summary>
    internal static void PrepareForm(Form form)
    {
        Form mainWindow = openDialogs.Count > 0 ? openDialogs[0] : null;
        if (mainWindow == null || form == mainWindow)
        {
            return;
        }
        if (mainWindow.Icon != null)
        {
            form.Icon = mainWindow.Icon;
        }
        if (form.StartPosition == FormStartPosition.WindowsDefaultLocation)
        {
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }

    internal static void BeginDialog(Form form)
    {
        PrepareForm(form);
        openDialogs.Add(form);
        Cursor.Current = Cursors.Default;
    }

    internal static void EndDialog(Form form)
    {
        openDialogs.Remove(form);
    }


    private static IWin32Window GetOwner()
    {
        for (int i = openDialogs.Count - 1; i >= 0; i--)
        {
            if (!openDialogs[i].IsDisposed && openDialogs[i].Visible)
            {
                return openDialogs[i];
            }
        }
        return null;
    }

    /// <summary>
    /// The control that has the keyboard focus: the innermost active control of the active form,
    /// or of the innermost open dialog (or the main window) when no form of the application is
    /// active.
    /// </summary>
    internal static Control GetFocusedControl()
    {
        Control control = Form.ActiveForm ?? GetOwner() as Form ?? (openDialogs.Count > 0 ? openDialogs[0] : null);
        while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
        {
            control = ((ContainerControl)control).ActiveControl;
        }
        return control;
    }

    private const int WM_CUT = 768;
    private const int WM_COPY = 769;
    private const int WM_PASTE = 770;

    /// <summary>
    /// Sends the clipboard messages of the Edit menu to a text box of this application.
    /// </summary>
    internal static void SendMessage(IntPtr handle, int message, int wParam, int lParam)
    {
        TextBoxBase textBox = Control.FromHandle(handle) as TextBoxBase;
        if (textBox == null)
        {
            return;
        }
        switch (message)
        {
            case WM_CUT: textBox.Cut(); break;
            case WM_COPY: textBox.Copy(); break;
            case WM_PASTE: textBox.Paste(); break;
        }
    }

    /// <summary>
    /// Shows a window of this application; 4 shows it without activating it.
    /// </summary>
    internal static void ShowWindow(IntPtr handle, short command)
    {
        Control control = Control.FromHandle(handle);
        if (control != null)
        {
            control.Visible = command != 0;
        }
    }

    /// <summary>
    /// Another running copy of this program started from the same file, or null.
    /// </summary>
    internal static Process FindPriorInstance()
    {
        Process current = Process.GetCurrentProcess();
        string location = Assembly.GetExecutingAssembly().Location;
        foreach (Process process in Process.GetProcessesByName(current.ProcessName))
        {
            try
            {
                if (process.Id != current.Id && string.Equals(process.MainModule.FileName, location, StringComparison.OrdinalIgnoreCase))
                {
                    return process;
                }
            }
            catch (Exception)
            {
                // A process whose module cannot be read belongs to another user.
            }
        }
        return null;
    }

    /// <summary>
    /// Brings the main window of the prior copy to the front, restoring it when minimised.
    /// </summary>
    internal static void ActivateWindow(IntPtr handle)
    {
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
        {
            return;
        }
        if (NativeMethods.IsIconic(handle))
        {
            NativeMethods.ShowWindow(handle, 9);
        }
        NativeMethods.SetForegroundWindow(handle);
    }

    private static class NativeMethods
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern bool SetForegroundWindow(IntPtr handle);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr handle, int command);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern bool IsIconic(IntPtr handle);
    }

    /// <summary>
    /// Started by the system at logon rather than by the user. Nothing in the program registers
    /// such a start, so this is never the case.
    /// </summary>
    internal static bool IsStartupMode()
    {
        return false;
    }

    internal static bool IsVistaOrLater()
    {
        return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
    }

    /// <summary>
    /// Running under the debugger of a development machine, where the fixed development folders
    /// are used.
    /// </summary>
    internal static bool RunningInDev()
    {
        return Debugger.IsAttached;
    }

    /// <summary>
    /// A licence key is stored and passes LicenseForm.TryParseKey.
    /// </summary>
    internal static bool IsRegistered()
    {
        object storedKey = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285317437));
        string decoded;
        return storedKey != null && storedKey.ToString().Length > 0 && LicenseForm.TryParseKey(storedKey.ToString(), out decoded);
    }

    internal static bool IsTrialVersion()
    {
        return !IsRegistered();
    }

    /// <summary>
    /// SQL Server databases are open to users other than the administrator only on a registered
    /// copy.
    /// </summary>
    internal static bool IsSqlServerAllowed()
    {
        return IsRegistered();
    }

    /// <summary>
    /// Re-reads the regional settings after the user changed them.
    /// </summary>
    internal static void RefreshSystemSettings()
    {
        CultureInfo.CurrentCulture.ClearCachedData();
        Thread.CurrentThread.CurrentCulture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name, true);
    }

    private static string GetAssemblyAttribute<T>(Func<T, string> read, string fallback) where T : Attribute
    {
        object[] attributes = typeof(UiHelper).Assembly.GetCustomAttributes(typeof(T), false);
        string value = attributes.Length > 0 ? read((T)attributes[0]) : null;
        return string.IsNullOrEmpty(value) ? fallback : value;
    }

    internal static string GetApplicationTitle()
    {
        return GetAssemblyAttribute<AssemblyProductAttribute>(a => a.Product, typeof(UiHelper).Assembly.GetName().Name);
    }

    internal static string GetDeveloperName()
    {
        return GetAssemblyAttribute<AssemblyCompanyAttribute>(a => a.Company, string.Empty);
    }

    #endregion

    #region Messages

    private static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return MessageBox.Show(owner ?? GetOwner(), text, GetApplicationTitle(), buttons, icon);
    }

    internal static DialogResult ShowMessage(string text) { return Show(null, text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
    internal static DialogResult ShowMessage(string text, MessageBoxButtons buttons) { return Show(null, text, buttons, MessageBoxIcon.Information); }
    internal static DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons buttons) { return Show(owner, text, buttons, MessageBoxIcon.Information); }

    internal static void ShowError(string text) { Show(null, text, MessageBoxButtons.OK, MessageBoxIcon.Error); }

    internal static void ShowWarning(string text) { Show(null, text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }

    /// <summary>
    /// Shows a warning whose text is followed, on the next line, by a file path.
    /// </summary>
    internal static void ShowWarningWithPath(object owner, string text, string path)
    {
        Show(owner as IWin32Window, text + Environment.NewLine + path, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    internal static DialogResult ShowQuestion(string text, MessageBoxButtons buttons) { return Show(null, text, buttons, MessageBoxIcon.Question); }
    internal static DialogResult ShowQuestion(IWin32Window owner, string text, MessageBoxButtons buttons) { return Show(owner, text, buttons, MessageBoxIcon.Question); }
    internal static DialogResult AskWarning(string text, MessageBoxButtons buttons) { return Show(null, text, buttons, MessageBoxIcon.Warning); }

    /// <summary>
    /// Shows a validation error over the form being edited and cancels the event, which keeps the
    /// focus where the bad value is.
    /// </summary>
    internal static void ShowValidationError(string text, CancelEventArgs e, IWin32Window owner)
    {
        Show(owner, text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        e.Cancel = true;
    }

    #endregion

    #region Validation

    private static string GetText(object value)
    {
        if (value is Control)
        {
            return ((Control)value).Text;
        }
        if (value is DataGridViewCellValidatingEventArgs)
        {
            return NotNull(((DataGridViewCellValidatingEventArgs)value).FormattedValue);
        }
        return NotNull(value);
    }

    /// <summary>
    /// False, with the length message shown and e cancelled, when the text is longer than the
    /// column's MaxLength.
    /// </summary>
    internal static bool ValidateLength(object value, DataColumn column, CancelEventArgs e)
    {
        string text = GetText(value);
        if (column.MaxLength > 0 && text.Length > column.MaxLength)
        {
            ShowError(ResourceStrings.ResolveString(-1285357094) + column.MaxLength.ToString() + ResourceStrings.ResolveString(-1285357151));
            e.Cancel = true;
            return false;
        }
        return true;
    }


    /// <summary>
    /// A number prefix holds only letters, digits and the separators - _ / . and space.
    /// </summary>
    internal static bool IsValidPrefix(string prefix)
    {
        foreach (char c in prefix)
        {
            if (!char.IsLetterOrDigit(c) && "-_/. ".IndexOf(c) < 0)
            {
                return false;
            }
        }
        return true;
    }

    internal static bool ValidateNumberPrefix(string prefix, DataColumn column, CancelEventArgs e)
    {
        return IsValidPrefix(prefix) && ValidateLength(prefix, column, e);
    }

    internal static bool IsValidFileName(string name)
    {
        return name != null && name.Trim().Length > 0 && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
    }

    internal static bool IsValidAddress(string address)
    {
        try
        {
            return address.Length > 0 && new System.Net.Mail.MailAddress(address).Address == address;
        }
        catch (FormatException)
        {
            return false;
        }
    }

    #endregion

    #region Numbers

    private static NumberFormatInfo Format
    {
        get { return CultureInfo.CurrentCulture.NumberFormat; }
    }

    /// <summary>
    /// A money amount; showSymbol adds the currency symbol.
    /// </summary>
    internal static string FormatCurrency(double value, bool showSymbol)
    {
        return showSymbol ? value.ToString("C", Format) : value.ToString("N" + Format.CurrencyDecimalDigits, Format);
    }

    /// <summary>
    /// A count or a plain number; showDecimals keeps two decimal places, otherwise it is whole.
    /// </summary>
    internal static string FormatNumber(double value, bool showDecimals)
    {
        return value.ToString(showDecimals ? "N2" : "N0", Format);
    }

    /// <summary>
    /// A rate stored as a fraction, shown as a percentage: 0.125 is 12.50 %; showSymbol adds the
    /// percent sign.
    /// </summary>
    internal static string FormatPercent(double value, bool showSymbol)
    {
        return showSymbol ? value.ToString("P2", Format) : (value * 100d).ToString("N2", Format);
    }

    internal static string FormatNumber(object value, bool showDecimals) { return FormatNumber(ToDoubleOrDefault(value, 0d), showDecimals); }

    /// <summary>
    /// As FormatCurrency; without showNegative a negative amount is shown without its sign.
    /// </summary>
    internal static string DoubleToCurrencyString(double value, bool showSymbol, bool showNegative)
    {
        return FormatCurrency(showNegative ? value : Math.Abs(value), showSymbol);
    }

    /// <summary>
    /// Reads a money amount or number in the user's format, with or without currency symbol,
    /// group separators or parentheses. Empty text is 0; text that is not a number sets invalid
    /// and gives 0.
    /// </summary>
    internal static double ParseAmount(string text, out bool invalid)
    {
        double value = 0d;
        invalid = false;
        if (text != null && text.Trim().Length > 0)
        {
            invalid = !double.TryParse(text.Trim(), NumberStyles.Currency, Format, out value);
        }
        return value;
    }

    internal static double ParseAmount(string text) { bool invalid; return ParseAmount(text, out invalid); }
    internal static bool IsValidAmount(string text) { bool invalid; ParseAmount(text, out invalid); return !invalid; }

    internal static bool IsNumeric(string text)
    {
        double value;
        return double.TryParse(text, NumberStyles.Any, Format, out value);
    }

    /// <summary>
    /// Reads a percentage, with or without the percent sign, as a fraction: 12.5 is 0.125.
    /// </summary>
    internal static double ParsePercent(string text, out bool invalid)
    {
        string number = (text ?? string.Empty).Replace(Format.PercentSymbol, string.Empty).Replace("%", string.Empty);
        return ParseAmount(number, out invalid) / 100d;
    }


    /// <summary>
    /// A money amount that may not be negative.
    /// </summary>
    internal static double ToDoubleEx(string text, out bool invalid)
    {
        double value = ParseAmount(text, out invalid);
        invalid = invalid || value < 0d;
        return value;
    }

    /// <summary>
    /// A percentage that may not be negative.
    /// </summary>
    internal static double ToPercentEx(string text, out bool invalid)
    {
        double value = ParsePercent(text, out invalid);
        invalid = invalid || value < 0d;
        return value;
    }


    /// <summary>
    /// A number from -100 to 100.
    /// </summary>
    internal static double fnfPlusMinus100Double(string text, out bool invalid)
    {
        double value = ParseAmount(text, out invalid);
        invalid = invalid || value < -100d || value > 100d;
        return value;
    }

    /// <summary>
    /// Reads a whole number in the user's format; text that is not one sets invalid and gives 0.
    /// </summary>
    internal static int ParseInteger(string text, out bool invalid)
    {
        int value;
        invalid = !int.TryParse((text ?? string.Empty).Trim(), NumberStyles.Integer | NumberStyles.AllowThousands, Format, out value);
        return value;
    }


    /// <summary>
    /// A stored value as a number; null, DBNull or a value that is not a number gives the default.
    /// </summary>
    internal static double ToDoubleOrDefault(object value, double defaultValue)
    {
        double result;
        if (IsNull(value))
        {
            return defaultValue;
        }
        if (value is IConvertible && !(value is string))
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
        return double.TryParse(value.ToString(), NumberStyles.Any, Format, out result) ? result : defaultValue;
    }

    /// <summary>
    /// The leading number of a measurement such as "12.5 cm"; 0 when there is none.
    /// </summary>
    internal static double ExtractMeasurementValue(string text)
    {
        text = (text ?? string.Empty).Trim();
        int length = 0;
        while (length < text.Length && (char.IsDigit(text[length]) || Format.NumberDecimalSeparator.IndexOf(text[length]) >= 0 || Format.NumberGroupSeparator.IndexOf(text[length]) >= 0 || (length == 0 && Format.NegativeSign.IndexOf(text[length]) >= 0)))
        {
            length++;
        }
        return ParseAmount(text.Substring(0, length));
    }

    /// <summary>
    /// True when the text starts with a number, optionally followed by the unit; otherwise the
    /// error is shown and e is cancelled.
    /// </summary>
    internal static bool ParseMeasurement(string text, object unit, CancelEventArgs e)
    {
        string rest = (text ?? string.Empty).Trim();
        string unitText = NotNull(unit).Trim();
        if (unitText.Length > 0 && rest.EndsWith(unitText, StringComparison.OrdinalIgnoreCase))
        {
            rest = rest.Substring(0, rest.Length - unitText.Length).Trim();
        }
        bool invalid;
        ParseAmount(rest, out invalid);
        if (invalid)
        {
            ShowError(ResourceStrings.ResolveString(-1285315672));
            e.Cancel = true;
        }
        return !invalid;
    }

    /// <summary>
    /// Rounds half away from zero, so 2.5 gives 3.
    /// </summary>
    internal static double Round(double value, int digits)
    {
        return Math.Round(value, digits, MidpointRounding.AwayFromZero);
    }


    /// <summary>
    /// The quotient, or 0 when the divisor is 0.
    /// </summary>
    internal static double DivideSafely(double dividend, double divisor)
    {
        return divisor == 0d ? 0d : dividend / divisor;
    }

    /// <summary>
    /// The two values differ by less than the tolerance.
    /// </summary>
    internal static bool NearlyEqual(double first, double second, double tolerance)
    {
        return Math.Abs(first - second) < tolerance;
    }

    #endregion

    #region Dates

    internal static bool TryParseDate(object value, out DateTime date)
    {
        date = DateTime.MinValue;
        if (IsNull(value))
        {
            return false;
        }
        if (value is DateTime)
        {
            date = (DateTime)value;
            return true;
        }
        return DateTime.TryParse(value.ToString().Trim(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date);
    }

    internal static DateTime StartOfDay(DateTime date) { return date.Date; }
    internal static DateTime EndOfDay(DateTime date) { return date.Date.AddDays(1d).AddSeconds(-1d); }

    /// <summary>
    /// The card expiry a new payment starts with: no expiry.
    /// </summary>
    internal static DateTime DisplayExpireDateMax
    {
        get { return DateTime.MaxValue.Date; }
    }

    /// <summary>
    /// The earliest date the program stores; converted royalties start on it.
    /// </summary>
    internal static DateTime EarliestStoredDate
    {
        get { return new DateTime(1900, 1, 1); }
    }

    #endregion

    #region Values and rows

    internal static bool IsNull(object value)
    {
        return value == null || value is DBNull;
    }


    internal static bool IsNullOrEmpty(object value)
    {
        return IsNull(value) || value.ToString().Length == 0;
    }


    internal static bool IsNullOrZero(object value)
    {
        return IsNull(value) || ToDoubleOrDefault(value, 0d) == 0d;
    }

    internal static bool IsTrue(object value)
    {
        return !IsNull(value) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The value as text; null and DBNull give an empty string.
    /// </summary>
    internal static string NotNull(object value)
    {
        return IsNull(value) ? string.Empty : value.ToString();
    }

    /// <summary>
    /// The value as text, cut to the column's MaxLength.
    /// </summary>
    internal static string FitToColumn(object value, DataColumn column)
    {
        return Truncate(NotNull(value), column.MaxLength);
    }

    internal static string TrimTrailingSpaces(object value, DataColumn column)
    {
        return FitToColumn(value, column).TrimEnd();
    }

    internal static string Truncate(string text, int maxLength)
    {
        return maxLength > 0 && text.Length > maxLength ? text.Substring(0, maxLength) : text;
    }

    /// <summary>
    /// Deleted or detached rows no longer count.
    /// </summary>
    internal static bool IsRowDeleted(DataRow row)
    {
        return row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached;
    }


    internal static string GetTableName(DataTable table)
    {
        return table.TableName;
    }

    /// <summary>
    /// The table's columns as a select list.
    /// </summary>
    internal static string GetColumnList(DataTable table)
    {
        StringBuilder list = new StringBuilder();
        foreach (DataColumn column in table.Columns)
        {
            if (list.Length > 0)
            {
                list.Append(", ");
            }
            list.Append('[').Append(column.ColumnName).Append(']');
        }
        return list.ToString();
    }

    /// <summary>
    /// Copies the rows edited in a dialog's copy of a table back into the table.
    /// </summary>
    internal static void MergeExceptionTable(DataTable target, DataTable edited)
    {
        target.Merge(edited, false);
    }

    /// <summary>
    /// The base name followed by the first number that makes it differ from every name in the
    /// list, such as "Address1".
    /// </summary>
    internal static string MakeUniqueName(string baseName, List<string> existingNames)
    {
        int number = 1;
        while (existingNames.Contains(baseName + number.ToString(CultureInfo.InvariantCulture)))
        {
            number++;
        }
        return baseName + number.ToString(CultureInfo.InvariantCulture);
    }


    /// <summary>
    /// A customer number, counting up from start, that no contact in the table of numbers has.
    /// </summary>
    internal static string NextFreeCustomerNumber(int start, bool unused, DataRow publisher, Hashtable customerNumbers)
    {
        int number = start + 1;
        while (customerNumbers.ContainsValue(number.ToString(CultureInfo.InvariantCulture)))
        {
            number++;
        }
        return number.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The two texts are equal, ignoring case.
    /// </summary>
    internal static bool EqualsIgnoreCase(string value, string expected)
    {
        return string.Equals(value, expected, StringComparison.OrdinalIgnoreCase);
    }

    #endregion

    #region SQL text

    private static string Quote(string value)
    {
        return "'" + value.Replace("'", "''") + "'";
    }

    /// <summary>
    /// " column LIKE 'filter%'" for the contact search; with addBillingNames the billing name is
    /// searched too.
    /// </summary>
    internal static string BuildFilterClause(string column, string filter, bool addBillingNames)
    {
        string pattern = Quote(filter + "%");
        if (addBillingNames)
        {
            return " (" + column + " LIKE " + pattern + " OR BillingName LIKE " + pattern + ")";
        }
        return " " + column + " LIKE " + pattern;
    }

    /// <summary>
    /// " column LIKE 'pattern%'", or '%pattern%' when the text may stand anywhere.
    /// </summary>
    internal static string BuildLikeClause(string column, string pattern, bool anywhere)
    {
        return " " + column + " LIKE " + Quote((anywhere ? "%" : string.Empty) + pattern + "%");
    }

    /// <summary>
    /// Turns the Access IIf(condition, a, b) of a report query into the CASE WHEN condition THEN
    /// a ELSE b END that SQL Server runs, nested ones included.
    /// </summary>
    internal static string ParseIIf(string sql)
    {
        int start = sql.IndexOf("IIf(", StringComparison.OrdinalIgnoreCase);
        while (start >= 0)
        {
            List<string> parts = new List<string>();
            int depth = 0, partStart = start + 4, i = partStart;
            bool inQuote = false;
            for (; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') inQuote = !inQuote;
                if (inQuote) continue;
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ',' && depth == 0)
                {
                    parts.Add(sql.Substring(partStart, i - partStart));
                    partStart = i + 1;
                }
            }
            if (i >= sql.Length || parts.Count != 2)
            {
                break;
            }
            parts.Add(sql.Substring(partStart, i - partStart));
            string replacement = "CASE WHEN " + parts[0].Trim() + " THEN " + parts[1].Trim() + " ELSE " + parts[2].Trim() + " END";
            sql = sql.Substring(0, start) + replacement + sql.Substring(i + 1);
            start = sql.IndexOf("IIf(", StringComparison.OrdinalIgnoreCase);
        }
        return sql;
    }

    #endregion

    #region Grid cells and colours

    /// <summary>
    /// Makes a cell read-only and greys its text, or makes it editable again.
    /// </summary>
    internal static void SetCellReadOnly(DataGridViewCell cell, bool readOnly)
    {
        cell.ReadOnly = readOnly;
        cell.Style.ForeColor = readOnly ? SystemColors.GrayText : Color.Empty;
    }


    /// <summary>
    /// Read-only in the normal black text.
    /// </summary>
    internal static void SetupReadOnlyReturnBlackColor(DataGridViewCell cell, bool readOnly)
    {
        cell.ReadOnly = readOnly;
        cell.Style.ForeColor = Color.Black;
    }

    internal static void RightAlignCell(DataGridViewCell cell, bool rightAlign)
    {
        cell.Style.Alignment = rightAlign ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet;
    }

    internal static void HighlightCell(DataGridViewCell cell, bool highlight)
    {
        cell.Style.BackColor = highlight ? SystemColors.Info : Color.Empty;
    }

    internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool readOnly)
    {
        textBox.ReadOnly = readOnly;
    }

    internal static Color ActiveRowColor { get { return Color.Black; } }
    internal static Color LockedRowColor { get { return Color.Gray; } }
    internal static Color BookForeColor { get { return Color.Black; } }
    internal static Color BookDeadColor { get { return Color.Gray; } }
    internal static Color ClrBLACK { get { return Color.Black; } }
    internal static Color ClrDARKGRAY { get { return Color.DarkGray; } }
    internal static Color ColorNotReadOnly { get { return Color.Black; } }
    internal static Color ColorIsReadOnly { get { return Color.Gray; } }
    internal static Color ExistingRowForeColor { get { return Color.Black; } }
    internal static Color ModifiedRowColor { get { return Color.Black; } }
    internal static Color ForeColorCanDelete { get { return Color.Black; } }
    internal static Color ForeColorCanNotDelete { get { return Color.Gray; } }
    internal static Color kyBlack { get { return Color.Black; } }
    internal static Color kyLightGray { get { return Color.LightGray; } }

    #endregion

    #region Folders and files

    internal static string GetApplicationFolder()
    {
        return Path.GetDirectoryName(typeof(UiHelper).Assembly.Location);
    }

    /// <summary>
    /// The program's folder in the user's application data; created when missing.
    /// </summary>
    internal static string GetApplicationDataFolder()
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), typeof(UiHelper).Assembly.GetName().Name);
        Directory.CreateDirectory(folder);
        return folder;
    }

    internal static string BrowseFolder()
    {
        using (FolderBrowserDialog dialog = new FolderBrowserDialog())
        {
            return dialog.ShowDialog(GetOwner()) == DialogResult.OK ? dialog.SelectedPath : string.Empty;
        }
    }

    internal static byte[] ReadAllBytes(string path)
    {
        return File.ReadAllBytes(path);
    }

    /// <summary>
    /// Writes a file embedded in the program, such as the template database, to the path. A
    /// missing resource or a failed write is reported over the owner, and no file is written.
    /// </summary>
    internal static void CreateFileFromResource(IWin32Window owner, string resourceName, string path)
    {
        try
        {
            using (Stream source = typeof(UiHelper).Assembly.GetManifestResourceStream(resourceName))
            {
                if (source == null)
                {
                    throw new FileNotFoundException(ResourceStrings.ResolveString(-1285137882), resourceName);
                }
                using (FileStream target = File.Create(path))
                {
                    source.CopyTo(target);
                }
            }
        }
        catch (Exception ex)
        {
            Show(owner, ex.Message + Environment.NewLine + resourceName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }


    /// <summary>
    /// Prints a PDF file on the printer through the program the system has for PDF files.
    /// </summary>
    internal static void PrintPdf(string printerName, string copies, string unused, string pdfFile)
    {
        int count;
        if (!int.TryParse(copies, out count) || count < 1)
        {
            count = 1;
        }
        for (int i = 0; i < count; i++)
        {
            ProcessStartInfo start = new ProcessStartInfo(pdfFile);
            start.Verb = "printto";
            start.Arguments = "\"" + printerName + "\"";
            start.UseShellExecute = true;
            start.CreateNoWindow = true;
            start.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(start);
        }
    }

    #endregion
}
