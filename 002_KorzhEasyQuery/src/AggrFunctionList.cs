/*
 * Holds the aggregate functions, finds them by identifier without regard to case, and moves them
 * to and from a JSON array through Newtonsoft.Json readers and writers. Reading expects the reader
 * to sit on the array's start token and lets each AggrFunction read its own element, skipping any
 * whose identifier is already in the list. Writing emits only enabled functions. The descriptor
 * struct carries the settings from which an AggrFunction is built and added.
 */
using Korzh.Utils;
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using EasyData;
using System.Threading;

namespace Korzh.EasyQuery
{
    public class AggrFunctionList : Collection<AggrFunction>
    {
        public AggrFunction FindById(string id)
        {
            // The spelled-out name is mapped to the short identifier before searching, so both
            // forms find the same entry; this alias match is exact and case-sensitive.
            if(id == "COUNT DISTINCT")
            {
                id = "CNTDST";
            }

            foreach(var af in this)
            {
                if(String.Compare(af.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return af;
                }
            }
            // Returns null instead of throwing when nothing matches, which ReadFromJsonAsync
            // relies on to spot new identifiers.
            return null;
        }

        internal async Task WriteToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct)
        {
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach(var af in this)
            {
                // Disabled functions are left out of the array, so they are absent after a write
                // and read round trip.
                if(af.Enabled)
                    await af.WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
            }
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
        }

        internal async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct)
        {
            if (reader.TokenType != JsonToken.StartArray)
                throw new BadJsonFormatException(reader.Path);

            // Each pass advances one token; the loop ends at the closing bracket or when input
            // runs out.
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
            {
                var aggrFunc = new AggrFunction();
                await aggrFunc.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                // On a duplicate identifier the entry already in the list is kept and the one just
                // read is dropped.
                if (this.FindById(aggrFunc.Id) == null)
                {
                    this.Add(aggrFunc);
                }
            }
        }

        public void Add(AggrFunctionDescriptor descriptor)
        {
            this.Add(new AggrFunction(descriptor));
        }
    }

    public struct AggrFunctionDescriptor
    {
        public string Id { get; set; }

        public string Caption { get; set; }

        public string Expr { get; set; }

        public string Format { get; set; }

        internal bool IsDefault { get; set; }

        public DataType[] AppliedTo { get; set; }
    }
}
