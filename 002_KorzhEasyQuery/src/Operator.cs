/*
 * Describes query condition operators and their JSON form, plus lists that find them by id and
 * groups that limit which data types they apply to. An Operator holds an expression template whose
 * {exprN} placeholders fix its operand count, a display format, a default operand and per-position
 * operands; assigning a group replaces its applied data types. OperatorStore holds a model's
 * operators, reads and writes them as a JSON array creating each through the model, and notifies
 * the model when one is removed. OperatorGroupList resolves group names case-insensitively, which
 * Operator uses while reading its "group" property.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using EasyData;

namespace Korzh.EasyQuery
{
    public class Operator
    {
        private OperandList _operands = null;
        private Operand _defaultOperand = null;
        /// <summary>
        /// Two until an expression is parsed; CalcNumberOfOperands overwrites it.
        /// </summary>
        private int _operandNumber = 2;
        internal String _expr;
        private OperatorGroup _group = null;

        private DataTypeList _appliedTypes = null;

        /// <summary>
        /// Template for constant values, stored in JSON as "cfmt".
        /// </summary>
        public string ConstValueFormat { get; set; } = "{const}";

        /// <summary>
        /// Starts with every DataType value applied and a default operand of unknown type, so an
        /// operator without a group accepts any type; id, expression and formats stay unset until
        /// the JSON reader or the other constructor fills them.
        /// </summary>
        protected internal Operator(DataModel model)
        {
            Model = model;

            _appliedTypes = new DataTypeList();

            _operands = new OperandList(model);

            _defaultOperand = new Operand(model, DataType.Unknown, DataKind.Scalar, null);
            _defaultOperand.Name = "Defaults";
           
            IsRange = false;

            _appliedTypes.AddRange((DataType[])Enum.GetValues(typeof(DataType)));
        }
        
        protected internal Operator(DataModel model, string id, String aCaption, String aExpr, String aDisplayFormat)
            : this(model)
        {
            this.Id = id;
            this.Caption = aCaption;
            _expr = aExpr; 
            DisplayFormat = aDisplayFormat;
            // The operand count is derived from the expression, so this must run after _expr is
            // assigned.
            CalcNumberOfOperands();
        }
        public OperandList Operands => _operands;

        public Operand DefaultOperand => _defaultOperand;

        /// <summary>
        /// Positions are one-based: 1..Count map to Operands[0..Count-1], and anything else,
        /// including 0, falls back to DefaultOperand.
        /// </summary>
        public Operand GetOperand(int operandIndex)
        {
            if (operandIndex > 0 && operandIndex <= Operands.Count)
            {
                return Operands[operandIndex - 1];
            }
            else
                return DefaultOperand;
        }


        public bool IsRange { get; set; }

        public DataModel Model { get; set; }

        /// <summary>
        /// Counts consecutive placeholders "{expr2", "{expr3", ... in the expression, taking the
        /// first as given and stopping at the first gap. Example: "{expr1} between {expr2} and
        /// {expr3}" finds 2 and 3, misses 4, so n ends at 4 and the count is 3; with only "{expr1}"
        /// n stops at 2 and the count is 1.
        /// </summary>
        protected void CalcNumberOfOperands()
        {
            int n = 1;

            int k;
            do
            {
                n = n + 1;
                k = _expr.IndexOf("{expr" + n);
            } while (k >= 0);
            _operandNumber = n-1;
        }

        public String Id { get; set; }

        public String Caption { get; set; }

        public String DisplayFormat { get; set; }

        public String MainText
        {
            get
            {
                // Takes the trimmed text between the first "[[" and the next "]]" of
                // DisplayFormat, which must contain that pair. Example: "{expr1} [[is equal to]]
                // {expr2}" yields "is equal to", while "[[ ]]" is blank and Caption is returned.
                int i = DisplayFormat.IndexOf("[[");
                int j = DisplayFormat.IndexOf("]]", i + 2);
                String s = DisplayFormat.Substring(i + 2, j - i - 2).Trim();
                if (s != "")
                  return s;
                else
                    return Caption;
            }
        }

        public int OperandNumber
        {
            get
            {
                return _operandNumber;
            }
        }

        public String Expr
        {
            get { return _expr; }
            set
            {
                // Operands are recounted only when the text actually changes.
                if (_expr != value)
                {
                    _expr = value;
                    CalcNumberOfOperands();
                }
            }
        }

        public String MathSymbol
        {
            get
            {
                // Known comparison ids map to SQL-style symbols; any other id shows its display
                // text.
                if (Id.Equals("Equal")) return "=";
                else if (Id.Equals("NotEqual")) return "<>";
                else if (Id.Equals("LessThan")) return "<";
                else if (Id.Equals("LessThan")) return "<";
                else if (Id.Equals("LessOrEqual")) return "<=";
                else if (Id.Equals("GreaterThan")) return ">";
                else if (Id.Equals("GreaterOrEqual")) return ">=";
                else
                  return MainText;
            }
        }  
        
        public bool IsCondition { get; set; }

        public OperatorGroup Group
        {
            get
            {
                return _group;
            }
            set
            {
                // A group's types replace the applied list; assigning null keeps the current list.
                _group = value;
                if (_group != null)
                {
                    _appliedTypes.Clear();
                    _appliedTypes.InsertRange(0, _group.AppliedTypes);
                }
            }
        }

        public DataTypeList AppliedTypes => _appliedTypes;

        public bool CaseInsensitive { get; set; }

        public override String ToString()
        {
            return this.Id;
        }

        /// <summary>
        /// Expects the reader on the object's start token and returns on its matching end token;
        /// each property name is dispatched by key, and any other token inside the object throws
        /// BadJsonFormatException.
        /// </summary>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default(CancellationToken))
        {
            if (reader.TokenType != JsonToken.StartObject)
            {
                throw new BadJsonFormatException(reader.Path);
            }

            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject)
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    var propName = reader.Value.ToString();
                    switch (propName)
                    {
                        case "id":
                            Id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            break;
                        case "cptn":
                            Caption = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            break;
                        case "expr":
                            Expr = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            break;
                        case "fmt":
                            DisplayFormat = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            break;
                        case "cfmt":
                            ConstValueFormat = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            break;
                        case "kind":
                            // The default operand's kind arrives in integer form.
                            DefaultOperand.Kind = (DataKind)await reader.ReadAsInt32Async(ct).ConfigureAwait(false);
                            break;
                        case "isRange":
                            IsRange = (bool)await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false);
                            break;
                        case "caseIns":
                            CaseInsensitive = (bool)await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false);
                            break;
                        case "editor":
                            var edit = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            DefaultOperand.SetEditorById(edit);
                            break;
                        case "group":
                            // Names match case-insensitively; an unknown name falls back to the
                            // string group for the four text-matching ids and to the common group
                            // otherwise. Since assigning Group replaces AppliedTypes, a "dtypes"
                            // property read after this overrides the group's types, while one read
                            // before is overwritten.
                            var groups = DataModel.OperatorGroups;
                            var groupName = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                            var grp = groups.FindByName(groupName);
                            if (grp != null) Group = grp; else
                            if (Id == "StartsWith" || Id == "NotStartsWith" || Id == "Contains" || Id == "NotContains")
                            {
                                Group = DataModel.StringOperatorGroup;
                            } else 
                            {
                                Group = DataModel.CommonOperatorGroup;
                            }
                            break;
                        case "cond":
                            IsCondition = (bool)await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false);
                            break;
                        case "defOperand":
                             // Moves onto the nested object's start token, where DefaultOperand's
                             // reader expects to begin.
                             await reader.ReadAsync(ct).ConfigureAwait(false);
                             await DefaultOperand.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                             break;
                        case "dtypes":
                             // Moves to the array start; any other token is a format error.
                             await reader.ReadAsync();
                             if (reader.TokenType != JsonToken.StartArray)
                                throw new BadJsonFormatException(reader.Path);

                            int? type;
                            // ReadAsInt32Async returns null at EndArray, which ends the loop. The
                            // types read replace the list already present.
                            AppliedTypes.Clear();
                            while ((type = await reader.ReadAsInt32Async(ct).ConfigureAwait(false)) != null)
                            {
                                AppliedTypes.Add((DataType)type.Value);
                            }
                            break;
                        case "operands":
                            await Operands.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                            break;
                        default:
                            // Unknown properties, including the "pcnt" count the writer emits,
                            // advance one token; the operand count is instead recomputed when
                            // "expr" is assigned.
                            await reader.ReadAsync(ct).ConfigureAwait(false);
                            break;
                    }

                }
                else
                {
                    throw new BadJsonFormatException(reader.Path);
                }
            }
        }

        /// <summary>
        /// Writes "group" before "dtypes", so on reading back the listed types win over the
        /// group's. "isRange" and "caseIns" appear only when true and "operands" only when
        /// non-empty; absent ones read back as false or an unchanged list.
        /// </summary>
        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default(CancellationToken))
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
        
            await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("cptn", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Caption, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("expr", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Expr, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("fmt", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(DisplayFormat, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("cfmt", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(ConstValueFormat, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("kind", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(DefaultOperand.Kind, ct).ConfigureAwait(false);
            
            if (IsRange)
            {
                await writer.WritePropertyNameAsync("isRange", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(IsRange, ct).ConfigureAwait(false);
            }

            if(CaseInsensitive)
            {
                await writer.WritePropertyNameAsync("caseIns", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(CaseInsensitive, ct).ConfigureAwait(false);
            }

            await writer.WritePropertyNameAsync("pcnt", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(OperandNumber, ct).ConfigureAwait(false);

            if (Group != null)
            {
                await writer.WritePropertyNameAsync("group", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Group.Name, ct).ConfigureAwait(false);
            }
            
            await writer.WritePropertyNameAsync("cond", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(IsCondition, ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("dtypes", ct).ConfigureAwait(false);
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach(var dtype in AppliedTypes)
            {
                await writer.WriteValueAsync(dtype, ct).ConfigureAwait(false);
            }
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
            
            await writer.WritePropertyNameAsync("defOperand", ct).ConfigureAwait(false);
            await DefaultOperand.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            
            if (Operands.Count > 0)
            {
                await writer.WritePropertyNameAsync("operands", ct).ConfigureAwait(false);
                await Operands.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
            
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }
    }

    public class OperatorList : System.Collections.ObjectModel.Collection<Operator>
    {
        /// <summary>
        /// Linear scan comparing ids with ordinal string equality, returning the first match's
        /// position or -1; FindById turns that into the operator or null.
        /// </summary>
        public int IndexById(string opid)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Id == opid)
                    return i;
            return -1;
        }

        public Operator FindById(string opid)
        {
            int index = IndexById(opid);
            if (index >= 0)
                return this[IndexById(opid)];
            else
                return null;
        }


        [Obsolete("Use FindById instead")]
        public Operator FindByID(string opid)
        {
            return FindById(opid);
        }

        /// <summary>
        /// Splits on commas without trimming, so ids must match exactly, spaces included; ids the
        /// model lacks are skipped, and found operators are added even if already listed.
        /// </summary>
        public void AddByIDs(DataModel model, String ids)
        {
            char[] separators = { ',' };
            string[] items = ids.Split(separators);
            AddById(model, items);
        }

        public void AddById(DataModel model, params string[] ids)
        {
            foreach (string id in ids)
            {
                var op = model.Operators.FindById(id);
                if (op != null) Add(op);
            }
        }


        /// <summary>
        /// Looks each comma-separated id up in this list rather than the model and removes the
        /// first operator with it; unknown ids are ignored.
        /// </summary>
        public void RemoveByIDs(DataModel model, String ids)
        {
            char[] separators = { ',' };
            string[] items = ids.Split(separators);
            foreach (string id in items)
            {
                var op = FindById(id);
                if (op != null) Remove(op);
            }
        }

        /// <summary>
        /// Replaces the contents with the same Operator instances the source holds, so both lists
        /// share them.
        /// </summary>
        public void CopyFrom(OperatorList operators)
        {
            Clear();

            for (int i = 0; i < operators.Count; i++)
                Add(operators[i]);
        }
    }

    public class OperatorStore : OperatorList
    {
        private DataModel _model;

        public OperatorStore(DataModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Collection&lt;T&gt;.Remove and RemoveAt route through here, so the model's
        /// DeleteOperator runs after the item leaves the store; Clear goes through ClearItems and
        /// does not call it.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            Operator OpClassName = this[index];
            base.RemoveItem(index);
            _model.DeleteOperator(OpClassName);
        }

        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default(CancellationToken))
        {
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach(var op in this)
            {
                await op.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
        }


        /// <summary>
        /// Expects the array start token; each element must be an object and becomes a new
        /// model-created operator appended after any already stored.
        /// </summary>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default(CancellationToken))
        {
            if (reader.TokenType != JsonToken.StartArray)
                throw new BadJsonFormatException(reader.Path);

            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
            {
                if(reader.TokenType != JsonToken.StartObject)
                {
                     throw new BadJsonFormatException(reader.Path);
                }
                var op = _model.CreateOperator();
                await op.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                Add(op);
            }
        }
        
    }

    public class OperatorGroup
    {
        private string groupName;

        public string Name
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
            }
        }

        private DataTypeList appliedTypes;

        public DataTypeList AppliedTypes
        {
            get { return appliedTypes; }
        }

        public OperatorGroup(string groupName, DataType[] appliedTypes)
        {
            this.groupName = groupName;
            this.appliedTypes = new DataTypeList(appliedTypes);
        }

        /// <summary>
        /// Builds an empty list through the array constructor, then copies the given items into it,
        /// so the group does not share the caller's list.
        /// </summary>
        public OperatorGroup(string groupName, DataTypeList appliedTypes) : this(groupName, new DataType[0])
        {
            this.appliedTypes.InsertRange(0, appliedTypes);
        }

        public override string ToString()
        {
            return groupName;
        }
    }

    public class OperatorGroupList : System.Collections.ObjectModel.Collection<OperatorGroup>
    {

        public OperatorGroupList(OperatorGroup[] groups) : base(groups) { }

        /// <summary>
        /// Ordinal case-insensitive comparison on Name, returning the first match or null.
        /// </summary>
        public OperatorGroup FindByName(string groupName)
        {
            foreach (OperatorGroup g in this)
            {
                if (String.Compare(g.Name, groupName, StringComparison.OrdinalIgnoreCase) == 0) return g;
            }
            return null;
        }


    }

}
