namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaSalesChannelRoyaltyRow : global::System.Data.DataRow {
            
            private SalesChannelRoyaltyTable salesChannelRoyaltyTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaSalesChannelRoyaltyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.salesChannelRoyaltyTable = ((SalesChannelRoyaltyTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.salesChannelRoyaltyTable.IDColumn()]));
                }
                set {
                    this[this.salesChannelRoyaltyTable.IDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SalesChannelID {
                get {
                    try {
                        return ((int)(this[this.salesChannelRoyaltyTable.SalesChannelIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285361859), e);
                    }
                }
                set {
                    this[this.salesChannelRoyaltyTable.SalesChannelIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyID {
                get {
                    try {
                        return ((int)(this[this.salesChannelRoyaltyTable.RoyaltyIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285361964), e);
                    }
                }
                set {
                    this[this.salesChannelRoyaltyTable.RoyaltyIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PercentValue {
                get {
                    try {
                        return ((double)(this[this.salesChannelRoyaltyTable.PercentValueColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285362040), e);
                    }
                }
                set {
                    this[this.salesChannelRoyaltyTable.PercentValueColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesChannelIDNull() {
                return this.IsNull(this.salesChannelRoyaltyTable.SalesChannelIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesChannelIDNull() {
                this[this.salesChannelRoyaltyTable.SalesChannelIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyIDNull() {
                return this.IsNull(this.salesChannelRoyaltyTable.RoyaltyIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyIDNull() {
                this[this.salesChannelRoyaltyTable.RoyaltyIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentValueNull() {
                return this.IsNull(this.salesChannelRoyaltyTable.PercentValueColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentValueNull() {
                this[this.salesChannelRoyaltyTable.PercentValueColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaRoyaltyProductsRow : global::System.Data.DataRow {
            
            private ProductsTable productsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaRoyaltyProductsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productsTable = ((ProductsTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.productsTable.IDColumn()]));
                }
                set {
                    this[this.productsTable.IDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyID {
                get {
                    try {
                        return ((int)(this[this.productsTable.RoyaltyIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285416003), e);
                    }
                }
                set {
                    this[this.productsTable.RoyaltyIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    try {
                        return ((int)(this[this.productsTable.AuthorIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285416083), e);
                    }
                }
                set {
                    this[this.productsTable.AuthorIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.productsTable.ProductIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285416162), e);
                    }
                }
                set {
                    this[this.productsTable.ProductIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OverridePercent {
                get {
                    try {
                        return ((double)(this[this.productsTable.OverridePercentColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285416242), e);
                    }
                }
                set {
                    this[this.productsTable.OverridePercentColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanOverride {
                get {
                    try {
                        return ((bool)(this[this.productsTable.CanOverrideColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285416352), e);
                    }
                }
                set {
                    this[this.productsTable.CanOverrideColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyIDNull() {
                return this.IsNull(this.productsTable.RoyaltyIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyIDNull() {
                this[this.productsTable.RoyaltyIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorIDNull() {
                return this.IsNull(this.productsTable.AuthorIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorIDNull() {
                this[this.productsTable.AuthorIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.productsTable.ProductIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.productsTable.ProductIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridePercentNull() {
                return this.IsNull(this.productsTable.OverridePercentColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverridePercentNull() {
                this[this.productsTable.OverridePercentColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanOverrideNull() {
                return this.IsNull(this.productsTable.CanOverrideColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanOverrideNull() {
                this[this.productsTable.CanOverrideColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaRoyaltyRow : global::System.Data.DataRow {
            
            private RoyaltyTable royaltyTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaRoyaltyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.royaltyTable = ((RoyaltyTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyID {
                get {
                    return ((int)(this[this.royaltyTable.RoyaltyIDColumn()]));
                }
                set {
                    this[this.royaltyTable.RoyaltyIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.royaltyTable.DescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414911), e);
                    }
                }
                set {
                    this[this.royaltyTable.DescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Revision {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.RevisionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413937), e);
                    }
                }
                set {
                    this[this.royaltyTable.RevisionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.AuthorIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414032), e);
                    }
                }
                set {
                    this[this.royaltyTable.AuthorIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.ProductIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414087), e);
                    }
                }
                set {
                    this[this.royaltyTable.ProductIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WhenCalculated {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.WhenCalculatedColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414175), e);
                    }
                }
                set {
                    this[this.royaltyTable.WhenCalculatedColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.royaltyTable.StartDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414228), e);
                    }
                }
                set {
                    this[this.royaltyTable.StartDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.royaltyTable.EndDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414316), e);
                    }
                }
                set {
                    this[this.royaltyTable.EndDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AmountPerUnit {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.AmountPerUnitColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414370), e);
                    }
                }
                set {
                    this[this.royaltyTable.AmountPerUnitColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FixedAmount {
                get {
                    try {
                        return ((double)(this[this.royaltyTable.FixedAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411382), e);
                    }
                }
                set {
                    this[this.royaltyTable.FixedAmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LessCreditCard {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.LessCreditCardColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411472), e);
                    }
                }
                set {
                    this[this.royaltyTable.LessCreditCardColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LessSalesCommissions {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.LessSalesCommissionsColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411549), e);
                    }
                }
                set {
                    this[this.royaltyTable.LessSalesCommissionsColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LessOther {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.LessOtherColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411632), e);
                    }
                }
                set {
                    this[this.royaltyTable.LessOtherColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LessOtherAmount {
                get {
                    try {
                        return ((double)(this[this.royaltyTable.LessOtherAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411688), e);
                    }
                }
                set {
                    this[this.royaltyTable.LessOtherAmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalculationMethod {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.CalculationMethodColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411766), e);
                    }
                }
                set {
                    this[this.royaltyTable.CalculationMethodColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CalculationPercent {
                get {
                    try {
                        return ((double)(this[this.royaltyTable.CalculationPercentColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410822), e);
                    }
                }
                set {
                    this[this.royaltyTable.CalculationPercentColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OtherSalesChannelPercent {
                get {
                    try {
                        return ((double)(this[this.royaltyTable.OtherSalesChannelPercentColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410903), e);
                    }
                }
                set {
                    this[this.royaltyTable.OtherSalesChannelPercentColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NoRoyaltyOnSalesToAuthor {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.NoRoyaltyOnSalesToAuthorColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411006), e);
                    }
                }
                set {
                    this[this.royaltyTable.NoRoyaltyOnSalesToAuthorColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PreviousVolume {
                get {
                    try {
                        return ((int)(this[this.royaltyTable.PreviousVolumeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411077), e);
                    }
                }
                set {
                    this[this.royaltyTable.PreviousVolumeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AfterFees {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.AfterFeesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411162), e);
                    }
                }
                set {
                    this[this.royaltyTable.AfterFeesColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AfterProductCost {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.AfterProductCostColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411218), e);
                    }
                }
                set {
                    this[this.royaltyTable.AfterProductCostColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoyaltyNumber {
                get {
                    try {
                        return ((string)(this[this.royaltyTable.RoyaltyNumberColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411297), e);
                    }
                }
                set {
                    this[this.royaltyTable.RoyaltyNumberColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecified {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.IsSpecifiedColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412405), e);
                    }
                }
                set {
                    this[this.royaltyTable.IsSpecifiedColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MiniumRoyalty {
                get {
                    try {
                        return ((double)(this[this.royaltyTable.MiniumRoyaltyColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412495), e);
                    }
                }
                set {
                    this[this.royaltyTable.MiniumRoyaltyColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DirtyFlag {
                get {
                    try {
                        return ((bool)(this[this.royaltyTable.DirtyFlagColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412547), e);
                    }
                }
                set {
                    this[this.royaltyTable.DirtyFlagColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactsRow solvoliaContactsRow {
                get {
                    return ((solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285422903)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285422903)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow solvoliaProductInfoRow {
                get {
                    return ((solvoliaProductInfoRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285420416)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285420416)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.royaltyTable.DescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.royaltyTable.DescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionNull() {
                return this.IsNull(this.royaltyTable.RevisionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionNull() {
                this[this.royaltyTable.RevisionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorIDNull() {
                return this.IsNull(this.royaltyTable.AuthorIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorIDNull() {
                this[this.royaltyTable.AuthorIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.royaltyTable.ProductIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.royaltyTable.ProductIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWhenCalculatedNull() {
                return this.IsNull(this.royaltyTable.WhenCalculatedColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWhenCalculatedNull() {
                this[this.royaltyTable.WhenCalculatedColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.royaltyTable.StartDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.royaltyTable.StartDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.royaltyTable.EndDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.royaltyTable.EndDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountPerUnitNull() {
                return this.IsNull(this.royaltyTable.AmountPerUnitColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountPerUnitNull() {
                this[this.royaltyTable.AmountPerUnitColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedAmountNull() {
                return this.IsNull(this.royaltyTable.FixedAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedAmountNull() {
                this[this.royaltyTable.FixedAmountColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessCreditCardNull() {
                return this.IsNull(this.royaltyTable.LessCreditCardColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessCreditCardNull() {
                this[this.royaltyTable.LessCreditCardColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessSalesCommissionsNull() {
                return this.IsNull(this.royaltyTable.LessSalesCommissionsColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessSalesCommissionsNull() {
                this[this.royaltyTable.LessSalesCommissionsColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessOtherNull() {
                return this.IsNull(this.royaltyTable.LessOtherColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessOtherNull() {
                this[this.royaltyTable.LessOtherColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessOtherAmountNull() {
                return this.IsNull(this.royaltyTable.LessOtherAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessOtherAmountNull() {
                this[this.royaltyTable.LessOtherAmountColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalculationMethodNull() {
                return this.IsNull(this.royaltyTable.CalculationMethodColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalculationMethodNull() {
                this[this.royaltyTable.CalculationMethodColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalculationPercentNull() {
                return this.IsNull(this.royaltyTable.CalculationPercentColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalculationPercentNull() {
                this[this.royaltyTable.CalculationPercentColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherSalesChannelPercentNull() {
                return this.IsNull(this.royaltyTable.OtherSalesChannelPercentColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherSalesChannelPercentNull() {
                this[this.royaltyTable.OtherSalesChannelPercentColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoRoyaltyOnSalesToAuthorNull() {
                return this.IsNull(this.royaltyTable.NoRoyaltyOnSalesToAuthorColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoRoyaltyOnSalesToAuthorNull() {
                this[this.royaltyTable.NoRoyaltyOnSalesToAuthorColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousVolumeNull() {
                return this.IsNull(this.royaltyTable.PreviousVolumeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousVolumeNull() {
                this[this.royaltyTable.PreviousVolumeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAfterFeesNull() {
                return this.IsNull(this.royaltyTable.AfterFeesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAfterFeesNull() {
                this[this.royaltyTable.AfterFeesColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAfterProductCostNull() {
                return this.IsNull(this.royaltyTable.AfterProductCostColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAfterProductCostNull() {
                this[this.royaltyTable.AfterProductCostColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyNumberNull() {
                return this.IsNull(this.royaltyTable.RoyaltyNumberColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyNumberNull() {
                this[this.royaltyTable.RoyaltyNumberColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSpecifiedNull() {
                return this.IsNull(this.royaltyTable.IsSpecifiedColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSpecifiedNull() {
                this[this.royaltyTable.IsSpecifiedColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiniumRoyaltyNull() {
                return this.IsNull(this.royaltyTable.MiniumRoyaltyColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiniumRoyaltyNull() {
                this[this.royaltyTable.MiniumRoyaltyColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirtyFlagNull() {
                return this.IsNull(this.royaltyTable.DirtyFlagColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirtyFlagNull() {
                this[this.royaltyTable.DirtyFlagColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyBreakPointsRow[] GetdbkRoyaltyBreakPointsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285361829)] == null)) {
                    return new solvoliaRoyaltyBreakPointsRow[0];
                }
                else {
                    return ((solvoliaRoyaltyBreakPointsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285361829)])));
                }
            }
        }
        
        public partial class solvoliaRoyaltyPaymentsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PaymentDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.paymentsTable.PaymentDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417257), e);
                    }
                }
                set {
                    this[this.paymentsTable.PaymentDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentTypeID {
                get {
                    try {
                        return ((int)(this[this.paymentsTable.PaymentTypeIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417339), e);
                    }
                }
                set {
                    this[this.paymentsTable.PaymentTypeIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.paymentsTable.AmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417415), e);
                    }
                }
                set {
                    this[this.paymentsTable.AmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CheckNum {
                get {
                    try {
                        return ((int)(this[this.paymentsTable.CheckNumColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285418524), e);
                    }
                }
                set {
                    this[this.paymentsTable.CheckNumColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.paymentsTable.NotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285418603), e);
                    }
                }
                set {
                    this[this.paymentsTable.NotesColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.paymentsTable.StatusColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285418687), e);
                    }
                }
                set {
                    this[this.paymentsTable.StatusColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Advance {
                get {
                    try {
                        return ((bool)(this[this.paymentsTable.AdvanceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285418740), e);
                    }
                }
                set {
                    this[this.paymentsTable.AdvanceColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorIDNull() {
                return this.IsNull(this.paymentsTable.AuthorIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorIDNull() {
                this[this.paymentsTable.AuthorIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.paymentsTable.ProductIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.paymentsTable.ProductIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentDateNull() {
                return this.IsNull(this.paymentsTable.PaymentDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentDateNull() {
                this[this.paymentsTable.PaymentDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentTypeIDNull() {
                return this.IsNull(this.paymentsTable.PaymentTypeIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentTypeIDNull() {
                this[this.paymentsTable.PaymentTypeIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.paymentsTable.AmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.paymentsTable.AmountColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckNumNull() {
                return this.IsNull(this.paymentsTable.CheckNumColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckNumNull() {
                this[this.paymentsTable.CheckNumColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.paymentsTable.NotesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.paymentsTable.NotesColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.paymentsTable.StatusColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.paymentsTable.StatusColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdvanceNull() {
                return this.IsNull(this.paymentsTable.AdvanceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdvanceNull() {
                this[this.paymentsTable.AdvanceColumn()] = global::System.Convert.DBNull;
            }
        }
    }
}
