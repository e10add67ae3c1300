using System;
using System.Linq;
using System.Xml;
using EasyData;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Threading;

namespace Korzh.EasyQuery {
    /// <summary>
    /// Represents a constant expression. 
    /// E.g. number, string or macro.
    /// </summary>
    /// <seealso cref="ValueExpr" />
    public class ConstExpr: EqExpression { 
        //Data type of the constant

        EasyData.DataType _dataType;
        //Kind of the constant

        DataKind _kind;
        

        /// <summary>
        /// Initialize new instance of the <see cref="ConstExpr"/>.
        /// </summary>
        /// <param name="model">Data model of the expression.</param>
        /// <param name="dataType">Data type of the constant.</param>
        /// <param name="aKind">Kind of the constant.</param>
        /// <param name="val">Initial value for constant in internal format.</param>
        public ConstExpr(DataModel model, EasyData.DataType dataType, DataKind aKind, string val): base(model) {
            // Value and text start as the same string, so a new constant shows its raw value until
            // a caption is set.
            _dataType = dataType;
            _kind = aKind;
            SetContentSilent(val, val);
        }

        /// <summary>
        /// Initialize new instance of the <see cref="ConstExpr"/>.
        /// </summary>
        /// <param name="model">Data model of the expression.</param>
        /// <param name="dataType">Data type of the constant.</param>
        /// <param name="dataKind">Kind of the constant.</param>
        public ConstExpr(DataModel model, EasyData.DataType dataType, DataKind dataKind): this(model, dataType, dataKind, "") {
        }


        /// <summary>
        /// Initialize new instance of the <see cref="ConstExpr"/>.
        /// </summary>
        /// <param name="model">Data model of the expression.</param>
        /// <param name="dataType">Data type of the constant.</param>
        public ConstExpr(DataModel model, EasyData.DataType dataType): this(model, dataType, DataKind.Scalar) {
        }

        /// <summary>
        /// Initialize new instance of the <see cref="ConstExpr"/>.
        /// </summary>
        /// <param name="model">Data model of the expression.</param>
        /// <param name="dataType">Data type of the constant.</param>
        /// <param name="val">Initial value for constant in internal format.</param>
        public ConstExpr(DataModel model,EasyData.DataType dataType, string val): this(model, dataType, DataKind.Scalar, val) {
        }

        /// <summary>
        /// Initialize new instance of the <see cref="ConstExpr"/>.
        /// </summary>
        /// <param name="model">Data model of the expression.</param>
        /// <param name="val">Initial value for constant in internal format.</param>
        public ConstExpr(DataModel model, string val): this(model, EasyData.DataType.String, DataKind.Scalar, val) {
        }

        /// <summary>
        /// Expression's tag. See <see cref="ExprTag"/>
        /// </summary>
        /// <value>
        /// Expression's tag.
        /// </value>
        public override int Tag => ExprTag.Constant;

        /// <summary>
        /// Data type of the constant.
        /// </summary>
        /// <value>
        /// Data type of the constant.
        /// </value>
        public override EasyData.DataType DataType {
            get => _dataType;
            // Only the stored type changes here. No content-change event is raised, and the
            // current value is not converted.
            set {
                if (_dataType != value)
                    _dataType = value;
            }
        }

        /// <summary>
        /// Kind of the constant.
        /// </summary>
        /// <value>
        /// Kind of the constant.
        /// </value>
        public override DataKind Kind {
            get => _kind;
            set => _kind = value;
        }


        /// <summary>
        /// Loads the expression from XML.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void LoadFromXmlReader(XmlReader reader) {
            while (reader.MoveToNextAttribute()) {
                if (Utils.TextEq(reader.Name, "type")) {
                    // A type of "CONST" names the expression class rather than a data type, so it
                    // is skipped and the current data type is kept (String when made by the
                    // factory).
                    if(reader.Value != "CONST")
                        DataType = reader.Value.StrToDataType();
                }
                else if (Utils.TextEq(reader.Name, "kind"))
                    Kind = Utils.DataKindByName(reader.Value);
                else if (Utils.TextEq(reader.Name, "value")) {
                    var val = reader.Value;
                    // Old macro notation is rewritten on load, so the rest of the code only ever
                    // meets the new format.
                    Value = Model.IsOldMacro(val) ? Model.ToNewMacrosFormat(val) : val;
                }
                else if (Utils.TextEq(reader.Name, "text"))
                    Text = reader.Value;
            }

            // Query-kind constants keep their value as CDATA content of the element.
            if (_kind == DataKind.Query) {
                reader.MoveToElement();
                if (!reader.IsEmptyElement) {
                    reader.Read();
                    reader.MoveToContent();
                    if (reader.NodeType == XmlNodeType.CDATA) {
                        Value = reader.Value;
                        reader.Read();
                        reader.MoveToContent();
                    }
                }
            }

            // This runs after the attribute loop because "type" and "value" may come in any order.
            // A date value containing "/" is taken as the old format and rewritten in internal
            // format for the current type.
            if (_dataType == EasyData.DataType.Date || _dataType == EasyData.DataType.DateTime) {
                if (Value.IndexOf("/") >= 0) {
                    var dt = Utils.OldFormatToDateTime(Value);
                    Value = DataUtils.DateTimeToInternalFormat(dt, DataType);
                }
            }
        }

        /// <summary>
        /// Saves the expression to XML.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="tagName">Name of the XML tag to use when saving.</param>
        public override void SaveToXmlWriter(XmlWriter writer, string tagName) {
            WriteXmlTagStart(writer, tagName);

            //Type="INTEGER" Kind="SCALAR" Value="a" Text="b"
            writer.WriteAttributeString("type", DataType.ToString());
            writer.WriteAttributeString("kind", Kind.ToString());
            
            // Query-kind constants keep their value as CDATA content instead of a "value"
            // attribute.
            if(_kind != DataKind.Query)
                writer.WriteAttributeString("value", Value);

            writer.WriteAttributeString("text", Text);

            // The CDATA must follow every attribute, because XmlWriter accepts no more attributes
            // once element content is written.
            if (_kind == DataKind.Query)
                writer.WriteCData(Value);

            writer.WriteEndElement();
        }

        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct) {
            await writer.WritePropertyNameAsync("val", ct).ConfigureAwait(false); 
            await writer.WriteValueAsync(Value, ct).ConfigureAwait(false);
            // Query-kind constants omit "txt"; every other kind always writes it.
            if (_kind != DataKind.Query) {
                await writer.WritePropertyNameAsync("txt", ct).ConfigureAwait(false); 
                await writer.WriteValueAsync(Text, ct).ConfigureAwait(false);
            }
        }

        protected override async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct) {
            switch(propName) {
                case "val": Value = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "txt": Text = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                // Unknown property names are passed on to the base reader.
                default: await base.ReadOnePropFromJsonAsync(reader, propName, ct).ConfigureAwait(false); break;
            }
        }

    }



}
