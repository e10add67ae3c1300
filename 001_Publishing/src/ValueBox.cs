/// <summary>
/// Holds one DataRecord set at construction and returns it unchanged.
/// </summary>
public class ValueBox {
	private DataRecord record;

	public ValueBox(DataRecord value) {
		record = value;
	}

	public DataRecord GetValue() {
		return record;
	}
}
