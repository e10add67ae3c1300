/*
 * Inserts one row through the InsertCommand of the adapter that DataAdapter() returns, taking one
 * method argument per command parameter. Insert copies each argument into the parameter with the
 * same index. A null string, or a nullable value that has no value, becomes DBNull.Value instead.
 * It then opens the command's connection if needed, runs the command, and closes the connection
 * again only if it started out closed. The parameter collection of InsertCommand is shared state:
 * values written here stay on the command until the next call overwrites them. The method relies
 * on that command holding at least 59 parameters, in the same order as the arguments.
 */
#pragma warning disable 1591

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
public sealed partial class DataTableAdapter : global::System.ComponentModel.Component {
    /// <summary>
    /// DebuggerNonUserCode lets the debugger step over this method, and HelpKeyword ties it to a
    /// help topic. DataObjectMethod with Insert and true marks it as the default insert method,
    /// which design-time data binding such as an ObjectDataSource picks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(global::System.Nullable<int> column0, string column1, string column2, string column3, global::System.Nullable<int> column4, string column5, string column6, string column7, global::System.Nullable<int> column8, string column9, string column10, string column11, string column12, string column13, string column14, global::System.Nullable<double> column15, global::System.Nullable<double> column16, global::System.Nullable<double> column17, global::System.Nullable<double> column18, global::System.Nullable<double> column19, global::System.Nullable<double> column20, global::System.Nullable<double> column21, global::System.Nullable<double> column22, global::System.Nullable<double> column23, global::System.Nullable<double> column24, global::System.Nullable<double> column25, global::System.Nullable<double> column26, global::System.Nullable<System.DateTime> column27, string column28, global::System.Nullable<int> column29, global::System.Nullable<int> column30, global::System.Nullable<int> column31, global::System.Nullable<int> column32, global::System.Nullable<int> column33, global::System.Nullable<System.DateTime> column34, global::System.Nullable<System.DateTime> column35, global::System.Nullable<System.DateTime> column36, global::System.Nullable<double> column37, bool column38, string column39, global::System.Nullable<int> column40, string column41, string column42, string column43, global::System.Nullable<int> column44, string column45, string column46, string column47, string column48, string column49, bool column50, bool column51, global::System.Nullable<int> column52, bool column53, string column54, global::System.Nullable<int> column55, global::System.Nullable<int> column56, bool column57, bool column58) {
        // Every nullable value type follows this pattern: HasValue true sends the unwrapped value,
        // and otherwise DBNull.Value is sent. An ADO.NET parameter expresses SQL NULL with
        // DBNull.Value, not with a plain null Value. For example, column0 = 7 puts 7 into
        // Parameters[0], while column0 = null puts DBNull.Value there.
        if ((column0.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[0].Value = ((int)(column0.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        // Strings are tested against null instead of HasValue. An empty string is not null, so
        // column1 = "" is sent as an empty string, not as NULL. Only column1 = null produces
        // DBNull.Value.
        if ((column1 == null)) {
            this.DataAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[1].Value = ((string)(column1));
        }
        if ((column2 == null)) {
            this.DataAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[2].Value = ((string)(column2));
        }
        if ((column3 == null)) {
            this.DataAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[3].Value = ((string)(column3));
        }
        if ((column4.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[4].Value = ((int)(column4.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((column5 == null)) {
            this.DataAdapter().InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[5].Value = ((string)(column5));
        }
        if ((column6 == null)) {
            this.DataAdapter().InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[6].Value = ((string)(column6));
        }
        if ((column7 == null)) {
            this.DataAdapter().InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[7].Value = ((string)(column7));
        }
        // Parameter 8 is an int again after three string parameters. The .NET type changes from
        // index to index, so each position must keep the type shown in the signature for the cast
        // to match.
        if ((column8.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[8].Value = ((int)(column8.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((column9 == null)) {
            this.DataAdapter().InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[9].Value = ((string)(column9));
        }
        if ((column10 == null)) {
            this.DataAdapter().InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[10].Value = ((string)(column10));
        }
        if ((column11 == null)) {
            this.DataAdapter().InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[11].Value = ((string)(column11));
        }
        if ((column12 == null)) {
            this.DataAdapter().InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[12].Value = ((string)(column12));
        }
        if ((column13 == null)) {
            this.DataAdapter().InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[13].Value = ((string)(column13));
        }
        if ((column14 == null)) {
            this.DataAdapter().InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[14].Value = ((string)(column14));
        }
        // Parameters 15 to 26 are a run of twelve doubles handled the same way. For example,
        // column15 = 2.5 sends 2.5, and column15 = null sends DBNull.Value. No rounding or range
        // check happens here, so any double, including NaN or infinity, reaches the provider
        // unchanged.
        if ((column15.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[15].Value = ((double)(column15.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        if ((column16.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[16].Value = ((double)(column16.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((column17.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[17].Value = ((double)(column17.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        if ((column18.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[18].Value = ((double)(column18.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        if ((column19.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[19].Value = ((double)(column19.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        if ((column20.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[20].Value = ((double)(column20.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        if ((column21.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[21].Value = ((double)(column21.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
        }
        if ((column22.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[22].Value = ((double)(column22.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        if ((column23.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[23].Value = ((double)(column23.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        if ((column24.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[24].Value = ((double)(column24.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((column25.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[25].Value = ((double)(column25.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
        }
        if ((column26.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[26].Value = ((double)(column26.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        // The DateTime is passed on as given, with no conversion of its Kind or time zone.
        // Whatever the provider does with local versus UTC values applies to it directly.
        if ((column27.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[27].Value = ((System.DateTime)(column27.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
        }
        if ((column28 == null)) {
            this.DataAdapter().InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[28].Value = ((string)(column28));
        }
        // Parameters 29 to 33 are five consecutive ints using the same HasValue test; a missing
        // value becomes DBNull.Value.
        if ((column29.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[29].Value = ((int)(column29.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
        }
        if ((column30.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[30].Value = ((int)(column30.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
        }
        if ((column31.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[31].Value = ((int)(column31.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
        }
        if ((column32.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[32].Value = ((int)(column32.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
        }
        if ((column33.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[33].Value = ((int)(column33.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
        }
        // Parameters 34 to 36 are three consecutive DateTime values. Each can be sent as NULL on
        // its own, independent of the others and of parameter 27.
        if ((column34.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[34].Value = ((System.DateTime)(column34.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
        }
        if ((column35.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[35].Value = ((System.DateTime)(column35.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
        }
        if ((column36.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[36].Value = ((System.DateTime)(column36.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
        }
        // Parameter 37 is a double placed between the DateTime run and the first bool. This shows
        // again that types interleave by position.
        if ((column37.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[37].Value = ((double)(column37.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
        }
        // column38 is a plain bool, so there is no DBNull branch. Both false and true are sent as
        // values, and this method can never write NULL into parameter 38.
        this.DataAdapter().InsertCommand.Parameters[38].Value = ((bool)(column38));
        if ((column39 == null)) {
            this.DataAdapter().InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[39].Value = ((string)(column39));
        }
        // Parameter 40 is a nullable int between two strings. Its null case behaves like the
        // others: no value gives DBNull.Value.
        if ((column40.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[40].Value = ((int)(column40.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
        }
        if ((column41 == null)) {
            this.DataAdapter().InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[41].Value = ((string)(column41));
        }
        if ((column42 == null)) {
            this.DataAdapter().InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[42].Value = ((string)(column42));
        }
        if ((column43 == null)) {
            this.DataAdapter().InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[43].Value = ((string)(column43));
        }
        // Parameter 44 is another nullable int; 0 is a real value and is sent as 0, not treated as
        // missing.
        if ((column44.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[44].Value = ((int)(column44.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
        }
        if ((column45 == null)) {
            this.DataAdapter().InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[45].Value = ((string)(column45));
        }
        if ((column46 == null)) {
            this.DataAdapter().InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[46].Value = ((string)(column46));
        }
        if ((column47 == null)) {
            this.DataAdapter().InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[47].Value = ((string)(column47));
        }
        if ((column48 == null)) {
            this.DataAdapter().InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[48].Value = ((string)(column48));
        }
        if ((column49 == null)) {
            this.DataAdapter().InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[49].Value = ((string)(column49));
        }
        // Parameters 50 and 51 are non-nullable bools set unconditionally, like parameter 38.
        this.DataAdapter().InsertCommand.Parameters[50].Value = ((bool)(column50));
        this.DataAdapter().InsertCommand.Parameters[51].Value = ((bool)(column51));
        // Parameter 52 is a nullable int placed between bool parameters; null here still becomes
        // DBNull.Value.
        if ((column52.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[52].Value = ((int)(column52.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
        }
        // Parameter 53 is a non-nullable bool, so it always receives true or false.
        this.DataAdapter().InsertCommand.Parameters[53].Value = ((bool)(column53));
        // Parameter 54 is the last string. As with the others, only null maps to DBNull.Value and
        // an empty string is kept.
        if ((column54 == null)) {
            this.DataAdapter().InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[54].Value = ((string)(column54));
        }
        // Parameters 55 and 56 are the last nullable ints; each one independently becomes a value
        // or DBNull.Value.
        if ((column55.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[55].Value = ((int)(column55.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
        }
        if ((column56.HasValue == true)) {
            this.DataAdapter().InsertCommand.Parameters[56].Value = ((int)(column56.Value));
        }
        else {
            this.DataAdapter().InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
        }
        // Parameters 57 and 58 end the list as non-nullable bools. Index 58 is the highest one
        // written, which is why the command must hold at least 59 parameters.
        this.DataAdapter().InsertCommand.Parameters[57].Value = ((bool)(column57));
        this.DataAdapter().InsertCommand.Parameters[58].Value = ((bool)(column58));
        // The state is captured before any Open so the finally block can restore it. A connection
        // the caller left closed is closed again. A connection the caller had already opened, for
        // example to run several commands in a row, is left open.
        global::System.Data.ConnectionState previousConnectionState = this.DataAdapter().InsertCommand.Connection.State;
        // ConnectionState is a flags enum, so the Open bit is tested with a mask instead of plain
        // equality. Closed is zero and has no Open bit, so a closed connection takes this branch
        // and is opened.
        if (((this.DataAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.DataAdapter().InsertCommand.Connection.Open();
        }
        int returnValue;
        // Opening happens before the try, so if Open itself throws, the finally block does not run
        // and no Close is attempted on a connection that never opened.
        try {
            // ExecuteNonQuery runs the command with every parameter value assigned above. It
            // returns the number of rows the provider reports as affected by the command's
            // statement.
            returnValue = this.DataAdapter().InsertCommand.ExecuteNonQuery();
        }
        finally {
            // This block runs even when ExecuteNonQuery throws, so a connection opened above is
            // not left open after a failed insert; the exception still reaches the caller. Trace:
            // if the state was Closed, the connection is opened, the command runs, and the
            // connection is closed. If it was Open, it is neither opened nor closed here.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.DataAdapter().InsertCommand.Connection.Close();
            }
        }
        // This line is reached only when ExecuteNonQuery returned normally. That is why
        // returnValue is always assigned here: a throw leaves the method before this line.
        return returnValue;
    }
}

#pragma warning restore 1591
