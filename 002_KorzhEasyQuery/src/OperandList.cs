using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Korzh.EasyQuery
{
  /// <summary>
  /// Collection of operands sharing one DataModel; adding an operand makes sure its editor is known
  /// to that model.
  /// </summary>
  public class OperandList : Collection<Operand> 
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="OperandList"/> class.
    /// </summary>
    /// <param name="model">The model.</param>
    public OperandList(DataModel model) 
    {
      Model = model;
    }
    /// <summary>
    /// Gets the model.
    /// </summary>
    /// <value>The model.</value>
    public DataModel Model { get; private set; }

    /// <summary>
    /// Reads from json as an asynchronous operation.
    /// </summary>
    /// <param name="reader">The reader.</param>
    /// <param name="ct">The ct.</param>
    /// <returns>Task.</returns>
    /// <exception cref="BadJsonFormatException"></exception>
    public async Task ReadFromJsonAsync(JsonReader reader, System.Threading.CancellationToken ct = default)
    {
      // Unlike Operand.ReadFromJsonAsync this advances the reader itself first, so it must be
      // called while positioned just before the array.
      await reader.ReadAsync(ct).ConfigureAwait(false);
      if (reader.TokenType != JsonToken.StartArray) throw new BadJsonFormatException(reader.Path);
      while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
      {
        // Each element must be an object; a null or scalar element fails the whole read instead of
        // being skipped.
        if (reader.TokenType == JsonToken.StartObject)
        {
          var op = new Operand(Model);
          await op.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
          Add(op);
        }
        else throw new BadJsonFormatException(reader.Path);
      }
    }

    /// <summary>
    /// Writes to json as an asynchronous operation.
    /// </summary>
    /// <param name="writer">The writer.</param>
    /// <param name="ct">The ct.</param>
    /// <returns>Task.</returns>
    public async Task WriteToJsonAsync(JsonWriter writer, System.Threading.CancellationToken ct = default) {

      await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
      foreach (var op in this) {
        await op.WriteToJsonAsync(writer, ct).ConfigureAwait(false);      
      }
      await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Inserts the item.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    protected override void InsertItem(int index, Operand item) {
      base.InsertItem(index, item);
      // Stores the 1-based position at insertion time only; later inserts or removals do not
      // renumber existing items.
      item.index = index + 1; // obsolete. left for back compatibility only
      // Called after the base insert, so the item is in the list even if this call throws.
      Model.EnsureEditorExistance(item.Editor);
    }
  }
}
