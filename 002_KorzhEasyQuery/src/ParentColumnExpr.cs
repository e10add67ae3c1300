using System;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using EasyData;
using Newtonsoft.Json;

namespace Korzh.EasyQuery {
    /// <summary>
    /// This expression type is used for representing the column of the parent(master) query of a <c>QueryExpr</c>.
    /// The main idea here is to provide a connection between parents' query column and its subquery's expression. 
    /// Then we can use this connection at SQL generation stage to re-render the column again.
    /// For example, we can connect them if subquery uses distinct or aggregation function.
    /// </summary>
    public class ParentColumnExpr: EqExpression {
        string _columnId;

        public ParentColumnExpr(DataModel model) : base(model) { }
        public ParentColumnExpr(DataModel model, string columnId) : base(model) {
            _columnId = columnId;
        }

        public override int Tag => ExprTag.ParentColumn;

        /// <summary>
        /// The setters for Value, Kind and DataType discard assignments. The column id changes only
        /// through the constructor or loading.
        /// </summary>
        public override string Value {
            get => _columnId; 
            set { }
        }

        public string Name { get; set; }

        public override DataKind Kind {
            get => DataKind.ParentColumn;
            set { }
        }

        public override EasyData.DataType DataType {
            get => EasyData.DataType.String;
            set { }
        }


        public override void LoadFromXmlReader(XmlReader reader) {
            // Each absent XML attribute keeps its current value. Value returns _columnId, so a
            // missing "value" keeps the id.
            _columnId = reader.GetAttribute("value") ?? Value;
            Name = reader.GetAttribute("name") ?? Name;
            Text = reader.GetAttribute("text") ?? Text;
        }

        public override void SaveToXmlWriter(XmlWriter writer, string tagName) {
            WriteXmlTagStart(writer, tagName);
            writer.WriteAttributeString("value", _columnId);
            writer.WriteAttributeString("name", Name);
            writer.WriteAttributeString("text", Text);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Keys mirror the writer below: "val" is the column id, while "name" and "txt" map to Name
        /// and Text.
        /// </summary>
        protected override async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct) {
            switch(propName) {
                case "val": 
                    _columnId = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "name":
                    Name = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "txt":
                    Text = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                default: await base.ReadOnePropFromJsonAsync(reader, propName, ct).ConfigureAwait(false); break;
            }
        }

        /// <summary>
        /// All three properties are written every time, nulls included, so readers always see the
        /// same keys.
        /// </summary>
        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct) {
            await writer.WritePropertyNameAsync("val", ct).ConfigureAwait(false); 
            await writer.WriteValueAsync(_columnId, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("name", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Name, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("txt", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Text, ct).ConfigureAwait(false);
        }

    }
}
