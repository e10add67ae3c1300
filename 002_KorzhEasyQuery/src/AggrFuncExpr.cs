using System.Threading;
using System.Threading.Tasks;
using System.Xml;

using EasyData;

using Newtonsoft.Json;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// An aggregate function (by the id of one of the model's functions) over an argument expression.
    /// </summary>
    public class AggrFuncExpr : EqExpression
    {
        public AggrFuncExpr(DataModel model) : base(model)
        {
        }

        public AggrFuncExpr(DataModel model, string funcId, EqExpression argument) : base(model)
        {
            FuncId = funcId;
            Argument = argument;
        }

        public override int Tag => ExprTag.AggregateFunction;

        public string FuncId { get; set; }

        public EqExpression Argument { get; set; }

        public bool IsDistinct { get; set; }

        public override bool IsAggregate => true;

        public override EntityAttr Attribute { get => Argument?.Attribute; set { } }

        /// <summary>
        /// Counts are whole numbers; the other functions give the type of their argument.
        /// </summary>
        public override DataType DataType {
            get => FuncId == "COUNT" || FuncId == "CNTDST" ? DataType.Int32 : (Argument?.DataType ?? DataType.Unknown);
            set { }
        }

        public override string Value { get => FuncId; set => FuncId = value; }

        public override string Text => (Model?.AggrFunctions.FindById(FuncId)?.Caption ?? FuncId) + " of " + Argument?.Text;

        public override void AssignExpr(EqExpression expr)
        {
            Argument = expr is AggrFuncExpr aggrExpr ? aggrExpr.Argument : expr;
            OnContentChange(System.EventArgs.Empty);
        }

        public override void LoadFromXmlReader(XmlReader reader)
        {
            FuncId = reader.GetAttribute("func");
            IsDistinct = Utils.SafeParseBool(reader.GetAttribute("distinct"), false);
            reader.MoveToElement();
            if (reader.IsEmptyElement)
                return;
            while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.Element && Utils.TextEq(reader.Name, "Expr")) {
                    Argument = CreateByClassName(Model, reader.GetAttribute("class"));
                    Argument.LoadFromXmlReader(reader);
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                    break;
            }
        }

        public override void SaveToXmlWriter(XmlWriter writer, string tagName)
        {
            WriteXmlTagStart(writer, tagName);
            writer.WriteAttributeString("func", FuncId);
            if (IsDistinct)
                writer.WriteAttributeString("distinct", "true");
            Argument?.SaveToXmlWriter(writer);
            writer.WriteEndElement();
        }

        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            await writer.WritePropertyNameAsync("func", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(FuncId, ct).ConfigureAwait(false);
            if (IsDistinct) {
                await writer.WritePropertyNameAsync("distinct", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(true, ct).ConfigureAwait(false);
            }
            if (Argument != null) {
                await writer.WritePropertyNameAsync("arg", ct).ConfigureAwait(false);
                await Argument.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
        }

        protected override async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName) {
                case "func":
                    FuncId = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "distinct":
                    IsDistinct = await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false) ?? false;
                    break;
                case "arg":
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    Argument = await ReadFromJsonAsync(Model, reader, ct).ConfigureAwait(false);
                    break;
                default:
                    await base.ReadOnePropFromJsonAsync(reader, propName, ct).ConfigureAwait(false);
                    break;
            }
        }
    }

    /// <summary>
    /// An aggregate function a model offers; Expr is its SQL form with {expr1} for the argument.
    /// </summary>
    public class AggrFunction
    {
        public AggrFunction()
        {
        }

        public AggrFunction(AggrFunctionDescriptor desc)
        {
            Id = desc.Id;
            Caption = desc.Caption;
            Expr = desc.Expr;
        }

        public string Id { get; set; }

        public string Caption { get; set; }

        public string Expr { get; set; }

        public bool Enabled { get; set; } = true;

        /// <summary>
        /// The expression is written only when the options ask for expressions.
        /// </summary>
        public async Task WriteToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("cptn", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Caption, ct).ConfigureAwait(false);
            if (rwOptions.Contains(BitOptions.ProcessExpr)) {
                await writer.WritePropertyNameAsync("expr", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Expr, ct).ConfigureAwait(false);
            }
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct)
        {
            if (reader.TokenType != JsonToken.StartObject)
                throw new BadJsonFormatException(reader.Path);
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject) {
                switch (reader.Value.ToString()) {
                    case "id": Id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                    case "cptn": Caption = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                    case "expr": Expr = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                    default: await reader.SkipAsync(ct).ConfigureAwait(false); break;
                }
            }
        }
    }
}
