using System;

/// <summary>
/// Child rows of one DataRecord. Every change to the collection is reported back to the owning
/// record so that record stays in step with the list.
/// </summary>
public sealed class RowCollection : System.Collections.Generic.IList<DataRecord>, System.Collections.Generic.ICollection<DataRecord>, System.Collections.Generic.IEnumerable<DataRecord>, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.IList {
    
    internal System.Collections.Generic.List<DataRecord> items = new System.Collections.Generic.List<DataRecord>();
    
    internal DataRecord owner;

    internal RowCollection(DataRecord ParentRow) {
        this.owner = ParentRow;
    }
    
    #region IList<DataRecord> Members
    
    public void Add(DataRecord item) {
        // The child takes the owner's grid before anything else, so the owner's hooks already see
        // it attached.
        item.grid = this.owner.grid;
        // This state is captured before the add. If the call returns false and HasChildren() is true
        // afterwards, the owner's row is redrawn once.
        bool flag = this.owner.HasChildren();
        item.siblings = this;
        this.items.Add(item);
        this.owner.OnChildAdded(item);
        if (((flag == false) 
                    && (this.owner.HasChildren() == true))) {
            this.owner.grid.InvalidateRow(this.owner.GetGridRowIndex());
        }
    }
    
    public DataRecord AddRow(string Value) {
        DataRecord rowLogDataRow = new DataRecord();
        this.Add(rowLogDataRow);
        // Column 0 receives the value. AddRow assumes GetCells() has at least one column.
        rowLogDataRow.GetCells()[0].Value = Value;
        return rowLogDataRow;
    }
    
    public DataRecord AddValues(object[] Values) {
        DataRecord rowLogDataRow = new DataRecord();
        this.Add(rowLogDataRow);
        int CurrentColumn = 0;
        // This check runs after the row has already been added. Too many values throw but leave an
        // empty row in the collection. If there are fewer values than columns, the remaining
        // columns keep their defaults.
        if ((Values.Length > rowLogDataRow.GetCells().Count)) {
            throw new System.ArgumentOutOfRangeException("Values");
        }
        foreach (object CurrentItem in Values) {
            rowLogDataRow.GetCells()[CurrentColumn].Value = CurrentItem;
            CurrentColumn = (CurrentColumn + 1);
        }
        return rowLogDataRow;
    }
    
    public void Insert(int index, DataRecord item) {
        item.grid = this.owner.grid;
        item.siblings = this;
        this.items.Insert(index, item);
        this.owner.OnChildInserted(index, item);
    }
    
    /// <summary>
    /// The owner is notified before the item leaves the list, and grid is cleared even when the item
    /// was not present.
    /// </summary>
    public bool Remove(DataRecord item) {
        this.owner.OnChildRemoved(item);
        item.grid = null;
        return this.items.Remove(item);
    }
    
    public void RemoveAt(int index) {
        DataRecord rowLogDataRow = this.items[index];
        this.owner.OnChildRemoved(rowLogDataRow);
        rowLogDataRow.grid = null;
        this.items.RemoveAt(index);
    }
    
    public void Clear() {
        // The owner is notified before clearing. The children's grid and siblings are not reset.
        this.owner.OnChildrenCleared();
        this.items.Clear();
    }
    
    public int IndexOf(DataRecord item) {
        return this.items.IndexOf(item);
    }
    
    public DataRecord this[int index] {
        get {
            return this.items[index];
        }
        // Setting a row by index is blocked. Rows have to go through Add or Insert so that grid,
        // siblings and the owner hooks stay consistent.
        set {
            throw new System.Exception("Cannot assign rows directly, use the Add or AddLogRow method");
        }
    }
    
    public bool Contains(DataRecord item) {
        return this.items.Contains(item);
    }
    
    public void CopyTo(DataRecord[] array, int arrayIndex) {
        throw new System.Exception("Cannot assign rows directly, use the Add or AddLogRow method");
    }
    
    public int Count {
        get {
            return this.items.Count;
        }
    }
    
    public bool IsReadOnly {
        get {
            return false;
        }
    }
    
    void System.Collections.IList.Remove(object value) {
        // Because of the "as" cast, a value that is not a DataRecord is passed on as null.
        this.Remove((value as DataRecord));
    }
    
    int System.Collections.IList.Add(object value) {
        DataRecord rowLogDataRow = (value as DataRecord);
        this.Add(rowLogDataRow);
        // Returns the new row's GetSiblingIndex() instead of its position in this list.
        return rowLogDataRow.GetSiblingIndex();
    }

    void System.Collections.IList.RemoveAt(int index) {
        this.RemoveAt(index);
    }
    
    void System.Collections.IList.Clear() {
        this.Clear();
    }
    
    bool System.Collections.IList.IsReadOnly {
        get {
            return this.IsReadOnly;
        }
    }
    
    bool System.Collections.IList.IsFixedSize {
        get {
            return false;
        }
    }
    
    int System.Collections.IList.IndexOf(object value) {
        return this.IndexOf((value as DataRecord));
    }
    
    void System.Collections.IList.Insert(int index, object value) {
        this.Insert(index, (value as DataRecord));
    }
    
    int System.Collections.ICollection.Count {
        get {
            return this.Count;
        }
    }
    
    bool System.Collections.IList.Contains(object value) {
        return this.Contains((value as DataRecord));
    }
    
    void System.Collections.ICollection.CopyTo(System.Array array, int arrayIndex) {
        throw new System.Exception("Cannot assign rows directly, use the Add or AddLogRow method");
    }
    
    object System.Collections.IList.this[int x] {
        get {
            return this[x];
        }
        set {
            throw new System.Exception("Cannot assign rows directly, use the Add or AddLogRow method");
        }
    }
    
    #endregion
    
    #region IEnumerable<DataRecord> Members
    
    public System.Collections.Generic.IEnumerator<DataRecord> GetEnumerator() {
        // The cast boxes the List enumerator. Changing the list during enumeration throws.
        return ((System.Collections.Generic.IEnumerator<DataRecord>)(this.items.GetEnumerator()));
    }
    
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return this.GetEnumerator();
    }
    #endregion
    
    /// <summary>
    /// IsSynchronized and SyncRoot always throw, so ICollection code that asks for them will fail.
    /// </summary>
    bool System.Collections.ICollection.IsSynchronized {
        get {
            throw new System.Exception("Cannot assign rows directly, use the Add or AddLogRow method");
        }
    }
    
    object System.Collections.ICollection.SyncRoot {
        get {
            throw new System.Exception("Cannot assign rows directly, use the Add or AddLogRow method");
        }
    }
}
