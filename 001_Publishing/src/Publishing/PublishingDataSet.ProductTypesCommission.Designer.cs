namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public sealed partial class ProductTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				PublishingDataSet ds = new PublishingDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "solvoliaProductTypesDataTable";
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
        public sealed class OrderItemsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaOrderItemsRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public OrderItemsRowChangeEvent(solvoliaOrderItemsRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public solvoliaOrderItemsRow GetRow() {
                return this.changedRow;
            }

            public global::System.Data.DataRowAction GetAction() {
                return this.changeAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PaymentTypesRowChangeEventArgs : global::System.EventArgs {
            
            private solvoliaPaymentTypesRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PaymentTypesRowChangeEventArgs(solvoliaPaymentTypesRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public solvoliaPaymentTypesRow GetRow() {
                return this.changedRow;
            }

            public global::System.Data.DataRowAction GetAction() {
                return this.changeAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltiesAccruedRowChangeEvent : global::System.EventArgs {
            
            private solvoliaRoyaltiesAccruedRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoyaltiesAccruedRowChangeEvent(solvoliaRoyaltiesAccruedRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public solvoliaRoyaltiesAccruedRow GetRow() {
                return this.changedRow;
            }

            public global::System.Data.DataRowAction GetAction() {
                return this.changeAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class MechanicalRoyaltiesRowChangeEventArgs : global::System.EventArgs {
            
            private MechanicalRoyaltiesRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MechanicalRoyaltiesRowChangeEventArgs(MechanicalRoyaltiesRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public MechanicalRoyaltiesRow GetRow() {
                return this.changedRow;
            }

            public global::System.Data.DataRowAction GetAction() {
                return this.changeAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryCostsRowChangeEventArgs : global::System.EventArgs {
            
            private solvoliaInventoryCostsRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InventoryCostsRowChangeEventArgs(solvoliaInventoryCostsRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public solvoliaInventoryCostsRow GetRow() {
                return this.changedRow;
            }

            public global::System.Data.DataRowAction GetAction() {
                return this.changeAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class OrderCommissionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

			private global::System.Data.DataColumn idColumn;

			private global::System.Data.DataColumn secondIntColumn;

			private global::System.Data.DataColumn thirdIntColumn;

			private global::System.Data.DataColumn fourthIntColumn;

			private global::System.Data.DataColumn firstDoubleColumn;

			private global::System.Data.DataColumn secondDoubleColumn;

			private global::System.Data.DataColumn textColumn;

			private OrderCommissionRowChangeEventHandler rowChangingHandler;

			private OrderCommissionRowChangeEventHandler rowChangedHandler;

			private OrderCommissionRowChangeEventHandler rowDeletingHandler;

			private OrderCommissionRowChangeEventHandler rowDeletedHandler;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public OrderCommissionDataTable() {
				this.TableName = "solvoliaOrderCommission";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal OrderCommissionDataTable(global::System.Data.DataTable table) {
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

			[global::System.Diagnostics.DebuggerNonUserCode()]
			private OrderCommissionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}

			public global::System.Data.DataColumn GetIdColumn() {
				return this.idColumn;
			}

			public global::System.Data.DataColumn GetSecondIntColumn() {
				return this.secondIntColumn;
			}

			public global::System.Data.DataColumn GetThirdIntColumn() {
				return this.thirdIntColumn;
			}

			public global::System.Data.DataColumn GetFourthIntColumn() {
				return this.fourthIntColumn;
			}

			public global::System.Data.DataColumn GetFirstDoubleColumn() {
				return this.firstDoubleColumn;
			}

			public global::System.Data.DataColumn GetSecondDoubleColumn() {
				return this.secondDoubleColumn;
			}

			public global::System.Data.DataColumn GetTextColumn() {
				return this.textColumn;
			}

			public int RowCount() {
				return this.Rows.Count;
			}

			public solvoliaOrderCommissionRow GetRowAt(int index) {
				return ((solvoliaOrderCommissionRow)(this.Rows[index]));
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowChangingHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowChangingHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowChangingHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowChangingHandler -= handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowChangedHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowChangedHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowChangedHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowChangedHandler -= handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowDeletingHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowDeletingHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowDeletingHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowDeletingHandler -= handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowDeletedHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowDeletedHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowDeletedHandler(OrderCommissionRowChangeEventHandler handler) {
				this.rowDeletedHandler -= handler;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void AddRow(solvoliaOrderCommissionRow row) {
				this.Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaOrderCommissionRow AddOrderCommission(int order_number, int contact_id, int user_id, double tax_amount, double other_amount, string order_notes) {
				solvoliaOrderCommissionRow rowdbkOrderCommissionRow = ((solvoliaOrderCommissionRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						null,
						order_number,
						contact_id,
						user_id,
						tax_amount,
						other_amount,
						order_notes};
				rowdbkOrderCommissionRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowdbkOrderCommissionRow);
				return rowdbkOrderCommissionRow;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaOrderCommissionRow FindById(int order_commission_id) {
				return ((solvoliaOrderCommissionRow)(this.Rows.Find(new object[] {
								order_commission_id})));
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public override global::System.Data.DataTable Clone() {
				OrderCommissionDataTable cln = ((OrderCommissionDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new OrderCommissionDataTable();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars() {
				this.idColumn = base.Columns["order_commission_id"];
				this.secondIntColumn = base.Columns["order_number"];
				this.thirdIntColumn = base.Columns["contact_id"];
				this.fourthIntColumn = base.Columns["user_id"];
				this.firstDoubleColumn = base.Columns["tax_amount"];
				this.secondDoubleColumn = base.Columns["other_amount"];
				this.textColumn = base.Columns["order_notes"];
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				this.idColumn = new global::System.Data.DataColumn("order_commission_id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.idColumn);
				this.secondIntColumn = new global::System.Data.DataColumn("order_number", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.secondIntColumn);
				this.thirdIntColumn = new global::System.Data.DataColumn("contact_id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.thirdIntColumn);
				this.fourthIntColumn = new global::System.Data.DataColumn("user_id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.fourthIntColumn);
				this.firstDoubleColumn = new global::System.Data.DataColumn("tax_amount", typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.firstDoubleColumn);
				this.secondDoubleColumn = new global::System.Data.DataColumn("other_amount", typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.secondDoubleColumn);
				this.textColumn = new global::System.Data.DataColumn("order_notes", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.textColumn);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
										this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true;
				this.textColumn.MaxLength = 536870910;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaOrderCommissionRow NewOrderCommissionRow() {
				return ((solvoliaOrderCommissionRow)(this.NewRow()));
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new solvoliaOrderCommissionRow(builder);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Type GetRowType() {
				return typeof(solvoliaOrderCommissionRow);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.rowChangedHandler != null)) {
					this.rowChangedHandler(this, new OrderCommissionRowChangeEventArgs(((solvoliaOrderCommissionRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.rowChangingHandler != null)) {
					this.rowChangingHandler(this, new OrderCommissionRowChangeEventArgs(((solvoliaOrderCommissionRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.rowDeletedHandler != null)) {
					this.rowDeletedHandler(this, new OrderCommissionRowChangeEventArgs(((solvoliaOrderCommissionRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.rowDeletingHandler != null)) {
					this.rowDeletingHandler(this, new OrderCommissionRowChangeEventArgs(((solvoliaOrderCommissionRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void RemoveRow(solvoliaOrderCommissionRow row) {
				this.Rows.Remove(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				PublishingDataSet ds = new PublishingDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "solvoliaOrderCommissionDataTable";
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
        public sealed class OrderCommissionRowChangeEventArgs : global::System.EventArgs {
            
            private solvoliaOrderCommissionRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public OrderCommissionRowChangeEventArgs(solvoliaOrderCommissionRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public solvoliaOrderCommissionRow GetRow() {
                return this.changedRow;
            }

            public global::System.Data.DataRowAction GetAction() {
                return this.changeAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed partial class ProductCodeValuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

			private global::System.Data.DataColumn idColumn;

			private global::System.Data.DataColumn firstIntColumn;

			private global::System.Data.DataColumn secondIntColumn;

			private global::System.Data.DataColumn textColumn;

			private ProductCodeValuesRowChangeEventHandler rowChangingHandler;

			private ProductCodeValuesRowChangeEventHandler rowChangedHandler;

			private ProductCodeValuesRowChangeEventHandler rowDeletingHandler;

			private ProductCodeValuesRowChangeEventHandler rowDeletedHandler;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ProductCodeValuesDataTable() {
				this.TableName = global::ResourceStrings.ResolveString(-1285386711);
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal ProductCodeValuesDataTable(global::System.Data.DataTable table) {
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

			[global::System.Diagnostics.DebuggerNonUserCode()]
			private ProductCodeValuesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}

			public global::System.Data.DataColumn IDColumn {
				get {
				    return this.idColumn;
			    }
			}

			public global::System.Data.DataColumn ProductCodeIDColumn {
				get {
				    return this.firstIntColumn;
			    }
			}

			public global::System.Data.DataColumn ProductIDColumn {
				get {
				    return this.secondIntColumn;
			    }
			}

			public global::System.Data.DataColumn DescriptionColumn {
				get {
				    return this.textColumn;
			    }
			}

			public int RowCount() {
				return this.Rows.Count;
			}

			public solvoliaProductCodeValuesRow GetRowAt(int index) {
				return ((solvoliaProductCodeValuesRow)(this.Rows[index]));
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowChangingHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowChangingHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowChangingHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowChangingHandler -= handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowChangedHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowChangedHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowChangedHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowChangedHandler -= handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowDeletingHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowDeletingHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowDeletingHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowDeletingHandler -= handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void AddRowDeletedHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowDeletedHandler += handler;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public void RemoveRowDeletedHandler(ProductCodeValuesRowChangeEventHandler handler) {
				this.rowDeletedHandler -= handler;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void AddRow(solvoliaProductCodeValuesRow row) {
				this.Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaProductCodeValuesRow AddProductCodeValues(int firstIntValue, int secondIntValue, string textValue) {
				solvoliaProductCodeValuesRow rowdbkProductCodeValuesRow = ((solvoliaProductCodeValuesRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						null,
						firstIntValue,
						secondIntValue,
						textValue};
				rowdbkProductCodeValuesRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowdbkProductCodeValuesRow);
				return rowdbkProductCodeValuesRow;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaProductCodeValuesRow FindById(int id) {
				return ((solvoliaProductCodeValuesRow)(this.Rows.Find(new object[] {
								id})));
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public override global::System.Data.DataTable Clone() {
				ProductCodeValuesDataTable cln = ((ProductCodeValuesDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new ProductCodeValuesDataTable();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars() {
				this.idColumn = base.Columns["order_commission_id"];
				this.firstIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386668)];
				this.secondIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
				this.textColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				this.idColumn = new global::System.Data.DataColumn("order_commission_id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.idColumn);
				this.firstIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386668), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.firstIntColumn);
				this.secondIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.secondIntColumn);
				this.textColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.textColumn);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
										this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true;
				this.textColumn.MaxLength = 255;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public solvoliaProductCodeValuesRow NewProductCodeValuesRow() {
				return ((solvoliaProductCodeValuesRow)(this.NewRow()));
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new solvoliaProductCodeValuesRow(builder);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Type GetRowType() {
				return typeof(solvoliaProductCodeValuesRow);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.rowChangedHandler != null)) {
					this.rowChangedHandler(this, new ProductCodeValuesRowChangeEvent(((solvoliaProductCodeValuesRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.rowChangingHandler != null)) {
					this.rowChangingHandler(this, new ProductCodeValuesRowChangeEvent(((solvoliaProductCodeValuesRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.rowDeletedHandler != null)) {
					this.rowDeletedHandler(this, new ProductCodeValuesRowChangeEvent(((solvoliaProductCodeValuesRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.rowDeletingHandler != null)) {
					this.rowDeletingHandler(this, new ProductCodeValuesRowChangeEvent(((solvoliaProductCodeValuesRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void RemoveRow(solvoliaProductCodeValuesRow row) {
				this.Rows.Remove(row);
			}
		}
    }
}
#pragma warning restore 1591
