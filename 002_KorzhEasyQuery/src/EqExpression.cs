using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

using EasyData;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Base of all expressions of conditions and columns. The registered creators make an expression
    /// by its tag or old class name; JSON carries the tag, data type and kind before the own properties.
    /// </summary>
    public abstract class EqExpression
    {
        private static readonly List<IExpressionCreator> _creators = new List<IExpressionCreator>();

        private string _value = "";
        protected string _text = "";

        protected EqExpression(DataModel model)
        {
            Model = model;
        }

        public DataModel Model { get; }

        public virtual int Tag => ExprTag.Unknown;

        public virtual EntityAttr Attribute { get => null; set { } }

        public virtual bool IsAggregate => false;

        public virtual bool HasSubQuery => false;

        public virtual string CustomFunc => "";

        public virtual DataType DataType { get; set; }

        public virtual DataKind Kind { get; set; }

        public virtual string Value {
            get => _value;
            set {
                if (_value != value) {
                    _value = value;
                    OnContentChange(EventArgs.Empty);
                }
            }
        }

        public virtual string Text {
            get => _text;
            set {
                if (_text != value) {
                    _text = value;
                    OnContentChange(EventArgs.Empty);
                }
            }
        }

        public event EventHandler ContentChange;

        protected void OnContentChange(EventArgs e)
        {
            ContentChange?.Invoke(this, e);
        }

        public virtual void SetContentSilent(string val, string txt)
        {
            _value = val;
            _text = txt;
        }

        public virtual void AssignExpr(EqExpression expr)
        {
            if (expr == null)
                return;
            SetContentSilent(expr.Value, expr.Text);
            OnContentChange(EventArgs.Empty);
        }

        /// <summary>
        /// A copy made through the JSON form, so every kind of expression copies its own properties.
        /// </summary>
        public virtual EqExpression Clone()
        {
            var obj = new JObject();
            using (var writer = obj.CreateWriter()) {
                WriteToJsonAsync(writer).GetAwaiter().GetResult();
            }
            using (var reader = obj.CreateReader()) {
                reader.Read();
                return ReadFromJsonAsync(Model, reader).GetAwaiter().GetResult();
            }
        }

        public virtual void LoadFromXmlReader(XmlReader reader)
        {
        }

        public void SaveToXmlWriter(XmlWriter writer)
        {
            SaveToXmlWriter(writer, "Expr");
        }

        public virtual void SaveToXmlWriter(XmlWriter writer, string tagName)
        {
            WriteXmlTagStart(writer, tagName);
            writer.WriteEndElement();
        }

        protected void WriteXmlTagStart(XmlWriter writer, string tagName)
        {
            writer.WriteStartElement(tagName);
            writer.WriteAttributeString("class", TagToOldClassName(Tag));
        }

        protected virtual string TagToOldClassName(int tag)
        {
            return ExprTag.TagToOldClassName(tag);
        }

        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("tag", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Tag, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("dtype", ct).ConfigureAwait(false);
            await writer.WriteValueAsync((int)DataType, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("kind", ct).ConfigureAwait(false);
            await writer.WriteValueAsync((int)Kind, ct).ConfigureAwait(false);
            await WritePropertiesToJsonAsync(writer, ct).ConfigureAwait(false);
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        protected virtual Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        protected virtual async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName) {
                case "dtype":
                    DataType = (DataType)(await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0);
                    break;
                case "kind":
                    Kind = (DataKind)(await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0);
                    break;
                default:
                    await reader.SkipAsync(ct).ConfigureAwait(false);
                    break;
            }
        }

        public static void RegisterCreator(IExpressionCreator creator)
        {
            if (!_creators.Any(c => c.GetType() == creator.GetType()))
                _creators.Add(creator);
        }

        public static EqExpression Create(DataModel model, int tag)
        {
            return _creators.Select(c => c.Create(model, tag)).FirstOrDefault(e => e != null);
        }

        public static EqExpression CreateByClassName(DataModel model, string className)
        {
            return _creators.Select(c => c.CreateByClassName(model, className)).FirstOrDefault(e => e != null);
        }

        /// <summary>
        /// The reader must stand on the expression's StartObject and is left on its EndObject. The
        /// "tag" property picks the kind of expression, wherever it stands in the object.
        /// </summary>
        public static async Task<EqExpression> ReadFromJsonAsync(DataModel model, JsonReader reader, CancellationToken ct = default)
        {
            if (reader.TokenType != JsonToken.StartObject)
                throw new BadJsonFormatException(reader.Path);
            var path = reader.Path;
            var obj = await JObject.LoadAsync(reader, ct).ConfigureAwait(false);
            var expr = Create(model, (int?)obj["tag"] ?? ExprTag.Unknown);
            if (expr == null)
                throw new BadJsonFormatException(path);
            using (var objReader = obj.CreateReader()) {
                await objReader.ReadAsync(ct).ConfigureAwait(false);
                while (await objReader.ReadAsync(ct).ConfigureAwait(false) && objReader.TokenType != JsonToken.EndObject) {
                    var propName = objReader.Value.ToString();
                    if (propName == "tag")
                        await objReader.SkipAsync(ct).ConfigureAwait(false);
                    else
                        await expr.ReadOnePropFromJsonAsync(objReader, propName, ct).ConfigureAwait(false);
                }
            }
            return expr;
        }
    }
}
