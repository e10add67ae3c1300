/*
 * Reads and writes rows of one table through a single OleDb data adapter. It loads rows with one
 * select command and writes rows back through insert, update and delete commands that are prepared
 * once. The same three write commands can also be run directly from plain arguments instead of
 * from a DataRow. The adapter, the connection and the select command array are each built lazily
 * on first access and then reused, and every command points at the one shared connection that
 * SetConnection can replace. Parameter values are bound by position, so the index numbers used by
 * DeletePage, InsertPage and UpdatePage must stay in step with the parameter lists that
 * InitAdapter builds. The direct methods open the connection only when it is closed and close it
 * again afterwards.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing.Design;
using System.CodeDom.Compiler;

#pragma warning disable 1591

/// <summary>
/// A sealed Component that keeps all its state in four private fields: one adapter, one connection,
/// the select command array and the clear flag. DataObject and DataObjectMethod attributes let
/// design-time data source tools list its Fill, Select, Insert, Update and Delete methods. Each
/// direct method writes parameter values into the shared command objects before it executes them,
/// so calls on one instance must not overlap. Otherwise one call's values could replace another's
/// before ExecuteNonQuery runs.
/// </summary>
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.ToolboxItem(true)]
public sealed class PageTableAdapter6 : global::System.ComponentModel.Component {
    /// <summary>
    /// Null until GetAdapter first runs InitAdapter. Once built, it holds the table mapping and the
    /// insert, update and delete commands, and each fill assigns its SelectCommand from slot 0 of
    /// the command array.
    /// </summary>
    private OleDbDataAdapter adapter;
    /// <summary>
    /// Null until GetConnection creates it or SetConnection assigns it. Every command this class
    /// builds uses this same object, so opening it once serves the adapter, the select command and
    /// the three write commands alike.
    /// </summary>
    private OleDbConnection connection;
    /// <summary>
    /// Select commands built by InitCommandCollection. Only slot 0 exists, and both FillPages and
    /// GetPages read it.
    /// </summary>
    private OleDbCommand[] commandCollection;
    /// <summary>
    /// Read only by FillPages. The constructor sets it to true, so a new instance empties the
    /// target table before each fill unless a caller turns the flag off.
    /// </summary>
    private bool clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PageTableAdapter6() {
        // With clearing on by default, repeated FillPages calls on the same table replace its rows
        // instead of adding to them.
        this.SetClearBeforeFill(true);
    }

    private OleDbDataAdapter GetAdapter() {
        // The null test is the only guard. Later calls find the adapter already built and skip
        // InitAdapter, so the mapping and the three write commands are created once per instance.
        // Parameter values set by one direct method stay on those commands until the next call
        // overwrites them.
        if ((this.adapter == null)) {
            this.InitAdapter();
        }
        return this.adapter;
    }

    /// <summary>
    /// Lazy accessor used by every command initializer. The connection it creates carries the
    /// configured connection string but is left closed.
    /// </summary>
    internal OleDbConnection GetConnection() {
        // If SetConnection assigned the field first, this test fails and no configured connection
        // is ever created.
        if ((this.connection == null)) {
            this.InitConnection();
        }
        return this.connection;
    }

    /// <summary>
    /// Replaces the shared connection and points every command already built at it, so later reads
    /// and writes run against the new connection.
    /// </summary>
    internal void SetConnection(OleDbConnection value) {
        // The field is set before GetAdapter is touched. If the adapter does not exist yet,
        // InitAdapter picks up this value through GetConnection and builds its commands on it
        // directly. The assignments below then only repeat what InitAdapter already did.
        this.connection = value;
        // Each slot is checked for null so that an empty adapter slot is left alone. InitAdapter
        // as shown fills all three slots.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // Walks the select command array, building it if needed. Slot 0 becomes the adapter's
        // SelectCommand on every fill, so this loop is what moves reads to the new connection.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            // Entries are checked one by one; the array from InitCommandCollection has a single
            // slot.
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    /// <summary>
    /// Lazy accessor for the select commands. Building them also creates the connection if none
    /// exists yet, because InitCommandCollection calls GetConnection.
    /// </summary>
    protected OleDbCommand[] GetCommands() {
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }

    /// <summary>
    /// Only FillPages consults this flag. GetPages always fills a brand-new table, so the flag
    /// makes no difference there.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this.clearBeforeFill;
    }

    /// <summary>
    /// Changing the flag affects only later FillPages calls; nothing already built depends on it.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this.clearBeforeFill = value;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        // The field is set first, so from here on GetAdapter sees a non-null adapter and never
        // calls InitAdapter again.
        this.adapter = new OleDbDataAdapter();
        // One mapping ties the source table name to the data set table name; both names are
        // resolved from ResourceStrings at run time.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        // The data set side of the mapping is the same resolved string that UpdateDataSet passes
        // to Update, so the two must stay identical.
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285382596);
        // Each column mapping uses the same string on both sides, so column names pass through
        // unchanged. The 19 mappings appear in the same order as the insert parameters and the
        // new-value half of the update parameters.
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285382635), ResourceStrings.ResolveString(-1285382635));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285336602), ResourceStrings.ResolveString(-1285336602));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285382641), ResourceStrings.ResolveString(-1285382641));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383710), ResourceStrings.ResolveString(-1285383710));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383718), ResourceStrings.ResolveString(-1285383718));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383753), ResourceStrings.ResolveString(-1285383753));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383763), ResourceStrings.ResolveString(-1285383763));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383803), ResourceStrings.ResolveString(-1285383803));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383810), ResourceStrings.ResolveString(-1285383810));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383852), ResourceStrings.ResolveString(-1285383852));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383887), ResourceStrings.ResolveString(-1285383887));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383894), ResourceStrings.ResolveString(-1285383894));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383908), ResourceStrings.ResolveString(-1285383908));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383945), ResourceStrings.ResolveString(-1285383945));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383954), ResourceStrings.ResolveString(-1285383954));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285383995), ResourceStrings.ResolveString(-1285383995));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384027), ResourceStrings.ResolveString(-1285384027));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384033), ResourceStrings.ResolveString(-1285384033));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384075), ResourceStrings.ResolveString(-1285384075));
        // Registering the mapping on the adapter is what lets Fill and Update translate between
        // the source table and the data set table.
        this.adapter.TableMappings.Add(tableMapping);
        // The delete command has 37 parameters. The first carries the original value of the first
        // mapped column with no null flag. Then come 18 pairs, one for each remaining column, each
        // made of a null flag followed by the original value.
        this.adapter.DeleteCommand = new OleDbCommand();
        // Uses the shared connection from GetConnection, which creates it here if nothing else has
        // yet.
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        // The delete text comes from ResourceStrings and is sent as a plain statement because
        // CommandType is Text. Its placeholders must line up with the 37 parameters in the order
        // they are added below.
        this.adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285511718);
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Index 0 reads DataRowVersion.Original of the first mapped column when the adapter runs.
        // It is declared Integer and, unlike every later column, has no partner flag.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285513147), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382635), global::System.Data.DataRowVersion.Original, false, null));
        // From here on, parameters come in pairs. The one with sourceColumnNullMapping set to true
        // receives 1 when the row's original value is null and 0 otherwise; its partner carries
        // the original value itself. Example: an original DBNull in this column sends 1 and
        // DBNull, and an original 7 sends 0 and 7. DeletePage and UpdatePage set the same pairs by
        // hand.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403179), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336602), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403186), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336602), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285513178), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382641), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285513214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382641), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512196), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383710), global::System.Data.DataRowVersion.Original, true, null));
        // VarWChar is the OleDb Unicode variable-length string type used for every text column
        // here. Size 0 leaves the length to be taken from the value at execution time.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512227), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383710), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512260), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383718), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512318), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383718), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512346), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383753), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512379), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383753), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512406), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383763), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512437), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383763), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512470), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383803), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512508), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383803), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512540), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383810), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512565), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383810), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512600), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383852), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512626), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383852), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512686), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383887), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512692), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383887), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509652), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383894), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509681), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383894), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509720), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383908), global::System.Data.DataRowVersion.Original, true, null));
        // For this Boolean column, the adapter still derives the flag from the row's null state.
        // DeletePage instead always sends 0, because its matching argument is a plain bool that
        // cannot be null.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509756), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383908), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509786), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383945), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509818), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383945), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509852), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383954), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509884), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383954), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509910), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383995), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509965), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383995), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509990), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384027), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510027), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384027), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384033), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510091), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384033), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510118), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384075), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509132), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384075), global::System.Data.DataRowVersion.Original, false, null));
        // The insert command has 19 parameters, one per mapped column in mapping order, each
        // reading the row's Current value. None has a null flag, so a null value is sent only as
        // DBNull. InsertPage fills indexes 0 to 18 in this same order.
        this.adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.InsertCommand.Connection = this.GetConnection();
        // Insert text from ResourceStrings. Because binding is positional, its placeholders must
        // correspond one to one with the 19 parameters that follow.
        this.adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285509164);
        this.adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Each insert parameter uses the column name both as its parameter name and as its source
        // column. It reads DataRowVersion.Current, so a row's edited values are the ones inserted.
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285382635), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382635), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336602), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336602), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285382641), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382641), global::System.Data.DataRowVersion.Current, false, null));
        // The types follow the same three-way split of Integer, VarWChar and Boolean that repeats
        // in every parameter list of this method.
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383710), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383710), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383718), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383718), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383753), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383753), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383763), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383763), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383803), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383803), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383810), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383810), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383852), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383852), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383887), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383887), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383894), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383894), global::System.Data.DataRowVersion.Current, false, null));
        // The Boolean columns are 13th and 16th in mapping order, at indexes 12 and 15. These
        // match the two plain bool arguments of InsertPage and UpdatePage.
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383908), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383908), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383945), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383945), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383954), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383954), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383995), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383995), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384027), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384027), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384033), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384033), global::System.Data.DataRowVersion.Current, false, null));
        // Index 18 is the last insert parameter, so the list count of 19 equals the number of
        // value arguments InsertPage takes.
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384075), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384075), global::System.Data.DataRowVersion.Current, false, null));
        // The update command has 56 parameters. Indexes 0 to 18 are the new Current values in
        // insert order. Indexes 19 to 55 repeat the delete command's 37 original-value parameters
        // exactly, with the same flag-and-value pairing. UpdatePage relies on both halves staying
        // in this order.
        this.adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        // Update text from ResourceStrings. Its placeholders must take the 19 new values first and
        // the 37 originals after, matching the list below.
        this.adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285510673);
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        // New-value half: the same names, source columns and types as the insert parameters, all
        // from DataRowVersion.Current.
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285382635), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382635), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336602), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336602), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285382641), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382641), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383710), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383710), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383718), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383718), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383753), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383753), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383763), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383763), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383803), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383803), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383810), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383810), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383852), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383852), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383887), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383887), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383894), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383894), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383908), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383908), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383945), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383945), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383954), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383954), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285383995), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383995), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384027), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384027), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384033), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384033), global::System.Data.DataRowVersion.Current, false, null));
        // Index 18 ends the new-value half; the next parameter starts the originals at index 19.
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384075), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384075), global::System.Data.DataRowVersion.Current, false, null));
        // The original-value half begins here at index 19, mirroring delete parameter 0. Every
        // later delete pair is copied with its index shifted by 19, so delete index 1 becomes
        // update index 20.
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285513147), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382635), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403179), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336602), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403186), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336602), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285513178), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382641), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285513214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285382641), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512196), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383710), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512227), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383710), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512260), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383718), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512318), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383718), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512346), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383753), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512379), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383753), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512406), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383763), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512437), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383763), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512470), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383803), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512508), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383803), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512540), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383810), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512565), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383810), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512600), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383852), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512626), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383852), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512686), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383887), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285512692), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383887), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509652), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383894), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509681), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383894), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509720), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383908), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509756), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383908), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509786), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383945), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509818), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383945), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509852), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383954), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509884), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383954), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509910), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383995), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509965), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285383995), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509990), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384027), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510027), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384027), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384033), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510091), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384033), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285510118), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384075), global::System.Data.DataRowVersion.Original, true, null));
        // Index 55 is the last update parameter and the highest index UpdatePage writes.
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285509132), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384075), global::System.Data.DataRowVersion.Original, false, null));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        // The connection is built without a string so the settings value can be applied on the
        // next line.
        this.connection = new OleDbConnection();
        this.connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this.commandCollection = new OleDbCommand[1];
        this.commandCollection[0] = new OleDbCommand();
        // Uses the shared connection, which is how SetConnection later reaches this command
        // through its loop over GetCommands.
        this.commandCollection[0].Connection = this.GetConnection();
        // The select text comes from ResourceStrings, like every other command text here.
        this.commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285507470);
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int FillPages(Publishing.PublishingDataSet.PublisherInfoColumns dataTable) {
        // SelectCommand is reassigned on each call rather than in InitAdapter, so the adapter
        // always reads through slot 0 of the current command array.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // With the flag set, Clear removes all rows before any are read.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // Fill opens the connection itself when it is closed and closes it again afterwards; a
        // connection that was already open is left open.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }

    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Publishing.PublishingDataSet.PublisherInfoColumns GetPages() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // A fresh table on each call, so every caller gets its own copy and earlier results are
        // untouched.
        Publishing.PublishingDataSet.PublisherInfoColumns dataTable = new Publishing.PublishingDataSet.PublisherInfoColumns();
        // Fill's row count is discarded here; callers who need it use FillPages.
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdatePages(Publishing.PublishingDataSet.PublisherInfoColumns dataTable) {
        // With no added, modified or deleted rows, no command runs and 0 is returned.
        return this.GetAdapter().Update(dataTable);
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateDataSet(Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285382596));
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeletePage(global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, string originalColumn4, string originalColumn5, string originalColumn6, global::System.Nullable<int> originalColumn7, global::System.Nullable<int> originalColumn8, global::System.Nullable<int> originalColumn9, global::System.Nullable<int> originalColumn10, string originalColumn11, global::System.Nullable<int> originalColumn12, bool originalColumn13, global::System.Nullable<int> originalColumn14, string originalColumn15, bool originalColumn16, global::System.Nullable<int> originalColumn17, string originalColumn18, global::System.Nullable<int> originalColumn19) {
        // Parameter 0 has no flag partner, so a missing value is sent as DBNull on its own.
        if ((originalColumn1.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(originalColumn1.Value));
        }
        else {
            // DBNull.Value, not a C# null, is what stands for a database null in a parameter
            // value.
            this.GetAdapter().DeleteCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
        }
        // Example of one pair: originalColumn2 = 5 sets parameter 1 to 0 and parameter 2 to 5,
        // while originalColumn2 = null sets them to 1 and DBNull.
        if ((originalColumn2.HasValue == true)) {
            // The flag parameters were declared OleDbType.Integer, so the boxed 0 and 1 are sent
            // as integers.
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(originalColumn2.Value));
        }
        else {
            // Both branches assign both slots, so no value left over from an earlier call reaches
            // the statement.
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((originalColumn3.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(originalColumn3.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // For string arguments only null counts as missing, and the branch order is reversed from
        // the nullable ints: the missing case comes first. The meanings of 1 and 0 are the same.
        if ((originalColumn4 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((string)(originalColumn4));
        }
        if ((originalColumn5 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((string)(originalColumn5));
        }
        if ((originalColumn6 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = ((string)(originalColumn6));
        }
        // For argument k from 2 upward, the flag lands at index 2k − 3 and the value at 2k − 2. So
        // originalColumn7 uses 11 and 12, and originalColumn19 uses 35 and 36.
        if ((originalColumn7.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = ((int)(originalColumn7.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((originalColumn8.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = ((int)(originalColumn8.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        if ((originalColumn9.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[16].Value = ((int)(originalColumn9.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((originalColumn10.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = ((int)(originalColumn10.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        // originalColumn11 follows the same rule: 2·11 − 3 = 19 for the flag and 20 for the value.
        if ((originalColumn11 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = ((string)(originalColumn11));
        }
        if ((originalColumn12.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[21].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[22].Value = ((int)(originalColumn12.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[21].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        // The bool argument has no missing case, so the flag is fixed at 0 and index 24 always
        // carries true or false. Index 23 pairs with 24 as set up in InitAdapter.
        this.GetAdapter().DeleteCommand.Parameters[23].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[24].Value = ((bool)(originalColumn13));
        if ((originalColumn14.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[25].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[26].Value = ((int)(originalColumn14.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[25].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        if ((originalColumn15 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[27].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[27].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[28].Value = ((string)(originalColumn15));
        }
        // The second bool argument, originalColumn16, uses the same fixed 0 flag at index 29, with
        // its value at index 30.
        this.GetAdapter().DeleteCommand.Parameters[29].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[30].Value = ((bool)(originalColumn16));
        if ((originalColumn17.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[31].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[32].Value = ((int)(originalColumn17.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[31].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
        }
        if ((originalColumn18 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[33].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[33].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[34].Value = ((string)(originalColumn18));
        }
        // Last pair: originalColumn19 ends at index 36, the 37th and final delete parameter. Every
        // slot is therefore rewritten on each call.
        if ((originalColumn19.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[35].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[36].Value = ((int)(originalColumn19.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[35].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
        }
        // Records the state before the call so the finally block can tell whether this method was
        // the one that opened the connection.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // ConnectionState is a flags enum, so the bitwise test looks for the Open bit. Any state
        // without that bit leads to Open() here.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            // When the connection was closed on entry, it stays open for exactly this one
            // statement.
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        // The try/finally makes the close below run even when ExecuteNonQuery throws.
        try {
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            // Returning inside try still runs the finally block before the value reaches the
            // caller.
            return returnValue;
        }
        finally {
            // Closes only when the connection was Closed beforehand. A caller that opened it
            // first, for example to run several commands in one session, finds it still open
            // afterwards.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int InsertPage(global::System.Nullable<int> column1, global::System.Nullable<int> column2, global::System.Nullable<int> column3, string column4, string column5, string column6, global::System.Nullable<int> column7, global::System.Nullable<int> column8, global::System.Nullable<int> column9, global::System.Nullable<int> column10, string column11, global::System.Nullable<int> column12, bool column13, global::System.Nullable<int> column14, string column15, bool column16, global::System.Nullable<int> column17, string column18, global::System.Nullable<int> column19) {
        // Example: column1 = 12 sends 12 at index 0, and column1 = null sends DBNull there.
        if ((column1.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(column1.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((column2.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(column2.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((column3.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((int)(column3.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        // A null string becomes DBNull; any non-null string is sent as given.
        if ((column4 == null)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((string)(column4));
        }
        if ((column5 == null)) {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((string)(column5));
        }
        if ((column6 == null)) {
            this.GetAdapter().InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[5].Value = ((string)(column6));
        }
        // The same rule holds for integer arguments 7 to 10: column7 goes to index 6 and column10
        // to index 9.
        if ((column7.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[6].Value = ((int)(column7.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((column8.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[7].Value = ((int)(column8.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((column9.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[8].Value = ((int)(column9.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((column10.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[9].Value = ((int)(column10.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        // column11 is a string and goes to index 10 under the same K − 1 rule.
        if ((column11 == null)) {
            this.GetAdapter().InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[10].Value = ((string)(column11));
        }
        if ((column12.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[11].Value = ((int)(column12.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        // The bool arguments are always sent as true or false, so this method cannot write DBNull
        // to the columns at indexes 12 and 15.
        this.GetAdapter().InsertCommand.Parameters[12].Value = ((bool)(column13));
        if ((column14.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[13].Value = ((int)(column14.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((column15 == null)) {
            this.GetAdapter().InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[14].Value = ((string)(column15));
        }
        this.GetAdapter().InsertCommand.Parameters[15].Value = ((bool)(column16));
        if ((column17.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[16].Value = ((int)(column17.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((column18 == null)) {
            this.GetAdapter().InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[17].Value = ((string)(column18));
        }
        // Index 18 is the last insert slot. As in DeletePage, every slot is assigned on each call,
        // so nothing carries over from a previous insert.
        if ((column19.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[18].Value = ((int)(column19.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        // Same open-if-needed pattern as DeletePage, applied to the insert command's connection,
        // which is the shared one.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        try {
            int returnValue = this.GetAdapter().InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Only a connection this method opened is closed, so a caller's open connection stays
            // open.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().InsertCommand.Connection.Close();
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdatePage(global::System.Nullable<int> column1, global::System.Nullable<int> column2, global::System.Nullable<int> column3, string column4, string column5, string column6, global::System.Nullable<int> column7, global::System.Nullable<int> column8, global::System.Nullable<int> column9, global::System.Nullable<int> column10, string column11, global::System.Nullable<int> column12, bool column13, global::System.Nullable<int> column14, string column15, bool column16, global::System.Nullable<int> column17, string column18, global::System.Nullable<int> column19, global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, string originalColumn4, string originalColumn5, string originalColumn6, global::System.Nullable<int> originalColumn7, global::System.Nullable<int> originalColumn8, global::System.Nullable<int> originalColumn9, global::System.Nullable<int> originalColumn10, string originalColumn11, global::System.Nullable<int> originalColumn12, bool originalColumn13, global::System.Nullable<int> originalColumn14, string originalColumn15, bool originalColumn16, global::System.Nullable<int> originalColumn17, string originalColumn18, global::System.Nullable<int> originalColumn19) {
        // New-value half: argument columnK goes to index K − 1, so column19 ends at index 18.
        if ((column1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(column1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((column2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(column2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((column3.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((int)(column3.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        // New string values use only null as the missing marker, exactly as InsertPage does at the
        // same indexes.
        if ((column4 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((string)(column4));
        }
        if ((column5 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((string)(column5));
        }
        if ((column6 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((string)(column6));
        }
        if ((column7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((int)(column7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((column8.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((int)(column8.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((column9.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((int)(column9.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((column10.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((int)(column10.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((column11 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((string)(column11));
        }
        if ((column12.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((int)(column12.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        // column13 is a plain bool, always sent at index 12; the same holds for column16 at index
        // 15.
        this.GetAdapter().UpdateCommand.Parameters[12].Value = ((bool)(column13));
        if ((column14.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((int)(column14.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((column15 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((string)(column15));
        }
        this.GetAdapter().UpdateCommand.Parameters[15].Value = ((bool)(column16));
        if ((column17.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((int)(column17.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((column18 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((string)(column18));
        }
        if ((column19.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((int)(column19.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        // Start of the original half. originalColumn1, like delete parameter 0, has no flag, so it
        // lands at index 19 on its own.
        if ((originalColumn1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((int)(originalColumn1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        // In this half, argument k from 2 upward puts its flag at 2k + 16 and its value at 2k +
        // 17. So originalColumn2 uses 20 and 21 here, against 1 and 2 in DeletePage.
        if ((originalColumn2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[20].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[21].Value = ((int)(originalColumn2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[20].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
        }
        if ((originalColumn3.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((int)(originalColumn3.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        // originalColumn4 is the first string original: flag at 24, value at 25. As in DeletePage,
        // the null branch comes first.
        if ((originalColumn4 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[24].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[24].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[25].Value = ((string)(originalColumn4));
        }
        if ((originalColumn5 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[26].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[26].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[27].Value = ((string)(originalColumn5));
        }
        if ((originalColumn6 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[28].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[28].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[29].Value = ((string)(originalColumn6));
        }
        // originalColumn7 gives 2·7 + 16 = 30 for the flag and 31 for the value.
        if ((originalColumn7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[30].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[31].Value = ((int)(originalColumn7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[30].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
        }
        if ((originalColumn8.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[32].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[33].Value = ((int)(originalColumn8.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[32].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
        }
        if ((originalColumn9.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[34].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[35].Value = ((int)(originalColumn9.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[34].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
        }
        if ((originalColumn10.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[36].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[37].Value = ((int)(originalColumn10.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[36].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
        }
        // originalColumn11 maps to 38 and 39 by the same shifted rule.
        if ((originalColumn11 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[38].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[38].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[39].Value = ((string)(originalColumn11));
        }
        if ((originalColumn12.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[40].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[41].Value = ((int)(originalColumn12.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[40].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
        }
        // The first bool original has no missing case, so its flag at index 42 is fixed at 0 and
        // index 43 carries its value.
        this.GetAdapter().UpdateCommand.Parameters[42].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[43].Value = ((bool)(originalColumn13));
        if ((originalColumn14.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[44].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[45].Value = ((int)(originalColumn14.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[44].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
        }
        if ((originalColumn15 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[46].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[46].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[47].Value = ((string)(originalColumn15));
        }
        // The second bool original, originalColumn16, works the same way: flag 48 fixed at 0,
        // value at 49.
        this.GetAdapter().UpdateCommand.Parameters[48].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[49].Value = ((bool)(originalColumn16));
        if ((originalColumn17.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[50].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[51].Value = ((int)(originalColumn17.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[50].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
        }
        if ((originalColumn18 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[52].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[52].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[53].Value = ((string)(originalColumn18));
        }
        // Final pair: originalColumn19 gives 54 and 55, the last of the 56 update parameters.
        if ((originalColumn19.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[54].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[55].Value = ((int)(originalColumn19.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[54].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
        }
        // Same open-if-needed and close-only-if-closed handling as the other direct methods, here
        // on the update command's connection.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        try {
            // ExecuteNonQuery returns the provider's affected-row count. A result of 0 is passed
            // back to the caller, not raised as an error as the adapter does in UpdatePages.
            int returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdatePageFields(global::System.Nullable<int> column2, global::System.Nullable<int> column3, string column4, string column5, string column6, global::System.Nullable<int> column7, global::System.Nullable<int> column8, global::System.Nullable<int> column9, global::System.Nullable<int> column10, string column11, global::System.Nullable<int> column12, bool column13, global::System.Nullable<int> column14, string column15, bool column16, global::System.Nullable<int> column17, string column18, global::System.Nullable<int> column19, global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, string originalColumn4, string originalColumn5, string originalColumn6, global::System.Nullable<int> originalColumn7, global::System.Nullable<int> originalColumn8, global::System.Nullable<int> originalColumn9, global::System.Nullable<int> originalColumn10, string originalColumn11, global::System.Nullable<int> originalColumn12, bool originalColumn13, global::System.Nullable<int> originalColumn14, string originalColumn15, bool originalColumn16, global::System.Nullable<int> originalColumn17, string originalColumn18, global::System.Nullable<int> originalColumn19) {
        // Argument order: originalColumn1 fills UpdatePage's column1 slot, then column2 to
        // column19 follow, then all 19 originals are passed through unchanged.
        return this.UpdatePage(originalColumn1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17, column18, column19, originalColumn1, originalColumn2, originalColumn3, originalColumn4, originalColumn5, originalColumn6, originalColumn7, originalColumn8, originalColumn9, originalColumn10, originalColumn11, originalColumn12, originalColumn13, originalColumn14, originalColumn15, originalColumn16, originalColumn17, originalColumn18, originalColumn19);
    }
}

#pragma warning restore 1591
