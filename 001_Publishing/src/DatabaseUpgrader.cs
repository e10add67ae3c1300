/*
 * Compares the version stored in the database's SysVer row with the running assembly's product
 * version and, when the database is older and the user agrees, backs the data up, runs the upgrade
 * steps, stamps the new version and reprocesses dependent data. UpgradeDatabase drives the whole
 * path: backup (file copy or server backup), Upgrade, then RefreshReportQueries2,
 * UpgradeSchemaTables and UpdateMechanicalVersion, then the version write, then royalty, balance,
 * order and return passes. The static flags are read only after Upgrade returns, so they take
 * effect only if they are set by then. The three helper methods each extract a resource into a
 * temp file and open it over OleDb as a template source of reference rows. ToVersionNumber packs
 * four version parts into one double so that versions compare with plain relational operators.
 */
using System;

internal sealed partial class DatabaseUpgrader
{
	internal static bool RebuildSchema;

	/// <summary>
	/// When set, every row returned by the royalty query is recalculated right after the new
	/// version is written, before the balance pass.
	/// </summary>
	internal static bool RecalculateRoyalties;

	/// <summary>
	/// When set, RefreshReportQueries2 runs after a successful Upgrade and before the SysVer row is
	/// reloaded.
	/// </summary>
	internal static bool RefreshReportQueries;

	/// <summary>
	/// When set, a single transaction recalculates royalties only for products whose count query
	/// returns more than zero, then rewrites each contact's balance from two scalar queries.
	/// </summary>
	internal static bool RecalculateContactBalances;

	/// <summary>
	/// When set, every stored return is reprocessed against its order, payments and invoices, and
	/// payments are reallocated for contacts whose balance query is nonzero.
	/// </summary>
	internal static bool ProcessReturns;

	public DatabaseUpgrader()
	{
	}

	static DatabaseUpgrader()
	{
	}

