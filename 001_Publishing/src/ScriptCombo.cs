using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Reflection;

/// <summary>
/// Class that helps to manage DataGridViewComboBoxColums
/// </summary>
internal sealed class DataGridHelper {

	/// <summary>
	/// Populate the datagridviewcombobox column from the bindingsource parameter
	/// </summary>
	/// <param name="cb">The combocolumn</param>
	/// <param name="mbs">The bindingsource</param>
	/// <param name="field">The field in the bindingsource that should be used as source</param>
	/// <returns>The number of rows in the combo column</returns>
	/// <remarks>
	/// This method can only be used when the combo column is not bound
	/// </remarks>
	internal static int FillComboColumnItems(DataGridViewComboBoxColumn cb, BindingSource mbs, string field) {
		cb.Items.Clear();
		// The "all" entry always sits at index 0, and BuildFilterExpression skips cells that hold
		// it.
		cb.Items.Add("DataGridViewComboColumnTool_AllSelect");
		for (int i=0; i<mbs.Count; i++) {
			// Empty values, DBNull included, and duplicates by string form are left out.
			if (((DataRowView)(mbs[i])).Row[field].ToString() != string.Empty
				&& !cb.Items.Contains(((DataRowView)(mbs[i])).Row[field].ToString())) {
                    cb.Items.Add(((DataRowView)(mbs[i])).Row[field].ToString());
			}
		}
		// Needs at least one row in the grid.
		cb.DataGridView[cb.HeaderCell.ColumnIndex, 0].Value = "DataGridViewComboColumnTool_AllSelect";
		// Includes the "all" entry, so three distinct values give 4.
		return cb.Items.Count;
	} // FillComboColumnItems

	/// <summary>
	/// Events that should track if a value in the combo column has been changed since last time
	/// </summary>
	/// <param name="cb">The combobox</param>
	/// <param name="cbc">The combocolumn</param>
	/// <param name="nCount">The number in the datasource</param>
	/// <param name="previous">The value of the cell before you changed it</param>
	internal static void RemoveStaleComboItem(ComboBox cb, DataGridViewComboBoxColumn cbc, int nCount, string previous) {
		// check if the item has changed
		if (cb.Items.Count != nCount) {
			// remove the values that was previously in the combobox
			cbc.Items.Remove(cb.Text);
			cb.Items.Remove(cb.Text);
			previous = string.Empty;
		}
		cbc.DataGridView.CurrentCell.Value = string.Empty;
	}

	/// <summary>
	/// Events that should track if a value in the combo has been changed since last time
	/// </summary>
	/// <param name="cb">The combocolumn</param>
	internal static void SelectComboValue(DataGridViewComboBoxColumn cb, string str) {
		// Null becomes empty so it can be added to and matched in the item list.
		if (str == null) {
			str = string.Empty;
		}
		// A combo cell needs its value in the item list to display it, so unknown values are added
		// first.
		if (!cb.Items.Contains(str)) {
			cb.Items.Add(str);
			// setting the current cell to this temp index so that it correctly displays the new value.
			cb.DataGridView.CurrentCell.Value = cb.Items[cb.Items.IndexOf(str)];
		} else {
			// setting the current cell to this temp index so that it correctly displays the new value.
			cb.DataGridView.CurrentCell.Value = cb.Items[cb.Items.IndexOf(str)];
		}
	} // END SelectComboValue

