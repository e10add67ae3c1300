using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using EasyData;
using System.Threading.Tasks;
using System.Threading;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Descibes an attribute of a <see cref="Entity"/>
    /// </summary>
    public class EntityAttr : MetaEntityAttr, IComparable<EntityAttr>
    {
        private bool _isAggregate = false;
        internal bool _isGhost = false;
        private bool _hasSubQuery = false;

        /// <summary>
        /// Null when the attribute has no entity or the entity has no model.
        /// </summary>
        public virtual DataModel Model => (Entity?.Model);

        /// <summary>
        /// The parent entity this attribute belongs to
        /// </summary>
        public new Entity Entity
        {
            get => (Entity)base.Entity;
            internal set => base.Entity = value;
        }

        /// <summary>
        /// Indicates if this entity atribute is created for in order to separate condition paths. 
        /// It appears only if value is a subquery from another entity, then proper JOINs is created.
        /// </summary>
        /// <value><c>true</c> if this instance is ghost; otherwise, <c>false</c>.</value>
        public bool IsGhost {
            get => _isGhost;
        }

        /// <summary>
        /// The default editor is registered in the model only when both exist; an attribute created
        /// without a model is not checked until a model is assigned.
        /// </summary>
        public override void OnModelAssignment()
        {
            if (DefaultEditor != null && Model != null)
            { 
                DefaultEditor.CheckInModel(Model);
            }
        }

        new public EntityAttr LookupAttr
        {
            get => (EntityAttr) base.LookupAttr;
            set => base.LookupAttr = value;
        }

        internal void ChangeKind(EntityAttrKind kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// The setter is ignored unless the attribute is virtual, so a non-virtual attribute always
        /// reports false.
        /// </summary>
        public bool HasSubQuery
        {
            get => _hasSubQuery;
            set
            {
                if (IsVirtual)
                {
                    _hasSubQuery = value;
                }
            }
        }

        /// <summary>
        /// Clears all three usage flags; there is no matching Show on attributes.
        /// </summary>
        public void Hide()
        {
            UseInResult = false;
            UseInConditions = false;
            UseInSorting = false;
        }

        protected internal EntityAttr() : this(null)
        {
        }

        /// <summary>
        /// Indicates if this entity attribute can be used in conditions.
        /// </summary>
        public bool UseInConditions { get; set; } = true;

        /// <summary>
        /// Indicates if this entity attribute can be present in the query result
        /// </summary>
		public bool UseInResult { get; set; } = true;

        /// <summary>
        /// Indicates if the query can be sorted on this attribute.
        /// </summary>
		public bool UseInSorting { get; set; } = true;

        /// <summary>
        /// A custom function name or a name of the operator (instead of comparison) that should be used when generating SQL.
        /// </summary>
        public string CustomFunc { get; set; } = "";

        /// <summary>
        /// Each constructor creates its own empty operator, editor and parameter lists, so they are
        /// never null and never shared.
        /// </summary>
        protected internal EntityAttr(Entity parentEntity, bool isVirtual = false) : base(parentEntity, isVirtual)
        {
            Operations = new OperatorList();
            Editors = new EditorsMap();
            Params = new QueryParamList();
        }

        protected internal EntityAttr(Entity parentEntity, EntityAttrKind kind) : base(parentEntity, kind)
        {
            Operations = new OperatorList();
            Editors = new EditorsMap();
            Params = new QueryParamList();
        }

        /// <summary>
        /// A virtual expression is re-parsed into Params each time it is processed, which drops any
        /// parameters added by hand.
        /// </summary>
        protected override void ProcessVirtualExpr()
        {
            ExtractParamsFromExpr();
        }

        /// <summary>
        /// List of all available operators (confitions) that can be applied on this entity attribute.
        /// </summary>
		/// <value>
        /// Operations applied to this attribute. The first in the case it is not specified explicitly in the <see cref="ConditionBase"/>.
        /// </value>
        public OperatorList Operations { get; private set; }

        /// <summary>
        /// Falls back in order: the explicit default, then the first listed operator, then the
        /// model's null operator. The last step needs a model.
        /// </summary>
        public Operator GetDefaultOperator() {
            if (_defaultOperator != null) {
                return _defaultOperator;
            }
            if (Operations.Count > 0) {
                return Operations[0];
            }
            return Model.NullOperator;
        }

        protected internal Operator _defaultOperator = null;

        public void SetDefaultOperator(Operator op) { 
            _defaultOperator = op;
        }

        /// <summary>
        /// Uses the attribute's own model when none is passed and throws if neither is available.
        /// </summary>
        public void FillOperatorsWithDefaults(DataModel model = null)
        {
            if (model == null)
                model = Model;

            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // List editors get a fixed set of equality, list and subquery operators in place of
            // the data-type defaults; any current operators are cleared first.
            if (DefaultEditor != null && DefaultEditor.Tag.Contains("LIST"))
            {
                Operations.Clear();
                Operations.AddByIDs(model, "Equal,NotEqual,InList,NotInList,InSubQuery,NotInSubQuery");
            }
            else {
                model.ListDefaultOperatorsForDataType(Operations, DataType);
            }

            // Nullable attributes also get the null-check operators in every case.
            if (IsNullable)
                Operations.AddById(model, "IsNull", "IsNotNull");
        }

		#region Value Editors (default editor is in the parent <see cref="MetaEntityAttr"/> class)

        /// <summary>
        /// Custom value editors for this attribute. 
        /// </summary>
		/// <value>
        /// Here is a place to define custom criteria editors (if you have some) for each applied operation (<see cref="Operator"/>).     
        /// </value>
        /// <remarks>
        /// If collection is empty then <see cref="DefaultEditor"/> is used either if condition doesn't specify a particular custom editor to use.
        /// </remarks>
        public EditorsMap Editors { get; private set; }

        /// <summary>
        /// Gets the value editor for a specified operator.
        /// </summary>
		/// <param name="op">The operator.</param>
		/// <returns></returns>
        public virtual ValueEditor GetValueEditor(Operator op, int operandIndex)
        {
            // An operand with an unknown data type takes the attribute's data type.
            Operand opd = op.GetOperand(operandIndex);
            DataType valType = opd.DataType;
            if (opd.DataType == DataType.Unknown)
                valType = DataType;

            // Subquery operands always get a new subquery editor, whatever editor the operand
            // holds.
            var editor = (opd.Kind == DataKind.Query) 
                ? new SubQueryValueEditor() 
                : opd.Editor;

            // Editor search order: the operand's own editor, then the operator's default operand
            // editor, then this attribute's editor map, then the base default for the type.
            if (editor == null)
            {
                editor = op.DefaultOperand.Editor; //<Operator> ValueEditor
                if (editor == null) 
                { 
                    editor = Editors.FindEditor(op, valType);//< AttrEditor for Operator and Type
                }

                if(editor == null)
                {
                    editor = base.GetValueEditor(valType);   //<AttrEditor
                }
            }

            // Multiselect is set on every returned list editor, so a shared editor instance
            // changes state with each call.
            if (editor is ListValueEditor listEditor)
            {
                listEditor.Multiselect = opd.Kind == DataKind.List;
            }

            return editor;
        }

        #endregion

        /// <summary>
        /// Custom name prefix for 
        /// </summary>
        /// <returns></returns>
        public virtual string GetParamIdBase()
        {
            return "param";
        }

        /// <summary>
        /// The list of parameters that attribute expression can have. 
        /// </summary>
		/// <value>
        /// Use this property if you have virtual attributes (with params) 
		/// that can be used for constructing a query on-the fly.
        /// </value>
		/// <example>
        /// <code>
        /// var usersCityEntAttr = new EntityAttr(users, true);
        /// usersCityEntAttr.Expr = @"[Countries].[Code] || ' ' || [Cities].[Name]";
        /// usersCityEntAttr.Params.Add(new QueryParam("Countries.Code", DataType.String));
        /// usersCityEntAttr.Params.Add(new QueryParam("Cities.Name", DataType.String));
        /// usersCityEntAttr.UseInResult = false;
        /// for (int i = 0; i &lt; 10; i++)
        /// {
        ///     QueryParam userCityQueryParam = new QueryParam("Countries.Code");
        ///     userCityQueryParam.ParentAlias = String.Format("ut");
        ///     userCityQueryParam.ChildAlias = String.Format("ut{0}", i);
        ///     userCityQueryParam.PropName = "Code";
        ///     if (i &gt; 0)
        ///         usersCityEntAttr.Params[0].SubParams.Add(userCityQueryParam);
        ///     else
        ///         usersCityEntAttr.Params[0].SubParams.Add(new QueryParam("userCity0", true));
        /// 
        ///     QueryParam usersCityQueryParam = new QueryParam("Cities.Name");
        ///     usersCityQueryParam.ParentAlias = String.Format("ut{0}", i);
        ///     usersCityQueryParam.ChildAlias = "uc";
        ///     usersCityQueryParam.PropName = "Name";
        ///     usersCityEntAttr.Params[1].SubParams.Add(userCityQueryParam);
        /// }
        /// Conditions conditions = q.Conditions.AddNew();
        /// conditions.Add(usersCityEntAttr, new Operator(OpCode.Equal));
        /// ConditionItem conditionItem = conditions.Items[0].AsSimple;
        /// conditionItem.Operands[0].AsString = "BELARUS";
        /// conditionItem.Operands[1].AsString = "MOSCOW";
        /// </code>
        /// </example>
        public QueryParamList Params { get; private set; }

        /// <summary>
        /// True for both extracted and hand-added parameters.
        /// </summary>
        public virtual bool HasParams() => Params.Count > 0;

        /// <summary>
        /// Extracts the query parameters from expression. For string expressions.
        /// </summary>
        protected virtual void ExtractParamsFromExpr()
        {
            // Params are cleared even when Expr is empty, so an empty expression leaves no
            // parameters.
            Params.Clear();
            if (!string.IsNullOrEmpty(Expr)) Params.ExtractFromExpr(Expr);
        }

        /// <summary>
        /// Copies data from another EntityAttr
        /// </summary>
        /// <param name="attr">Source EntityAttr</param>
        public virtual void CopyFrom(EntityAttr attr)
        {
            // Editors and Params are not copied here.
            base.CopyFrom(attr);
            CustomFunc = attr.CustomFunc;
            IsAggregate = attr.IsAggregate;
            Operations.CopyFrom(attr.Operations);
            UseInConditions = attr.UseInConditions;
            UseInResult = attr.UseInResult;
            UseInSorting = attr.UseInSorting;
            IsAggregate = attr.IsAggregate;
        }

        #region IComparable interface

        /// <summary>
        /// Orders attributes by caption, ignoring case.
        /// </summary>
        int IComparable<EntityAttr>.CompareTo(EntityAttr attr)
        {
            return Caption.CompareToCI(attr.Caption);
        }

        #endregion
        
        /// <summary>
        /// Like HasSubQuery, the setter takes effect only on virtual attributes.
        /// </summary>
        public bool IsAggregate {
            get => _isAggregate;
            set
            {
               if (IsVirtual) {
                    _isAggregate = value;
                }
            }
        }

        /// <summary>
        /// Can be overriden to add additional query parameters. Usefull when defining virtual (calculatable) entity attributes.
        /// </summary>
        /// <param name="paramList">new parameter to add.</param>
        public virtual void AddParamsTo(QueryParamList paramList)
        {
        }

        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct)
        {                       
            await base.WritePropertiesToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);

            // "subq" is written only when true; when absent on read, the flag stays false.
            if (HasSubQuery)
            {
                await writer.WritePropertyNameAsync("subq", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(HasSubQuery, ct).ConfigureAwait(false);
            }

            await writer.WritePropertyNameAsync("uir", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(UseInResult, ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("uic", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(UseInConditions, ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("uis", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(UseInSorting, ct).ConfigureAwait(false);

            if (_defaultOperator != null)
            {
                await writer.WritePropertyNameAsync("dfop", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(_defaultOperator.Id, ct).ConfigureAwait(false);
            }

            // "opg" is always written as Custom and has no matching case when read.
            await writer.WritePropertyNameAsync("opg", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(OperatorGroupKind.Custom, ct).ConfigureAwait(false); // it was saved in old versions: there is no now the OpsGroups control 

            // Operators are stored by id and resolved against the model on read.
            await writer.WritePropertyNameAsync("ops", ct).ConfigureAwait(false);
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);

            foreach (var op in Operations)
            {
                await writer.WriteValueAsync(op.Id, ct).ConfigureAwait(false);
            }

            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);

            if (Params.Count > 0)
            {
                await writer.WritePropertyNameAsync("prms", ct).ConfigureAwait(false);
                await Params.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }

            // The expression and custom function are written only when ProcessExpr is set;
            // CustomFunc is skipped when empty.
            if (rwOptions.Contains(BitOptions.ProcessExpr))
            {
                await writer.WritePropertyNameAsync("expr", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Expr, ct).ConfigureAwait(false);

                if (!string.IsNullOrEmpty(CustomFunc))
                {
                    await writer.WritePropertyNameAsync("cfunc").ConfigureAwait(false);
                    await writer.WriteValueAsync(CustomFunc, ct).ConfigureAwait(false);
                }
            }
        }

        protected override async Task ReadPropertyFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName) {
                case "subq":
                    HasSubQuery = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                case "uir":
                    UseInResult = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                case "uic":
                    UseInConditions = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                case "uis":
                    UseInSorting = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                case "dfop":
                    {
                        // Model is dereferenced without a check, so the attribute must belong to a
                        // model before it is read. An unknown id sets the default operator to
                        // null.
                        var store = Model.Operators;
                        propName = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                        _defaultOperator = store.FindById(propName);
                    }
                    break;
                case "ops":
                    // This moves onto the array start, and the loop then reads ids until the end
                    // of the array.
                    await reader.ReadAsync(ct).ConfigureAwait(false); // Start Array
                    while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
                    {
                        string opId = reader.Value.ToString();
                        // Unknown ids are skipped, so the list keeps only operators the model
                        // knows. Ids are appended to the current list, not replacing it.
                        var op = Model.Operators.FindById(opId);
                        if (op != null)
                        {
                            Operations.Add(op);
                        }
                    }
                    break;
                case "prms":
                    // Moves onto the object start before Params reads its body.
                    await reader.ReadAsync(ct).ConfigureAwait(false); // Start Object
                    await Params.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                    break;
                case "expr":
                    Expr = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "cfunc":
                    CustomFunc = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                default:
                    await base.ReadPropertyFromJsonAsync(reader, propName, ct).ConfigureAwait(false);
                    // After the base reads the editor, an older special date-time editor is
                    // converted. The converted editor is set without the usual model check.
                    if (propName == "edtr")
                    {
                        // obsolete: some earlier versions had "edtr" : "DATETIMERANGE"
                        var newEditor = Model.ConvertOldSpecialDateTimeEditor(DefaultEditor);
                        SetDefaultEditorWithoutChecking(newEditor);
                    }
                    break;
            }
        }
    }
}
