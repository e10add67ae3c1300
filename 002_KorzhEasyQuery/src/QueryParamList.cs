/*
 * A parameter collection that silently drops any parameter whose id Utils.TextEq matches one
 * already present. It can also generate unique ids, collect @name references from text, merge
 * another list, drop generated entries, and read or write a JSON array. FindById compares ids
 * exactly with ==, while IndexById and the duplicate check use Utils.TextEq.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EasyData;

namespace Korzh.EasyQuery
{
    public class QueryParamList : System.Collections.ObjectModel.Collection<QueryParam>
    {
        private int _lastParamNum = 0;

        /// <summary>
        /// Returns a new list on each access, so changes made to it affect no other caller.
        /// </summary>
        public static QueryParamList Empty
        {
            get { return new QueryParamList(); }
        }

        public void ResetParamIdGenerator()
        {
            _lastParamNum = 0;
        }

        /// <summary>
        /// With an empty base, the id comes from the counter, which then advances; otherwise it
        /// comes from the base made an identifier. num above 0 is appended. While FindById finds
        /// the candidate, suffix_ grows by one. Example: counter 0, num 0, Param0 taken but not
        /// Param01 gives Param01 with an empty suffix, since only values above 1 are reported. If
        /// Param01 is also taken, the result is Param02 with suffix 2.
        /// </summary>
        public string GenNextParamId(string paramIdBase, int num, out string suffix)
        {
            string param_id_ = string.IsNullOrEmpty(paramIdBase) ? "Param" + (_lastParamNum++).ToString() : Utils.StrToIdentifier(paramIdBase);
            if (num > 0)
            {
                param_id_ = param_id_ + num.ToString();
            }
            string param_base_ = param_id_;
            int suffix_ = num;
            while (FindById(param_base_) != null)
            {
                suffix_ = suffix_ + 1;
                param_base_ = param_id_ + suffix_.ToString();
            }
            suffix = suffix_ > 1 ? suffix_.ToString() : "";
            return param_base_;
        }

        public void ExtractFromExpr(string expr)
        {
            // \B before @ requires the start of text or a non-word character before @, so in "a =
            // @Id or x@y" only Id is taken. Each match becomes a parameter of Unknown type with an
            // empty value, and repeats are dropped on insert.
            var matches = Regex.Matches(expr, @"\B@(\w+)\b");

            foreach (Match match in matches)
            {
                var param    = new QueryParam(match.Value.Substring(1), DataType.Unknown, "");

                Add(param);
            }
        } 

        public void ClearGeneratedParams()
        {
            // Walks backwards so RemoveAt never shifts an entry not yet checked.
            for (var i = Count - 1; i >= 0; i--)
            {
                if (this[i].IsGenerated)
                {
                    RemoveAt(i);
                }
            }
        }

        public int IndexById(string paramId)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (Utils.TextEq(this[i].Id, paramId))
                    return i;
            }
            return -1;
        }

        public QueryParam FindById(string paramId)
        {
            return this.FirstOrDefault(x => x.Id == paramId);
        }

        protected override void InsertItem(int index, QueryParam item)
        {
            if (IndexById(item.Id) < 0)
            {
                base.InsertItem(index, item);
            }
        }

        public void CopyFrom(QueryParamList prms, bool clearFirst = false)
        {
            if (clearFirst)
            {
                Clear();
            }

            // A new id gets a fresh copy made with QueryParam.CopyFrom, so its EditorId is not
            // carried. An id found by exact match only takes the incoming value.
            foreach (QueryParam param in prms)
            {
                QueryParam thisparam = this.FindById(param.Id);
                if (thisparam == null)
                {
                    thisparam = new QueryParam();
                    thisparam.CopyFrom(param);
                    Add(thisparam);
                }
                else
                {
                    thisparam.Value = param.Value;
                }
            }
        }

        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default)
        {
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach (QueryParam param in this)
            {
                await param.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Appends to the current entries without clearing them; duplicates are dropped on insert.
        /// </summary>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {
            if (reader.TokenType == JsonToken.StartArray)
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
                {
                    QueryParam param = new QueryParam();
                    await param.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                    Add(param);
                }
            }
            else throw new BadJsonFormatException(reader.Path);
        }
    }
}