	/// <summary>
	/// Builds a RowFilter expression from the current row of dgvSource, skipping the current cell's
	/// column, which the caller filters itself.
	/// </summary>
	internal static string BuildFilterExpression(DataGridView dgvSource, DataGridView dgvFilter, string filter){

		for(int i=0; i<dgvSource.Columns.Count; i++){
			if(dgvSource.CurrentRow.Cells[i].ColumnIndex != dgvSource.CurrentCell.ColumnIndex){
				// A null filter means no clause yet, so this clause gets no leading AND.
				if(filter == null){
					// assuming that this is the first of multiple
					if((dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString() != string.Empty)
						&&(dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString() != "DataGridViewComboColumnTool_AllSelect")){
						// Columns are matched by index, so both grids must have the same column
						// layout.
						if(dgvFilter.Columns[dgvSource.Columns[i].Index].ValueType.FullName == "System.Int32"
							||
							dgvFilter.Columns[dgvSource.Columns[i].Index].ValueType.FullName == "System.Boolean"
							){
							// Int32 and Boolean columns compare with "=", others with LIKE, and
							// quotes are doubled, e.g. O'Brien becomes 'O''Brien'.
							filter = dgvSource.Columns[i].Name.Replace(".datacolumn", string.Empty) + " = '" + dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString().Replace("'", "''") + "' ";
						} else {
							filter = dgvSource.Columns[i].Name.Replace(".datacolumn", string.Empty) + " LIKE '" + dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString().Replace("'", "''") + "' ";
						}
					}
				} else {
					if((dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString() != string.Empty)
						&&(dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString() != "DataGridViewComboColumnTool_AllSelect")){
						if(dgvFilter.Columns[dgvSource.Columns[i].Index].ValueType.FullName == "System.Int32"
							||
							dgvFilter.Columns[dgvSource.Columns[i].Index].ValueType.FullName == "System.Boolean"){
							filter += " AND " + dgvSource.Columns[i].Name.Replace(".datacolumn", string.Empty) + " = '" + dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString().Replace("'", "''") + "' ";
						} else {
							filter += " AND " + dgvSource.Columns[i].Name.Replace(".datacolumn", string.Empty) + " LIKE '" + dgvSource.CurrentRow.Cells[dgvSource.Columns[i].Name].FormattedValue.ToString().Replace("'", "''") + "' ";
						}
					}
				}
			}

		}
		// Stays null when no cell contributes a clause.
		return filter;
	}

	internal static void SortByColumnOrder(DataGridView sorter, DataGridView unsorted, DataGridViewColumn sortw) {

		// With SortOrder.None nothing is sorted.
		if(sorter.SortOrder == SortOrder.Ascending){
			unsorted.Sort(sortw, ListSortDirection.Ascending);

		} else if (sorter.SortOrder == SortOrder.Descending){
			unsorted.Sort(sortw, ListSortDirection.Descending);
		}
	} // SortByColumnOrder()

	internal static void ApplyCellFilter(DataGridView dgvSource, DataGridView dgvFilter, BindingSource bs, string filter){
		string colFilter = null;

		// The old filter is removed first, so nothing from it carries over.
		bs.RemoveFilter();
		// filter must not be null; when it is blank colFilter stays null and BuildFilterExpression
		// starts a fresh expression.
		if(filter.Trim() != string.Empty){
			// standard filtering
			colFilter += 
					dgvSource.CurrentCell.OwningColumn.Name.Replace(
						".datacolumn", string.Empty
					) + " = '" + filter.Replace("'", "''") + "' ";
		}
		// combo filtering
		colFilter = BuildFilterExpression(dgvSource, dgvFilter, colFilter);
		// A null filter here leaves every row visible.
		bs.Filter = colFilter;
	}

	internal static void ClearGridValues(DataGridView dgvFilter, BindingSource bs){

		for(int i=0; i<dgvFilter.Columns.Count; i++){
			// Only row 0 is cleared, so the grid must have a row.
			dgvFilter[i,0].Value = string.Empty;
		}
		bs.RemoveFilter();

	}


} // END DataGridHelper


/// <summary>
/// Each instance compiles and loads a new in-memory assembly, so every Compute call pays a full
/// compilation.
/// </summary>
public sealed class ExpressionChecker
{
	private Type _evaluatorType;
	private object _instance;

	public ExpressionChecker(ExpressionDescriptor[] expr)
	{
		Compile(expr);
	}

	public ExpressionChecker(Type tpReturn, string expr, string variableName)
	{
		// Create first expression and compile assembly
		ExpressionDescriptor[] arrExprs;
		ExpressionDescriptor[] arrT1 = new ExpressionDescriptor[1];
		arrT1[0] = new ExpressionDescriptor(tpReturn, expr, variableName);
		arrExprs = arrT1;
		Compile(arrExprs);
	}

	public ExpressionChecker(ExpressionDescriptor expr)
	{
		// Create expression array with one expression and compile assembly
		ExpressionDescriptor[] arrExprs;
		ExpressionDescriptor[] arrT1 = new ExpressionDescriptor[1];
		arrT1[0] = expr;
		arrExprs = arrT1;
		Compile(arrExprs);
	}


