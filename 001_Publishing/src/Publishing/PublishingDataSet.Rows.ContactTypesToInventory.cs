/*
 * Typed row classes for PublishingDataSet, each wrapping one DataTable row so that callers get
 * typed properties instead of raw object cells. Each constructor casts the owning table to its
 * columns class and keeps it in a field, and every accessor uses that field to pick the DataColumn
 * it reads or writes. Most getters cast the cell and turn an InvalidCastException, which a DBNull
 * cell causes, into a StrongTypingException whose message comes from ResourceStrings. Nullable
 * columns come with Is...Null and Set...Null pairs, so callers can test a cell before reading it.
 * Parent and child navigation goes through DataRelations looked up by resource key, and both ends
 * of each link use the same key.
 */
namespace Publishing {
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
    	public partial class solvoliaContactTypeDescriptionsRow : global::System.Data.DataRow {
    		
    		/// <summary>
    		/// CanDelete reads and writes the column that GetIsActiveColumn returns, and
    		/// IsCanDeleteNull and SetCanDeleteNull use that same column, so all three must change
    		/// together if the mapping moves.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool CanDelete {
    			get {
    				try {
    					// The indexer returns DBNull.Value for a null cell, and unboxing that to
    					// bool throws. That is the only failure the catch below expects.
    					return ((bool)(this[this.contactTypeDescriptionsColumns.GetIsActiveColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					// The original cast exception is kept as the inner exception. The message
    					// text is looked up by numeric key, so each property has its own key.
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379887), e);
    				}
    			}
    			set {
    				this[this.contactTypeDescriptionsColumns.GetIsActiveColumn()] = value;
    			}
    		}
    		
    		/// <summary>
    		/// Type maps to the column that GetCodeColumn returns. If the cell holds 4, Type
    		/// returns 4. After SetTypeNull, reading Type throws StrongTypingException.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int Type {
    			get {
    				try {
    					return ((int)(this[this.contactTypeDescriptionsColumns.GetCodeColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379959), e);
    				}
    			}
    			set {
    				this[this.contactTypeDescriptionsColumns.GetCodeColumn()] = value;
    			}
    		}
    		
    		/// <summary>
    		/// OnMenu maps to the column that GetIsDefaultColumn returns, and IsOnMenuNull and
    		/// SetOnMenuNull are tied to that same column.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool OnMenu {
    			get {
    				try {
    					return ((bool)(this[this.contactTypeDescriptionsColumns.GetIsDefaultColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285380034), e);
    				}
    			}
    			set {
    				this[this.contactTypeDescriptionsColumns.GetIsDefaultColumn()] = value;
    			}
    		}
    		
