namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public sealed partial class OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public global::System.Data.DataColumn GetDetailColumn22() {
                return this.detailColumn22;
            }
            
            public global::System.Data.DataColumn GetDetailColumn23() {
                return this.detailColumn23;
            }
            
            public global::System.Data.DataColumn GetDetailColumn24() {
                return this.detailColumn24;
            }
            
            public global::System.Data.DataColumn GetDetailColumn25() {
                return this.detailColumn25;
            }
            
            public global::System.Data.DataColumn GetDetailColumn26() {
                return this.detailColumn26;
            }
            
            public global::System.Data.DataColumn GetDetailColumn27() {
                return this.detailColumn27;
            }
            
            public global::System.Data.DataColumn GetDetailColumn28() {
                return this.detailColumn28;
            }
            
            public global::System.Data.DataColumn GetDetailColumn29() {
                return this.detailColumn29;
            }
            
            public global::System.Data.DataColumn GetDetailColumn30() {
                return this.detailColumn30;
            }
            
            public global::System.Data.DataColumn GetDetailColumn31() {
                return this.detailColumn31;
            }
            
            public global::System.Data.DataColumn GetDetailColumn32() {
                return this.detailColumn32;
            }
            
            public global::System.Data.DataColumn GetDetailColumn33() {
                return this.detailColumn33;
            }
            
            public global::System.Data.DataColumn GetDetailColumn34() {
                return this.detailColumn34;
            }
            
            public global::System.Data.DataColumn GetDetailColumn35() {
                return this.detailColumn35;
            }
            
            public global::System.Data.DataColumn GetDetailColumn36() {
                return this.detailColumn36;
            }
            
            public global::System.Data.DataColumn GetDetailColumn37() {
                return this.detailColumn37;
            }
            
            public global::System.Data.DataColumn GetDetailColumn38() {
                return this.detailColumn38;
            }
            
            public global::System.Data.DataColumn GetDetailColumn39() {
                return this.detailColumn39;
            }
            
            public global::System.Data.DataColumn GetDetailColumn40() {
                return this.detailColumn40;
            }
            
            public global::System.Data.DataColumn GetDetailColumn41() {
                return this.detailColumn41;
            }
            
            public global::System.Data.DataColumn GetDetailColumn42() {
                return this.detailColumn42;
            }
            
            public global::System.Data.DataColumn GetDetailColumn43() {
                return this.detailColumn43;
            }
            
            public global::System.Data.DataColumn GetDetailColumn44() {
                return this.detailColumn44;
            }
            
            public global::System.Data.DataColumn GetDetailColumn45() {
                return this.detailColumn45;
            }
            
            public global::System.Data.DataColumn GetDetailColumn46() {
                return this.detailColumn46;
            }
            
            public global::System.Data.DataColumn GetDetailColumn47() {
                return this.detailColumn47;
            }
            
            public global::System.Data.DataColumn GetDetailColumn48() {
                return this.detailColumn48;
            }
            
            public global::System.Data.DataColumn GetDetailColumn49() {
                return this.detailColumn49;
            }
            
            public global::System.Data.DataColumn GetDetailColumn50() {
                return this.detailColumn50;
            }
            
            public global::System.Data.DataColumn GetDetailColumn51() {
                return this.detailColumn51;
            }
            
            public global::System.Data.DataColumn GetDetailColumn52() {
                return this.detailColumn52;
            }
            
            public global::System.Data.DataColumn GetDetailColumn53() {
                return this.detailColumn53;
            }
            
            public global::System.Data.DataColumn GetDetailColumn54() {
                return this.detailColumn54;
            }
            
            public global::System.Data.DataColumn GetDetailColumn55() {
                return this.detailColumn55;
            }
            
            public global::System.Data.DataColumn GetDetailColumn56() {
                return this.detailColumn56;
            }
            
            public global::System.Data.DataColumn GetDetailColumn57() {
                return this.detailColumn57;
            }
            
            public global::System.Data.DataColumn GetDetailColumn58() {
                return this.detailColumn58;
            }
            
            public global::System.Data.DataColumn GetDetailColumn59() {
                return this.detailColumn59;
            }
            
            public global::System.Data.DataColumn GetDetailColumn60() {
                return this.detailColumn60;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaOrderRow GetOrderRowAt(int index) {
                return ((solvoliaOrderRow)(this.Rows[index]));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(OrderRowChangeEventHandler handler) {
                this.detailRowChanging += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(OrderRowChangeEventHandler handler) {
                this.detailRowChanging -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(OrderRowChangeEventHandler handler) {
                this.detailRowChanged += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(OrderRowChangeEventHandler handler) {
                this.detailRowChanged -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(OrderRowChangeEventHandler handler) {
                this.detailRowDeleting += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(OrderRowChangeEventHandler handler) {
                this.detailRowDeleting -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(OrderRowChangeEventHandler handler) {
                this.detailRowDeleted += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(OrderRowChangeEventHandler handler) {
                this.detailRowDeleted -= handler;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderRow(solvoliaOrderRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderRow AddOrderRow(int value02, string value03, string value04, string value05, int value06, string value07, string value08, string value09, int value10, string value11, string value12, string value13, string value14, string value15, string value16, double value17, double value18, double value19, double value20, double value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, global::System.DateTime value29, string value30, int value31, int value32, int value33, int value34, int value35, global::System.DateTime value36, global::System.DateTime value37, global::System.DateTime value38, double value39, bool value40, string value41, int value42, string value43, string value44, string value45, int value46, string value47, string value48, string value49, string value50, string value51, bool value52, bool value53, int value54, bool value55, string value56, int value57, int value58, bool value59, bool value60) {
                solvoliaOrderRow rowOrderRow = ((solvoliaOrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        value02,
                        value03,
                        value04,
                        value05,
                        value06,
                        value07,
                        value08,
                        value09,
                        value10,
                        value11,
                        value12,
                        value13,
                        value14,
                        value15,
                        value16,
                        value17,
                        value18,
                        value19,
                        value20,
                        value21,
                        value22,
                        value23,
                        value24,
                        value25,
                        value26,
                        value27,
                        value28,
                        value29,
                        value30,
                        value31,
                        value32,
                        value33,
                        value34,
                        value35,
                        value36,
                        value37,
                        value38,
                        value39,
                        value40,
                        value41,
                        value42,
                        value43,
                        value44,
                        value45,
                        value46,
                        value47,
                        value48,
                        value49,
                        value50,
                        value51,
                        value52,
                        value53,
                        value54,
                        value55,
                        value56,
                        value57,
                        value58,
                        value59,
                        value60};
                rowOrderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOrderRow);
                return rowOrderRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderRow FindById(int id) {
                return ((solvoliaOrderRow)(this.Rows.Find(new object[] {
                            id})));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderDataTable cln = ((OrderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.detailColumn01 = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.detailColumn02 = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.detailColumn03 = base.Columns[global::ResourceStrings.ResolveString(-1285335127)];
                this.detailColumn04 = base.Columns[global::ResourceStrings.ResolveString(-1285335137)];
                this.detailColumn05 = base.Columns[global::ResourceStrings.ResolveString(-1285385977)];
                this.detailColumn06 = base.Columns[global::ResourceStrings.ResolveString(-1285383623)];
                this.detailColumn07 = base.Columns[global::ResourceStrings.ResolveString(-1285383662)];
                this.detailColumn08 = base.Columns[global::ResourceStrings.ResolveString(-1285385995)];
                this.detailColumn09 = base.Columns[global::ResourceStrings.ResolveString(-1285386006)];
                this.detailColumn10 = base.Columns[global::ResourceStrings.ResolveString(-1285383675)];
                this.detailColumn11 = base.Columns[global::ResourceStrings.ResolveString(-1285386017)];
                this.detailColumn12 = base.Columns[global::ResourceStrings.ResolveString(-1285386061)];
                this.detailColumn13 = base.Columns[global::ResourceStrings.ResolveString(-1285386079)];
                this.detailColumn14 = base.Columns[global::ResourceStrings.ResolveString(-1285386090)];
                this.detailColumn15 = base.Columns[global::ResourceStrings.ResolveString(-1285386107)];
                this.detailColumn16 = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
                this.detailColumn17 = base.Columns[global::ResourceStrings.ResolveString(-1285380610)];
                this.detailColumn18 = base.Columns[global::ResourceStrings.ResolveString(-1285380653)];
                this.detailColumn19 = base.Columns[global::ResourceStrings.ResolveString(-1285380665)];
                this.detailColumn20 = base.Columns[global::ResourceStrings.ResolveString(-1285390190)];
                this.detailColumn21 = base.Columns[global::ResourceStrings.ResolveString(-1285380682)];
                this.detailColumn22 = base.Columns[global::ResourceStrings.ResolveString(-1285380698)];
                this.detailColumn23 = base.Columns[global::ResourceStrings.ResolveString(-1285390201)];
                this.detailColumn24 = base.Columns[global::ResourceStrings.ResolveString(-1285380709)];
                this.detailColumn25 = base.Columns[global::ResourceStrings.ResolveString(-1285380728)];
                this.detailColumn26 = base.Columns[global::ResourceStrings.ResolveString(-1285380737)];
                this.detailColumn27 = base.Columns[global::ResourceStrings.ResolveString(-1285380784)];
                this.detailColumn28 = base.Columns[global::ResourceStrings.ResolveString(-1285383049)];
                this.detailColumn29 = base.Columns[global::ResourceStrings.ResolveString(-1285341750)];
                this.detailColumn30 = base.Columns[global::ResourceStrings.ResolveString(-1285380800)];
                this.detailColumn31 = base.Columns[global::ResourceStrings.ResolveString(-1285385553)];
                this.detailColumn32 = base.Columns[global::ResourceStrings.ResolveString(-1285380802)];
                this.detailColumn33 = base.Columns[global::ResourceStrings.ResolveString(-1285380820)];
                this.detailColumn34 = base.Columns[global::ResourceStrings.ResolveString(-1285390023)];
                this.detailColumn35 = base.Columns[global::ResourceStrings.ResolveString(-1285380857)];
                this.detailColumn36 = base.Columns[global::ResourceStrings.ResolveString(-1285380874)];
                this.detailColumn37 = base.Columns[global::ResourceStrings.ResolveString(-1285380885)];
                this.detailColumn38 = base.Columns[global::ResourceStrings.ResolveString(-1285380900)];
                this.detailColumn39 = base.Columns[global::ResourceStrings.ResolveString(-1285380944)];
                this.detailColumn40 = base.Columns[global::ResourceStrings.ResolveString(-1285386120)];
                this.detailColumn41 = base.Columns[global::ResourceStrings.ResolveString(-1285386158)];
                this.detailColumn42 = base.Columns[global::ResourceStrings.ResolveString(-1285380957)];
                this.detailColumn43 = base.Columns[global::ResourceStrings.ResolveString(-1285380965)];
                this.detailColumn44 = base.Columns[global::ResourceStrings.ResolveString(-1285386169)];
                this.detailColumn45 = base.Columns[global::ResourceStrings.ResolveString(-1285386181)];
                this.detailColumn46 = base.Columns[global::ResourceStrings.ResolveString(-1285380979)];
                this.detailColumn47 = base.Columns[global::ResourceStrings.ResolveString(-1285386193)];
                this.detailColumn48 = base.Columns[global::ResourceStrings.ResolveString(-1285386238)];
                this.detailColumn49 = base.Columns[global::ResourceStrings.ResolveString(-1285385225)];
                this.detailColumn50 = base.Columns[global::ResourceStrings.ResolveString(-1285385237)];
                this.detailColumn51 = base.Columns[global::ResourceStrings.ResolveString(-1285385255)];
                this.detailColumn52 = base.Columns[global::ResourceStrings.ResolveString(-1285381019)];
                this.detailColumn53 = base.Columns[global::ResourceStrings.ResolveString(-1285381025)];
                this.detailColumn54 = base.Columns[global::ResourceStrings.ResolveString(-1285386803)];
                this.detailColumn55 = base.Columns[global::ResourceStrings.ResolveString(-1285387572)];
                this.detailColumn56 = base.Columns[global::ResourceStrings.ResolveString(-1285349220)];
                this.detailColumn57 = base.Columns[global::ResourceStrings.ResolveString(-1285384850)];
                this.detailColumn58 = base.Columns[global::ResourceStrings.ResolveString(-1285384494)];
                this.detailColumn59 = base.Columns[global::ResourceStrings.ResolveString(-1285381072)];
                this.detailColumn60 = base.Columns[global::ResourceStrings.ResolveString(-1285383446)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.detailColumn01 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn01);
                this.detailColumn02 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn02);
                this.detailColumn03 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285335127), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn03);
                this.detailColumn04 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285335137), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn04);
                this.detailColumn05 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385977), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn05);
                this.detailColumn06 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383623), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn06);
                this.detailColumn07 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383662), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn07);
                this.detailColumn08 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385995), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn08);
                this.detailColumn09 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386006), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn09);
                this.detailColumn10 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383675), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn10);
                this.detailColumn11 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386017), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn11);
                this.detailColumn12 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386061), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn12);
                this.detailColumn13 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386079), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn13);
                this.detailColumn14 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386090), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn14);
                this.detailColumn15 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386107), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn15);
                this.detailColumn16 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn16);
                this.detailColumn17 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380610), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn17);
                this.detailColumn18 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380653), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn18);
                this.detailColumn19 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380665), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn19);
                this.detailColumn20 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390190), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn20);
                this.detailColumn21 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380682), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn21);
                this.detailColumn22 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380698), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn22);
                this.detailColumn23 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390201), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn23);
                this.detailColumn24 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380709), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn24);
                this.detailColumn25 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380728), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn25);
                this.detailColumn26 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380737), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn26);
                this.detailColumn27 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380784), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn27);
                this.detailColumn28 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383049), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn28);
                this.detailColumn29 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341750), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn29);
                this.detailColumn30 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380800), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn30);
                this.detailColumn31 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385553), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn31);
                this.detailColumn32 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380802), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn32);
                this.detailColumn33 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380820), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn33);
                this.detailColumn34 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390023), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn34);
                this.detailColumn35 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380857), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn35);
                this.detailColumn36 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380874), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn36);
                this.detailColumn37 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380885), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn37);
                this.detailColumn38 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380900), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn38);
                this.detailColumn39 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380944), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn39);
                this.detailColumn40 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386120), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn40);
                this.detailColumn41 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386158), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn41);
                this.detailColumn42 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380957), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn42);
                this.detailColumn43 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380965), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn43);
                this.detailColumn44 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386169), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn44);
                this.detailColumn45 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386181), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn45);
                this.detailColumn46 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285380979), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn46);
                this.detailColumn47 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386193), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn47);
                this.detailColumn48 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386238), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn48);
                this.detailColumn49 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385225), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn49);
                this.detailColumn50 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385237), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn50);
                this.detailColumn51 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385255), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn51);
                this.detailColumn52 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285381019), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn52);
                this.detailColumn53 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285381025), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn53);
                this.detailColumn54 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386803), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn54);
                this.detailColumn55 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387572), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn55);
                this.detailColumn56 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285349220), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn56);
                this.detailColumn57 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384850), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn57);
                this.detailColumn58 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384494), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn58);
                this.detailColumn59 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285381072), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn59);
                this.detailColumn60 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383446), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailColumn60);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.detailColumn01}, true));
                this.detailColumn01.AutoIncrement = true;
                this.detailColumn01.AllowDBNull = false;
                this.detailColumn01.Unique = true;
                this.detailColumn03.MaxLength = 50;
                this.detailColumn04.MaxLength = 50;
                this.detailColumn05.MaxLength = 80;
                this.detailColumn07.MaxLength = 50;
                this.detailColumn08.MaxLength = 30;
                this.detailColumn09.MaxLength = 100;
                this.detailColumn11.MaxLength = 100;
                this.detailColumn12.MaxLength = 50;
                this.detailColumn13.MaxLength = 50;
                this.detailColumn14.MaxLength = 10;
                this.detailColumn15.MaxLength = 50;
                this.detailColumn16.MaxLength = 536870910;
                this.detailColumn30.MaxLength = 50;
                this.detailColumn41.MaxLength = 80;
                this.detailColumn43.MaxLength = 50;
                this.detailColumn44.MaxLength = 30;
                this.detailColumn45.MaxLength = 100;
                this.detailColumn47.MaxLength = 100;
                this.detailColumn48.MaxLength = 50;
                this.detailColumn49.MaxLength = 50;
                this.detailColumn50.MaxLength = 10;
                this.detailColumn51.MaxLength = 50;
                this.detailColumn56.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderRow NewOrderRow() {
                return ((solvoliaOrderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaOrderRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaOrderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.detailRowChanged != null)) {
                    this.detailRowChanged(this, new OrderRowChangeEvent(((solvoliaOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.detailRowChanging != null)) {
                    this.detailRowChanging(this, new OrderRowChangeEvent(((solvoliaOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.detailRowDeleted != null)) {
                    this.detailRowDeleted(this, new OrderRowChangeEvent(((solvoliaOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.detailRowDeleting != null)) {
                    this.detailRowDeleting(this, new OrderRowChangeEvent(((solvoliaOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrderRow(solvoliaOrderRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285381084);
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

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactTypesRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactTypesRow contactTypesRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactTypesRowChangeEvent(solvoliaContactTypesRow row, global::System.Data.DataRowAction action) {
                this.contactTypesRow = row;
                this.rowAction = action;
            }
            
            public solvoliaContactTypesRow ContactTypesRow() {
                return this.contactTypesRow;
            }
            
            public global::System.Data.DataRowAction Action() {
                return this.rowAction;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class LinkParametersRowChangeEvent : global::System.EventArgs {
            
            private solvoliaLinkParametersRow linkParametersRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinkParametersRowChangeEvent(solvoliaLinkParametersRow row, global::System.Data.DataRowAction action) {
                this.linkParametersRow = row;
                this.rowAction = action;
            }
            
            public solvoliaLinkParametersRow LinkParametersRow() {
                return this.linkParametersRow;
            }
            
            public global::System.Data.DataRowAction Action() {
                return this.rowAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public sealed partial class ContactPhonesEmailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn contactIdColumn;
            
            private global::System.Data.DataColumn nameColumn;
            
            private global::System.Data.DataColumn kindColumn;

            private global::System.Data.DataColumn valueColumn;

            private global::System.Data.DataColumn sortOrderColumn;

            private ContactPhonesEmailsRowChangeEventHandler changingHandler;

            private ContactPhonesEmailsRowChangeEventHandler changedHandler;

            private ContactPhonesEmailsRowChangeEventHandler deletingHandler;

            private ContactPhonesEmailsRowChangeEventHandler deletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactPhonesEmailsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285326298);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}
