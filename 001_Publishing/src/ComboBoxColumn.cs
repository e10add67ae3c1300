/*
 * A grid column whose cells are built from DataGridLinkCell, and which subscribes to that grid's
 * edit and row events once it is attached to a grid. When it hooks in, it saves the grid's
 * EditMode, and it writes that mode back each time a cell edit ends, clearing editor at the same
 * time. When rows are added, CreateLink is called on their link cells whose Link is already set.
 * When rows are removed, entries in hostedCells whose cell has left the grid have their control
 * detached and disposed. Value-change listeners are combined in one delegate that
 * RaiseValueChanged invokes.
 */
using System;
using System.Windows.Forms;

public sealed class ComboBoxColumn : DataGridViewComboBoxColumn {
    
    /// <summary>
    /// Multicast delegate that holds every handler passed to AddValueChanged. It is null while no
    /// handler is registered.
    /// </summary>
    private ChangedEventHandler valueChanged;

    /// <summary>
    /// Set on the first OnDataGridViewChanged, so the grid handlers are attached only once for this
    /// column.
    /// </summary>
    private bool hooked;

    /// <summary>
    /// The grid's EditMode as it was when the handlers were attached. OnCellEndEdit writes it back.
    /// </summary>
    private DataGridViewEditMode savedEditMode;
    
    public System.Windows.Forms.ComboBox editor;

    public string defaultText = "";
    
    /// <summary>
    /// Link cells whose controls this column manages. OnRowsRemoved walks this list to dispose the
    /// controls of cells that no longer belong to a grid.
    /// </summary>
    public System.Collections.ArrayList hostedCells = new System.Collections.ArrayList();
    
    public ComboBoxColumn() {
        // The grid clones new cells in this column from this template, so they are
        // DataGridLinkCell instances rather than the base combo box cell.
        this.CellTemplate = new DataGridLinkCell();
    }
    
    /// <summary>
    /// Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
    /// handler while the delegate is being recombined.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void AddValueChanged(ChangedEventHandler handler) {
        this.valueChanged += handler;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void RemoveValueChanged(ChangedEventHandler handler) {
        this.valueChanged -= handler;
    }
    
    protected override void OnDataGridViewChanged() {
        if ((this.hooked == false)) {
            this.hooked = true;
            // EditMode is read only at hook time, so a later change to the grid's EditMode is
            // replaced by this saved value when the next edit ends.
            this.savedEditMode = this.DataGridView.EditMode;
            this.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.OnCellEndEdit);
            this.DataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(
                delegate(object sender, DataGridViewEditingControlShowingEventArgs e) {
                });
            this.DataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(
                delegate(object sender, DataGridViewRowsAddedEventArgs e) {
                // Every link cell in each new row gets its link created, for all e.RowCount rows
                // reported from e.RowIndex on.
                for (int rowIndex = e.RowIndex; rowIndex < e.RowIndex + e.RowCount; rowIndex++)
                foreach(DataGridViewCell oCell in this.DataGridView.Rows[rowIndex].Cells)
                {
                    if(oCell is DataGridLinkCell)
                    {
                if (((DataGridLinkCell)(oCell)).Link != null)
                {
                    (((DataGridLinkCell)(oCell))).CreateLink ();
                }
                    }
                }
                });
            this.DataGridView.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.OnRowsRemoved);
        }
        base.OnDataGridViewChanged();
    }

    private void OnRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
        // Only hosted link controls whose cells no longer belong to a grid (the removed rows)
        // are removed and disposed.
        for (int i = hostedCells.Count - 1; i >= 0; i--)
        {
    DataGridLinkCell col = (DataGridLinkCell)(hostedCells[i]);
    // A cell that still has a grid belongs to a row that survived, so its control is kept.
    if (col.DataGridView != null)
    {
        continue;
    }
    // The control is taken out of its parent's Controls before Dispose, so the parent holds no
    // disposed child.
    if (col.Link.Parent != null)
    {
        col.Link.Parent.Controls.Remove ((System.Windows.Forms.Control)(col.Link));
    }
    col.Link.Dispose ();
    // Removing at i is safe because the loop runs from the end, so entries not yet visited keep
    // their indices.
    this.hostedCells.RemoveAt(i);
        }
    }
    
    private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e) {
        // This runs when an edit ends in any column of the grid, not only this one. It restores
        // the saved mode and drops the reference to the editing control.
        this.DataGridView.EditMode = this.savedEditMode;
        editor = null;
    }
    
    public string GetDefaultText() {
        return this.defaultText;
    }
    
    public void SetDefaultText(string value) {
        this.defaultText = value;
    }
    
    /// <summary>
    /// Calls all registered handlers in order with the caller's sender and arguments. With no
    /// handlers registered it does nothing.
    /// </summary>
    public void RaiseValueChanged(object Sender, System.EventArgs e) {
        if ((valueChanged != null)) {
            valueChanged(Sender, e);
        }
    }

    public override System.Windows.Forms.DataGridViewCell CellTemplate {
        get {
            return base.CellTemplate;
        }
        set {
            base.CellTemplate = value;
        }
    }
}