    		/// <summary>
    		/// Description and SortOrder have only null helpers in this class, with no typed getter
    		/// or setter, so their values are reached through the base indexer.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsDescriptionNull() {
    			return this.IsNull(this.contactTypeDescriptionsColumns.GetDescriptionColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetDescriptionNull() {
    			this[this.contactTypeDescriptionsColumns.GetDescriptionColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsSortOrderNull() {
    			return this.IsNull(this.contactTypeDescriptionsColumns.GetSortOrderColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetSortOrderNull() {
    			this[this.contactTypeDescriptionsColumns.GetSortOrderColumn()] = global::System.Convert.DBNull;
    		}
    		
    		/// <summary>
    		/// Call this before reading CanDelete. A true result means the getter would throw
    		/// StrongTypingException.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsCanDeleteNull() {
    			return this.IsNull(this.contactTypeDescriptionsColumns.GetIsActiveColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetCanDeleteNull() {
    			this[this.contactTypeDescriptionsColumns.GetIsActiveColumn()] = global::System.Convert.DBNull;
    		}
    		
    		/// <summary>
    		/// Testing IsTypeNull first lets callers avoid the exception path in the Type getter.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsTypeNull() {
    			return this.IsNull(this.contactTypeDescriptionsColumns.GetCodeColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetTypeNull() {
    			this[this.contactTypeDescriptionsColumns.GetCodeColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsOnMenuNull() {
    			return this.IsNull(this.contactTypeDescriptionsColumns.GetIsDefaultColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetOnMenuNull() {
    			this[this.contactTypeDescriptionsColumns.GetIsDefaultColumn()] = global::System.Convert.DBNull;
    		}
    		
    		/// <summary>
    		/// Returns the contact type rows linked to this description row through the relation
    		/// registered under this key.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactTypesRow[] GetdbkContactTypesRows() {
    			// ChildRelations returns null for an unknown name, so a dataset built without this
    			// relation yields an empty array instead of an exception. Callers can iterate the
    			// result without a null check.
    			if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285379119)] == null)) {
    				return new solvoliaContactTypesRow[0];
    			}
    			else {
    				// GetChildRows returns a plain DataRow array built by the table. The cast to
    				// the typed array only holds because this table creates solvoliaContactTypesRow
    				// instances, so rows of another type here would throw InvalidCastException.
    				return ((solvoliaContactTypesRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285379119)])));
    			}
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaContactTypesRow : global::System.Data.DataRow {
    		/// <summary>
    		/// The typed table, cached once at construction so that each accessor can fetch its
    		/// DataColumn without casting Table again.
    		/// </summary>
    		private PublishingDataSet.ContactTypesColumns contactTypesColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaContactTypesRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// Table is the table whose row builder created this row. The cast throws
    			// InvalidCastException if a different table type ever builds this row class.
    			this.contactTypesColumns = ((PublishingDataSet.ContactTypesColumns)(this.Table));
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ContactTypesID {
    			get {
    				return ((int)(this[this.contactTypesColumns.GetContactTypeIdColumn()]));
    			}
    			set {
    				this[this.contactTypesColumns.GetContactTypeIdColumn()] = value;
    			}
    		}
    		
    		/// <summary>
    		/// ContactID goes through GetTypeNameColumn, as do IsContactIDNull and
    		/// SetContactIDNull. The three must keep pointing at the same column for the null check
    		/// to protect the getter.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ContactID {
    			get {
    				try {
    					return ((int)(this[this.contactTypesColumns.GetTypeNameColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379167), e);
    				}
    			}
    			set {
    				this[this.contactTypesColumns.GetTypeNameColumn()] = value;
    			}
    		}
    		
    		/// <summary>
    		/// TypeID and its null helpers all use GetTypeCodeColumn.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int TypeID {
    			get {
    				try {
    					return ((int)(this[this.contactTypesColumns.GetTypeCodeColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379220), e);
    				}
    			}
    			set {
    				this[this.contactTypesColumns.GetTypeCodeColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactTypeDescriptionsRow solvoliaContactTypeDescriptionsRow {
    			get {
    				// The parent relation is found under the same resource key that
    				// solvoliaContactTypeDescriptionsRow uses to find its children, so both ends of the
    				// link depend on that one name. GetParentRow returns null when no parent
    				// matches this row's key values.
    				return ((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285379119)])));
    			}
    			set {
    				// SetParentRow copies the parent's key values into this row's foreign-key
    				// columns, so assigning here changes those columns and does not store a
    				// reference.
    				this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285379119)]);
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactsRow solvoliaContactsRow {
    			get {
    				return ((PublishingDataSet.solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285379302)])));
    			}
    			set {
    				// Writing this property rewrites the foreign-key columns for the contacts
    				// relation, in the same way as the description setter above.
    				this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285379302)]);
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsContactIDNull() {
    			return this.IsNull(this.contactTypesColumns.GetTypeNameColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetContactIDNull() {
    			this[this.contactTypesColumns.GetTypeNameColumn()] = global::System.Convert.DBNull;
    		}
    		
    		/// <summary>
    		/// A true result means the TypeID getter would throw StrongTypingException.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsTypeIDNull() {
    			return this.IsNull(this.contactTypesColumns.GetTypeCodeColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetTypeIDNull() {
    			this[this.contactTypesColumns.GetTypeCodeColumn()] = global::System.Convert.DBNull;
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaContactUserFieldDescriptionsRow : global::System.Data.DataRow {
    		/// <summary>
    		/// Set once in the constructor and used by every accessor in this class.
    		/// </summary>
    		private PublishingDataSet.ContactUserFieldDescriptionsColumns contactUserFieldDescriptionsColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaContactUserFieldDescriptionsRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// This cast has the same precondition as the other row constructors: only this
    			// columns class may build these rows.
    			this.contactUserFieldDescriptionsColumns = ((PublishingDataSet.ContactUserFieldDescriptionsColumns)(this.Table));
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int FieldID {
    			get {
    				return ((int)(this[this.contactUserFieldDescriptionsColumns.GetFieldIdColumn()]));
    			}
    			set {
    				this[this.contactUserFieldDescriptionsColumns.GetFieldIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public string Description {
    			get {
    				try {
    					return ((string)(this[this.contactUserFieldDescriptionsColumns.GetDescriptionColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379335), e);
    				}
    			}
    			set {
    				this[this.contactUserFieldDescriptionsColumns.GetDescriptionColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool CanDelete {
    			get {
    				try {
    					return ((bool)(this[this.contactUserFieldDescriptionsColumns.GetCanDeleteColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379430), e);
    				}
    			}
    			set {
    				this[this.contactUserFieldDescriptionsColumns.GetCanDeleteColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsDescriptionNull() {
    			return this.IsNull(this.contactUserFieldDescriptionsColumns.GetDescriptionColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetDescriptionNull() {
    			// After this call, reading Description throws until a string is written back.
    			this[this.contactUserFieldDescriptionsColumns.GetDescriptionColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsCanDeleteNull() {
    			return this.IsNull(this.contactUserFieldDescriptionsColumns.GetCanDeleteColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetCanDeleteNull() {
    			this[this.contactUserFieldDescriptionsColumns.GetCanDeleteColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactUserFieldsRow[] GetdbkContactUserFieldsRows() {
    			// The relation key here is the same one that solvoliaContactUserFieldsRow uses for its
    			// parent link. If the relation is absent, an empty array is returned.
    			if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285379531)] == null)) {
    				return new solvoliaContactUserFieldsRow[0];
    			}
    			else {
    				return ((solvoliaContactUserFieldsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285379531)])));
    			}
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaContactUserFieldsRow : global::System.Data.DataRow {
    		/// <summary>
    		/// The typed columns table, fixed for the life of the row.
    		/// </summary>
    		private PublishingDataSet.ContactUserFieldsColumns contactUserFieldsColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaContactUserFieldsRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// If this row was built by a different table type, construction fails here with
    			// InvalidCastException.
    			this.contactUserFieldsColumns = ((PublishingDataSet.ContactUserFieldsColumns)(this.Table));
    		}
    		
    		/// <summary>
    		/// The row's identifier read from GetIdColumn, with no catch, so a null cell throws
    		/// InvalidCastException.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int UserFieldID {
    			get {
    				return ((int)(this[this.contactUserFieldsColumns.GetIdColumn()]));
    			}
    			set {
    				this[this.contactUserFieldsColumns.GetIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ContactID {
    			get {
    				try {
    					return ((int)(this[this.contactUserFieldsColumns.GetContactIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376525), e);
    				}
    			}
    			set {
    				this[this.contactUserFieldsColumns.GetContactIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int FieldID {
    			get {
    				try {
    					return ((int)(this[this.contactUserFieldsColumns.GetDescriptionIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376607), e);
    				}
    			}
    			set {
    				this[this.contactUserFieldsColumns.GetDescriptionIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public string Description {
    			get {
    				try {
    					return ((string)(this[this.contactUserFieldsColumns.GetValueColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376687), e);
    				}
    			}
    			set {
    				this[this.contactUserFieldsColumns.GetValueColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactUserFieldDescriptionsRow solvoliaContactUserFieldDescriptionsRow {
    			get {
    				// This uses the same relation key as GetdbkContactUserFieldsRows on the
    				// description row, so renaming the relation affects both directions. The
    				// result is null when no parent matches.
    				return ((PublishingDataSet.solvoliaContactUserFieldDescriptionsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285379531)])));
    			}
    			set {
    				// Assigning a description row copies its key into this row's link columns.
    				// FieldID may change as a result if those are the relation's columns.
    				this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285379531)]);
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactsRow solvoliaContactsRow {
    			get {
    				return ((PublishingDataSet.solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285376763)])));
    			}
    			set {
    				this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285376763)]);
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsContactIDNull() {
    			return this.IsNull(this.contactUserFieldsColumns.GetContactIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetContactIDNull() {
    			this[this.contactUserFieldsColumns.GetContactIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsFieldIDNull() {
    			return this.IsNull(this.contactUserFieldsColumns.GetDescriptionIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetFieldIDNull() {
    			this[this.contactUserFieldsColumns.GetDescriptionIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsDescriptionNull() {
    			return this.IsNull(this.contactUserFieldsColumns.GetValueColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetDescriptionNull() {
    			this[this.contactUserFieldsColumns.GetValueColumn()] = global::System.Convert.DBNull;
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaImagesRow : global::System.Data.DataRow {
    		/// <summary>
    		/// Cached typed table used by each image accessor.
    		/// </summary>
    		private PublishingDataSet.ImagesColumns imagesColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaImagesRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// The cast to ImagesColumns requires that the row was built by that table.
    			this.imagesColumns = ((PublishingDataSet.ImagesColumns)(this.Table));
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ImageID {
    			get {
    				// The image identifier has no catch, so a null cell throws
    				// InvalidCastException directly.
    				return ((int)(this[this.imagesColumns.GetImageIdColumn()]));
    			}
    			set {
    				this[this.imagesColumns.GetImageIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public string FileName {
    			get {
    				try {
    					return ((string)(this[this.imagesColumns.GetFileNameColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376785), e);
    				}
    			}
    			set {
    				this[this.imagesColumns.GetFileNameColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public byte[] solvoliaImage {
    			get {
    				try {
    					return ((byte[])(this[this.imagesColumns.GetImageColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376879), e);
    				}
    			}
    			set {
    				this[this.imagesColumns.GetImageColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int height {
    			get {
    				try {
    					return ((int)(this[this.imagesColumns.GetHeightColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376933), e);
    				}
    			}
    			set {
    				this[this.imagesColumns.GetHeightColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int width {
    			get {
    				try {
    					return ((int)(this[this.imagesColumns.GetWidthColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376993), e);
    				}
    			}
    			set {
    				this[this.imagesColumns.GetWidthColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsFileNameNull() {
    			return this.IsNull(this.imagesColumns.GetFileNameColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetFileNameNull() {
    			this[this.imagesColumns.GetFileNameColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsdbkImageNull() {
    			return this.IsNull(this.imagesColumns.GetImageColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetdbkImageNull() {
    			this[this.imagesColumns.GetImageColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsheightNull() {
    			return this.IsNull(this.imagesColumns.GetHeightColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetheightNull() {
    			this[this.imagesColumns.GetHeightColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IswidthNull() {
    			return this.IsNull(this.imagesColumns.GetWidthColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetwidthNull() {
    			this[this.imagesColumns.GetWidthColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaContactsRow[] GetdbkContactsRows() {
    			// This returns an empty array when the relation is absent, as the other child
    			// accessors do. A row with no matching children also yields an empty array from
    			// GetChildRows.
    			if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285376036)] == null)) {
    				return new solvoliaContactsRow[0];
    			}
    			else {
    				// The cast to the typed array holds only because the contacts table creates
    				// solvoliaContactsRow instances.
    				return ((solvoliaContactsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285376036)])));
    			}
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaInventoryChangesRow : global::System.Data.DataRow {
    		/// <summary>
    		/// Set once from Table in the constructor and used by every accessor below.
    		/// </summary>
    		private PublishingDataSet.InventoryChangesColumns inventoryChangesColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaInventoryChangesRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// Construction fails with InvalidCastException if the owning table is not
    			// InventoryChangesColumns.
    			this.inventoryChangesColumns = ((PublishingDataSet.InventoryChangesColumns)(this.Table));
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int InventoryChangeID {
    			get {
    				// This is the only property in this class without a catch, so a null
    				// InventoryChangeID throws InvalidCastException instead of
    				// StrongTypingException.
    				return ((int)(this[this.inventoryChangesColumns.GetInventoryChangeIdColumn()]));
    			}
    			set {
    				this[this.inventoryChangesColumns.GetInventoryChangeIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public System.DateTime ChangeDate {
    			get {
    				try {
    					return ((global::System.DateTime)(this[this.inventoryChangesColumns.GetChangeDateColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376071), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetChangeDateColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ChangeType {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetChangeTypeColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376145), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetChangeTypeColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ProductID {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetProductIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376227), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetProductIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int OrderID {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetOrderIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376308), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetOrderIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ShippingItemsID {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetShippingItemsIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376387), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetShippingItemsIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ReturnID {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetReturnIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285376490), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetReturnIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int ReturnItemsID {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetReturnItemsIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377594), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetReturnItemsIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int WarehouseNameID {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetWarehouseNameIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377671), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetWarehouseNameIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int Quantity {
    			get {
    				try {
    					return ((int)(this[this.inventoryChangesColumns.GetQuantityColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377774), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetQuantityColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public double ProductCost {
    			get {
    				try {
    					return ((double)(this[this.inventoryChangesColumns.GetProductCostColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377854), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetProductCostColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public double ProductCostPerUnit {
    			get {
    				try {
    					return ((double)(this[this.inventoryChangesColumns.GetProductCostPerUnitColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377929), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetProductCostPerUnitColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public double TotalCosts {
    			get {
    				try {
    					return ((double)(this[this.inventoryChangesColumns.GetTotalCostsColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378003), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetTotalCostsColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public string Notes {
    			get {
    				try {
    					return ((string)(this[this.inventoryChangesColumns.GetNotesColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377085), e);
    				}
    			}
    			set {
    				this[this.inventoryChangesColumns.GetNotesColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsChangeDateNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetChangeDateColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetChangeDateNull() {
    			this[this.inventoryChangesColumns.GetChangeDateColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsChangeTypeNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetChangeTypeColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetChangeTypeNull() {
    			this[this.inventoryChangesColumns.GetChangeTypeColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsProductIDNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetProductIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetProductIDNull() {
    			this[this.inventoryChangesColumns.GetProductIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsOrderIDNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetOrderIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetOrderIDNull() {
    			this[this.inventoryChangesColumns.GetOrderIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsShippingItemsIDNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetShippingItemsIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetShippingItemsIDNull() {
    			this[this.inventoryChangesColumns.GetShippingItemsIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsReturnIDNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetReturnIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetReturnIDNull() {
    			this[this.inventoryChangesColumns.GetReturnIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsReturnItemsIDNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetReturnItemsIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetReturnItemsIDNull() {
    			this[this.inventoryChangesColumns.GetReturnItemsIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsWarehouseNameIDNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetWarehouseNameIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetWarehouseNameIDNull() {
    			this[this.inventoryChangesColumns.GetWarehouseNameIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsQuantityNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetQuantityColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetQuantityNull() {
    			this[this.inventoryChangesColumns.GetQuantityColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsProductCostNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetProductCostColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetProductCostNull() {
    			this[this.inventoryChangesColumns.GetProductCostColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsProductCostPerUnitNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetProductCostPerUnitColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetProductCostPerUnitNull() {
    			this[this.inventoryChangesColumns.GetProductCostPerUnitColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsTotalCostsNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetTotalCostsColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetTotalCostsNull() {
    			this[this.inventoryChangesColumns.GetTotalCostsColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsNotesNull() {
    			return this.IsNull(this.inventoryChangesColumns.GetNotesColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetNotesNull() {
    			this[this.inventoryChangesColumns.GetNotesColumn()] = global::System.Convert.DBNull;
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaInventoryCostDetailRow : global::System.Data.DataRow {
    		/// <summary>
    		/// Cached typed table. Its column accessors here are named without the Get prefix used
    		/// by the other column classes.
    		/// </summary>
    		private PublishingDataSet.InventoryCostDetailColumns inventoryCostDetailColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaInventoryCostDetailRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// Requires that the row was built by an InventoryCostDetailColumns table, or the
    			// cast throws.
    			this.inventoryCostDetailColumns = ((PublishingDataSet.InventoryCostDetailColumns)(this.Table));
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int DetailID {
    			get {
    				// DetailID reads IdColumn() with no catch, so a null cell throws
    				// InvalidCastException directly.
    				return ((int)(this[this.inventoryCostDetailColumns.IdColumn()]));
    			}
    			set {
    				this[this.inventoryCostDetailColumns.IdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int InventoryChangeID {
    			get {
    				try {
    					return ((int)(this[this.inventoryCostDetailColumns.ProductIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377138), e);
    				}
    			}
    			set {
    				this[this.inventoryCostDetailColumns.ProductIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int InventoryCostID {
    			get {
    				try {
    					return ((int)(this[this.inventoryCostDetailColumns.InventoryCostIdColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377238), e);
    				}
    			}
    			set {
    				this[this.inventoryCostDetailColumns.InventoryCostIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public double Cost {
    			get {
    				try {
    					return ((double)(this[this.inventoryCostDetailColumns.CostColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377344), e);
    				}
    			}
    			set {
    				this[this.inventoryCostDetailColumns.CostColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaInventoryCostsRow solvoliaInventoryCostsRow {
    			get {
    				// The parent cost row is found through the relation key that
    				// solvoliaInventoryCostsRow also uses for its children. The getter returns null
    				// when no parent matches.
    				return ((PublishingDataSet.solvoliaInventoryCostsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285377423)])));
    			}
    			set {
    				// Assigning a cost row copies its key values into this detail row's
    				// foreign-key columns through the relation shared with
    				// GetdbkInventoryCostDetailRows.
    				this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285377423)]);
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsInventoryChangeIDNull() {
    			return this.IsNull(this.inventoryCostDetailColumns.ProductIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetInventoryChangeIDNull() {
    			this[this.inventoryCostDetailColumns.ProductIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsInventoryCostIDNull() {
    			return this.IsNull(this.inventoryCostDetailColumns.InventoryCostIdColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetInventoryCostIDNull() {
    			this[this.inventoryCostDetailColumns.InventoryCostIdColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsCostNull() {
    			return this.IsNull(this.inventoryCostDetailColumns.CostColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetCostNull() {
    			this[this.inventoryCostDetailColumns.CostColumn()] = global::System.Convert.DBNull;
    		}
    	}
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public class solvoliaInventoryCostsRow : global::System.Data.DataRow {
    		/// <summary>
    		/// Typed table cached at construction for every accessor in this class.
    		/// </summary>
    		private PublishingDataSet.InventoryCostsColumns inventoryCostsColumns;
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		internal solvoliaInventoryCostsRow(global::System.Data.DataRowBuilder rb) : 
    				base(rb) {
    			// The cast to InventoryCostsColumns fails if this row was built by another table
    			// type.
    			this.inventoryCostsColumns = ((PublishingDataSet.InventoryCostsColumns)(this.Table));
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public int InventoryCostID {
    			get {
    				// InventoryCostID has no catch, so a null cell throws InvalidCastException
    				// rather than StrongTypingException.
    				return ((int)(this[this.inventoryCostsColumns.GetInventoryCostIdColumn()]));
    			}
    			set {
    				this[this.inventoryCostsColumns.GetInventoryCostIdColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public string Description {
    			get {
    				try {
    					return ((string)(this[this.inventoryCostsColumns.GetDescriptionColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285377469), e);
    				}
    			}
    			set {
    				this[this.inventoryCostsColumns.GetDescriptionColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool CanDelete {
    			get {
    				try {
    					return ((bool)(this[this.inventoryCostsColumns.GetCanDeleteColumn()]));
    				}
    				catch (global::System.InvalidCastException e) {
    					throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374478), e);
    				}
    			}
    			set {
    				this[this.inventoryCostsColumns.GetCanDeleteColumn()] = value;
    			}
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsDescriptionNull() {
    			return this.IsNull(this.inventoryCostsColumns.GetDescriptionColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetDescriptionNull() {
    			this[this.inventoryCostsColumns.GetDescriptionColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public bool IsCanDeleteNull() {
    			return this.IsNull(this.inventoryCostsColumns.GetCanDeleteColumn());
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public void SetCanDeleteNull() {
    			this[this.inventoryCostsColumns.GetCanDeleteColumn()] = global::System.Convert.DBNull;
    		}
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		public PublishingDataSet.solvoliaInventoryCostDetailRow[] GetdbkInventoryCostDetailRows() {
    			// An absent relation gives an empty array, so callers can iterate the result
    			// without a null check.
    			if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285377423)] == null)) {
    				return new solvoliaInventoryCostDetailRow[0];
    			}
    			else {
    				// GetChildRows gives the rows whose relation columns match this row's key. For
    				// example, with three matching detail rows the array has length 3, and with
    				// none it has length 0.
    				return ((solvoliaInventoryCostDetailRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285377423)])));
    			}
    		}
    	}
    }
}
