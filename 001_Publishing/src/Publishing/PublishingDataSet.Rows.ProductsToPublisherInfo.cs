/*
 * Gives typed access to the rows of a DataSet, so callers read and write product, product-subject,
 * product-type and publisher-setting cells as double, int, bool and string instead of object. Each
 * row keeps a reference to its owning typed table and asks that table for the DataColumn behind
 * every property. A getter unboxes the cell, and a setter stores a value through the DataRow
 * indexer. Nullable cells come with an Is…Null test and a Set…Null writer. Callers should run the
 * test before reading, because most getters turn a failed unbox into a StrongTypingException.
 * Child and parent navigation looks up named DataRelations on the row's table and returns typed
 * row arrays or a typed parent row.
 */
namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class solvoliaProductInfoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The debugger steps over members marked this way, so stepping into a property lands
            /// in the caller's next line and not in this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductHeight {
                get {
                    // Unboxes the cell as a double, and anything else in the cell fails the unbox.
                    // For example, a cell holding 9.5 returns 9.5, while a cell cleared by
                    // SetProductHeightNull holds DBNull and throws.
                    try {
                        return ((double)(this[this.productInfoTable.GetProductHeightColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rewraps the InvalidCastException as StrongTypingException. The message
                        // comes from ResourceStrings for this integer key, and the original
                        // exception is kept as the inner exception, so catch StrongTypingException
                        // to handle a missing value.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419043), e);
                    }
                }
                // Writing through the DataRow indexer runs the column's type conversion,
                // constraint checks and change events. An attached row in the Unchanged state
                // becomes Modified. A double can't carry DBNull, so clearing the cell takes
                // SetProductHeightNull.
                set {
                    this[this.productInfoTable.GetProductHeightColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductLength {
                // Follows the same read path as ProductHeight but on the length column. There is
                // no fallback value, so code that may meet a product with no recorded length must
                // call IsProductLengthNull first.
                get {
                    try {
                        return ((double)(this[this.productInfoTable.GetProductLengthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419123), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetProductLengthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductWidth {
                // Height, length and width are three separate cells, and nothing here requires
                // them to be set together. A row can hold a width while its height is DBNull, and
                // only the per-cell null checks tell those cases apart.
                get {
                    try {
                        return ((double)(this[this.productInfoTable.GetProductWidthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419203), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetProductWidthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductsPerCarton {
                // Typed as double, so a count of 24 comes back as 24.0. This property does not
                // reject fractional counts, so any whole-number rule is up to the caller.
                get {
                    try {
                        return ((double)(this[this.productInfoTable.GetProductsPerCartonColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419282), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetProductsPerCartonColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CartonHeight {
                // The carton dimensions mirror the product dimensions cell for cell. Each reads
                // its own column from productInfoTable and fails the same way when that cell holds
                // DBNull.
                get {
                    try {
                        return ((double)(this[this.productInfoTable.GetCartonHeightColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419390), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetCartonHeightColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CartonLength {
                // Carton length is independent of product length. Reading it never consults the
                // product dimensions, and clearing one does not clear the other.
                get {
                    try {
                        return ((double)(this[this.productInfoTable.GetCartonLengthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419469), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetCartonLengthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CartonWidth {
                // Completes the carton dimension trio. A caller that needs a carton volume must
                // check all three carton cells for DBNull, because any one of them throws on read.
                get {
                    try {
                        return ((double)(this[this.productInfoTable.GetCartonWidthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420548), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetCartonWidthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanOverride {
                // Unboxes a bool. A DBNull cell does not read as false: it throws
                // StrongTypingException, so telling unknown apart from false takes
                // IsCanOverrideNull before this getter.
                get {
                    try {
                        return ((bool)(this[this.productInfoTable.GetCanOverrideColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420626), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetCanOverrideColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImageID {
                // Returns the stored int as it is. The getter has no sentinel such as 0 or -1 for
                // a missing image: DBNull throws, so IsImageIDNull is the only way to detect that
                // no image is set.
                get {
                    try {
                        return ((int)(this[this.productInfoTable.GetImageIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420712), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetImageIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Subscription {
                // Writing true or false stores a boxed bool. To put the cell back to unknown, use
                // SetSubscriptionNull, because this setter only takes bool.
                get {
                    try {
                        return ((bool)(this[this.productInfoTable.GetSubscriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420794), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetSubscriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PageLength {
                // Unboxing is exact in C#, so the cell must hold a boxed int. A boxed long, for
                // instance, would fail here and surface as StrongTypingException rather than come
                // back as a truncated number.
                get {
                    try {
                        return ((int)(this[this.productInfoTable.GetPageLengthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420873), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetPageLengthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlayLength {
                // Kept as text, and no parsing happens. Casting DBNull to string fails instead of
                // yielding null, so a missing play length throws StrongTypingException rather than
                // returning null.
                get {
                    try {
                        return ((string)(this[this.productInfoTable.GetPlayLengthColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420958), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetPlayLengthColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasComponents {
                // Reads a bool flag. A product row whose flag was never set may hold DBNull, and
                // that case throws here instead of reading as false.
                get {
                    try {
                        return ((bool)(this[this.productInfoTable.GetHasComponentsColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285421011), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetHasComponentsColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NotIndividuallyForSale {
                // Follows the same bool unbox and StrongTypingException wrapping as the other
                // flags. Guard with IsNotIndividuallyForSaleNull when the flag may be unset.
                get {
                    try {
                        return ((bool)(this[this.productInfoTable.GetNotIndividuallyForSaleColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420067), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetNotIndividuallyForSaleColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductCodeName {
                // Returns the code name string unchanged. The getter does not trim or validate,
                // and DBNull throws rather than returning null.
                get {
                    try {
                        return ((string)(this[this.productInfoTable.GetProductCodeNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420172), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetProductCodeNameColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImprintID {
                // Reads the imprint key as an int. Nothing here checks that the key matches a row
                // in any other table, so a stale value comes back as it is.
                get {
                    try {
                        return ((int)(this[this.productInfoTable.GetImprintIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420246), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetImprintIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PublisherID {
                // Reads the publisher key as an int. Like the other foreign-key-style cells in
                // this row, DBNull throws, so check IsPublisherIDNull when a product may have no
                // publisher.
                get {
                    try {
                        return ((int)(this[this.productInfoTable.GetPublisherIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420330), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetPublisherIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull with the column object reports whether the ISBN cell holds DBNull.
            /// This check never throws for a null cell, which makes it the guard for any typed read
            /// of that cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISBNNull() {
                return this.IsNull(this.productInfoTable.GetISBNColumn());
            }
            
            /// <summary>
            /// Writes Convert.DBNull, the same value as DBNull.Value, through the indexer. The
            /// write still passes through the column's checks, so it throws NoNullAllowedException
            /// if that column disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISBNNull() {
                this[this.productInfoTable.GetISBNColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                // Returns true only for DBNull. A title stored as text of any content counts as
                // set.
                return this.IsNull(this.productInfoTable.GetTitleColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                // After this call, IsTitleNull returns true until a value is written again. On an
                // attached row, RejectChanges would bring back the value held before the edit.
                this[this.productInfoTable.GetTitleColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTitleNull() {
                return this.IsNull(this.productInfoTable.GetSubTitleColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTitleNull() {
                this[this.productInfoTable.GetSubTitleColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailPriceNull() {
                // Tests the retail price cell for DBNull, so code can tell "no price" apart from a
                // stored price of zero, which reads as set.
                return this.IsNull(this.productInfoTable.GetRetailPriceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailPriceNull() {
                // Clears the price cell. Any later typed read of it then throws until a new price
                // is written.
                this[this.productInfoTable.GetRetailPriceColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightNull() {
                // Weight and WeightType are separate cells. Checking or clearing one leaves the
                // other as it is, so a weight can end up without a type or the reverse.
                return this.IsNull(this.productInfoTable.GetWeightColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightNull() {
                this[this.productInfoTable.GetWeightColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.productInfoTable.GetNotesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.productInfoTable.GetNotesColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultWarehouseNameIDNull() {
                // Tests the default warehouse cell. The result is independent of any
                // warehouse-inventory child rows, which GetdbkWarehouseInventoryRows finds through
                // a relation, not through this cell.
                return this.IsNull(this.productInfoTable.GetDefaultWarehouseNameIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultWarehouseNameIDNull() {
                this[this.productInfoTable.GetDefaultWarehouseNameIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightTypeNull() {
                return this.IsNull(this.productInfoTable.GetWeightTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightTypeNull() {
                // Clears only the weight type. Pair it with SetWeightNull when both should be
                // removed together.
                this[this.productInfoTable.GetWeightTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductTypeIDNull() {
                // Reports whether the product has no product type key. The check does not look at
                // the product-types table, so a non-null key may still point at no row there.
                return this.IsNull(this.productInfoTable.GetProductTypeIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductTypeIDNull() {
                this[this.productInfoTable.GetProductTypeIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInActiveNull() {
                // A DBNull InActive cell is a third state next to true and false. This check is
                // how callers see it before any typed read.
                return this.IsNull(this.productInfoTable.GetInActiveColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInActiveNull() {
                this[this.productInfoTable.GetInActiveColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnixMediaTypeNull() {
                // Tests the media type cell. The media type and e-book type cells below are
                // checked and cleared independently of each other.
                return this.IsNull(this.productInfoTable.GetOnixMediaTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnixMediaTypeNull() {
                this[this.productInfoTable.GetOnixMediaTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnixEBookTypeNull() {
                return this.IsNull(this.productInfoTable.GetOnixEBookTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnixEBookTypeNull() {
                // Clears the e-book type without touching the media type.
                this[this.productInfoTable.GetOnixEBookTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPublicationDateNull() {
                // Returns true when no publication date is stored. Nothing here supplies a default
                // date in that case.
                return this.IsNull(this.productInfoTable.GetPublicationDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPublicationDateNull() {
                // Writes DBNull into the publication date cell and raises the row's column-change
                // events like any other write.
                this[this.productInfoTable.GetPublicationDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnixEditionNull() {
                // The edition cell and the edition number cell have separate null states. A row
                // may hold one without the other.
                return this.IsNull(this.productInfoTable.GetOnixEditionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnixEditionNull() {
                this[this.productInfoTable.GetOnixEditionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEditionNumberNull() {
                return this.IsNull(this.productInfoTable.GetEditionNumberColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEditionNumberNull() {
                // Clears the edition number only. IsOnixEditionNull keeps its own answer.
                this[this.productInfoTable.GetEditionNumberColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                // Tests the product description cell of this product row. It is not the same cell
                // as solvoliaProductTypesRow.Description, which sits in another table.
                return this.IsNull(this.productInfoTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.productInfoTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductHeightNull() {
                // Guards ProductHeight. When this returns true, the ProductHeight getter throws
                // StrongTypingException.
                return this.IsNull(this.productInfoTable.GetProductHeightColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductHeightNull() {
                // Sets the height cell to DBNull, the only way to do so, since the double setter
                // can't take a null.
                this[this.productInfoTable.GetProductHeightColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductLengthNull() {
                // Guards ProductLength in the same way. Call it once and reuse the answer within a
                // read, since the cell can change between calls.
                return this.IsNull(this.productInfoTable.GetProductLengthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductLengthNull() {
                this[this.productInfoTable.GetProductLengthColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductWidthNull() {
                return this.IsNull(this.productInfoTable.GetProductWidthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductWidthNull() {
                // Clears product width. Carton width lives in its own cell and is not affected.
                this[this.productInfoTable.GetProductWidthColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductsPerCartonNull() {
                // Lets callers tell an unset carton count apart from one stored as 0.0, which
                // reads as set and returns 0.0.
                return this.IsNull(this.productInfoTable.GetProductsPerCartonColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductsPerCartonNull() {
                this[this.productInfoTable.GetProductsPerCartonColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards CartonHeight. For example, if CartonHeight, CartonLength and CartonWidth are
            /// 10, 20 and 30 and this returns false, all three can be read; if it returns true, the
            /// height read throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCartonHeightNull() {
                return this.IsNull(this.productInfoTable.GetCartonHeightColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCartonHeightNull() {
                this[this.productInfoTable.GetCartonHeightColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCartonLengthNull() {
                return this.IsNull(this.productInfoTable.GetCartonLengthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCartonLengthNull() {
                this[this.productInfoTable.GetCartonLengthColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCartonWidthNull() {
                return this.IsNull(this.productInfoTable.GetCartonWidthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCartonWidthNull() {
                this[this.productInfoTable.GetCartonWidthColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset override flag from false. The CanOverride getter alone can't
            /// do that, because it throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanOverrideNull() {
                return this.IsNull(this.productInfoTable.GetCanOverrideColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanOverrideNull() {
                this[this.productInfoTable.GetCanOverrideColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageIDNull() {
                return this.IsNull(this.productInfoTable.GetImageIDColumn());
            }
            
            /// <summary>
            /// Clears the image key. A later ImageID read then throws until a new key is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageIDNull() {
                this[this.productInfoTable.GetImageIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubscriptionNull() {
                // Tests the subscription flag for DBNull before a bool read.
                return this.IsNull(this.productInfoTable.GetSubscriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubscriptionNull() {
                this[this.productInfoTable.GetSubscriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPageLengthNull() {
                // Guards PageLength. A product without a page count returns true here instead of a
                // zero count.
                return this.IsNull(this.productInfoTable.GetPageLengthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPageLengthNull() {
                this[this.productInfoTable.GetPageLengthColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlayLengthNull() {
                // Guards PlayLength. It is the only way to know in advance that the string getter
                // would throw.
                return this.IsNull(this.productInfoTable.GetPlayLengthColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlayLengthNull() {
                this[this.productInfoTable.GetPlayLengthColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasComponentsNull() {
                // Tests the components flag. GetdbkOrderItemsRows and the other child lookups do
                // not consult this flag.
                return this.IsNull(this.productInfoTable.GetHasComponentsColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasComponentsNull() {
                this[this.productInfoTable.GetHasComponentsColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotIndividuallyForSaleNull() {
                return this.IsNull(this.productInfoTable.GetNotIndividuallyForSaleColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotIndividuallyForSaleNull() {
                // Clears the not-individually-for-sale flag so it reads as unknown rather than
                // true or false.
                this[this.productInfoTable.GetNotIndividuallyForSaleColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductCodeNameNull() {
                // Guards ProductCodeName, whose getter throws instead of returning null.
                return this.IsNull(this.productInfoTable.GetProductCodeNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductCodeNameNull() {
                this[this.productInfoTable.GetProductCodeNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImprintIDNull() {
                // Reports whether the imprint key is missing. Only then does ImprintID throw.
                return this.IsNull(this.productInfoTable.GetImprintIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImprintIDNull() {
                this[this.productInfoTable.GetImprintIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPublisherIDNull() {
                // Reports whether the publisher key is missing, so the product can be skipped or
                // handled before PublisherID is read.
                return this.IsNull(this.productInfoTable.GetPublisherIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPublisherIDNull() {
                this[this.productInfoTable.GetPublisherIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Finds the child relation on this row's table by its resolved name. If no relation
            /// has that name, it returns a new empty array instead of throwing, so callers can loop
            /// without a null check. Otherwise it returns the matching child rows in their Default
            /// version. A product with three order lines yields Length 3. One with none yields
            /// Length 0, and so does a table missing the relation, so Length 0 alone can't tell
            /// those two apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderItemsRow[] GetdbkOrderItemsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285371427)] == null)) {
                    return new solvoliaOrderItemsRow[0];
                }
                else {
                    // The relation name is resolved a second time here. The cast applies to the
                    // array object, not to each element, so it holds only if GetChildRows returns
                    // an array whose runtime element type is solvoliaOrderItemsRow; otherwise it
                    // throws InvalidCastException.
                    return ((solvoliaOrderItemsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285371427)])));
                }
            }
            
            /// <summary>
            /// Returns the contact rows linked to this product through the named relation, or an
            /// empty array when the table has no such relation. No sorting is applied here, so sort
            /// in the caller if order matters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductContactRow[] GetdbkProductContactRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285367344)] == null)) {
                    return new solvoliaProductContactRow[0];
                }
                else {
                    return ((solvoliaProductContactRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285367344)])));
                }
            }
            
            /// <summary>
            /// Returns this product's warehouse inventory rows through the named relation. It falls
            /// back to an empty array when the relation is absent, which matches the result for a
            /// product that simply has no inventory rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseInventoryRow[] GetdbkWarehouseInventoryRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285361038)] == null)) {
                    return new solvoliaWarehouseInventoryRow[0];
                }
                else {
                    return ((solvoliaWarehouseInventoryRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285361038)])));
                }
            }
            
            /// <summary>
            /// Returns royalty rows for this product through the named relation, following the same
            /// empty-array fallback and typed array cast as the other child lookups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyRow[] GetdbkRoyaltyRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285420416)] == null)) {
                    return new solvoliaRoyaltyRow[0];
                }
                else {
                    return ((solvoliaRoyaltyRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285420416)])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaProductSubjectsRow : global::System.Data.DataRow {
            /// <summary>
            /// Caches the owning table with its typed class, so each accessor can call its column
            /// getters without casting Table again.
            /// </summary>
            private ProductSubjectsDataTable productSubjectsTable;
            
            /// <summary>
            /// Rows are built by their table through a DataRowBuilder, hence the internal
            /// constructor. The cast of Table to ProductSubjectsDataTable throws
            /// InvalidCastException if the builder belongs to a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductSubjectsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
                this.productSubjectsTable = ((ProductSubjectsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other getters in this class, ID has no try/catch. A DBNull ID therefore
            /// surfaces as a plain InvalidCastException rather than StrongTypingException, and this
            /// class has no IsIDNull test for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.productSubjectsTable.GetIDColumn()]));
                }
                set {
                    this[this.productSubjectsTable.GetIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the product key of the link. It can be DBNull, which throws here, so check
            /// IsProductIDNull first when links may be incomplete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.productSubjectsTable.GetProductIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412635), e);
                    }
                }
                set {
                    this[this.productSubjectsTable.GetProductIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the subject key of the link. It follows the same wrapping and null rules as
            /// ProductID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubjectID {
                get {
                    try {
                        return ((int)(this[this.productSubjectsTable.GetSubjectIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412715), e);
                    }
                }
                set {
                    this[this.productSubjectsTable.GetSubjectIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// An int read as stored. Nothing here keeps sort values unique or contiguous within a
            /// product, so two links may both hold 1, and ties must be settled by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.productSubjectsTable.GetSortOrderColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412795), e);
                    }
                }
                set {
                    this[this.productSubjectsTable.GetSortOrderColumn()] = value;
                }
            }
            
            /// <summary>
            /// Tests the product key of the link for DBNull, which guards ProductID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.productSubjectsTable.GetProductIDColumn());
            }
            
            /// <summary>
            /// Clears the product key, leaving a link with no product until a key is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.productSubjectsTable.GetProductIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectIDNull() {
                // Tests the subject key for DBNull, which guards SubjectID.
                return this.IsNull(this.productSubjectsTable.GetSubjectIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectIDNull() {
                this[this.productSubjectsTable.GetSubjectIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                // Tests whether a sort position is stored. A link without one is neither first nor
                // last here; the caller decides where it goes.
                return this.IsNull(this.productSubjectsTable.GetSortOrderColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.productSubjectsTable.GetSortOrderColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaProductTypesRow : global::System.Data.DataRow {
            /// <summary>
            /// Holds the owning table with its typed class, set once in the constructor.
            /// </summary>
            private ProductTypesDataTable productTypesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductTypesRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
                // Throws InvalidCastException if the row's table is not a ProductTypesDataTable.
                this.productTypesTable = ((ProductTypesDataTable)(this.Table));
            }
            
            /// <summary>
            /// ProductTypeID reads the cell from GetIdColumn, and Description reads the cell from
            /// GetNameColumn. The property names and the column accessor names differ, so trace a
            /// property by the accessor it calls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductTypeID {
                get {
                    // Has no try/catch, so a DBNull key throws a raw InvalidCastException.
                    return ((int)(this[this.productTypesTable.GetIdColumn()]));
                }
                set {
                    this[this.productTypesTable.GetIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        // Casts the cell to string and throws StrongTypingException on DBNull, not
                        // null.
                        return ((string)(this[this.productTypesTable.GetNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367366), e);
                    }
                }
                set {
                    this[this.productTypesTable.GetNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// Tests the same GetNameColumn cell that Description reads, which makes it the
            /// matching guard before a Description read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.productTypesTable.GetNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                // Clears the GetNameColumn cell. Description then throws until a new value is set.
                this[this.productTypesTable.GetNameColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaPublisherInfoRow : global::System.Data.DataRow {
            /// <summary>
            /// Holds this row's own table, cast to PublisherInfoColumns, and every accessor asks it
            /// for the DataColumn behind a property.
            /// </summary>
            private PublisherInfoColumns publisherInfoColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPublisherInfoRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
                // The cast runs once per row and throws InvalidCastException if the builder's
                // table is not a PublisherInfoColumns.
                this.publisherInfoColumns = ((PublisherInfoColumns)(this.Table));
            }
            
            /// <summary>
            /// Reads the record key without a try/catch, so DBNull throws a raw
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PublisherInfoID {
                get {
                    return ((int)(this[this.publisherInfoColumns.GetPublisherInfoIDColumn()]));
                }
                set {
                    this[this.publisherInfoColumns.GetPublisherInfoIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the cell from ContactIdColumn. Unlike the Get…Column accessors of the other
            /// settings, this column accessor has no Get prefix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactID {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.ContactIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285416426), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.ContactIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// The property is named DefaultTermsID, but it reads and writes the cell that
            /// PaymentTermsIdColumn returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultTermsID {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.PaymentTermsIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413440), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.PaymentTermsIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored prefix text as it is. A prefix such as "SO" is not trimmed,
            /// validated or combined with any number here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumberPrefix {
                get {
                    try {
                        return ((string)(this[this.publisherInfoColumns.GetOrderNumberPrefixColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413515), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetOrderNumberPrefixColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the customer number prefix unchanged. This class has no null test for it, so
            /// a DBNull cell can only be discovered by catching StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerNumberPrefix {
                get {
                    try {
                        return ((string)(this[this.publisherInfoColumns.GetCustomerNumberPrefixColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413585), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetCustomerNumberPrefixColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the invoice number prefix unchanged, following the same rules as the other
            /// prefix strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvoiceNumberPrefix {
                get {
                    try {
                        return ((string)(this[this.publisherInfoColumns.GetInvoiceNumberPrefixColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413690), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetInvoiceNumberPrefixColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the default shipment key as an int. The getter does not check that the key
            /// exists anywhere else.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultShipmentID {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetDefaultShipmentIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413762), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetDefaultShipmentIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the default payment key as an int, following the same unbox and wrapping as
            /// the other keys.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultPaymentID {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetDefaultPaymentIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413872), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetDefaultPaymentIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Stores the inventory calculation choice as a plain int. This code gives no meaning
            /// to each value, so callers map the number themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InventoryCalcMethod {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetInventoryCalcMethodColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412917), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetInventoryCalcMethodColumn()] = value;
                }
            }
            
            /// <summary>
            /// Also a plain int code. Reading it does no range check, so any stored int comes back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InventoryPeriodicity {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetInventoryPeriodicityColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413021), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetInventoryPeriodicityColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored style sheet text unchanged. This getter neither loads nor parses
            /// anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportStyleSheet {
                get {
                    try {
                        return ((string)(this[this.publisherInfoColumns.GetReportStyleSheetColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413094), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetReportStyleSheetColumn()] = value;
                }
            }
            
            /// <summary>
            /// Typed as int rather than bool, so values other than 0 and 1 come back as they are,
            /// and the caller decides how to read them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AutoCloseOrders {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetAutoCloseOrdersColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413171), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetAutoCloseOrdersColumn()] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a bool. With no null test in this class, a DBNull cell is only detectable
            /// through the StrongTypingException it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AllowDeletions {
                get {
                    try {
                        return ((bool)(this[this.publisherInfoColumns.GetAllowDeletionsColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413279), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetAllowDeletionsColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the journal payment type as an int code with no range check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JournalPaymentType {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetJournalPaymentTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285413354), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetJournalPaymentTypeColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the return-number prefix unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReturnNumberPrefix {
                get {
                    try {
                        return ((string)(this[this.publisherInfoColumns.GetReturnNumberPrefixColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414449), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetReturnNumberPrefixColumn()] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a bool setting. The getter only reports the stored flag and performs no
            /// royalty calculation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CalculateZeroRoyaltyLines {
                get {
                    try {
                        return ((bool)(this[this.publisherInfoColumns.GetCalculateZeroRoyaltyLinesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414560), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetCalculateZeroRoyaltyLinesColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the mass-pay key as an int, with the same wrapping as the other keys.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayPalMassPayID {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetPayPalMassPayIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414654), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetPayPalMassPayIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the royalty number prefix unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoyaltyNumberPrefix {
                get {
                    try {
                        return ((string)(this[this.publisherInfoColumns.GetRoyaltyNumberPrefixColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414730), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetRoyaltyNumberPrefixColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reads the default royalty key as an int, with the same wrapping as the other keys.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultRoyaltyID {
                get {
                    try {
                        return ((int)(this[this.publisherInfoColumns.GetDefaultRoyaltyIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285414802), e);
                    }
                }
                set {
                    this[this.publisherInfoColumns.GetDefaultRoyaltyIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Follows the named parent relation from this row's table. GetParentRow returns the
            /// one matching contact row, or null when no parent has the key. The setter calls
            /// SetParentRow, which writes the parent's key values into this row's child key columns
            /// of that relation, so assigning a contact changes those cells in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaContactsRow solvoliaContactsRow {
                get {
                    return ((PublishingDataSet.solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285422869)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285422869)]);
                }
            }
            
            /// <summary>
            /// Works the same way for payment terms. Reading returns null when no payment-terms row
            /// matches, and assigning a row rewrites this row's key cells for that relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow {
                get {
                    return ((PublishingDataSet.solvoliaPaymentTermsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285368833)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285368833)]);
                }
            }
            
            /// <summary>
            /// Among this row's columns, only ContactID has an Is…Null test. The other publisher
            /// settings have no null helpers here, so their getters are the only way to read them,
            /// and those throw on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                // Call this before reading ContactID or solvoliaContactsRow's key, because the typed
                // getter throws on DBNull.
                return this.IsNull(this.publisherInfoColumns.ContactIdColumn());
            }
        }
    }
}
