/// <summary>
/// Passes a DataRecord to the ValueBox base constructor and adds no members of its own.
/// </summary>
public sealed class RecordRow : ValueBox {
    public RecordRow(DataRecord srcRow)
        : base(srcRow) {
    }
}
