/*
 * Holds the drill-down queries of one owning query and reads or writes them as a "DrillDowns" XML
 * element or a JSON array. When loading, each child is created through the owner's AddDrillDown
 * and then reads its own content. When writing, each child writes itself in collection order.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Korzh.EasyQuery
{
    public class DrillDownStore : Collection<Query>
    {
        private readonly Query _query;

        public DrillDownStore(Query query)
        {
            _query = query;
        }

        public void Add(Query query)
        {
            // The check compares references, so only a query whose Parent is this store's owner is
            // accepted; any other query raises Query.Error.
            if (query.Parent != _query)
            {
                throw new Query.Error("Query has wrong parent");
            }

            query.IsDrillDown = true;
            base.Add(query);
        }

        public void LoadFromXmlReader(XmlReader reader, EasyData.BitOptions rwOptions)
        {
            // Clearing first makes loading replace the current children rather than append to
            // them.
            Clear();

            while (reader.Read() && (reader.Name != "DrillDowns" && reader.NodeType != XmlNodeType.EndElement))
            {
                _query.AddDrillDown().LoadFromXmlReader(reader, rwOptions);
            }
        }

        public void SaveToXmlWriter(XmlWriter writer, EasyData.BitOptions rwOptions)
        {
            // The element is written even when the store is empty.
            writer.WriteStartElement("DrillDowns");

            foreach (var d in this)
            {
                d.SaveToXmlWriter(writer, rwOptions);
            }
            
            writer.WriteEndElement();
        }

        public async Task ReadFromJsonAsync(JsonReader reader, EasyData.BitOptions rwOptions, CancellationToken ct = default)
        {
            Clear();
            // The reader must already be on the array's start token. ReadAsync then moves onto
            // each child object in turn until the closing bracket.
            if (reader.TokenType != JsonToken.StartArray)
            {
                throw new BadJsonFormatException(reader.Path);
            }
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
            {
                var child = _query.AddDrillDown();
                await child.ReadFromJsonAsync(reader, rwOptions, ct).ConfigureAwait(false); // reads an object        
            }
        }

        public async Task WriteToJsonAsync(JsonWriter writer, EasyData.BitOptions rwOptions, CancellationToken ct = default)
        {
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);

            foreach (var child in this)
            {
                await child.WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
            }

            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
        }
    }
}
