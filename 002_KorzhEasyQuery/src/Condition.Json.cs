/*
 * Serializes a condition to JSON and reads it back, using Newtonsoft's async reader and writer.
 * WriteToJsonAsync wraps the properties in one object. Non-root conditions add their tag and only
 * the flags that differ from the defaults. Groups then write linking plus their child conditions,
 * and simple conditions write the operator id and an array of expressions. ReadFromJsonAsync must
 * start on the object's StartObject token and passes each property name to
 * ReadOnePropFromJsonAsync; every handler consumes the whole value, so the next read lands on the
 * next property name. Reading runs inside BeginUpdate/EndUpdate, so the many setter notifications
 * become one change at the end.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

using Microsoft.Extensions.DependencyInjection;

using Newtonsoft.Json;

namespace Korzh.EasyQuery
{
    partial class Condition
    {

        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await WritePropertiesToJsonAsync(writer, ct).ConfigureAwait(false);
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);            
        }

        protected virtual async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            // Root conditions write no tag or flags, so on reading they keep whatever those
            // properties already hold.
            if (!IsRoot)
            {
                await writer.WritePropertyNameAsync("tag", ct).ConfigureAwait(false);
                await writer.WriteValueAsync((int)_tag, ct).ConfigureAwait(false);

                // Flags are written only when they differ from the defaults (enabled, not
                // read-only, not parameterized, not in join), so a reader that finds no such
                // property keeps the default.
                if (!IsEnabled)
                {
                    await writer.WritePropertyNameAsync("enabled", ct).ConfigureAwait(false);
                    await writer.WriteValueAsync(false, ct).ConfigureAwait(false);
                }

                if (IsReadOnly)
                {
                    await writer.WritePropertyNameAsync("readOnly", ct).ConfigureAwait(false);
                    await writer.WriteValueAsync(IsReadOnly, ct).ConfigureAwait(false);
                }

                if (IsParameterized)
                {
                    await writer.WritePropertyNameAsync("parameterized", ct).ConfigureAwait(false);
                    await writer.WriteValueAsync(IsParameterized, ct).ConfigureAwait(false);
                }

                if (IsInJoin)
                {
                    await writer.WritePropertyNameAsync("inJoin", ct).ConfigureAwait(false);
                    await writer.WriteValueAsync(IsInJoin, ct).ConfigureAwait(false);
                }

            }

            if (IsGroup)
            {
                await writer.WritePropertyNameAsync("linking", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Linking, ct).ConfigureAwait(false);

                await writer.WritePropertyNameAsync("conds", ct).ConfigureAwait(false);
                await Conditions.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
            else
            {
                await writer.WritePropertyNameAsync("op", ct).ConfigureAwait(false);
                // This id is what SetOperatorById later looks up in the model's operator list.
                await writer.WriteValueAsync(Operator.Id, ct).ConfigureAwait(false);

                await writer.WritePropertyNameAsync("exprs", ct).ConfigureAwait(false);

                await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
                // Expressions include BaseExpr at index 0, so the array keeps the attribute first
                // and the operands after it.
                foreach (var expr in Expressions)
                {
                    await expr.WriteToJsonAsync(writer, ct).ConfigureAwait(false);

                }
                await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
            }



        }

        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {

            // Setter calls to Changed() only mark the condition as modified while the update level
            // is above zero. EndUpdate in the finally block then raises a single change, even if
            // parsing throws.
            BeginUpdate();

            try
            {
                if (reader.TokenType != JsonToken.StartObject)
                    throw new BadJsonFormatException(reader.Path);

                while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject)
                {
                    // Each loop step is expected to stop on a PropertyName token, whose Value is
                    // the name passed to the dispatcher.
                    string propName = reader.Value.ToString();

                    await ReadOnePropFromJsonAsync(reader, propName, ct).ConfigureAwait(false);                    
                }
            }
            finally
            {
                EndUpdate();
            }

        }

        internal void SetOperatorById(string opId)
        {
            // An id the model does not know falls back to Model.NullOperator rather than leaving
            // the operator null; ContainsGhosts later reports such conditions.
            var op = Model.Operators.FindById(opId);
            if (op == null)
            {
                op = Model.NullOperator;
            }
            // Assigning through the property runs SetOperator, which reshapes Expressions to the
            // operator's operand count. When "op" comes before "exprs" the list is still empty
            // here, so the expressions read afterwards are appended unchanged.
            Operator = op;
        }
            

        protected virtual async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName)
            {
                //tag must go first.
                case "tag":
                    _tag = (ConditionTag) await reader.ReadAsInt32Async(ct).ConfigureAwait(false);
                    break;

                case "disabled":                    
                    // "disabled" is the inverse spelling of "enabled"; the writer only ever
                    // produces "enabled".
                    IsEnabled = !(await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;

                case "enabled":
                    IsEnabled = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;

                case "readOnly":
                    IsReadOnly = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;

                case "parameterized":
                    IsParameterized = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;

                case "inJoin":
                    IsInJoin = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;

                case "op":
                    propName = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    SetOperatorById(propName);                 
                    break;
                    
                case "exprs":
                    // Advances from the property name onto its value, which must be the start of
                    // an array.
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    if (reader.TokenType != JsonToken.StartArray)
                        throw new BadJsonFormatException(reader.Path);

                    // Each read lands on an element's first token, and
                    // EqExpression.ReadFromJsonAsync parses one expression from there; the
                    // EndArray token ends the list.
                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                        if (reader.TokenType == JsonToken.EndArray)
                            break;

                        var expr = await EqExpression.ReadFromJsonAsync(Model, reader, ct).ConfigureAwait(false);
                        // Added directly, not through the BaseExpr setter, so no operator
                        // adjustment happens here.
                        Expressions.Add(expr);
                    }
                    break;

                case "linking":
                    Linking = (Condition.LinkType) await reader.ReadAsInt32Async(ct).ConfigureAwait(false);
                    break;
                
                case "conds":
                    // Moves onto the child list's first token before handing the reader to
                    // Conditions.ReadFromJsonAsync.
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    await Conditions.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                    break;

                default:
                    // Unknown properties are skipped together with their whole value, so extra
                    // fields don't stop loading.
                    await reader.SkipAsync(ct).ConfigureAwait(false);
                    break;
            }
        }

    }

    
}
