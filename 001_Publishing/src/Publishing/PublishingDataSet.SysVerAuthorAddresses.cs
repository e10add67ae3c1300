using System;

namespace Publishing {
	public sealed partial class PublishingDataSet : global::System.Data.DataSet {
		public sealed partial class SysVerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			public global::System.Data.DataColumn GetMinorVerColumn() {
				return this.majorColumn;
			}
			
			public global::System.Data.DataColumn GetBuildPartColumn() {
				return this.minorColumn;
			}
			
			public global::System.Data.DataColumn GetPrivatePartColumn() {
				return this.buildColumn;
			}
			
			public global::System.Data.DataColumn GetBackupLocationColumn() {
				return this.descriptionColumn;
			}
			
			public global::System.Data.DataColumn GetDaysToPromptColumn() {
				return this.sixthColumn;
			}
			
			public global::System.Data.DataColumn GetPromptBackUpColumn() {
				return this.isActiveColumn;
			}
			
			public global::System.Data.DataColumn GetLastBackUpDateColumn() {
				return this.createdDateColumn;
			}
			
			public global::System.Data.DataColumn GetOnixVersionColumn() {
				return this.codeColumn;
			}
			
			public global::System.Data.DataColumn GetMechanicalRoyaltyVersionColumn() {
				return this.nameColumn;
			}
			
			public int RowCount() {
				return this.Rows.Count;
			}
			
			public solvoliaSysVerRow GetSysVerRow(int index) {
				return ((solvoliaSysVerRow)(this.Rows[index]));
			}
			
			public event SysVerRowChangeEventHandler SysVerRowChanging {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowChanging += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowChanging -= value;
				}
			}
			