	/// <summary>
	/// Returns true when the versions are equal or the upgrade completes; returns false when the
	/// user declines, when the database is newer than the program, when Upgrade reports failure or
	/// when any step throws.
	/// </summary>
	internal static bool UpgradeDatabase()
	{
		System.Diagnostics.FileVersionInfo fileVersionInfo;
		bool flag = true;
		Publishing.PublishingDataSet.solvoliaSysVerRow _solvoliaSysVerRow;
		string text;
		string text2;
		double num;
		double num2;
		System.Windows.Forms.Form owner = MainForm.mainInstance;
		bool backedUp = false;
		Publishing.PublishingDataSet.SysVerDataTable sysVerTable = new Publishing.PublishingDataSet.SysVerDataTable();
		// GetSysVerRow(0) relies on the query returning at least one row.
		Publishing.clsConnection.FillTableFromQuery(sysVerTable, ResourceStrings.ResolveString(-1285053578));
		_solvoliaSysVerRow = sysVerTable.GetSysVerRow(0);
		num2 = ToVersionNumber(_solvoliaSysVerRow.MajorVer, _solvoliaSysVerRow.MinorVer, _solvoliaSysVerRow.BuildPart, _solvoliaSysVerRow.PrivatePart);
		fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
		num = ToVersionNumber(fileVersionInfo.ProductMajorPart, fileVersionInfo.ProductMinorPart, fileVersionInfo.ProductBuildPart, fileVersionInfo.ProductPrivatePart);
		// The splash screen is created before any branch so that every path, including the early
		// return, can dispose it.
		SplashScreen tform = new SplashScreen(ResourceStrings.ResolveString(-1285053616));
		// Only a strictly older database is upgraded; equal numbers skip both branches and return
		// true with nothing changed.
		if (num2 < num)
		{
			bool isSql = Publishing.clsConnection.IsSQL();
			text2 = Publishing.clsConnection.GetDataSource();
			// The backup path sits beside the data source and is its file name plus a resolved
			// suffix, the old version number and the original extension; with 2,003,001,000 the
			// number part is "2003001000", so each old version gets its own backup name.
			text = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(text2), System.IO.Path.GetFileNameWithoutExtension(text2) + ResourceStrings.ResolveString(-1285053646) + num2.ToString() + System.IO.Path.GetExtension(text2)).Trim();
			string text3 = ResourceStrings.ResolveString(-1285053639) + text2 + ResourceStrings.ResolveString(-1285053651);
			// Declining here sets the result to false and leaves the database untouched.
			if (System.Windows.Forms.DialogResult.Yes == UiHelper.ShowQuestion(text3, System.Windows.Forms.MessageBoxButtons.YesNo))
			{
				tform.Show(owner);
				// Pumping messages once lets the splash screen paint before the long blocking work
				// starts.
				System.Windows.Forms.Application.DoEvents();
				try
				{
					string query;
					if (!isSql)
					{
						// File.Delete does not throw for a missing file, and clearing an earlier
						// backup of the same version lets File.Copy, which does not overwrite,
						// succeed.
						System.IO.File.Delete(text);
						System.IO.File.Copy(text2, text);
						backedUp = true;
					}
					else
					{
						// The first command runs only when the probe query returns a row; any
						// failure among these commands becomes one generic exception that reaches
						// the outer catch while backedUp is still false, so nothing is restored.
						try
						{
							query = ResourceStrings.ResolveString(-1285053752);
							if (DatabaseHelper.QueryFirstRow(query) != null)
							{
								query = ResourceStrings.ResolveString(-1285053833);
								Publishing.clsConnection.ExecuteCommand(query);
							}
							query = ResourceStrings.ResolveString(-1285053842);
							Publishing.clsConnection.ExecuteCommand(query);
							query = ResourceStrings.ResolveString(-1285053833);
							Publishing.clsConnection.ExecuteCommand(query);
						}
						catch
						{
							throw new Exception(ResourceStrings.ResolveString(-1285053943));
						}
						// On a server backend a failed backup lets the user choose to continue
						// without one; choosing No returns false before the menus are disabled.
						backedUp = Publishing.clsConnection.BackupDatabase(text);
						if (!backedUp && System.Windows.Forms.DialogResult.No == UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285050937), System.Windows.Forms.MessageBoxButtons.YesNo))
						{
							tform.Dispose();
							return false;
						}
					}
					// Menus are disabled for the duration of the upgrade and re-enabled at the end
					// of the method on every path except the early return above.
					MainForm.mainInstance.MainMenuStrip.Enabled = false;
					MainForm.mainInstance.mainToolStrip.Enabled = false;
					SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285051050));
					// A false result skips every later step without throwing, so the backup is not
					// restored and the method returns false.
					flag = Upgrade(_solvoliaSysVerRow);
					if (flag)
					{
						if (RefreshReportQueries)
						{
							SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285051060));
							RefreshReportQueries2();
						}
						// The SysVer row is reloaded after Upgrade so that the later write goes
						// against what the database now holds rather than the row read at the
						// start.
						Publishing.clsConnection.LoadTable(sysVerTable);
						_solvoliaSysVerRow = sysVerTable.GetSysVerRow(0);
						UpgradeSchemaTables(_solvoliaSysVerRow);
						UpdateMechanicalVersion(_solvoliaSysVerRow);
						// The product version is stamped only after the schema and mechanical
						// steps have run; an exception in either leaves the old version in place
						// and the backup is restored.
						_solvoliaSysVerRow.MajorVer = fileVersionInfo.ProductMajorPart;
						_solvoliaSysVerRow.MinorVer = fileVersionInfo.ProductMinorPart;
						_solvoliaSysVerRow.BuildPart = fileVersionInfo.ProductBuildPart;
						_solvoliaSysVerRow.PrivatePart = fileVersionInfo.ProductPrivatePart;
						// The new version is saved before the recalculation passes, but a failure
						// in any later pass still reaches the catch and restores the backup over
						// it.
						Publishing.clsConnection.UpdateRowCurrent(_solvoliaSysVerRow, null);
						if (RecalculateRoyalties)
						{
							Publishing.PublishingDataSet.RoyaltyTable royaltyTable = new Publishing.PublishingDataSet.RoyaltyTable();
							Publishing.clsConnection.FillTableFromQuery(royaltyTable, ResourceStrings.ResolveString(-1285051091));
							foreach (Publishing.PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow in royaltyTable)
							{
								RoyaltyProcessor.RecalculateRoyalty(solvoliaRoyaltyRow);
							}
						}
						if (RecalculateContactBalances)
						{
							// BeginProcessing and EndProcessing bracket the recalculation loop,
							// and the transaction opened here is committed only after the contact
							// balances below are written.
							RoyaltyProcessor.BeginProcessing(null);
							Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
							Publishing.PublishingDataSet.RoyaltyTable royaltyTable2 = new Publishing.PublishingDataSet.RoyaltyTable();
							Publishing.clsConnection.FillTableFromQuery(royaltyTable2, ResourceStrings.ResolveString(-1285051158));
							foreach (Publishing.PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow2 in royaltyTable2.Rows)
							{
								query = ResourceStrings.ResolveString(-1285051189) + solvoliaRoyaltyRow2.ProductID.ToString() + ResourceStrings.ResolveString(-1285341036);
								// The count falls back to a resolved default when the scalar is
								// null; only a positive count leads to recalculation.
								int count = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(query, ResourceStrings.ResolveString(-1285312506)));
								// For rows with WhenCalculated equal to 2, a zero from the first
								// count is retried with a second query before the row is given up.
								if (count == 0 && solvoliaRoyaltyRow2.WhenCalculated == 2)
								{
									query = ResourceStrings.ResolveString(-1285051389) + solvoliaRoyaltyRow2.ProductID.ToString() + ResourceStrings.ResolveString(-1285050606);
									count = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(query, ResourceStrings.ResolveString(-1285312506)));
								}
								if (count > 0)
								{
									RoyaltyProcessor.RecalculateRoyalty(solvoliaRoyaltyRow2);
								}
							}
							royaltyTable2.Dispose();
							RoyaltyProcessor.EndProcessing();
							Publishing.PublishingDataSet.ContactsTable contactsTable = new Publishing.PublishingDataSet.ContactsTable();
							Publishing.clsConnection.FillTableFromQuery(contactsTable, ResourceStrings.ResolveString(-1285050697));
							foreach (Publishing.PublishingDataSet.solvoliaContactsRow solvoliaContactsRow in contactsTable)
							{
								int num7 = solvoliaContactsRow.ContactID;
								query = ResourceStrings.ResolveString(-1285050858) + solvoliaContactsRow.ContactID.ToString() + ResourceStrings.ResolveString(-1285314576);
								double num4 = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(query, 0));
								query = ResourceStrings.ResolveString(-1285052137) + num7.ToString() + ResourceStrings.ResolveString(-1285052308);
								double num5 = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(query, 0));
								// The balance is the first scalar minus the second, written with
								// the invariant culture so the decimal separator is always a dot;
								// for example 150.5 and 20 give "130.5".
								query = ResourceStrings.ResolveString(-1285052386) + (num4 - num5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ResolveString(-1285051435) + solvoliaContactsRow.ContactID.ToString();
								Publishing.clsConnection.ExecuteCommand(query);
							}
							contactsTable.Dispose();
							Publishing.clsConnection.CommitTransaction();
						}
						// A second transaction covers the order pass and the royalty pass below
						// and is committed once both have finished.
						Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
						// The order query text differs by backend; the rest of the pass is the
						// same for both.
						if (Publishing.clsConnection.IsSQL())
						{
							query = ResourceStrings.ResolveString(-1285051463);
						}
						else
						{
							query = ResourceStrings.ResolveString(-1285051534);
						}
						Publishing.PublishingDataSet.OrderDataTable orderDataTable = new Publishing.PublishingDataSet.OrderDataTable();
						Publishing.clsConnection.FillTableFromQuery(orderDataTable, query);
						if (orderDataTable.Rows.Count > 0)
						{
							RoyaltyProcessor.BeginProcessing(null);
							// For each selected order the editor saves its items, prints the
							// invoice and return forms and saves everything, and then royalties
							// for that order are recalculated; the splash screen is raised again
							// around the recalculation.
							foreach (Publishing.PublishingDataSet.solvoliaOrderRow solvoliaOrderRow in orderDataTable)
							{
								int orderID = solvoliaOrderRow.OrderID;
								OrderEditor orderEditor = new OrderEditor(orderID);
								orderEditor.SaveOrderItems();
								orderEditor.PrintInvoice();
								orderEditor.PrintReturnForms();
								string empty;
								orderEditor.SaveAll(out empty);
								tform.BringToFront();
								RoyaltyProcessor.RecalculateOrderRoyalties(orderEditor.GetOrder(), null);
								tform.BringToFront();
							}
							RoyaltyProcessor.EndProcessing();
						}
						orderDataTable.Dispose();
						if (Publishing.clsConnection.IsSQL())
						{
							query = ResourceStrings.ResolveString(-1285051576);
						}
						else
						{
							query = ResourceStrings.ResolveString(-1285051619);
						}
						Publishing.PublishingDataSet.RoyaltyTable rwDataTable = new Publishing.PublishingDataSet.RoyaltyTable();
						Publishing.clsConnection.FillTableFromQuery(rwDataTable, query);
						if (rwDataTable.Rows.Count > 0)
						{
							RoyaltyProcessor.BeginProcessing(null);
							foreach (Publishing.PublishingDataSet.solvoliaRoyaltyRow solvoliaRoyaltyRow3 in rwDataTable)
							{
								tform.BringToFront();
								RoyaltyProcessor.RecalculateRoyalty(solvoliaRoyaltyRow3);
								tform.BringToFront();
							}
							RoyaltyProcessor.EndProcessing();
						}
						rwDataTable.Dispose();
						Publishing.clsConnection.CommitTransaction();
						if (ProcessReturns)
						{
							SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285051695));
							// Returns are reprocessed one at a time against a single shared
							// dataset whose order, payment and invoice tables are cleared and
							// refilled for each return.
							Publishing.PublishingDataSet dsSOLVOLIA2 = new Publishing.PublishingDataSet();
							Publishing.clsConnection.LoadTable(dsSOLVOLIA2.GetReturns());
							foreach (Publishing.PublishingDataSet.solvoliaReturnsRow solvoliaReturnsRow in dsSOLVOLIA2.GetReturns())
							{
								query = ResourceStrings.ResolveString(-1285552368) + solvoliaReturnsRow.OrderID;
								dsSOLVOLIA2.GetOrder().Clear();
								Publishing.clsConnection.FillTableFromQuery(dsSOLVOLIA2.GetOrder(), query);
								// A return whose order query finds no row is skipped.
								if (dsSOLVOLIA2.GetOrder().RowCount() == 0)
								{
									continue;
								}
								Publishing.PublishingDataSet.solvoliaOrderRow orderRow = dsSOLVOLIA2.GetOrder().GetOrderRowAt(0);
								// The return is built from the first order row with an empty
								// Hashtable and false as its last argument.
								ReturnOrder returnOrder = new ReturnOrder(solvoliaReturnsRow.ReturnID, orderRow, new System.Collections.Hashtable(), false);
								query = ResourceStrings.ResolveString(-1285051698) + returnOrder.Order.OrderID.ToString();
								Publishing.clsConnection.FillTableFromQuery(dsSOLVOLIA2.GetOrderItems(), query);
								returnOrder.LoadOrderItems(dsSOLVOLIA2.GetOrderItems());
								dsSOLVOLIA2.GetPayment().Clear();
								query = ResourceStrings.ResolveString(-1285051773) + solvoliaReturnsRow.OrderID.ToString();
								Publishing.clsConnection.FillTableFromQuery(dsSOLVOLIA2.GetPayment(), query);
								// The payment rows are copied into an array sized exactly to the
								// rows just loaded for this order.
								Publishing.PublishingDataSet.solvoliaPaymentRow[] array5 = new Publishing.PublishingDataSet.solvoliaPaymentRow[dsSOLVOLIA2.GetPayment().Rows.Count];
								for (int num6 = 0; num6 < dsSOLVOLIA2.GetPayment().Rows.Count; num6++)
								{
									array5[num6] = dsSOLVOLIA2.GetPayment().GetPayment(num6);
								}
								dsSOLVOLIA2.GetInvoice().Clear();
								query = ResourceStrings.ResolveString(-1285334604) + solvoliaReturnsRow.OrderID.ToString();
								Publishing.clsConnection.FillTableFromQuery(dsSOLVOLIA2.GetInvoice(), query);
								// The two arrays run in parallel: array6[j] pairs invoice row j
								// with the item rows loaded into array4[j].
								OrderForm.InvoiceEntry[] array6 = new OrderForm.InvoiceEntry[dsSOLVOLIA2.GetInvoice().RowCount()];
								Publishing.PublishingDataSet.InvoiceItemsTable[] array4 = new Publishing.PublishingDataSet.InvoiceItemsTable[dsSOLVOLIA2.GetInvoice().RowCount()];
								for (int j = 0; j < dsSOLVOLIA2.GetInvoice().RowCount(); j++)
								{
									array4[j] = new Publishing.PublishingDataSet.InvoiceItemsTable();
									query = ResourceStrings.ResolveString(-1285334662) + dsSOLVOLIA2.GetInvoice().GetRow(j).InvoiceID.ToString();
									Publishing.clsConnection.FillTableFromQuery(array4[j], query);
									Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[] array7 = new Publishing.PublishingDataSet.solvoliaInvoiceItemsRow[array4[j].RowCount()];
									for (int num9 = 0; num9 < array4[j].RowCount(); num9++)
									{
										array7[num9] = array4[j].GetRow(num9);
									}
									array6[j] = new OrderForm.InvoiceEntry(dsSOLVOLIA2.GetInvoice().GetRow(j), array7);
								}
								// Payments are allocated across the return and its invoices before
								// the return is saved, and each invoice is then written back.
								PaymentAllocator.AllocateReturn(returnOrder, array5, array6);
								returnOrder.SaveReturn();
								foreach (OrderForm.InvoiceEntry invoiceEntry in returnOrder.GetInvoices())
								{
									Publishing.clsConnection.UpdateRowCurrent(invoiceEntry.Invoice, null);
								}
								// Each per-invoice item table belongs to this return only and is
								// disposed before the next one.
								foreach (Publishing.PublishingDataSet.InvoiceItemsTable invoiceItemsTable in array4)
								{
									invoiceItemsTable.Dispose();
								}
							}
							dsSOLVOLIA2.Dispose();
							ContactEditForm contactEditForm = null;
							Publishing.PublishingDataSet.ContactsTable dbSubtable = new Publishing.PublishingDataSet.ContactsTable();
							Publishing.clsConnection.LoadTable(dbSubtable);
							foreach (Publishing.PublishingDataSet.solvoliaContactsRow item in dbSubtable)
							{
								query = ResourceStrings.ResolveString(-1285522194) + item.ContactID.ToString() + ResourceStrings.ResolveString(-1285522396);
								// The scalar is negated, so a result of 25 becomes -25; any
								// nonzero value causes payments to be reallocated by invoice for
								// that contact.
								double num10 = -Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(query, 0));
								if (num10 != 0.0)
								{
									// One ContactEditForm is created the first time it is needed,
									// shared by every later contact and disposed after the loop.
									if (contactEditForm == null)
									{
										contactEditForm = new ContactEditForm(string.Empty, -1, dsSOLVOLIA2.GetContactTypeDescriptions().NewContactTypeRow());
									}
									ContactModel contact = new ContactModel(item.ContactID);
									ContactEditForm.AllocatePaymentsByInvoice(contact, contactEditForm);
									contact.SaveContact(false, true);
								}
							}
							if (contactEditForm != null)
							{
								contactEditForm.Dispose();
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure after the backup was made restores it over the live data: a file
					// copy with overwrite, or a server restore. Success or failure of the restore is
					// not checked.
					string message = ResourceStrings.ResolveString(-1285051796) + Environment.NewLine + ex.Message;
					UiHelper.ShowMessage(message);
					if (backedUp && !isSql)
					{
						System.IO.File.Copy(text, text2, true);
					}
					else if (backedUp)
					{
						Publishing.clsConnection.RestoreDatabase(text);
					}
					flag = false;
				}
			}
			else
			{
				flag = false;
			}
		}
		else if (num2 > num)
		{
			// A database newer than the program is not touched; the user is told and the result is
			// false.
			UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285051865));
			flag = false;
		}
		// Reached after success, decline, failure and the newer-database case, restoring the menus
		// and closing the splash screen.
		MainForm.mainInstance.MainMenuStrip.Enabled = true;
		MainForm.mainInstance.mainToolStrip.Enabled = true;
		tform.Dispose();
		return flag;
	}

	/// <summary>
	/// Returns the scalar as text, or an empty string when UiHelper.IsNull reports the value as
	/// null; UpgradeSchemaTables passes this string to the System.Version constructor, which throws
	/// on an empty or malformed string.
	/// </summary>
	internal static string GetCurrentVersion()
	{
		string query = ResourceStrings.ResolveString(-1285048840);
		object obj = DatabaseHelper.ExecuteScalarOrNull(query);
		if (UiHelper.IsNull(obj))
		{
			return string.Empty;
		}
		return obj.ToString();
	}

	internal static void ReservedHook()
	{
	}

	/// <summary>
	/// Reads the mechanical royalty version from the template and from the live database using the
	/// same query text; when the live version is lower it runs a backend-specific command and
	/// appends every template MechanicalRoyalties row to the live table. System.Version compares
	/// part by part, so 1.2 is lower than 1.10, which a string comparison would get wrong.
	/// </summary>
	internal static void UpdateMechanicalVersion(Publishing.PublishingDataSet.solvoliaSysVerRow _solvoliaSysVerRow)
	{
		string fileName = ResourceStrings.ResolveString(-1285048896);
		string text = System.IO.Path.GetTempFileName();
		UiHelper.CreateFileFromResource(MainForm.Instance, fileName, text);
		string connectionString = Publishing.clsConnection.ToConnectionString(text);
		System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(connectionString);
		oleDbConnection.Open();
		System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(ResourceStrings.ResolveString(-1285048926), oleDbConnection);
		System.Version version = new System.Version(oleDbCommand.ExecuteScalar().ToString());
		oleDbCommand.Dispose();
		// A live value that is not a valid version string makes this constructor throw, which
		// UpgradeDatabase turns into a restore.
		System.Version version2 = new System.Version(DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285048926), string.Empty).ToString());
		if (version2.CompareTo(version) < 0)
		{
			SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285048971));
			if (Publishing.clsConnection.IsSQL())
			{
				Publishing.clsConnection.ExecuteCommand(ResourceStrings.ResolveString(-1285049021));
			}
			else
			{
				Publishing.clsConnection.ExecuteCommand(ResourceStrings.ResolveString(-1285049052));
			}
			Publishing.PublishingDataSet.MechanicalRoyaltiesTable pk = new Publishing.PublishingDataSet.MechanicalRoyaltiesTable();
			System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(ResourceStrings.ResolveString(-1285049101), oleDbConnection);
			oleDbDataAdapter.Fill(pk);
			oleDbDataAdapter.Dispose();
			Publishing.PublishingDataSet.MechanicalRoyaltiesTable dataSubtable = new Publishing.PublishingDataSet.MechanicalRoyaltiesTable();
			Publishing.clsConnection.LoadTable(dataSubtable);
			foreach (System.Data.DataRow row in pk.Rows)
			{
				// Rows are copied by position through ItemArray, so the template table and the
				// live table must have the same column order.
				dataSubtable.Rows.Add(row.ItemArray);
			}
			Publishing.clsConnection.SaveTable(dataSubtable, null);
		}
		// The template version is recorded whether or not rows were copied; the caller saves the
		// row afterwards.
		_solvoliaSysVerRow.MechanicalRoyaltyVersion = version.ToString();
		oleDbConnection.Close();
		oleDbConnection.Dispose();
	}

	/// <summary>
	/// Compares the template's version with GetCurrentVersion and, when the live one is lower,
	/// recreates two tables in the live database from the template's column layout and inserts the
	/// template rows. The statement for each table is built by appending per-column type text
	/// chosen by the column's DataType and the backend, a key suffix for primary-key columns, and a
	/// separator after every column but the last.
	/// </summary>
	internal static void UpgradeSchemaTables(Publishing.PublishingDataSet.solvoliaSysVerRow _solvoliaSysVerRow)
	{
		string query2;
		string fileName = ResourceStrings.ResolveString(-1285048896);
		string text = System.IO.Path.GetTempFileName();
		UiHelper.CreateFileFromResource(MainForm.Instance, fileName, text);
		string connectionString = Publishing.clsConnection.ToConnectionString(text);
		System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(connectionString);
		oleDbConnection.Open();
		System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(ResourceStrings.ResolveString(-1285048840), oleDbConnection);
		System.Version version = new System.Version(oleDbCommand.ExecuteScalar().ToString());
		oleDbCommand.Dispose();
		System.Version version2 = new System.Version(GetCurrentVersion());
		if (version2.CompareTo(version) < 0)
		{
			SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285049125));
			// When the live version equals one resolved version, the two preparatory commands are
			// skipped.
			bool flag = version2.Equals(new System.Version(ResourceStrings.ResolveString(-1285049161)));
			if (!flag)
			{
				// Each preparatory command runs in its own try block with errors ignored, so a
				// failure of the first still lets the second and the table rebuild run.
				try
				{
					query2 = ResourceStrings.ResolveString(-1285049183);
					Publishing.clsConnection.ExecuteCommand(query2);
				}
				catch
				{
				}
				try
				{
					query2 = ResourceStrings.ResolveString(-1285049186);
					Publishing.clsConnection.ExecuteCommand(query2);
				}
				catch
				{
				}
			}
			Publishing.PublishingDataSet dsSOLVOLIA = new Publishing.PublishingDataSet();
			// The MaxLength of a Contacts column is used as a marker: a string column of exactly
			// that length gets its own type text, and any other length gets the sized form, for
			// example 50 produces the type text, "50" and the closing text.
			int maxLength = dsSOLVOLIA.GetContacts().TextColumn22().MaxLength;
			bool isSql = Publishing.clsConnection.IsSQL();
			System.Data.DataTable[] array = new System.Data.DataTable[2]
			{
				new Publishing.PublishingDataSet.ONIXCodeTable(),
				new Publishing.PublishingDataSet.ONIXCodeListTable()
			};
			foreach (System.Data.DataTable dataTable in array)
			{
				System.Data.OleDb.OleDbDataAdapter templateAdapter = new System.Data.OleDb.OleDbDataAdapter(ResourceStrings.ResolveString(-1285049217) + dataTable.TableName, oleDbConnection);
				templateAdapter.Fill(dataTable);
				templateAdapter.Dispose();
				query2 = ResourceStrings.ResolveString(-1285049262) + dataTable.TableName + ResourceStrings.ResolveString(-1285314716);
				System.Collections.Generic.List<System.Data.DataColumn> list = new System.Collections.Generic.List<System.Data.DataColumn>();
				// Primary-key columns are collected first so each column can be tested for key
				// membership.
				foreach (System.Data.DataColumn item in dataTable.PrimaryKey)
				{
					list.Add(item);
				}
				foreach (System.Data.DataColumn column in dataTable.Columns)
				{
					bool flag2 = list.Contains(column);
					// AutoIncrement is tested before DataType, so an identity int column gets the
					// identity text rather than the plain int text.
					if (column.AutoIncrement)
					{
						if (isSql)
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285049274);
						}
						else
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285049312);
						}
					}
					else if (column.DataType == typeof(int))
					{
						query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285049333);
					}
					else if (column.DataType == typeof(string))
					{
						if (column.MaxLength == maxLength)
						{
							if (isSql)
							{
								query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048325);
							}
							else
							{
								query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048346);
							}
						}
						else if (isSql)
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048366) + column.MaxLength.ToString() + ResourceStrings.ResolveString(-1285314708);
						}
						else
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048382) + column.MaxLength.ToString() + ResourceStrings.ResolveString(-1285314708);
						}
					}
					else if (column.DataType == typeof(bool))
					{
						if (isSql)
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048371);
						}
						else
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048391);
						}
					}
					else if (column.DataType == typeof(double))
					{
						if (isSql)
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048407);
						}
						else
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048421);
						}
					}
					else if (column.DataType == typeof(System.DateTime))
					{
						if (isSql)
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048444);
						}
						else
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048453);
						}
					}
					else if (column.DataType == typeof(byte[]))
					{
						query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048474);
					}
					else if (column.DataType == typeof(float))
					{
						if (Publishing.clsConnection.IsSQL())
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048496);
						}
						else
						{
							query2 = query2 + column.ColumnName + ResourceStrings.ResolveString(-1285048509);
						}
					}
					if (flag2)
					{
						query2 += ResourceStrings.ResolveString(-1285048500);
					}
					// The separator is skipped only for the last column, found by reference, so
					// the list has no trailing separator before the closing text.
					if (dataTable.Columns[dataTable.Columns.Count - 1] != column)
					{
						query2 += ResourceStrings.ResolveString(-1285315896);
					}
				}
				query2 += ResourceStrings.ResolveString(-1285314708);
				Publishing.clsConnection.ExecuteCommand(query2);
				Publishing.PublishingDataSet dsSOLVOLIA2 = new Publishing.PublishingDataSet();
				Publishing.clsConnection.LoadTable(dsSOLVOLIA2.GetTables()[dataTable.TableName]);
				if (dataTable is Publishing.PublishingDataSet.ONIXCodeListTable)
				{
					System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(ResourceStrings.ResolveString(-1285049217) + dataTable.TableName, Publishing.clsConnection.GetConnection());
					// The command builder derives an INSERT from the adapter's select on the live
					// connection, and Update sends one insert for each template row added to the
					// loaded table.
					System.Data.OleDb.OleDbCommandBuilder oleDbCommandBuilder = new System.Data.OleDb.OleDbCommandBuilder(oleDbDataAdapter);
					oleDbDataAdapter.InsertCommand = oleDbCommandBuilder.GetInsertCommand();
					Publishing.PublishingDataSet.ONIXCodeListTable pcDataTable = new Publishing.PublishingDataSet.ONIXCodeListTable();
					Publishing.clsConnection.LoadTable(pcDataTable);
					foreach (System.Data.DataRow row in dataTable.Rows)
					{
						pcDataTable.Rows.Add(row.ItemArray);
					}
					oleDbDataAdapter.Update(pcDataTable);
					oleDbCommandBuilder.Dispose();
					oleDbDataAdapter.Dispose();
				}
				else
				{
					System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter2 = new System.Data.OleDb.OleDbDataAdapter(ResourceStrings.ResolveString(-1285049217) + dataTable.TableName, Publishing.clsConnection.GetConnection());
					System.Data.OleDb.OleDbCommandBuilder oleDbCommandBuilder2 = new System.Data.OleDb.OleDbCommandBuilder(oleDbDataAdapter2);
					oleDbDataAdapter2.InsertCommand = oleDbCommandBuilder2.GetInsertCommand();
					Publishing.PublishingDataSet.ONIXCodeTable mxDataTable = new Publishing.PublishingDataSet.ONIXCodeTable();
					Publishing.clsConnection.LoadTable(mxDataTable);
					foreach (System.Data.DataRow row2 in dataTable.Rows)
					{
						mxDataTable.Rows.Add(row2.ItemArray);
					}
					oleDbDataAdapter2.Update(mxDataTable);
					oleDbCommandBuilder2.Dispose();
					oleDbDataAdapter2.Dispose();
				}
			}
		}
		// The template version is recorded even when nothing was rebuilt.
		_solvoliaSysVerRow.OnixVersion = version.ToString();
		oleDbConnection.Close();
		oleDbConnection.Dispose();
	}

	/// <summary>
	/// Drops every report query object listed in the live ReportQuery table, then recreates them
	/// from the template and replaces the table's rows to match. On a server backend a drop is
	/// attempted only when the existence query returns a value, and a failure for one report is
	/// ignored so the rest still run.
	/// </summary>
	internal static void RefreshReportQueries2()
	{
		string arg;
		Publishing.PublishingDataSet.ReportQueryColumns pu = new Publishing.PublishingDataSet.ReportQueryColumns();
		Publishing.clsConnection.LoadTable(pu);
		bool flag = Publishing.clsConnection.IsSQL();
		foreach (Publishing.PublishingDataSet.solvoliaReportQueryRow row in pu.Rows)
		{
			try
			{
				if (flag)
				{
					arg = ResourceStrings.ResolveString(-1285048543) + row.ReportName + ResourceStrings.ResolveString(-1285315723);
					if (DatabaseHelper.ExecuteScalarOrNull(arg) == null)
					{
						continue;
					}
				}
				arg = ResourceStrings.ResolveString(-1285048591) + row.ReportName;
				Publishing.clsConnection.ExecuteCommand(arg);
			}
			catch
			{
			}
		}
		string fileName = ResourceStrings.ResolveString(-1285048896);
		string text = System.IO.Path.GetTempFileName();
		UiHelper.CreateFileFromResource(MainForm.Instance, fileName, text);
		string connectionString = Publishing.clsConnection.ToConnectionString(text);
		System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(connectionString);
		oleDbConnection.Open();
		Publishing.PublishingDataSet.ReportQueryColumns pu2 = new Publishing.PublishingDataSet.ReportQueryColumns();
		System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(ResourceStrings.ResolveString(-1285061328) + pu2.TableName, oleDbConnection);
		oleDbDataAdapter.Fill(pu2);
		// Delete marks each loaded row for removal, so SaveTable can delete them from the database
		// while the template rows are added as new rows.
		foreach (Publishing.PublishingDataSet.solvoliaReportQueryRow row2 in pu.Rows)
		{
			row2.Delete();
		}
		foreach (Publishing.PublishingDataSet.solvoliaReportQueryRow row3 in pu2.Rows)
		{
			// On a server backend, template rows with no server SQL text are skipped and so do not
			// appear in the saved table.
			if (flag && row3.MSSQLString.Length == 0)
			{
				continue;
			}
			SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285048608) + row3.ReportName.ToString());
			if (row3.ReportName.Equals(ResourceStrings.ResolveString(-1285048615)))
			{
				System.Windows.Forms.Application.DoEvents();
			}
			if (flag)
			{
				arg = ResourceStrings.ResolveString(-1285048648) + row3.ReportName.ToString();
				arg = arg + ResourceStrings.ResolveString(-1285048659) + row3.MSSQLString;
				arg = arg.Replace(ResourceStrings.ResolveString(-1285048678), ResourceStrings.ResolveString(-1285316962));
				arg = arg.Replace(ResourceStrings.ResolveString(-1285048702), ResourceStrings.ResolveString(-1285316962));
				arg = arg.Replace(ResourceStrings.ResolveString(-1285048694), ResourceStrings.ResolveString(-1285316962));
				// TrimEnd removes every trailing semicolon, so "x;;" becomes "x".
				arg = arg.TrimEnd(';');
				int num = arg.IndexOf(ResourceStrings.ResolveString(-1285048718));
				// The cut starts one character before the marker, so a marker at index 40 keeps
				// characters 0 through 38; a marker at index 0 or no marker leaves the text whole.
				if (num > 0)
				{
					arg = arg.Substring(0, num - 1);
				}
			}
			else
			{
				arg = ResourceStrings.ResolveString(-1285048648) + row3.ReportName + ResourceStrings.ResolveString(-1285048659) + row3.SQLString;
				arg = arg.Replace(ResourceStrings.ResolveString(-1285048733), ResourceStrings.ResolveString(-1285316962));
				arg = arg.TrimEnd(';');
				int num2 = arg.IndexOf(ResourceStrings.ResolveString(-1285048718));
				if (num2 > 0)
				{
					arg = arg.Substring(0, num2 - 1);
				}
			}
			bool retry;
			// A failed create is retried only if the object turns out to exist and has been
			// dropped; otherwise the loop ends and the report is left out of the table.
			do
			{
				retry = false;
				try
				{
					Publishing.clsConnection.ExecuteCommand(arg);
					// The template row is added only after its statement succeeds, so the saved
					// table lists only the queries that were created.
					pu.Rows.Add(row3.ItemArray);
				}
				catch (Exception)
				{
					if (DatabaseHelper.ExecuteScalarOrNull(ResourceStrings.ResolveString(-1285048543) + row3.ReportName + ResourceStrings.ResolveString(-1285315723)) != null)
					{
						Publishing.clsConnection.ExecuteCommand(ResourceStrings.ResolveString(-1285048591) + row3.ReportName);
						retry = true;
					}
				}
			}
			while (retry);
		}
		Publishing.clsConnection.SaveTable(pu, null);
		pu2.Dispose();
		oleDbDataAdapter.Dispose();
		oleDbConnection.Close();
		oleDbConnection.Dispose();
		// The template copy is deleted here once the adapter and connection are closed.
		System.IO.File.Delete(text);
	}

	internal static double ToVersionNumber(int majorVer, int minorVer, int build, int privatePart)
	{
		return Math.Pow(10.0, 9.0) * (double)majorVer + Math.Pow(10.0, 6.0) * (double)minorVer + Math.Pow(10.0, 3.0) * (double)build + Math.Pow(10.0, 0.0) * (double)privatePart;
	}
}
