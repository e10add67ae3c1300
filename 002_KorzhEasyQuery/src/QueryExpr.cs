/*
 * Represents a nested query as an expression value, keeping the query in Value as a JSON string
 * and rebuilding a Query object from it on demand. XML and JSON loading both parse the embedded
 * query into a fresh model-created Query and re-serialise it to that string, while content found
 * in an "SQL" element is kept as raw text and flagged by IsPlainSql. Saving writes a query rebuilt
 * from Value back out in the target format.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EasyData;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Define a nested query as an expression (to be used in IN statements for example)
    /// </summary>
    public class QueryExpr : EqExpression
    {
        /// <summary>
        /// Creates a new instance of nested query expression
        /// </summary>
        /// <param name="model">DataModel which will be used as a data model for nested query expression.</param>
        public QueryExpr(DataModel model) : base(model)
        {
        }

        /// <summary>
        /// Expression ID.
        /// </summary>
        public override int Tag => 11;

        protected override String TagToOldClassName(Int32 tag)
        {
            return ExprTag.TagToOldClassName(tag);
        }

        private DataType _dataType = EasyData.DataType.Unknown;

        /// <summary>
        /// Return see "DataKind"
        /// </summary>
        public override DataKind Kind => DataKind.Query;

        /// <inheritdoc />
        public override DataType DataType
        {
            get => _dataType;
            set
            {
                if(_dataType != value)
                {
                    _dataType = value;
                }
            }
        }

        /// <summary>
        /// Return see "IsPlainSql"
        /// Tells if the query has been created in PlainSql mode
        /// </summary>
        public bool IsPlainSql
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Every path that parses or rebuilds the nested query goes through this overridable
        /// factory.
        /// </summary>
        protected internal virtual Query CreateQuery()
        {
            return Model.CreateQuery(null);
        }

        /// <summary>
        /// Return a new instance of nested qeury assigned to the expression. 
        /// Used in Query Builder only: the query designer is shown by pressing
        /// the "SELECT" button in the Expression editor...
        /// </summary>
        public Query Query
        {
            get
            {
                // Each read builds a new Query from the stored JSON with its Id cleared; edits to
                // the returned object persist only when it is assigned back, and an empty Value
                // yields an empty query.
                Query q = CreateQuery();
                q.Id = null;
                if (!string.IsNullOrEmpty(this.Value))
                {
                    q.LoadFromJsonString(this.Value);
                }
                return q;
            }
            set
            {
                // Null is stored as an empty string, which the getter treats as no query.
                if (value != null) 
                    this.Value = value.SaveToJsonString();
                else
                    this.Value = "";
            }
        }

        /// <inheritdoc />
        public override void LoadFromXmlReader(XmlReader reader)
        {
            // Attributes come first: "text" sets Text, and "type" sets DataType unless it is
            // "CONST", which leaves the type unchanged.
            while (reader.MoveToNextAttribute())
            {
                if (Utils.TextEq(reader.Name, "text")) Text = reader.Value;
                else if (Utils.TextEq(reader.Name, "type"))
                {
                    if (reader.Value != "CONST") //from old version
                    {
                        DataType = reader.Value.StrToDataType();
                    }
                }
            }

            reader.MoveToElement();
            
            // A self-closing element has no content to read.
            if (reader.IsEmptyElement) return;
            
            string sql = null;
            string queryXml = null;
            // ReadOuterXml and ReadInnerXml leave the reader on the node after the element, so the
            // next pass inspects that node without calling Read, which would otherwise skip it.
            bool isReadState = false;

            while (isReadState || reader.Read())
            {
                isReadState = false;

                // CDATA or text content, or a "query" child element, is kept in sql as query XML;
                // an "SQL" child's inner content goes to queryXml, and the first end element stops
                // the scan.
                if (reader.NodeType == XmlNodeType.CDATA)
                {
                    sql = reader.Value;
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "query"))
                    {
                        sql = reader.ReadOuterXml();
                        isReadState = true;
                    }
                    else if (Utils.TextEq(reader.Name, "SQL"))  //from prev version
                    {
                        queryXml = reader.ReadInnerXml();
                        isReadState = true;
                    }
                }
                else if (reader.NodeType == XmlNodeType.Text)
                {
                    // Line feeds in plain text content are widened to CR-LF.
                    sql = reader.Value.Replace("\n", "\r\n");
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }

            // Content in sql takes precedence: it is parsed into a fresh Query and stored as JSON,
            // blocking on the async save. Only "SQL" element content is stored as-is with
            // IsPlainSql set; with neither, Value is left unchanged.
            if (sql != null)
            {
                Query q = CreateQuery();
                q.Id = null; //It's a nested query so it doesn't need to have own Id
                q.LoadFromXmlString(sql);
                Value = q.SaveToJsonStringAsync().Result;
            }
            else if (queryXml != null)
            {
                Value = queryXml;
                IsPlainSql = true;
            }
        }

        /// <inheritdoc />
        public override void SaveToXmlWriter(XmlWriter writer, string tagName)
        {
            // Writes the type and text attributes, then a "query" child holding the XML of a query
            // rebuilt from Value.
            WriteXmlTagStart(writer, tagName);
            writer.WriteAttributeString("type", DataType.ToString());
            writer.WriteAttributeString("text", Text);

            WriteXmlTagStart(writer, "query");
            Query?.SaveToXmlWriter(writer, (BitOptions)7ul);
            writer.WriteEndElement();   //"Query"

            writer.WriteEndElement();
        }

        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            // The names "dtype", "txt" and "query" match those ReadOnePropFromJsonAsync accepts;
            // the query is rebuilt from Value and written as a nested object.
            await writer.WritePropertyNameAsync("dtype", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(DataType, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("txt", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(_text, ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("query", ct).ConfigureAwait(false);
            await Query.WriteToJsonAsync(writer, (BitOptions)7ul, ct).ConfigureAwait(false);
        }

        protected override async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName)
            {
                case "dtype":
                    DataType = (DataType)await reader.ReadAsInt32Async(ct).ConfigureAwait(false);
                    break;
                case "txt":
                    Text = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "query":
                    // Moves to the nested object's start, parses it into a fresh query without an
                    // Id and stores its JSON form in Value; other names go to the base reader.
                    var q = CreateQuery();
                    q.Id = null;                    
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    await q.ReadFromJsonAsync(reader, QueryReadWriteOptions.All, ct).ConfigureAwait(false);
                    Value = await q.SaveToJsonStringAsync(ct).ConfigureAwait(false);
                    break;
                default:
                    await base.ReadOnePropFromJsonAsync(reader, propName, ct).ConfigureAwait(false);
                    break;
            }
        }
    }
}
