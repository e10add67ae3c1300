/// <summary>
/// Holds one import column (a source name, an optional target name and a kind that defaults to
/// Text) and turns it into an interop ColumnSpec.
/// </summary>
public sealed class ImportColumn {
    public string SourceColumn;
    public string TargetColumn;
    public InteropTypes.ColumnKind Kind = InteropTypes.ColumnKind.Text;

    public ImportColumn(string sourceColumn) {
        SourceColumn = sourceColumn;
    }
    public ImportColumn(string sourceColumn, string targetColumn) {
        SourceColumn = sourceColumn;
        TargetColumn = targetColumn;
    }
    public ImportColumn(string sourceColumn, InteropTypes.ColumnKind kind) {
        SourceColumn = sourceColumn;
        Kind = kind;
    }
    public ImportColumn(string sourceColumn, string targetColumn, InteropTypes.ColumnKind kind) {
        SourceColumn = sourceColumn;
        TargetColumn = targetColumn;
        Kind = kind;
    }

    internal InteropTypes.Interop2.ColumnSpec ToColumnSpec() {
        InteropTypes.Interop2.ColumnSpec spec = new InteropTypes.Interop2.ColumnSpec();
        // Without a target, Name is the source and SourceName stays unset; with ("a", "b"), Name
        // is "b" and SourceName is "a".
        if (TargetColumn == null) {
            spec.Name = SourceColumn;
        } else {
            spec.Name = TargetColumn;
            spec.SourceName = SourceColumn;
        }
        // Kind is passed as its underlying integer value.
        spec.Kind = (int)Kind;
        return spec;
    }
}
