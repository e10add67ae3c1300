using EasyData;
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// An operand of a query condition: data type, kind, value editor and an optional explicit
    /// default value, bound to one DataModel for its whole life.
    /// </summary>
    public class Operand
    {
        #region Private fields
        /// <summary>
        /// Null means no explicit default, so DefaultValue falls back to the editor's default; an
        /// empty string counts as an explicit value.
        /// </summary>
        internal string _defaultValue;

        ValueEditor _editor;

        #endregion

        #region Internal fields
        /// <summary>
        /// The index
        /// </summary>
        protected internal int index;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        public DataType DataType { get; set; }

        /// <summary>
        /// Gets or sets the kind.
        /// </summary>
        /// <value>The kind.</value>
        public DataKind Kind { get; set; }

        /// <summary>
        /// Gets or sets the editor.
        /// </summary>
        /// <value>The editor.</value>
        public ValueEditor Editor
        {
            get
            {
                return _editor;
            }
            set
            {
                // A non-null editor whose Id is not yet among the model's editors is registered
                // there first, so the Id written to JSON can be resolved again on load.
                if (value != null && Model.Editors.FindById(value.Id) == null)
                {
                    Model.Editors.Add(value);
                }

                _editor = value;
            }
        }
        #endregion

        #region Internal

        /// <summary>
        /// </summary>
        /// Sets the <see cref="P:Korzh.EasyQuery.Operand.Editor" /> without checking if it should be added to the <see cref="T:Korzh.EasyQuery.DataModel">DataModel</see>'s Editors.
        /// <param name="editor">The editor.</param>
        public void SetEditorWithoutChecking(ValueEditor editor)
        {
            // Skips registration with the model, so the editor may be one that FindById cannot
            // return.
            _editor = editor;
        }

        /// <summary>
        /// Holds the identifier read from JSON when the model has no editor with that Id; set only
        /// then, and the editor stays null.
        /// </summary>
        internal string EditorId { get; set;  }


        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default value.</value>
        public string DefaultValue
        {
            get {
                // Never returns null unless the editor itself yields null; with no explicit
                // default and no editor the result is an empty string.
                string value = "";
                if (_defaultValue != null) {
                    value = _defaultValue;
                } else if (Editor != null) {
                    value = Editor.DefaultValue;
                }
                return value;
            }
            set {
                _defaultValue = value;
            }
        }

        /// <summary>
        /// Gets the default text.
        /// </summary>
        /// <value>The default text.</value>
        public string DefaultText {
            get {
                string value = DefaultValue;
                if (Editor != null) {
                    // Whenever an editor is set its DefaultText wins, even over an explicit
                    // default value; without one the default value itself doubles as the text.
                    value = Editor.DefaultText;
                }
                return value;
            }
        }

        /// <summary>
        /// Writes to json as an asynchronous operation.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="ct">The ct.</param>
        /// <returns>Task.</returns>
        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("dtype", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(DataType, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("kind", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Kind, ct).ConfigureAwait(false);

            // Only the explicit value is written, not the editor fallback, so a loaded operand
            // keeps inheriting the editor's default.
            if (_defaultValue != null)
            {
                await writer.WritePropertyNameAsync("val", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Model.FixDefaultValues(_defaultValue), ct).ConfigureAwait(false);
            }

            // Only the editor Id is stored; reading resolves it against the model's editor list.
            if (Editor != null) {
                await writer.WritePropertyNameAsync("editor", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Editor.Id, ct).ConfigureAwait(false);
            }

            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads from json as an asynchronous operation.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="ct">The ct.</param>
        /// <returns>Task.</returns>
        /// <exception cref="BadJsonFormatException"></exception>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {
            // Expects the reader to be positioned on the object's opening brace; the list reader
            // guarantees this before calling.
            if (reader.TokenType != JsonToken.StartObject) throw new BadJsonFormatException(reader.Path);
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject) 
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    switch (reader.Value.ToString()) {
                        case "dtype":
                            // ReadAsInt32Async returns null for a JSON null, so .Value throws
                            // InvalidOperationException rather than storing a default type.
                            DataType = (DataType)(await reader.ReadAsInt32Async(ct).ConfigureAwait(false)).Value;
                            break;
                        case "kind":
                            Kind = (DataKind)((await reader.ReadAsInt32Async(ct).ConfigureAwait(false)).Value);
                            break;
                        case "val":
                        // Both property names load into the same field; a later one in the object
                        // overwrites an earlier one.
                        case "defVal":
                            // Stored after conversion by ToNewMacrosFormat, and written back
                            // through FixDefaultValues.
                            _defaultValue = Model.ToNewMacrosFormat(await reader.ReadAsStringAsync(ct).ConfigureAwait(false));
                            break;
                        case "editor":
                            SetEditorById(await reader.ReadAsStringAsync(ct).ConfigureAwait(false));
                            break;
                        default:
                            // Advances one token past an unknown property name, which consumes a
                            // scalar value; a nested object or array value would leave the loop
                            // inside it.
                            await reader.ReadAsync(ct).ConfigureAwait(false);
                            break;
                    }
                }
                else throw new BadJsonFormatException(reader.Path);
            }

            // Runs after every property is read because it depends on both dtype and the default
            // value.
            FixDefaultValue();
        }

        /// Sets the editor by identifier.
        /// <param name="editorId">The editor identifier.</param>
        internal void SetEditorById(string editorId) 
        {
            _editor = Model.Editors.FindById(editorId);
            if (_editor != null) {
                // A found editor may be swapped for the result of ConvertOldSpecialDateTimeEditor,
                // so _editor need not be the instance with the looked-up Id.
                _editor = Model.ConvertOldSpecialDateTimeEditor(_editor);
            } else {
                EditorId = editorId;
            }
        }

        internal void FixDefaultValue()
        {
            // For an operand of unknown type an empty default is treated as no default, letting
            // the editor's default show through.
            if (DataType == DataType.Unknown && _defaultValue == "")
            {
                _defaultValue = null;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Operand" /> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dataType">The type of the data.</param>
        /// <param name="kind">The kind.</param>
        /// <param name="editor">The editor.</param>
        public Operand(DataModel model, DataType dataType, DataKind kind, ValueEditor editor) {
            Model = model;
            DataType = dataType;
            Kind = kind;
            _editor = editor;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Operand" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        public Operand(Operand source) {
            Model = source.Model;
            DataType = source.DataType;
            Kind = source.Kind;
            // The source's editor is shared, not copied; index and Name are not carried over.
            _editor = source.Editor;
            _defaultValue = source._defaultValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Operand"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public Operand(DataModel model) : this(model, DataType.Unknown, DataKind.Scalar, null) {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <value>The model.</value>
        public DataModel Model { get; private set; }

        /// <summary>
        /// Returns a <see cref="System.String"></see> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"></see> that represents this instance.</returns>
        public override string ToString()
        {
            if (!String.IsNullOrEmpty(Name))
                return Name;
            // Without a name the text uses the 1-based index set when added to an OperandList, for
            // example "Operand3"; 0 if never added.
            return "Operand" + index;
        }
        #endregion
    }
}
