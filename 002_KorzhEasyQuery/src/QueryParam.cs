/*
 * A named query parameter that keeps its value as text, together with a data type, caption and
 * optional editor id. It turns that text into a typed object on request and writes or reads itself
 * as one JSON object. Assigning a different Id resets Caption to that id, so a caption only sticks
 * when it is set after the id. The generated flag can only come from the internal constructor or
 * from copying.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using EasyData;

namespace Korzh.EasyQuery
{
    public class QueryParam
    {
        private string _id = null;
        private string _value = null;
        private bool _generated = false;
        
        public string Id
        {
            get { return _id; }
            // Assigning the id it already has leaves Caption alone. A new id replaces Caption with
            // GetFriendlyName's result, which is the id unchanged.
            set 
            { 
                if (_id != value) 
                { 
                    _id = value; 
                    Caption = GetFriendlyName(_id);
                } 
            }
        }

        public string Caption { get; set; }

        public DataType DataType { get; set; }

        public string Value {
            get { return _value; }
            set { _value = value;}
        }

        public string EditorId {get; set;}

        public bool IsGenerated
        {
            get { return _generated; }
        }

        /// <summary>
        /// Starts with an empty id, String type and the caption Param; Value and EditorId stay
        /// null.
        /// </summary>
        public QueryParam()
        {
            _id = "";
            DataType = DataType.String;
            Caption = "Param";
        }

        public QueryParam(QueryParam src)
        {
            // Id goes first because its setter overwrites Caption, which the next line then
            // restores from the source.
            Id = src.Id;
            Caption = src.Caption;
            DataType = src.DataType;
            EditorId = src.EditorId;
            _generated = src.IsGenerated;
            Value = src.Value;
        }

        internal QueryParam(string id, DataType dataType, string value, bool generated)
        {
            // _id starts null, so a non-null id also sets Caption to the id. A null id matches the
            // null field and leaves Caption null.
            Id = id;
            DataType = dataType;
            Value = value;
            _generated = generated;
        }

        public QueryParam(string id, DataType dataType, string value) : this(id, dataType, value, false)
        {
        }

        private string GetFriendlyName(string ident)
        { 
            return ident;
        }
            
        /// <summary>
        /// Converts the stored text by DataType. Integer types fall back to 0 and Bool to false.
        /// Floating types give a double when the text parses in the invariant culture, otherwise the
        /// raw string, so callers can get either type. Other types return the string as is.
        /// </summary>
        public object ValueAsObject
        {
            get
            {
                switch (DataType)
                {
                    case DataType.Byte:
                    case DataType.Word:
                    case DataType.Int32:
                    case DataType.Int64:
                    case DataType.Autoinc:
                        {
                            return Utils.SafeParseInt(Value, 0);
                        }
                    case DataType.Bool:
                        {
                            return Utils.SafeParseBool(Value, false);
                        }
                    case DataType.Float:
                    case DataType.Currency:
                    case DataType.BCD:
                        {
                            // Example: "1.5" gives the double 1.5, while "1,5" fails the invariant
                            // parse and comes back as the string "1,5".
                            double num = 0;
                            if (double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
                            {
                                return num;
                            }
                            return Value;
                        }
                    case DataType.Date:
                    case DataType.Time:
                    case DataType.DateTime:
                        {
                            // Date and time kinds are converted by
                            // DataUtils.InternalFormatToDateTime, which gets both the text and the
                            // kind.
                            return DataUtils.InternalFormatToDateTime(Value, DataType);
                        }
                    default: return Value;
                }
            }
        }

        /// <summary>
        /// Uses the same order as the copy constructor, so the source caption wins over the one the
        /// Id setter writes. EditorId keeps its current value.
        /// </summary>
        public void CopyFrom(QueryParam param)
        {
            Id = param.Id;
            DataType = param.DataType;
            _generated = param.IsGenerated;
            Caption = param.Caption;
            Value = param.Value;
        }

        /// <summary>
        /// Always writes id, dt as the enum's integer value, cptn and val, even when they are null.
        /// edtr is written only when EditorId is set.
        /// </summary>
        internal async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("dt", ct).ConfigureAwait(false);
            await writer.WriteValueAsync((int)DataType, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("cptn", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Caption, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("val", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Value, ct).ConfigureAwait(false);
            if (EditorId != null)
            {
                await writer.WritePropertyNameAsync("edtr", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(EditorId, ct).ConfigureAwait(false);
            }
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Expects the reader on StartObject; otherwise it throws BadJsonFormatException. Each step
        /// lands on a property name, and the matching ReadAs call fetches its value; unknown names
        /// are skipped. Values apply in file order, so an id that comes after cptn replaces the
        /// caption. WriteToJsonAsync puts id first, so its own output round-trips.
        /// </summary>
        internal async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct)
        {
            if (reader.TokenType == JsonToken.StartObject)
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject)
                {
                    switch (reader.Value.ToString())
                    {
                        case "id":
                            {
                                string id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                                Id = id;
                                break;
                            }
                        case "dt":
                            {
                                int? value = await reader.ReadAsInt32Async(ct).ConfigureAwait(false);
                                // A null dt makes value.Value throw InvalidOperationException.
                                DataType = value.Value.IntToDataType();
                                break;
                            }
                        case "cptn":
                            {
                                string caption = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                                Caption = caption;
                                break;
                            }
                        case "val":
                            {
                                string value = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                                Value = value;
                                break;
                            }
                        case "edtr":
                            {
                                string edtr = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                                EditorId = edtr;
                                break;
                            }
                        default:
                            {
                                await reader.SkipAsync(ct).ConfigureAwait(false);
                                break;
                            }
                    }
                }
            }
            else throw new BadJsonFormatException(reader.Path);

        }
    }
}
