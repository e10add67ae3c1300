using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using EasyData;

using Korzh.Utils;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// The data model queries are built over: a tree of entities with attributes, the operators and
    /// aggregate functions conditions and columns may use, and the value editors. A new model holds a
    /// default set of operators and aggregate functions; loading a model file replaces the operators.
    /// </summary>
    public class DataModel : MetaData
    {
        public class Error : Exception
        {
            public Error(string msg) : base(msg) { }
        }

        public static readonly int LastXmlFormatVersion = 5;

        public static readonly OperatorGroup CommonOperatorGroup = new OperatorGroup("Common", (DataType[])Enum.GetValues(typeof(DataType)));

        public static readonly OperatorGroup StringOperatorGroup = new OperatorGroup("String", new[] { DataType.String });

        public static readonly OperatorGroup RangeOperatorGroup = new OperatorGroup("Range", DataTypeList.RangeDataTypes);

        public static readonly OperatorGroup BoolOperatorGroup = new OperatorGroup("Bool", new[] { DataType.Bool });

        /// <summary>
        /// Operators of this group are not listed for any known data type; attributes get them by id.
        /// </summary>
        public static readonly OperatorGroup SpecialOperatorGroup = new OperatorGroup("Special", new[] { DataType.Unknown });

        public static readonly OperatorGroupList OperatorGroups = new OperatorGroupList(new[] {
            CommonOperatorGroup, StringOperatorGroup, RangeOperatorGroup, BoolOperatorGroup, SpecialOperatorGroup });

        private int _loadingLevel;

        static DataModel()
        {
            ValueEditor.RegisterCreator(new EqValueEditorCreator());
        }

        public DataModel()
        {
            Operators = new OperatorStore(this);
            EntityRoot = CreateEntity(null);
            NullOperator = new Operator(this, "", "", "{expr1}", "{expr1}");
            AddDefaultOperators();
            AddDefaultAggrFunctions();
        }

        public string Name { get; set; } = "";

        public string Description { get; set; } = "";

        public string CustomInfo { get; set; } = "";

        public string FilePath { get; set; }

        public string DefQueryFilePath { get; set; } = "";

        public int ModelVersion { get; set; }

        public int FormatVersionXml { get; set; } = LastXmlFormatVersion;

        public int _maxEntAttrId;

        public Dictionary<string, string> DMEOptions { get; } = new Dictionary<string, string>();

        public DisplayFormatStore DisplayFormats { get; } = new DisplayFormatStore();

        public Entity EntityRoot { get; }

        public OperatorStore Operators { get; }

        public AggrFunctionList AggrFunctions { get; } = new AggrFunctionList();

        /// <summary>
        /// Stands in a condition whose operator is unknown to the model.
        /// </summary>
        public Operator NullOperator { get; }

        public TextStorage Texts => TextResources.GetTexts();

        public event EventHandler ModelChanged;

        private void AddOperator(string id, string caption, string expr, string mainText, OperatorGroup group,
            DataKind kind = DataKind.Scalar, DataType operandType = DataType.Unknown, string constFormat = "{const}")
        {
            var format = "{expr1} [[" + mainText + "]]" + (expr.Contains("{expr3}") ? " {expr2} and {expr3}" : expr.Contains("{expr2}") ? " {expr2}" : "");
            var op = new Operator(this, id, caption, expr, format) {
                Group = group, ConstValueFormat = constFormat, IsRange = expr.Contains("{expr3}")
            };
            op.DefaultOperand.Kind = kind;
            op.DefaultOperand.DataType = operandType;
            Operators.Add(op);
        }

        private void AddDefaultOperators()
        {
            AddOperator(OperatorId.Equal, "is equal to", "{expr1} = {expr2}", "is equal to", CommonOperatorGroup);
            AddOperator(OperatorId.NotEqual, "is not equal to", "{expr1} <> {expr2}", "is not equal to", CommonOperatorGroup);
            AddOperator(OperatorId.LessThan, "is less than", "{expr1} < {expr2}", "is less than", RangeOperatorGroup);
            AddOperator(OperatorId.LessOrEqual, "is less than or equal to", "{expr1} <= {expr2}", "is less than or equal to", RangeOperatorGroup);
            AddOperator(OperatorId.GreaterThan, "is greater than", "{expr1} > {expr2}", "is greater than", RangeOperatorGroup);
            AddOperator(OperatorId.GreaterOrEqual, "is greater than or equal to", "{expr1} >= {expr2}", "is greater than or equal to", RangeOperatorGroup);
            AddOperator(OperatorId.Between, "is between", "{expr1} BETWEEN {expr2} AND {expr3}", "is between", RangeOperatorGroup);
            AddOperator(OperatorId.StartsWith, "starts with", "{expr1} LIKE {expr2}", "starts with", StringOperatorGroup, operandType: DataType.String, constFormat: "{const}{ws}");
            AddOperator(OperatorId.NotStartsWith, "does not start with", "{expr1} NOT LIKE {expr2}", "does not start with", StringOperatorGroup, operandType: DataType.String, constFormat: "{const}{ws}");
            AddOperator(OperatorId.Contains, "contains", "{expr1} LIKE {expr2}", "contains", StringOperatorGroup, operandType: DataType.String, constFormat: "{ws}{const}{ws}");
            AddOperator(OperatorId.NotContains, "does not contain", "{expr1} NOT LIKE {expr2}", "does not contain", StringOperatorGroup, operandType: DataType.String, constFormat: "{ws}{const}{ws}");
            AddOperator(OperatorId.InList, "is in list", "{expr1} IN ({expr2})", "is in list", CommonOperatorGroup, DataKind.List);
            AddOperator(OperatorId.NotInList, "is not in list", "{expr1} NOT IN ({expr2})", "is not in list", CommonOperatorGroup, DataKind.List);
            AddOperator(OperatorId.IsTrue, "is true", "{expr1} = 1", "is true", BoolOperatorGroup);
            AddOperator(OperatorId.NotTrue, "is false", "{expr1} = 0", "is false", BoolOperatorGroup);
            AddOperator(OperatorId.IsNull, "is empty", "{expr1} IS NULL", "is empty", SpecialOperatorGroup);
            AddOperator(OperatorId.IsNotNull, "is not empty", "{expr1} IS NOT NULL", "is not empty", SpecialOperatorGroup);
            AddOperator(OperatorId.InSubQuery, "is in subquery", "{expr1} IN ({expr2})", "is in subquery", SpecialOperatorGroup, DataKind.Query);
            AddOperator(OperatorId.NotInSubQuery, "is not in subquery", "{expr1} NOT IN ({expr2})", "is not in subquery", SpecialOperatorGroup, DataKind.Query);
        }

        private void AddDefaultAggrFunctions()
        {
            var rangeTypes = DataTypeList.RangeDataTypes.ToArray();
            AggrFunctions.Add(new AggrFunctionDescriptor { Id = "SUM", Caption = "Sum", Expr = "SUM({expr1})", AppliedTo = rangeTypes });
            AggrFunctions.Add(new AggrFunctionDescriptor { Id = "AVG", Caption = "Average", Expr = "AVG({expr1})", AppliedTo = rangeTypes });
            AggrFunctions.Add(new AggrFunctionDescriptor { Id = "MIN", Caption = "Minimum", Expr = "MIN({expr1})", AppliedTo = rangeTypes });
            AggrFunctions.Add(new AggrFunctionDescriptor { Id = "MAX", Caption = "Maximum", Expr = "MAX({expr1})", AppliedTo = rangeTypes });
            AggrFunctions.Add(new AggrFunctionDescriptor { Id = "COUNT", Caption = "Count", Expr = "COUNT({expr1})" });
            AggrFunctions.Add(new AggrFunctionDescriptor { Id = "CNTDST", Caption = "Count distinct", Expr = "COUNT(DISTINCT {expr1})" });
        }

        /// <summary>
        /// Empties the model (entities, operators, editors, formats, options) before a load.
        /// </summary>
        public void Clear()
        {
            Name = Description = CustomInfo = DefQueryFilePath = "";
            EntityRoot.Attributes.Clear();
            EntityRoot.SubEntities.Clear();
            Operators.Clear();
            Editors.Clear();
            DisplayFormats.Clear();
            DMEOptions.Clear();
            _maxEntAttrId = 0;
        }

        /// <summary>
        /// While a model loads, OnModelChanged raises nothing; OnModelLoaded ends the load.
        /// </summary>
        public void InitModelLoading()
        {
            _loadingLevel++;
        }

        public void OnModelLoaded()
        {
            if (_loadingLevel > 0)
                _loadingLevel--;
        }

        public void OnModelChanged()
        {
            if (_loadingLevel == 0)
                ModelChanged?.Invoke(this, EventArgs.Empty);
        }

        public Entity CreateEntity(Entity parent)
        {
            return parent == null ? new Entity(this) : new Entity(parent);
        }

        /// <summary>
        /// Makes an attribute for the descriptor's entity; the caller adds it to the entity.
        /// </summary>
        public EntityAttr CreateEntityAttr(EntityAttrDescriptor desc)
        {
            return new EntityAttr(desc.Parent) {
                UseInConditions = desc.UseInConditions,
                UseInResult = desc.UseInResult,
                UseInSorting = desc.UseInSorting
            };
        }

        public override MetaEntity CreateEntityCore(MetaEntity parent)
        {
            return CreateEntity((Entity)parent);
        }

        public override MetaEntityAttr CreateEntityAttrCore(MetaEntity parent)
        {
            return CreateEntityAttr(new EntityAttrDescriptor { Parent = (Entity)parent });
        }

        /// <summary>
        /// An attribute for an id the model does not know; it belongs to no entity's list, so
        /// queries that use it can be loaded, validated and cleaned up.
        /// </summary>
        public EntityAttr CreateGhostAttribute(string attrId)
        {
            var attr = new EntityAttr(EntityRoot) { Id = attrId, Caption = attrId };
            attr._isGhost = true;
            return attr;
        }

        public EntityAttr FindEntityAttr(string attrId)
        {
            return EntityRoot.FindAttributeById(attrId);
        }

        public Operator CreateOperator()
        {
            return new Operator(this);
        }

        /// <summary>
        /// Drops a removed operator from the attributes that listed it.
        /// </summary>
        public void DeleteOperator(Operator op)
        {
            EntityRoot.Scan(null, attr => {
                attr.Operations.Remove(op);
                if (attr._defaultOperator == op)
                    attr._defaultOperator = null;
            });
        }

        public Query CreateQuery(Query parent)
        {
            return new Query(this, parent);
        }

        /// <summary>
        /// Adds the model's operators that apply to the data type and are not in the list yet.
        /// </summary>
        public void ListDefaultOperatorsForDataType(OperatorList list, DataType dataType)
        {
            foreach (var op in Operators) {
                if (op.AppliedTypes.Contains(dataType) && list.FindById(op.Id) == null)
                    list.Add(op);
            }
        }

        /// <summary>
        /// Editors of older files need no conversion in this version: the editor is returned as it is.
        /// </summary>
        public ValueEditor ConvertOldSpecialDateTimeEditor(ValueEditor editor)
        {
            return editor;
        }

        public void EnsureEditorExistance(ValueEditor editor)
        {
            if (editor != null && Editors.FindById(editor.Id) == null)
                Editors.Add(editor);
        }

        /// <summary>
        /// Old macros are written ${Name}; current ones ${{Name}}.
        /// </summary>
        public bool IsOldMacro(string val)
        {
            return val != null && OldMacroRegex.IsMatch(val) && !Utils.MacroRegex.IsMatch(val);
        }

        private static readonly System.Text.RegularExpressions.Regex OldMacroRegex = new System.Text.RegularExpressions.Regex(@"\$\{(\w+)\}");

        public string ToNewMacrosFormat(string val)
        {
            return IsOldMacro(val) ? OldMacroRegex.Replace(val, "${{$1}}") : val;
        }

        public string FixDefaultValues(string val)
        {
            return ToNewMacrosFormat(val);
        }

        /// <summary>
        /// Puts the given texts in place of the ${{False}} and ${{True}} macros and, with resolveDates,
        /// the date in internal form in place of each special date macro.
        /// </summary>
        public void ProcessDefaultMacros(StringBuilder sb, bool resolveDates, string falseText, string trueText)
        {
            sb.Replace("${{False}}", falseText).Replace("${{True}}", trueText);
            if (resolveDates) {
                foreach (var name in Enum.GetNames(typeof(SpecialDateTime)))
                    sb.Replace("${{" + name + "}}", DataUtils.DateTimeToInternalFormat(Utils.GetSpecialDateByName(name, false), DataType.Date));
            }
        }

        public void LoadFromXmlFile(string path)
        {
            new DataModelXmlSerializer().LoadFromFile(this, path);
        }

        public async Task LoadFromJsonFileAsync(string path, CancellationToken ct = default)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true)) {
                await LoadFromJsonStreamAsync(stream, ct).ConfigureAwait(false);
            }
            FilePath = path;
        }

        public async Task LoadFromJsonStreamAsync(Stream stream, CancellationToken ct = default)
        {
            using (var reader = new JsonTextReader(new StreamReader(stream, Encoding.UTF8))) {
                await ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
            }
        }

        public async Task LoadFromJsonStringAsync(string json, CancellationToken ct = default)
        {
            using (var reader = new JsonTextReader(new StringReader(json))) {
                await ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Writes the whole model, attribute expressions included.
        /// </summary>
        public async Task<string> SaveToJsonStringAsync(CancellationToken ct = default)
        {
            var sw = new StringWriter();
            using (var writer = new JsonTextWriter(sw)) {
                await WriteToJsonAsync(writer, (ulong)ModelReadWriteOptions.Defaults | BitOptions.ProcessExpr, ct).ConfigureAwait(false);
            }
            return sw.ToString();
        }

        private async Task WriteToJsonAsync(JsonWriter writer, BitOptions options, CancellationToken ct)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("name", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Name, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("desc", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Description, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("vers", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(ModelVersion, ct).ConfigureAwait(false);
            // Editors and operators go first: attributes refer to them by id.
            await writer.WritePropertyNameAsync("editors", ct).ConfigureAwait(false);
            var editors = new JArray();
            foreach (var editor in Editors)
                editors.Add(editor.ToJsonObject());
            await editors.WriteToAsync(writer, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("operators", ct).ConfigureAwait(false);
            await Operators.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("aggrFuncs", ct).ConfigureAwait(false);
            await AggrFunctions.WriteToJsonAsync(writer, options, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("entroot", ct).ConfigureAwait(false);
            await EntityRoot.WriteToJsonAsync(writer, options, ct).ConfigureAwait(false);
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        private async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct)
        {
            await reader.ReadAsync(ct).ConfigureAwait(false);
            if (reader.TokenType != JsonToken.StartObject)
                throw new BadJsonFormatException(reader.Path);
            Clear();
            InitModelLoading();
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject) {
                switch (reader.Value.ToString()) {
                    case "id": Id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                    case "name": Name = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                    case "desc": Description = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                    case "vers": ModelVersion = await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0; break;
                    case "editors":
                        await reader.ReadAsync(ct).ConfigureAwait(false);
                        foreach (JObject obj in await JArray.LoadAsync(reader, ct).ConfigureAwait(false)) {
                            var editor = ValueEditor.CreateFromJsonObject(obj);
                            if (editor != null)
                                Editors.Add(editor);
                        }
                        break;
                    case "operators":
                        await reader.ReadAsync(ct).ConfigureAwait(false);
                        await Operators.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                        break;
                    case "aggrFuncs":
                        await reader.ReadAsync(ct).ConfigureAwait(false);
                        await AggrFunctions.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                        break;
                    case "entroot":
                        await reader.ReadAsync(ct).ConfigureAwait(false);
                        await EntityRoot.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                        break;
                    default: await reader.SkipAsync(ct).ConfigureAwait(false); break;
                }
            }
            OnModelLoaded();
            OnModelChanged();
        }
    }
}