			public event SysVerRowChangeEventHandler SysVerRowChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.off += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.off -= value;
				}
			}
			
			public event SysVerRowChangeEventHandler SysVerRowDeleting {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowDeleting += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowDeleting -= value;
				}
			}
			
			public event SysVerRowChangeEventHandler SysVerRowDeleted {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowDeleted += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowDeleted -= value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void AddSysVerRow(solvoliaSysVerRow row) {
				this.Rows.Add(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaSysVerRow CreateSysVerRow(int id, int major, int minor, int build, string description, int sortOrder, bool isActive, global::System.DateTime createdDate, string code, string name) {
				solvoliaSysVerRow rowSysVer = ((solvoliaSysVerRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						id,
						major,
						minor,
						build,
						description,
						sortOrder,
						isActive,
						createdDate,
						code,
						name};
				rowSysVer.ItemArray = columnValuesArray;
				this.Rows.Add(rowSysVer);
				return rowSysVer;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaSysVerRow FindByKey(int id) {
				return ((solvoliaSysVerRow)(this.Rows.Find(new object[] {
							id})));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public override global::System.Data.DataTable Clone() {
				SysVerDataTable cln = ((SysVerDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new SysVerDataTable();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars() {
				this.identityColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384261)];
				this.majorColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384284)];
				this.minorColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384299)];
				this.buildColumn = base.Columns[global::ResourceStrings.ResolveString(-1285307428)];
				this.descriptionColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384315)];
				this.sixthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384328)];
				this.isActiveColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384339)];
				this.createdDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384382)];
				this.codeColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384395)];
				this.nameColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384405)];
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				this.identityColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384261), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.identityColumn);
				this.majorColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384284), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.majorColumn);
				this.minorColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384299), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.minorColumn);
				this.buildColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285307428), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.buildColumn);
				this.descriptionColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384315), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.descriptionColumn);
				this.sixthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384328), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.sixthColumn);
				this.isActiveColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384339), typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.isActiveColumn);
				this.createdDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384382), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.createdDateColumn);
				this.codeColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384395), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.codeColumn);
				this.nameColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384405), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.nameColumn);
				this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
								this.identityColumn}, true));
				this.identityColumn.AllowDBNull = false;
				this.identityColumn.Unique = true;
				this.descriptionColumn.MaxLength = 255;
				this.codeColumn.MaxLength = 10;
				this.nameColumn.MaxLength = 10;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaSysVerRow NewSysVerRow() {
				return ((solvoliaSysVerRow)(this.NewRow()));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new solvoliaSysVerRow(builder);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Type GetRowType() {
				return typeof(solvoliaSysVerRow);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.off != null)) {
					this.off(this, new SysVerRowChangeEvent(((solvoliaSysVerRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.rowChanging != null)) {
					this.rowChanging(this, new SysVerRowChangeEvent(((solvoliaSysVerRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.rowDeleted != null)) {
					this.rowDeleted(this, new SysVerRowChangeEvent(((solvoliaSysVerRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.rowDeleting != null)) {
					this.rowDeleting(this, new SysVerRowChangeEvent(((solvoliaSysVerRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void RemoveSysVerRow(solvoliaSysVerRow row) {
				this.Rows.Remove(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				PublishingDataSet ds = new PublishingDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = global::ResourceStrings.ResolveString(-1285307500);
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = global::ResourceStrings.ResolveString(-1285307523);
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = global::ResourceStrings.ResolveString(-1285307571);
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = global::ResourceStrings.ResolveString(-1285307587);
				attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285384444);
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						global::System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				xs.Add(dsSchema);
				return type;
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public sealed class ProductCodesRowChangeEvent : global::System.EventArgs {
			
			private solvoliaProductCodesRow row;
			
			private global::System.Data.DataRowAction action;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public ProductCodesRowChangeEvent(solvoliaProductCodesRow row, global::System.Data.DataRowAction action) {
				this.row = row;
				this.action = action;
			}
			
			public solvoliaProductCodesRow GetRow() {
				return this.row;
			}
			
			public global::System.Data.DataRowAction GetAction() {
				return this.action;
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public sealed class WarehouseInventoryRowChangeEvent : global::System.EventArgs {
			
			private solvoliaWarehouseInventoryRow row;
			
			private global::System.Data.DataRowAction action;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public WarehouseInventoryRowChangeEvent(solvoliaWarehouseInventoryRow row, global::System.Data.DataRowAction action) {
				this.row = row;
				this.action = action;
			}
			
			public solvoliaWarehouseInventoryRow GetRow() {
				return this.row;
			}
			
			public global::System.Data.DataRowAction GetAction() {
				return this.action;
			}
		}
		
		[global::System.Serializable()]
		[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.Reflection.DefaultMember("Item")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public sealed class AuthorProductBalanceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			
			private global::System.Data.DataColumn idColumn;
			
			private global::System.Data.DataColumn productIdColumn;
			
			private global::System.Data.DataColumn authorIdColumn;
			
			private global::System.Data.DataColumn balanceColumn;
			
			private AuthorProductBalanceRowChangeEventHandler authorProductBalanceRowChangingHandlers;
			
			private AuthorProductBalanceRowChangeEventHandler authorProductBalanceRowChangedHandlers;
			
			private AuthorProductBalanceRowChangeEventHandler authorProductBalanceRowDeletingHandlers;
			
			private AuthorProductBalanceRowChangeEventHandler authorProductBalanceRowDeletedHandlers;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public AuthorProductBalanceDataTable() {
				this.TableName = global::ResourceStrings.ResolveString(-1285383118);
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal AuthorProductBalanceDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected AuthorProductBalanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			public global::System.Data.DataColumn GetIdColumn() {
				return this.idColumn;
			}
			
			public global::System.Data.DataColumn GetProductIdColumn() {
				return this.productIdColumn;
			}
			
			public global::System.Data.DataColumn GetAuthorIdColumn() {
				return this.authorIdColumn;
			}
			
			public global::System.Data.DataColumn GetBalanceColumn() {
				return this.balanceColumn;
			}
			
			public int RowCount() {
				return this.Rows.Count;
			}
			
			public solvoliaAuthorProductBalanceRow GetRow(int index) {
				return ((solvoliaAuthorProductBalanceRow)(this.Rows[index]));
			}
			
			public event AuthorProductBalanceRowChangeEventHandler AuthorProductBalanceRowChanging {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.authorProductBalanceRowChangingHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.authorProductBalanceRowChangingHandlers -= value;
				}
			}
			
			public event AuthorProductBalanceRowChangeEventHandler AuthorProductBalanceRowChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.authorProductBalanceRowChangedHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.authorProductBalanceRowChangedHandlers -= value;
				}
			}
			
			public event AuthorProductBalanceRowChangeEventHandler AuthorProductBalanceRowDeleting {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.authorProductBalanceRowDeletingHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.authorProductBalanceRowDeletingHandlers -= value;
				}
			}
			
			public event AuthorProductBalanceRowChangeEventHandler AuthorProductBalanceRowDeleted {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.authorProductBalanceRowDeletedHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.authorProductBalanceRowDeletedHandlers -= value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void AddRow(solvoliaAuthorProductBalanceRow row) {
				this.Rows.Add(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaAuthorProductBalanceRow CreateRow(int productId, int authorId, double balance) {
				solvoliaAuthorProductBalanceRow rowAuthorProductBalance = ((solvoliaAuthorProductBalanceRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						null,
						productId,
						authorId,
						balance};
				rowAuthorProductBalance.ItemArray = columnValuesArray;
				this.Rows.Add(rowAuthorProductBalance);
				return rowAuthorProductBalance;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaAuthorProductBalanceRow FindById(int id) {
				return ((solvoliaAuthorProductBalanceRow)(this.Rows.Find(new object[] {
							id})));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public override global::System.Data.DataTable Clone() {
				AuthorProductBalanceDataTable cln = ((AuthorProductBalanceDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new AuthorProductBalanceDataTable();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars() {
				this.idColumn = base.Columns[global::ResourceStrings.ResolveString(-1285305198)];
				this.productIdColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389650)];
				this.authorIdColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
				this.balanceColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387151)];
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				this.idColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285305198), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.idColumn);
				this.productIdColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389650), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.productIdColumn);
				this.authorIdColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.authorIdColumn);
				this.balanceColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387151), typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.balanceColumn);
				this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
								this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaAuthorProductBalanceRow NewRow2() {
				return ((solvoliaAuthorProductBalanceRow)(this.NewRow()));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new solvoliaAuthorProductBalanceRow(builder);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Type GetRowType() {
				return typeof(solvoliaAuthorProductBalanceRow);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.authorProductBalanceRowChangedHandlers != null)) {
					this.authorProductBalanceRowChangedHandlers(this, new AuthorProductBalanceRowChangeEvent(((solvoliaAuthorProductBalanceRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.authorProductBalanceRowChangingHandlers != null)) {
					this.authorProductBalanceRowChangingHandlers(this, new AuthorProductBalanceRowChangeEvent(((solvoliaAuthorProductBalanceRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.authorProductBalanceRowDeletedHandlers != null)) {
					this.authorProductBalanceRowDeletedHandlers(this, new AuthorProductBalanceRowChangeEvent(((solvoliaAuthorProductBalanceRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.authorProductBalanceRowDeletingHandlers != null)) {
					this.authorProductBalanceRowDeletingHandlers(this, new AuthorProductBalanceRowChangeEvent(((solvoliaAuthorProductBalanceRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void RemoveRow(solvoliaAuthorProductBalanceRow row) {
				this.Rows.Remove(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				PublishingDataSet ds = new PublishingDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = global::ResourceStrings.ResolveString(-1285307500);
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = global::ResourceStrings.ResolveString(-1285307523);
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = global::ResourceStrings.ResolveString(-1285307571);
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = global::ResourceStrings.ResolveString(-1285307587);
				attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285383124);
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						global::System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				xs.Add(dsSchema);
				return type;
			}
		}
		
		[global::System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.Reflection.DefaultMember("Item")]
		public sealed partial class ContactAddressesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			
			private global::System.Data.DataColumn addressIdColumn;
			
			private global::System.Data.DataColumn contactIdColumn;
			
			private global::System.Data.DataColumn line1Column;
			
			private global::System.Data.DataColumn line2Column;
			
			private global::System.Data.DataColumn cityColumn;
			
			private global::System.Data.DataColumn regionColumn;
			
			private global::System.Data.DataColumn postalCodeColumn;
			
			private global::System.Data.DataColumn countryColumn;
			
			private global::System.Data.DataColumn phoneColumn;
			
			private ContactAddressesRowChangeEventHandler contactAddressesRowChangingHandlers;
			
			private ContactAddressesRowChangeEventHandler contactAddressesRowChangedHandlers;
			
			private ContactAddressesRowChangeEventHandler contactAddressesRowDeletingHandlers;
			
			private ContactAddressesRowChangeEventHandler contactAddressesRowDeletedHandlers;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public ContactAddressesDataTable() {
				this.TableName = global::ResourceStrings.ResolveString(-1285326132);
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal ContactAddressesDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected ContactAddressesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			public global::System.Data.DataColumn GetAddressIdColumn() {
				return this.addressIdColumn;
			}
			
			public global::System.Data.DataColumn GetContactIdColumn() {
				return this.contactIdColumn;
			}
			
			public global::System.Data.DataColumn GetLine1Column() {
				return this.line1Column;
			}
			
			public global::System.Data.DataColumn GetLine2Column() {
				return this.line2Column;
			}
			
			public global::System.Data.DataColumn GetCityColumn() {
				return this.cityColumn;
			}
			
			public global::System.Data.DataColumn GetRegionColumn() {
				return this.regionColumn;
			}
			
			public global::System.Data.DataColumn GetPostalCodeColumn() {
				return this.postalCodeColumn;
			}
			
			public global::System.Data.DataColumn GetCountryColumn() {
				return this.countryColumn;
			}
			
			public global::System.Data.DataColumn GetPhoneColumn() {
				return this.phoneColumn;
			}
			
			public int RowCount() {
				return this.Rows.Count;
			}
			
			public solvoliaContactAddressesRow GetRow(int index) {
				return ((solvoliaContactAddressesRow)(this.Rows[index]));
			}
			
			public event ContactAddressesRowChangeEventHandler ContactAddressesRowChanging {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.contactAddressesRowChangingHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.contactAddressesRowChangingHandlers -= value;
				}
			}
			
			public event ContactAddressesRowChangeEventHandler ContactAddressesRowChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.contactAddressesRowChangedHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.contactAddressesRowChangedHandlers -= value;
				}
			}
			
			public event ContactAddressesRowChangeEventHandler ContactAddressesRowDeleting {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.contactAddressesRowDeletingHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.contactAddressesRowDeletingHandlers -= value;
				}
			}
			
			public event ContactAddressesRowChangeEventHandler ContactAddressesRowDeleted {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.contactAddressesRowDeletedHandlers += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.contactAddressesRowDeletedHandlers -= value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void AddRow(solvoliaContactAddressesRow row) {
				this.Rows.Add(row);
			}
		}
	}
}
