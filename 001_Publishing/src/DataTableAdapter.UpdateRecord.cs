/*
 * Saves one record's new field values to the database through the adapter's update command and
 * returns the count that ExecuteNonQuery reports. Parameters are filled by position. The 59 new
 * values go to positions 0–58 in argument order, Original_ID goes to 59, and each remaining
 * original value fills a pair from 60 to 173: a 0/1 null flag, then the value itself. Absent
 * values become DBNull.Value, while the non-nullable bools are always sent as values. The
 * command's connection is opened only when it is not already open, and it is closed afterwards
 * only if it started out Closed. Compiler warning 1591, the warning for public members without XML
 * comments, is turned off for this class and turned back on after it.
 */
#pragma warning disable 1591

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
public sealed partial class DataTableAdapter : global::System.ComponentModel.Component {
    /// <summary>
    /// DataObjectMethodAttribute with Update and true marks this as the default update method for
    /// data-source tools that read the attribute, and DebuggerNonUserCode makes the debugger step
    /// over the body. The parameter layout is fixed only by the index literals below, so the update
    /// command's parameter collection must hold at least 174 entries in exactly this order;
    /// otherwise indexing throws partway through, before the command runs. Each statement calls
    /// DataAdapter() again, so the values set here reach the executed command only if every call
    /// yields the same UpdateCommand object.
    /// </summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRecord(global::System.Nullable<int> column0, string column1, string column2, string column3, global::System.Nullable<int> column4, string column5, string column6, string column7, global::System.Nullable<int> column8, string column9, string column10, string column11, string column12, string column13, string column14, global::System.Nullable<double> column15, global::System.Nullable<double> column16, global::System.Nullable<double> column17, global::System.Nullable<double> column18, global::System.Nullable<double> column19, global::System.Nullable<double> column20, global::System.Nullable<double> column21, global::System.Nullable<double> column22, global::System.Nullable<double> column23, global::System.Nullable<double> column24, global::System.Nullable<double> column25, global::System.Nullable<double> column26, global::System.Nullable<global::System.DateTime> column27, string column28, global::System.Nullable<int> column29, global::System.Nullable<int> column30, global::System.Nullable<int> column31, global::System.Nullable<int> column32, global::System.Nullable<int> column33, global::System.Nullable<global::System.DateTime> column34, global::System.Nullable<global::System.DateTime> column35, global::System.Nullable<global::System.DateTime> column36, global::System.Nullable<double> column37, bool column38, string column39, global::System.Nullable<int> column40, string column41, string column42, string column43, global::System.Nullable<int> column44, string column45, string column46, string column47, string column48, string column49, bool column50, bool column51, global::System.Nullable<int> column52, bool column53, string column54, global::System.Nullable<int> column55, global::System.Nullable<int> column56, bool column57, bool column58, int Original_ID, global::System.Nullable<int> Original_column0, string Original_column1, string Original_column2, string Original_column3, global::System.Nullable<int> Original_column4, string Original_column5, string Original_column6, string Original_column7, global::System.Nullable<int> Original_column8, string Original_column9, string Original_column10, string Original_column11, string Original_column12, string Original_column13, global::System.Nullable<double> Original_column15, global::System.Nullable<double> Original_column16, global::System.Nullable<double> Original_column17, global::System.Nullable<double> Original_column18, global::System.Nullable<double> Original_column19, global::System.Nullable<double> Original_column20, global::System.Nullable<double> Original_column21, global::System.Nullable<double> Original_column22, global::System.Nullable<double> Original_column23, global::System.Nullable<double> Original_column24, global::System.Nullable<double> Original_column25, global::System.Nullable<double> Original_column26, global::System.Nullable<global::System.DateTime> Original_column27, string Original_column28, global::System.Nullable<int> Original_column29, global::System.Nullable<int> Original_column30, global::System.Nullable<int> Original_column31, global::System.Nullable<int> Original_column32, global::System.Nullable<int> Original_column33, global::System.Nullable<global::System.DateTime> Original_column34, global::System.Nullable<global::System.DateTime> Original_column35, global::System.Nullable<global::System.DateTime> Original_column36, global::System.Nullable<double> Original_column37, bool Original_column38, string Original_column39, global::System.Nullable<int> Original_column40, string Original_column41, string Original_column42, string Original_column43, global::System.Nullable<int> Original_column44, string Original_column45, string Original_column46, string Original_column47, string Original_column48, string Original_column49, bool Original_column50, bool Original_column51, global::System.Nullable<int> Original_column52, bool Original_column53, global::System.Nullable<int> Original_column55, global::System.Nullable<int> Original_column56, bool Original_column57, bool Original_column58) {
        // New values use the argument's own number as the parameter index, for column0 through
        // column58. For a nullable int the test is HasValue. For example, column0 = 5 stores a
        // boxed 5 in Parameters[0], and column0 = null takes the else branch below.
        if ((column0.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[0].Value = ((int)(column0.Value));
        }
        else {
            // DBNull.Value is the ADO.NET marker for a database NULL, so a nullable argument
            // without a value is sent as NULL rather than left as a C# null in the parameter.
            this.DataAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        // For strings the test is a plain reference null check. Only null becomes DBNull, and any
        // other string, whitespace included, is passed through unchanged.
        if ((column1 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        else {
            // The string cast does not change the value; it only states the type before the
            // assignment stores the value into the object-typed Value property.
            this.DataAdapter().UpdateCommand.Parameters[1].Value = ((string)(column1));
        }
        // column2 and column3 use the same null-to-DBNull rule at indices 2 and 3.
        if ((column2 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[2].Value = ((string)(column2));
        }
        if ((column3 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[3].Value = ((string)(column3));
        }
        // This nullable int takes the same index as its number. For example, column4 = 7 puts 7 in
        // Parameters[4], and a null column4 puts DBNull there.
        if ((column4.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[4].Value = ((int)(column4.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // Strings column5 to column7 fill indices 5 to 7, with null sent as DBNull.
        if ((column5 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[5].Value = ((string)(column5));
        }
        if ((column6 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[6].Value = ((string)(column6));
        }
        if ((column7 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[7].Value = ((string)(column7));
        }
        // column8 is the second nullable int in the middle of the string run. Because the index
        // always equals the argument number, the mixed types do not shift any positions.
        if ((column8.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[8].Value = ((int)(column8.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        // Strings column9 through column14 occupy indices 9 through 14 with the same null
        // handling.
        if ((column9 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[9].Value = ((string)(column9));
        }
        if ((column10 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[10].Value = ((string)(column10));
        }
        if ((column11 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[11].Value = ((string)(column11));
        }
        if ((column12 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[12].Value = ((string)(column12));
        }
        if ((column13 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[13].Value = ((string)(column13));
        }
        // column14 is sent as a new value, but the method takes no Original_column14. That gap is
        // why the original pairs after Original_column13 sit two positions lower than a
        // column-number formula would give.
        if ((column14 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[14].Value = ((string)(column14));
        }
        // Nullable doubles column15 through column26 fill indices 15 to 26. Any double that
        // HasValue is sent as is, so special values such as NaN or infinity reach the parameter
        // unchanged and are not mapped to NULL.
        if ((column15.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[15].Value = ((double)(column15.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        // Same rule as the line above, at index 16.
        if ((column16.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[16].Value = ((double)(column16.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((column17.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[17].Value = ((double)(column17.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        if ((column18.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[18].Value = ((double)(column18.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        // Doubles continue one per index up to 26. Each one is checked separately, so any mix of
        // present and absent values is allowed.
        if ((column19.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[19].Value = ((double)(column19.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        if ((column20.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[20].Value = ((double)(column20.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        if ((column21.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[21].Value = ((double)(column21.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
        }
        if ((column22.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[22].Value = ((double)(column22.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        if ((column23.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[23].Value = ((double)(column23.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        if ((column24.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[24].Value = ((double)(column24.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((column25.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[25].Value = ((double)(column25.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
        }
        if ((column26.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[26].Value = ((double)(column26.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        // The nullable DateTime at index 27 is passed through unchanged. The code neither converts
        // its Kind nor rounds its precision; whatever the provider does with it happens at
        // execution.
        if ((column27.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[27].Value = ((System.DateTime)(column27.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
        }
        // column28 is a string and uses the null check, unlike the HasValue test used for the
        // neighbouring nullable types.
        if ((column28 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[28].Value = ((string)(column28));
        }
        // Nullable ints column29 to column33 fill indices 29 to 33. A present value, including
        // zero or a negative number, is sent as is; only a missing value becomes NULL.
        if ((column29.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[29].Value = ((int)(column29.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
        }
        if ((column30.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[30].Value = ((int)(column30.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
        }
        if ((column31.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[31].Value = ((int)(column31.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
        }
        if ((column32.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[32].Value = ((int)(column32.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
        }
        if ((column33.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[33].Value = ((int)(column33.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
        }
        // Nullable DateTimes column34 to column36 fill indices 34 to 36, with the same
        // present-or-DBNull choice as column27.
        if ((column34.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[34].Value = ((System.DateTime)(column34.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
        }
        if ((column35.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[35].Value = ((System.DateTime)(column35.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
        }
        if ((column36.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[36].Value = ((System.DateTime)(column36.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
        }
        // column37 is the last nullable double among the new values and goes to index 37.
        if ((column37.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[37].Value = ((double)(column37.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
        }
        // column38 is a plain bool, so there is no null branch: index 38 always receives true or
        // false and can never be NULL through this method.
        this.DataAdapter().UpdateCommand.Parameters[38].Value = ((bool)(column38));
        // column39 goes to index 39, with null becoming DBNull.
        if ((column39 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[39].Value = ((string)(column39));
        }
        // column40 is a nullable int at index 40.
        if ((column40.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[40].Value = ((int)(column40.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
        }
        // Strings column41 to column43 fill indices 41 to 43.
        if ((column41 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[41].Value = ((string)(column41));
        }
        if ((column42 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[42].Value = ((string)(column42));
        }
        if ((column43 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[43].Value = ((string)(column43));
        }
        // column44 is a nullable int at index 44. A missing value becomes DBNull.
        if ((column44.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[44].Value = ((int)(column44.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
        }
        // Strings column45 through column49 fill indices 45 through 49 under the same null rule.
        if ((column45 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[45].Value = ((string)(column45));
        }
        if ((column46 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[46].Value = ((string)(column46));
        }
        if ((column47 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[47].Value = ((string)(column47));
        }
        if ((column48 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[48].Value = ((string)(column48));
        }
        if ((column49 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[49].Value = ((string)(column49));
        }
        // column50 and column51 are non-nullable bools, assigned unconditionally at indices 50 and
        // 51.
        this.DataAdapter().UpdateCommand.Parameters[50].Value = ((bool)(column50));
        this.DataAdapter().UpdateCommand.Parameters[51].Value = ((bool)(column51));
        // column52 is a nullable int at index 52.
        if ((column52.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[52].Value = ((int)(column52.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
        }
        // column53 is a non-nullable bool and is always sent as a value at index 53.
        this.DataAdapter().UpdateCommand.Parameters[53].Value = ((bool)(column53));
        // column54 is a string at index 54. Like column14, it has no Original counterpart, so the
        // original pairs after Original_column53 shift down by two more positions.
        if ((column54 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[54].Value = ((string)(column54));
        }
        // Nullable ints column55 and column56 go to indices 55 and 56.
        if ((column55.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[55].Value = ((int)(column55.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
        }
        if ((column56.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[56].Value = ((int)(column56.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
        }
        // column57 and column58 are bools, always sent. Index 58 is the last new-value slot.
        this.DataAdapter().UpdateCommand.Parameters[57].Value = ((bool)(column57));
        this.DataAdapter().UpdateCommand.Parameters[58].Value = ((bool)(column58));
        // Original_ID is a non-nullable int. It takes the single slot 59 with no flag, because it
        // can never be absent.
        this.DataAdapter().UpdateCommand.Parameters[59].Value = ((int)(Original_ID));
        // From here on, each original value takes two slots: a flag, then the value. The flag is a
        // boxed int, 0 when the original is present and 1 when it is null. For Original_column0 to
        // Original_column13, the flag index is 60 + 2k and the value index is 61 + 2k, where k is
        // the column number. For example, Original_column0 = 3 gives [60]=0 and [61]=3.
        if ((Original_column0.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[60].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[61].Value = ((int)(Original_column0.Value));
        }
        else {
            // When the original is absent, the flag becomes 1 and the value slot gets DBNull. Both
            // slots are written on every path, so no value left over from an earlier call can
            // survive in either slot.
            this.DataAdapter().UpdateCommand.Parameters[60].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
        }
        // For strings the branches come in the opposite order, with the null case first, but the
        // flag still means the same thing: 1 for null and 0 for present.
        if ((Original_column1 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[62].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[62].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[63].Value = ((string)(Original_column1));
        }
        // Original_column2 uses slots 64/65. This checks the formula: 60 + 2·2 = 64.
        if ((Original_column2 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[64].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[64].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[65].Value = ((string)(Original_column2));
        }
        if ((Original_column3 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[66].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[66].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[67].Value = ((string)(Original_column3));
        }
        // For example, Original_column4 = 7 gives Parameters[68] = 0 and Parameters[69] = 7, while
        // a null Original_column4 gives [68] = 1 and [69] = DBNull.
        if ((Original_column4.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[68].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[69].Value = ((int)(Original_column4.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[68].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
        }
        // Original strings 5 to 7 fill slot pairs 70/71 through 74/75.
        if ((Original_column5 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[70].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[70].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[71].Value = ((string)(Original_column5));
        }
        if ((Original_column6 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[72].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[72].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[73].Value = ((string)(Original_column6));
        }
        if ((Original_column7 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[74].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[74].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[75].Value = ((string)(Original_column7));
        }
        // Original_column8 is a nullable int in pair 76/77, which is 60 + 2·8 = 76.
        if ((Original_column8.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[76].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[77].Value = ((int)(Original_column8.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[76].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
        }
        // Original strings 9 to 13 fill pairs 78/79 through 86/87.
        if ((Original_column9 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[78].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[78].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[79].Value = ((string)(Original_column9));
        }
        if ((Original_column10 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[80].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[80].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[81].Value = ((string)(Original_column10));
        }
        if ((Original_column11 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[82].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[82].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[83].Value = ((string)(Original_column11));
        }
        if ((Original_column12 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[84].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[84].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[85].Value = ((string)(Original_column12));
        }
        // Original_column13 ends the first stretch at 86/87, which is 60 + 2·13 = 86.
        if ((Original_column13 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[86].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[86].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[87].Value = ((string)(Original_column13));
        }
        // There is no Original_column14, so Original_column15 takes the next free pair, 88/89. For
        // k from 15 to 53 the flag index is 58 + 2k; for example, k = 15 gives 88 and k = 26 gives
        // 110.
        if ((Original_column15.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[88].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[89].Value = ((double)(Original_column15.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[88].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
        }
        // Original doubles 16 to 26 continue in pairs 90/91 through 110/111. The test is on
        // HasValue only, so a stored NaN counts as present and gets flag 0.
        if ((Original_column16.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[90].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[91].Value = ((double)(Original_column16.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[90].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
        }
        if ((Original_column17.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[92].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[93].Value = ((double)(Original_column17.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[92].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
        }
        if ((Original_column18.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[94].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[95].Value = ((double)(Original_column18.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[94].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
        }
        if ((Original_column19.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[96].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[97].Value = ((double)(Original_column19.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[96].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
        }
        if ((Original_column20.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[98].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[99].Value = ((double)(Original_column20.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[98].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
        }
        if ((Original_column21.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[100].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[101].Value = ((double)(Original_column21.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[100].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
        }
        if ((Original_column22.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[102].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[103].Value = ((double)(Original_column22.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[102].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
        }
        if ((Original_column23.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[104].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[105].Value = ((double)(Original_column23.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[104].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
        }
        if ((Original_column24.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[106].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[107].Value = ((double)(Original_column24.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[106].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
        }
        if ((Original_column25.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[108].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[109].Value = ((double)(Original_column25.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[108].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
        }
        if ((Original_column26.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[110].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[111].Value = ((double)(Original_column26.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[110].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
        }
        // Original_column27 is a DateTime in pair 112/113, which is 58 + 2·27 = 112.
        if ((Original_column27.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[112].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[113].Value = ((System.DateTime)(Original_column27.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[112].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
        }
        // Original_column28 is a string in pair 114/115, with the null check first as usual.
        if ((Original_column28 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[114].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[114].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[115].Value = ((string)(Original_column28));
        }
        // Original ints 29 to 33 fill pairs 116/117 through 124/125. An original of 0 is present
        // and gets flag 0, so it is never confused with null.
        if ((Original_column29.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[116].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[117].Value = ((int)(Original_column29.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[116].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
        }
        if ((Original_column30.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[118].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[119].Value = ((int)(Original_column30.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[118].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
        }
        if ((Original_column31.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[120].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[121].Value = ((int)(Original_column31.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[120].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
        }
        if ((Original_column32.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[122].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[123].Value = ((int)(Original_column32.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[122].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
        }
        if ((Original_column33.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[124].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[125].Value = ((int)(Original_column33.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[124].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
        }
        // Original DateTimes 34 to 36 fill pairs 126/127 through 130/131.
        if ((Original_column34.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[126].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[127].Value = ((System.DateTime)(Original_column34.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[126].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
        }
        if ((Original_column35.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[128].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[129].Value = ((System.DateTime)(Original_column35.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[128].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
        }
        if ((Original_column36.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[130].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[131].Value = ((System.DateTime)(Original_column36.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[130].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
        }
        // Original_column37 is a double in pair 132/133.
        if ((Original_column37.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[132].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[133].Value = ((double)(Original_column37.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[132].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
        }
        // Original_column38 is a non-nullable bool, so its flag is fixed at 0 and its value slot
        // always holds true or false.
        this.DataAdapter().UpdateCommand.Parameters[134].Value = ((object)(0));
        this.DataAdapter().UpdateCommand.Parameters[135].Value = ((bool)(Original_column38));
        // Original_column39 is a string in pair 136/137, which is 58 + 2·39 = 136.
        if ((Original_column39 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[136].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[136].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[137].Value = ((string)(Original_column39));
        }
        // Original_column40 is a nullable int in pair 138/139.
        if ((Original_column40.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[138].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[139].Value = ((int)(Original_column40.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[138].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
        }
        // Original strings 41 to 43 fill pairs 140/141 through 144/145.
        if ((Original_column41 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[140].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[140].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[141].Value = ((string)(Original_column41));
        }
        if ((Original_column42 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[142].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[142].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[143].Value = ((string)(Original_column42));
        }
        if ((Original_column43 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[144].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[144].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[145].Value = ((string)(Original_column43));
        }
        // Original_column44 is a nullable int in pair 146/147.
        if ((Original_column44.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[146].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[147].Value = ((int)(Original_column44.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[146].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
        }
        // Original strings 45 to 49 fill pairs 148/149 through 156/157.
        if ((Original_column45 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[148].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[148].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[149].Value = ((string)(Original_column45));
        }
        if ((Original_column46 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[150].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[150].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[151].Value = ((string)(Original_column46));
        }
        if ((Original_column47 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[152].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[152].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[153].Value = ((string)(Original_column47));
        }
        if ((Original_column48 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[154].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[154].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[155].Value = ((string)(Original_column48));
        }
        if ((Original_column49 == null)) {
            this.DataAdapter().UpdateCommand.Parameters[156].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[156].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[157].Value = ((string)(Original_column49));
        }
        // Original_column50 and Original_column51 are bools with flags fixed at 0, in pairs
        // 158/159 and 160/161.
        this.DataAdapter().UpdateCommand.Parameters[158].Value = ((object)(0));
        this.DataAdapter().UpdateCommand.Parameters[159].Value = ((bool)(Original_column50));
        this.DataAdapter().UpdateCommand.Parameters[160].Value = ((object)(0));
        this.DataAdapter().UpdateCommand.Parameters[161].Value = ((bool)(Original_column51));
        // Original_column52 is a nullable int in pair 162/163, which is 58 + 2·52 = 162.
        if ((Original_column52.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[162].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[163].Value = ((int)(Original_column52.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[162].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
        }
        // Original_column53 is a bool in pair 164/165, with its flag always 0.
        this.DataAdapter().UpdateCommand.Parameters[164].Value = ((object)(0));
        this.DataAdapter().UpdateCommand.Parameters[165].Value = ((bool)(Original_column53));
        // There is no Original_column54, so Original_column55 moves to pair 166/167. From here the
        // flag index is 56 + 2k; for example, k = 55 gives 166.
        if ((Original_column55.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[166].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[167].Value = ((int)(Original_column55.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[166].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
        }
        // Original_column56 is a nullable int in pair 168/169.
        if ((Original_column56.HasValue == true)) {
            this.DataAdapter().UpdateCommand.Parameters[168].Value = ((object)(0));
            this.DataAdapter().UpdateCommand.Parameters[169].Value = ((int)(Original_column56.Value));
        }
        else {
            this.DataAdapter().UpdateCommand.Parameters[168].Value = ((object)(1));
            this.DataAdapter().UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
        }
        // Original_column57 and Original_column58 are bools with fixed 0 flags in pairs 170/171
        // and 172/173. Index 173 is the highest position written, 174 parameters in all.
        this.DataAdapter().UpdateCommand.Parameters[170].Value = ((object)(0));
        this.DataAdapter().UpdateCommand.Parameters[171].Value = ((bool)(Original_column57));
        this.DataAdapter().UpdateCommand.Parameters[172].Value = ((object)(0));
        this.DataAdapter().UpdateCommand.Parameters[173].Value = ((bool)(Original_column58));
        // The state is captured before any Open call. The finally block needs it to decide whether
        // this method opened the connection and therefore has to close it.
        global::System.Data.ConnectionState previousConnectionState = this.DataAdapter().UpdateCommand.Connection.State;
        // ConnectionState is a flags enum, so the test masks for the Open bit. A Closed connection
        // (0) gives 0 & Open = 0, which is not Open, so it gets opened; a connection that is
        // already Open is left as it is.
        if (((this.DataAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            // If Open throws, the try block has not been entered yet, so nothing is executed and
            // the finally block does not run.
            this.DataAdapter().UpdateCommand.Connection.Open();
        }
        // The try/finally ties the close-back rule to every exit, including an exception thrown by
        // ExecuteNonQuery.
        try {
            // ExecuteNonQuery returns the provider's count of affected rows. That count is passed
            // straight back to the caller without any check here, so a result of 0 reaches the
            // caller as 0 and is not raised as an error.
            int returnValue = this.DataAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Only a connection found Closed at the start is closed here, so a caller that opened
            // the connection beforehand keeps it open after this call.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.DataAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
}
#pragma warning restore 1591