	private void Compile(ExpressionDescriptor[] exprs)
	{
		// Instantiate compilers
		ICodeCompiler compiler;
		compiler = new CSharpCodeProvider().CreateCompiler();		

		// Compile to an assembly
		CompilerParameters compilerParams;
		compilerParams = new CompilerParameters();
		compilerParams.ReferencedAssemblies.Add("System.dll");
		compilerParams.ReferencedAssemblies.Add("System.Data.dll");
		compilerParams.ReferencedAssemblies.Add("System.Windows.Forms.dll");
		compilerParams.GenerateExecutable = false;
		compilerParams.GenerateInMemory = true;


		//Construct code
		System.Text.StringBuilder sbCode;
		sbCode = new System.Text.StringBuilder();
		sbCode.Append("using System;" + System.Environment.NewLine);
		sbCode.Append("using System.Data;" + System.Environment.NewLine);
		sbCode.Append("using System.Windows.Forms;" + System.Environment.NewLine);
		sbCode.Append("namespace Evaluator" + System.Environment.NewLine);
		sbCode.Append("{" + System.Environment.NewLine);
		sbCode.Append("  public sealed class Evaluator" + System.Environment.NewLine);
		sbCode.Append("  {" + System.Environment.NewLine);
		foreach(ExpressionDescriptor e in exprs)
		{
			// The type is written by its short name, e.g. typeof(int) gives "Int32", so it must
			// resolve through the three using directives emitted above.
			sbCode.AppendFormat("    public {0} {1}() " + Environment.NewLine, e.ValueType.Name, e.Description);
			sbCode.Append("      { " + System.Environment.NewLine);
			sbCode.AppendFormat("      return {0};" + Environment.NewLine, e.Name);
			sbCode.Append("      } " + System.Environment.NewLine);
		}
		sbCode.Append("  } " + System.Environment.NewLine);
		sbCode.Append("} " + System.Environment.NewLine);


			CompilerResults res;
			// The expression text goes into the source unchanged, so it must be a valid C#
			// expression of the declared type that needs only the three referenced assemblies.
			res = compiler.CompileAssemblyFromSource(compilerParams, sbCode.ToString());

			//  Check results
			if (res.Errors.HasErrors)
			{
				System.Text.StringBuilder sberr = new System.Text.StringBuilder();
				sberr.Append("Compilation errors:");
				foreach(CompilerError err in res.Errors)
				{
					sberr.AppendFormat("{0}", err.ErrorText);
				}
				throw new System.Exception("Compilation errors:" + sberr.ToString());

			}

			// Get the class type
			Assembly objAsm;
			objAsm = res.CompiledAssembly;
			// This name must match the namespace and class emitted into the source above.
			_instance = objAsm.CreateInstance("Evaluator.Evaluator");

	}


	public int RunForInt(string methodName)
	{	
		// Execute method of evaluator
		return (int) RunMethod(methodName);
	}

	public string RunForString(string methodName)
	{	
		// Execute method of evaluator
		return (string) RunMethod(methodName);
	}

	public bool RunForBool(string methodName)
	{
		// Execute method of evaluator
		return (bool) RunMethod(methodName);
	}

	public object RunMethod(string methodName)
	{
		// General execute, not type safe
		MethodInfo method = _instance.GetType().GetMethod(methodName);
		return method.Invoke(_instance, null);
	}

	public static int ComputeInt(string expr)
	{
		ExpressionChecker ev = new ExpressionChecker(typeof(int), expr, "temporaryVariable");
		return (int) ev.RunMethod("temporaryVariable");
	}

	public static string ComputeString(string expr)
	{
		ExpressionChecker ev = new ExpressionChecker(typeof(string), expr, "temporaryVariable");
		return (string) ev.RunMethod("temporaryVariable");
	}

	public static bool ComputeBool(string expr)
	{
		ExpressionChecker ev = new ExpressionChecker(typeof(bool), expr, "temporaryVariable");
		return (bool) ev.RunMethod("temporaryVariable");
	}
	public static object ComputeObject(string expr)
	{
		ExpressionChecker ev = new ExpressionChecker(typeof(object), expr, "temporaryVariable");
		return ev.RunMethod("temporaryVariable");
	}
}
