#pragma warning disable 1591

namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class solvoliaContactPhonesEmailsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.phonesEmailsTable.GetSortOrderColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379601), e);
                    }
                }
                set {
                    this[this.phonesEmailsTable.GetSortOrderColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaContactNamesRow solvoliaContactNamesRow {
                get {
                    return ((Publishing.PublishingDataSet.solvoliaContactNamesRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378223)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378223)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContactNameIDNull() {
                return this.IsNull(this.phonesEmailsTable.GetContactNameIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContactNameIDNull() {
                this[this.phonesEmailsTable.GetContactNameIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.phonesEmailsTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[this.phonesEmailsTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPhoneNull() {
                return this.IsNull(this.phonesEmailsTable.GetPhoneColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPhoneNull() {
                this[this.phonesEmailsTable.GetPhoneColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmailNull() {
                return this.IsNull(this.phonesEmailsTable.GetEmailColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEmailNull() {
                this[this.phonesEmailsTable.GetEmailColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.phonesEmailsTable.GetSortOrderColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSortOrderNull() {
                this[this.phonesEmailsTable.GetSortOrderColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaContactsRow : global::System.Data.DataRow {
            
            private Publishing.PublishingDataSet.ContactsTable contactsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal solvoliaContactsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                    this.contactsTable = ((Publishing.PublishingDataSet.ContactsTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ContactID {
                get {
                    return ((int)(this[this.contactsTable.IdColumn()]));
                }
                set {
                    this[this.contactsTable.IdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn1()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285357913), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn1()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CustomerNumber {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285357973), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn2()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingName {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285358059), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn3()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingPhone {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn4()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359166), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn4()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingEmail {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn5()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359218), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn5()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingStreet {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn6()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359302), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn6()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingCity {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn7()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359387), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn7()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingState {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn8()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359470), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn8()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingZip {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn9()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359522), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn9()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BillingCountry {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn10()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359612), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn10()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ShipToDifferent {
                get {
                    try {
                        return ((bool)(this[this.contactsTable.TextColumn11()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285358666), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn11()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingName {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn12()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285358745), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn12()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingPhone {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn13()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285358829), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn13()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingEmail {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn14()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285358882), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn14()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingStreet {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn15()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285358967), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn15()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingCity {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn16()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285359045), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn16()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingState {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn17()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421593), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn17()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingZip {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn18()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421678), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn18()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShippingCountry {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn19()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421729), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn19()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ImageID {
                get {
                    try {
                        return ((int)(this[this.contactsTable.ImageRowIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421816), e);
                    }
                }
                set {
                    this[this.contactsTable.ImageRowIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SicCode {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn20()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421903), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn20()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SAN {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn21()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421958), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn21()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int TaxAreaID {
                get {
                    try {
                        return ((int)(this[this.contactsTable.TaxAreaRowIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422017), e);
                    }
                }
                set {
                    this[this.contactsTable.TaxAreaRowIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double CustomerDiscount {
                get {
                    try {
                        return ((double)(this[this.contactsTable.DoubleColumn1()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421082), e);
                    }
                }
                set {
                    this[this.contactsTable.DoubleColumn1()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn22()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421162), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn22()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double RoyaltiesDue {
                get {
                    try {
                        return ((double)(this[this.contactsTable.DoubleColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421223), e);
                    }
                }
                set {
                    this[this.contactsTable.DoubleColumn2()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int PayPalID {
                get {
                    try {
                        return ((int)(this[this.contactsTable.IntColumn1()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421307), e);
                    }
                }
                set {
                    this[this.contactsTable.IntColumn1()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool HoldPayments {
                get {
                    try {
                        return ((bool)(this[this.contactsTable.BoolColumn1()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421363), e);
                    }
                }
                set {
                    this[this.contactsTable.BoolColumn1()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double RoyaltyPayThreshold {
                get {
                    try {
                        return ((double)(this[this.contactsTable.DoubleColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421447), e);
                    }
                }
                set {
                    this[this.contactsTable.DoubleColumn3()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int SalesChannelID {
                get {
                    try {
                        return ((int)(this[this.contactsTable.IntColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421522), e);
                    }
                }
                set {
                    this[this.contactsTable.IntColumn2()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TaxIDNum {
                get {
                    try {
                        return ((string)(this[this.contactsTable.TextColumn23()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422632), e);
                    }
                }
                set {
                    this[this.contactsTable.TextColumn23()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DefaultPaymentTerms {
                get {
                    try {
                        return ((int)(this[this.contactsTable.IntColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422720), e);
                    }
                }
                set {
                    this[this.contactsTable.IntColumn3()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int PublisherContactID {
                get {
                    try {
                        return ((int)(this[this.contactsTable.IntColumn4()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422795), e);
                    }
                }
                set {
                    this[this.contactsTable.IntColumn4()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaImagesRow solvoliaImagesRow {
                get {
                    return ((Publishing.PublishingDataSet.solvoliaImagesRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285376036)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285376036)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaTaxAreaRow solvoliaTaxAreaRow {
                get {
                    return ((Publishing.PublishingDataSet.solvoliaTaxAreaRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285360695)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285360695)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                return this.IsNull(this.contactsTable.TextColumn1());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNameNull() {
                this[this.contactsTable.TextColumn1()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCustomerNumberNull() {
                return this.IsNull(this.contactsTable.TextColumn2());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCustomerNumberNull() {
                this[this.contactsTable.TextColumn2()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingNameNull() {
                return this.IsNull(this.contactsTable.TextColumn3());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingNameNull() {
                this[this.contactsTable.TextColumn3()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingPhoneNull() {
                return this.IsNull(this.contactsTable.TextColumn4());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingPhoneNull() {
                this[this.contactsTable.TextColumn4()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingEmailNull() {
                return this.IsNull(this.contactsTable.TextColumn5());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingEmailNull() {
                this[this.contactsTable.TextColumn5()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingStreetNull() {
                return this.IsNull(this.contactsTable.TextColumn6());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingStreetNull() {
                this[this.contactsTable.TextColumn6()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingCityNull() {
                return this.IsNull(this.contactsTable.TextColumn7());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingCityNull() {
                this[this.contactsTable.TextColumn7()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingStateNull() {
                return this.IsNull(this.contactsTable.TextColumn8());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingStateNull() {
                this[this.contactsTable.TextColumn8()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingZipNull() {
                return this.IsNull(this.contactsTable.TextColumn9());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingZipNull() {
                this[this.contactsTable.TextColumn9()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBillingCountryNull() {
                return this.IsNull(this.contactsTable.TextColumn10());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBillingCountryNull() {
                this[this.contactsTable.TextColumn10()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipToDifferentNull() {
                return this.IsNull(this.contactsTable.TextColumn11());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipToDifferentNull() {
                this[this.contactsTable.TextColumn11()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingNameNull() {
                return this.IsNull(this.contactsTable.TextColumn12());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingNameNull() {
                this[this.contactsTable.TextColumn12()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingPhoneNull() {
                return this.IsNull(this.contactsTable.TextColumn13());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingPhoneNull() {
                this[this.contactsTable.TextColumn13()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingEmailNull() {
                return this.IsNull(this.contactsTable.TextColumn14());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingEmailNull() {
                this[this.contactsTable.TextColumn14()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingStreetNull() {
                return this.IsNull(this.contactsTable.TextColumn15());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingStreetNull() {
                this[this.contactsTable.TextColumn15()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingCityNull() {
                return this.IsNull(this.contactsTable.TextColumn16());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingCityNull() {
                this[this.contactsTable.TextColumn16()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingStateNull() {
                return this.IsNull(this.contactsTable.TextColumn17());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingStateNull() {
                this[this.contactsTable.TextColumn17()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingZipNull() {
                return this.IsNull(this.contactsTable.TextColumn18());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingZipNull() {
                this[this.contactsTable.TextColumn18()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShippingCountryNull() {
                return this.IsNull(this.contactsTable.TextColumn19());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShippingCountryNull() {
                this[this.contactsTable.TextColumn19()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImageIDNull() {
                return this.IsNull(this.contactsTable.ImageRowIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImageIDNull() {
                this[this.contactsTable.ImageRowIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSicCodeNull() {
                return this.IsNull(this.contactsTable.TextColumn20());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSicCodeNull() {
                this[this.contactsTable.TextColumn20()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSANNull() {
                return this.IsNull(this.contactsTable.TextColumn21());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSANNull() {
                this[this.contactsTable.TextColumn21()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTaxAreaIDNull() {
                return this.IsNull(this.contactsTable.TaxAreaRowIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTaxAreaIDNull() {
                this[this.contactsTable.TaxAreaRowIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCustomerDiscountNull() {
                return this.IsNull(this.contactsTable.DoubleColumn1());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCustomerDiscountNull() {
                this[this.contactsTable.DoubleColumn1()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNotesNull() {
                return this.IsNull(this.contactsTable.TextColumn22());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNotesNull() {
                this[this.contactsTable.TextColumn22()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoyaltiesDueNull() {
                return this.IsNull(this.contactsTable.DoubleColumn2());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoyaltiesDueNull() {
                this[this.contactsTable.DoubleColumn2()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPayPalIDNull() {
                return this.IsNull(this.contactsTable.IntColumn1());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPayPalIDNull() {
                this[this.contactsTable.IntColumn1()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHoldPaymentsNull() {
                return this.IsNull(this.contactsTable.BoolColumn1());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHoldPaymentsNull() {
                this[this.contactsTable.BoolColumn1()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoyaltyPayThresholdNull() {
                return this.IsNull(this.contactsTable.DoubleColumn3());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoyaltyPayThresholdNull() {
                this[this.contactsTable.DoubleColumn3()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesChannelIDNull() {
                return this.IsNull(this.contactsTable.IntColumn2());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesChannelIDNull() {
                this[this.contactsTable.IntColumn2()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTaxIDNumNull() {
                return this.IsNull(this.contactsTable.TextColumn23());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTaxIDNumNull() {
                this[this.contactsTable.TextColumn23()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDefaultPaymentTermsNull() {
                return this.IsNull(this.contactsTable.IntColumn3());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDefaultPaymentTermsNull() {
                this[this.contactsTable.IntColumn3()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPublisherContactIDNull() {
                return this.IsNull(this.contactsTable.IntColumn4());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPublisherContactIDNull() {
                this[this.contactsTable.IntColumn4()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaContactAddressesRow[] GetdbkContactAddressesRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378935)] == null)) {
                    return new solvoliaContactAddressesRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaContactAddressesRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378935)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaContactNamesRow[] GetdbkContactNamesRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378190)] == null)) {
                    return new solvoliaContactNamesRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaContactNamesRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378190)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaContactTypesRow[] GetdbkContactTypesRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285379302)] == null)) {
                    return new solvoliaContactTypesRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaContactTypesRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285379302)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaContactUserFieldsRow[] GetdbkContactUserFieldsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285376763)] == null)) {
                    return new solvoliaContactUserFieldsRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaContactUserFieldsRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285376763)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaProductContactRow[] GetdbkProductContactRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285367309)] == null)) {
                    return new solvoliaProductContactRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaProductContactRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285367309)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaPublisherInfoRow[] GetdbkPublisherInfoRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285422869)] == null)) {
                    return new solvoliaPublisherInfoRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaPublisherInfoRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285422869)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Publishing.PublishingDataSet.solvoliaRoyaltyRow[] GetdbkRoyaltyRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285422903)] == null)) {
                    return new solvoliaRoyaltyRow[0];
                }
                else {
                    return ((Publishing.PublishingDataSet.solvoliaRoyaltyRow[])(this.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285422903)])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaContactTypeDescriptionsRow : global::System.Data.DataRow {
            
            private Publishing.PublishingDataSet.ContactTypeDescriptionsColumns contactTypeDescriptionsColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal solvoliaContactTypeDescriptionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                    this.contactTypeDescriptionsColumns = ((Publishing.PublishingDataSet.ContactTypeDescriptionsColumns)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ContactTypeDescriptionID {
                get {
                    return ((int)(this[this.contactTypeDescriptionsColumns.GetContactTypeIdColumn()]));
                }
                set {
                    this[this.contactTypeDescriptionsColumns.GetContactTypeIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.contactTypeDescriptionsColumns.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379709), e);
                    }
                }
                set {
                    this[this.contactTypeDescriptionsColumns.GetDescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.contactTypeDescriptionsColumns.GetSortOrderColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379783), e);
                    }
                }
                set {
                    this[this.contactTypeDescriptionsColumns.GetSortOrderColumn()] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
