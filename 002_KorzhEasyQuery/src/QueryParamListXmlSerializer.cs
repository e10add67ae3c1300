/*
 * Reads and writes a QueryParamList as a Params element that holds one empty Param element per
 * parameter, with id, data type, caption and value as attributes. Loading clears the list first,
 * then appends a new QueryParam for each Param element in document order.
 */
using System.Dynamic;
using System.Xml;
using EasyData;

namespace Korzh.EasyQuery
{
    public class QueryParamListXmlSerializer : XmlSerializer<QueryParamList>
    {
        public QueryParamListXmlSerializer() {}

        public QueryParamListXmlSerializer(XmlSerializerFactory factory) : base(factory) { }

        public override void LoadFromReader(QueryParamList value, XmlReader reader)
        {
            value.Clear();
            // The loop ends at the first end tag. Param elements are written self-closing, and a
            // Param with child content would end the loop at its own end tag.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Matched on the local name, so a namespace prefix on Param still matches.
                    if (Utils.TextEq(reader.LocalName, "Param"))
                    {
                        QueryParam param = new QueryParam();
                        LoadQueryParamFronReader(param, reader);
                        value.Add(param);
                    } 
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        protected virtual void LoadQueryParamFronReader(QueryParam param, XmlReader reader)
        {
            // Unknown attributes are ignored. A missing attribute leaves that property as the new
            // QueryParam set it.
            while (reader.MoveToNextAttribute())
            {
                if (Utils.TextEq(reader.Name, "id"))
                    param.Id = reader.Value;
                else if (Utils.TextEq(reader.Name, "dataType"))
                    param.DataType = CommonExtensions.StrToDataType(reader.Value);
                else if (Utils.TextEq(reader.Name, "caption"))
                    param.Caption = reader.Value;
                else if (Utils.TextEq(reader.Name, "value"))
                    param.Value = reader.Value;
            }
        }

        public override void SaveToWriter(QueryParamList value, XmlWriter writer)
        {
            writer.WriteStartElement("Params");
            foreach (QueryParam param in value)
            {
                SaveQueryParamToWriter(param, writer);
            }
            writer.WriteEndElement();
        }

        protected virtual void SaveQueryParamToWriter(QueryParam param, XmlWriter writer)
        {
            writer.WriteStartElement("Param");
            // XmlWriter writes a null Id, Caption or Value as an empty attribute, so it loads back
            // as an empty string rather than null.
            writer.WriteAttributeString("id", param.Id);
            writer.WriteAttributeString("dataType", param.DataType.ToString());
            writer.WriteAttributeString("caption", param.Caption);
            writer.WriteAttributeString("value", param.Value);
            writer.WriteEndElement();
            
        }
    }
}
