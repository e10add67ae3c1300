using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using EasyData;
using EasyData.Aggregation;

using Korzh.Utils;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace Korzh.EasyQuery {

  /// <summary>
  /// Class <c>Query</c> represents a query /request to data defined by an entity-relationship data model.
  /// </summary>
  /// <remarks>
  /// This class creates a higher-level data model on top of the standard Entity-Relationship approach.
  /// It's name comes from EasyQuery Component and allows its user to:
  /// <list type="bullet">
  ///   <item> define a set of columns from an entity-relationship model and their sorting. </item>
  ///   <item> define a set of conditions and their groups for selecting required data. </item>
  /// </list>
  /// Note that class Query doesn't depend on any particular database.
  /// </remarks>
  public class Query
  {

    static Query() {
      EqExpression.RegisterCreator(new BasicExpressionsCreator());
    }

    /// <summary>
    /// Instatiates the new object of EasyQuery class.
    /// </summary>
    /// <remarks>The new object is empty.</remarks>
    /// <param name="model">DataModel object</param>
    /// <seealso cref="DataModel"/>
    public Query(DataModel model) : this(model, null) {
    }

    public ExpandoObject ExtraData { get; private set; } = new ExpandoObject();
    public ExpandoObject InnerData { get; private set; } = new ExpandoObject();

    public bool SyncColSortOrder { get; set; } = true;

    public bool AllowSyncColSort { get; set; } = true;

    public string ExtraColumns { get; set; } = "";

    private string _name = "";
    private string _description = "";

    public string LocaleId { get; set; } = "en-US";

    protected BitOptions DefaultReadOptions = QueryReadWriteOptions.All;
    protected BitOptions DefaultWriteOptions = QueryReadWriteOptions.Conditions + QueryReadWriteOptions.Columns + QueryReadWriteOptions.Description;

    /// <summary>
    /// Captured once, when the object is constructed, from the thread that creates the query; an
    /// event raised through TryRunWithMainSyncContext from another context is posted to this context.
    /// </summary>
    internal SynchronizationContext MainSyncContext { get; set; } = SynchronizationContext.Current;

    /// <summary>
    /// Instatiates the new object of EasyQuery class.
    /// </summary>
    /// <remarks>The new object is empty.</remarks>
    /// <param name="model">DataModel object</param>
    /// <param name="parentQuery">Owner query object. Used mainly when this query is object is a subquery.</param>
    /// <seealso cref="DataModel"/>
    public Query(DataModel model, Query parentQuery)
        : base() {
      // SetModel runs before Columns and JustSortedColumns exist, which is why it calls
      // UpdateModel on them through null-conditional access; moving the store creation above this
      // line would change that.
      SetModel(model);
      Texts = TextResources.GetTexts(null);
      Parent = parentQuery;
      Id = Guid.NewGuid().ToString();
      SortedColumns = new SortedColumnList(this);

      Columns = new QueryColumnStore(this, false);
      JustSortedColumns = new QueryColumnStore(this, true);
      DrillDowns = new DrillDownStore(this);
    }

    /// <summary>
    /// Shows the state of the object (has it been changed?) since last serialization to a file or stream.
    /// </summary>
    public bool IsModified { get; protected internal set; }

    /// <summary>
    /// Scans columns for turn off/on sync column sort order.
    /// </summary>
    /// <returns>If column ordering is not scrambled returns true</returns>
    public bool CalculateAllowSyncColSort() {
      if(JustSortedColumns.Count > 0) {
        return false;
      }
      var prevIndex = 0;
      for(int i = 0; i < Columns.Count; i++) {
        if(Columns[i].Sorting != SortDirection.None) {
          if(Columns[i].SortIndex != prevIndex) {
            return false;
          }
          prevIndex++;
        }
      }
      return true;
    }

    internal void InnerSortOrderChanged(SortOrderChangedEventArgs e) {
      OnSortOrderChanged(e);
    }

    /// <summary>
    /// Occurs after  change in sorting in columns.
    /// </summary>
    protected virtual void OnSortOrderChanged(SortOrderChangedEventArgs e) {
      TryRunWithMainSyncContext(() => SortOrderChanged?.Invoke(this, e));
      OnQueryChanged(new QueryChangedEventArgs(QueryChangePart.Sorting, e.Action, e.Column));
    }

    public event SortOrderChangedEventHandler SortOrderChanged;


    /// <summary>
    /// Occurs before any columns change.
    /// </summary>
    /// <remarks>Use it for validation or filtering the columns in the union.
    /// Set Cancel = true for cancel adding or removing any column.
    /// </remarks>
    public event ColumnsChangingEventHandler ColumnsChanging;

    /// <summary>
    /// Fires just before changing <see cref="Columns"/> 
    /// </summary>
    /// <param name="e">An object containing custom data (<see cref="QueryColumnChangingEventArgs"/>)</param>
    protected internal void OnColumnsChanging(QueryColumnChangingEventArgs e) {
      if(ColumnsChanging != null) {
        TryRunWithMainSyncContext(() => ColumnsChanging?.Invoke(this, e));
      }
    }


    /// <summary>
    /// Occurs after any columns change.
    /// </summary>
    public event ColumnsChangedEventHandler ColumnsChanged;

    /// <summary>
    /// Fires just after changing the <see cref="Columns"/>.
    /// </summary>
    /// <param name="e">An object containing custom data (<see cref="QueryChangedEventArgs"/>)</param>
    protected internal void OnColumnsChanged(QueryColumnsChangeEventArgs e) {
      if(ColumnsChanged != null) {
        TryRunWithMainSyncContext(() => ColumnsChanged?.Invoke(this.Columns, e));
      }

      OnQueryChanged(new QueryChangedEventArgs(QueryChangePart.Columns, e.Action, e.Column));
    }


    /// <summary>
    /// Occurs after any parameters of the query change (conditions, columns, models, etc.).
    /// </summary>
    public event QueryChangedEventHandler QueryChanged;

    /// <summary>
    /// Fires just after some parameters of query changed (e.g. conditions, columns, models, etc.).
    /// </summary>
    /// <param name="e">An object containing custom data (<see cref="QueryChangedEventArgs"/>)</param>
    protected internal void OnQueryChanged(QueryChangedEventArgs e) {
      // IsModified is set even while updates are suspended, so a batch of changes still marks the
      // query dirty; only the event is held back until the outermost EndUpdate.
      IsModified = true;

      // Above zero means some BeginUpdate is still open; the event is dropped rather than queued,
      // and EndUpdate raises a single default change once the level returns to zero.
      if(_updatingLevel != 0) {
        return;
      }
      if(QueryChanged != null) {
        TryRunWithMainSyncContext(() => QueryChanged?.Invoke(this, e));
      }
    }


    /// <summary>
    /// Store of a merged collection of/serialized query columns from both <see cref="SortedColumns"/> and <see cref="UnsortedColumns"/>
    /// </summary>
    public SortedColumnList SortedColumns { get; protected set; }

    /// <summary>
    /// Store of the columns not sorted while add into the query (are not involved in building the ordering SQL expression also).
    /// </summary>
    /// <remarks>Usually their <see cref="QueryColumn.ColIndex"/> property value is -1.
    /// Such columns can be added into union using UnionColumn property.</remarks>
    /// <see cref="QueryColumn"/>
    public QueryColumnStore JustSortedColumns { get; protected set; }

    public QueryColumnStore Columns { get; protected set; }
    #region Subqueries and Drilldowns

    /// <summary>
    /// Property shows if this is a subquery for another query
    /// </summary>
    public Query Parent { get; private set; }

    public virtual Entity GetParentQueryRootEntity() {
      // The base implementation always returns null.
      return null;
    }

    #endregion


    #region Creating internal objects

    /// <summary>
    /// Create new column to be included in the query
    /// </summary>
    /// <returns>new query column object</returns>
    /// <remarks>This function enables to create a custom object (inheritor of <see cref="QueryColumn"/> class</remarks>
    [Obsolete("Use CreateColumn(ColumnDescriptor desc) version")]
    public virtual QueryColumn CreateColumn(
        EqExpression expr = null,
        string caption = null,
        SortDirection sortDirection = SortDirection.None
    ) {
      var col = CreateColumnCore();
      col.Model = Model;
      col.Expr = expr;
      if(caption != null) {
        col.Caption = caption;
      }
      col.Sorting = sortDirection;
      return col;
    }

    /// <summary>
    /// Throws when the attribute id is unknown. An attribute not usable in results is swapped for
    /// its lookup attribute, so the column may end up bound to a different attribute than the one
    /// whose id was given.
    /// </summary>
    internal EntityAttr FindAttributeForColumn(string attrId) {
      var attr = Model.FindEntityAttr(attrId);
      if(attr == null) {
        throw new Error($"Can't find attribute '{attrId}'");
      }
      attr = CheckAttributeForColumn(attr);
      return attr;
    }

    internal EntityAttr CheckAttributeForColumn(EntityAttr attr) {
      if(!attr.UseInResult) {
        if(attr.LookupAttr != null) {
          attr = attr.LookupAttr;
        }
        else {
          throw new Error($"Attribute [{attr.Caption}] can't be used in columns");
        }
      }

      return attr;
    }

    /// <summary>
    /// An explicit Expr in the descriptor wins over AttrId and FuncId. If neither is given, the
    /// column is left with the Expr that CreateColumnCore produced.
    /// </summary>
    public virtual QueryColumn CreateColumn(in IColumnDescriptor desc) {
      var col = CreateColumnCore();
      col.Model = Model;
      if(desc.Expr != null) {
        col.Expr = desc.Expr;
      }
      else if(!string.IsNullOrEmpty(desc.AttrId)) {
        var attr = FindAttributeForColumn(desc.AttrId);
        var attrExpr = CreateEntityAttrExpr(attr);
        if(!string.IsNullOrEmpty(desc.FuncId)) {
          col.Expr = CreateAggrFuncExpr(desc.FuncId, attrExpr);
        }
        else {
          col.Expr = attrExpr;
        }
      }

      if(!string.IsNullOrEmpty(desc.Caption)) {
        col.Caption = desc.Caption;
      }
      col.Sorting = desc.Sorting;
      col.IsHidden = desc.IsHidden;
      return col;
    }

    public void ChangeColumnAttr( QueryColumn column, string attrId) {
      var attr = FindAttributeForColumn(attrId);
      column.Expr = CreateEntityAttrExpr(attr);
    }

    [Obsolete("Use Aggregation instead")]
    public AggregationSettings AggregateSettings => Aggregation;

    /// <summary>
    /// Created lazily: when InnerData has an "aggr" entry it is deserialized from it, otherwise
    /// empty settings are used. The result is cached, so a later change to InnerData does not
    /// affect an already created instance.
    /// </summary>
    public AggregationSettings Aggregation {
      get {
        if(_aggregateSettings == null) {
          if(JObject.FromObject(InnerData).TryGetValue("aggr", out var jsonObject)) {
            _aggregateSettings = jsonObject.ToObject<AggregationSettings>();
          }
          else {
            _aggregateSettings = new AggregationSettings();

          }
        }

        return _aggregateSettings;
      }
    }

    protected virtual QueryColumn CreateColumnCore() {
      return new QueryColumn();
    }

    /// <summary>
    /// Create a simple query <see cref="QueryColumn"/> based on the data model attribute (<see cref="EntityAttr"/>)
    /// </summary>
    /// <param name="attr">Data model attribute to use in the new column</param>
    /// <param name="caption">Caption of the new column. Optional.</param>
    /// <param name="sorting"><see cref="SortDirection"/> of the new column. Optional.</param>
    /// <returns>new QueryColumn object</returns>
    public virtual QueryColumn CreateSimpleColumn(
        EntityAttr attr,
        string caption = null,
        SortDirection sorting = SortDirection.None
    ) {
      var attrExpr = CreateEntityAttrExpr(attr);
      return CreateColumn(new ColumnDescriptor(attrExpr, null) {
        Caption = caption,
        Sorting = sorting
      });
    }

    /// <summary>
    /// Create a simple <see cref="QueryColumn"/> based on the attribute id (<see cref="EntityAttr.Id"/>)
    /// </summary>
    /// <param name="attrId">Data model attribute id to use in the new column</param>
    /// <param name="caption">Caption of the new column. Optional.</param>
    /// <param name="sorting"><see cref="SortDirection"/> of the new column. Optional.</param>
    /// <returns>new QueryColumn object</returns>
    public virtual QueryColumn CreateSimpleColumn(
        string attrId, 
        string caption = null, 
        SortDirection sorting = SortDirection.None
    ) {
      var attr = Model.FindEntityAttr(attrId);
      if(attr == null) {
        throw new Error($"Can't find attribute '{attrId}'");
      }
      return CreateSimpleColumn(attr, caption, sorting);
    }

    /// <summary>
    /// Create a aggregate <see cref="QueryColumn"/> based on the data model attribute id (<see cref="EntityAttr.Id"/>) and aggregation function id
    /// </summary>
    /// <param name="attrId">Data model attribute id to use in the new column</param>
    /// <param name="funcId">Aggregation function id. See method DataModel.AddAggrFunc.</param>
    /// <param name="caption">Caption of the new column. Optional.</param>
    /// <param name="sorting"><see cref="SortDirection"/> of the new column. Optional.</param>
    /// <returns>new QueryColumn object</returns>
    public virtual QueryColumn CreateAggregateColumn(
        string attrId,
        string funcId,
        string caption = null,
        SortDirection sorting = SortDirection.None
    ) {
      var attr = Model.FindEntityAttr(attrId);
      if(attr == null) {
        throw new Error($"Can't find attribute '{attrId}'");
      }
      var attrExpr = CreateAggrFuncExpr(funcId, CreateEntityAttrExpr(attr));
      return CreateColumn(new ColumnDescriptor(attrExpr, null) { 
        Caption = caption,
        Sorting = sorting
      });
    }

    /// <summary>
    /// Creates new EasyQuery condition group
    /// </summary>
    /// <returns>a condition group</returns>
    public virtual Condition CreateConditionGroup() {
      return new Condition(this, ConditionTag.Group);
    }

    public Condition CreateSilentConditionGroup() {
      var cond = CreateConditionGroup();
      cond._isSilent = true;
      return cond;
    }

    //Creates a root condition for new query 
    protected virtual Condition CreateRootCondition() {
      var rootCond = CreateConditionGroup();
      rootCond._isRoot = true;
      return rootCond;
    }

    // deserializaton members
    public bool UseDefaultNumericValues { get; set; }

    /// <summary>
    /// Creates an empty simple condition
    /// </summary>
    /// <returns>a simple condition</returns>
    public virtual Condition CreateSimpleCondition() {
      return new Condition(this, ConditionTag.Simple);
    }

    /// <summary>
    /// Creates a simple condition
    /// </summary>
    /// <param name="attrId">Id of data model attribute to be used in the left side of expression</param>
    /// <param name="operatorId">Id to set as comparing operator (by default uses EQUAL, e.g. "=" )</param>
    /// <param name="values">an array of strings which can be converted to a condition value.</param>
    /// <returns>a simple condition</returns>
    public Condition CreateSimpleCondition(string attrId, string operatorId = null, params string[] values) {
      var cond = CreateSimpleCondition();
      var attr = Model.FindEntityAttr(attrId);
      if(attr == null)
        throw new Error($"Can't find attribute '{attrId}'");

      // With no operator id, the attribute's first operation is used; if the attribute has none,
      // op is null and the error message shows an empty id.
      Operator op = !string.IsNullOrEmpty(operatorId) ? Model.Operators.FindById(operatorId) : attr.Operations.FirstOrDefault();
      if(op == null)
        throw new Error($"Can't find operator '{operatorId}'");

      cond.BaseExpr = CreateEntityAttrExpr(attr);
      cond.Operator = op;
      int operandNo = 1;

      // The values fill operands 1, 2, ... in order. An operand whose data type is Unknown takes
      // the attribute's data type, so a constant compared against an attribute is parsed as that
      // attribute's type.
      if(values.Length > 0) {
        foreach(string value in values) {
          Operand operand = op.GetOperand(operandNo);
          DataType dataType = operand.DataType;
          if(dataType == DataType.Unknown)
            dataType = attr.DataType;
          ConstExpr valueExpr = new ConstExpr(Model, dataType, operand.Kind, value);
          cond.SetValueExpr(operandNo, valueExpr);
          operandNo++;
        }
      }

      return cond;
    }

    /// <summary>
    /// Here the operator id is required; null or empty gives an error. The expressions are appended
    /// to the condition as given, with no base attribute expression set.
    /// </summary>
    public Condition CreateSimpleCondition(string operatorId = null, params EqExpression[] expressions) {
      Condition cond = CreateSimpleCondition();
      Operator op = !string.IsNullOrEmpty(operatorId) ? Model.Operators.FindById(operatorId) : null;
      if(op == null)
        throw new Error($"Can't find operator '{operatorId}'");

      cond.Operator = op;
      
      foreach(var expr in expressions) {
        cond.Expressions.Add(expr);
      }
      
      return cond;
    }

    public Condition CreateSimpleCondition(EntityAttr attr, Operator op, params string[] values) {
      if(attr == null)
        throw new ArgumentNullException(nameof(attr));
      if(op == null)
        throw new ArgumentNullException(nameof(op));
      var cond = CreateSimpleCondition();

      cond.BaseExpr = CreateEntityAttrExpr(attr);
      cond.Operator = op;
      int operandNo = 1;

      if(values.Length > 0) {
        foreach(string value in values) {
          Operand operand = op.GetOperand(operandNo);
          DataType dataType = operand.DataType;
          if(dataType == DataType.Unknown)
            dataType = attr.DataType;
          ConstExpr valueExpr = new ConstExpr(Model, dataType, operand.Kind, value);
          cond.SetValueExpr(operandNo, valueExpr);
          operandNo++;
        }
      }

      return cond;
    }

    /// <summary>
    /// Creates a simple condition
    /// </summary>
    /// <param name="attrId">Id of data model attribute to be used in the left side of expression</param>
    /// <param name="operatorId">Id to set as comparing operator (by default uses EQUAL, e.g. "=" )</param>
    /// <param name="values">list of EqExpression objects.</param>
    /// <returns>a simple condition</returns>
    public Condition CreateSimpleCondition(string attrId, string operatorId, params EqExpression[] values) {
      // Unlike the string-values overload, there is no fallback to the attribute's first
      // operation: the operator id must match an operator in the model.
      Condition cond = CreateSimpleCondition();

      EntityAttr attr = Model.FindEntityAttr(attrId);
      if(attr == null)
        throw new Error($"Can't find attribute '{attrId}'");

      Operator op = Model.Operators.FindById(operatorId);
      if(op == null)
        throw new Error($"Can't find operator '{operatorId}'");

      cond.BaseExpr = CreateEntityAttrExpr(attr);
      cond.Operator = op;
      int operandNo = 1;

      foreach(EqExpression val in values) {
        cond.SetValueExpr(operandNo, val);
        operandNo++;
      }

      return cond;
    }

    /// <summary>
    /// No null checks here, unlike the string-values overload with the same leading parameters.
    /// </summary>
    public Condition CreateSimpleCondition(EntityAttr attr, Operator op, params EqExpression[] exprs) {
      Condition cond = CreateSimpleCondition();

      cond.BaseExpr = CreateEntityAttrExpr(attr);
      cond.Operator = op;
      int operandNo = 1;

      foreach(EqExpression val in exprs) {
        cond.SetValueExpr(operandNo, val);
        operandNo++;
      }

      return cond;
    }

    /// <summary>
    /// Creates virtual table column node for data model entity attribute
    /// </summary>
    /// <param name="attr">Data model entity attribute</param>
    /// <returns></returns>
    public virtual EntityAttrExpr CreateEntityAttrExpr(EntityAttr attr) {
      return new EntityAttrExpr(Model, attr);
    }

    /// <summary>
    /// Creates a column of drill-down query's paretn query to be included into
    /// the expression of the this query
    /// </summary>
    /// <param name="column">Column belonging to parent query</param>
    /// <param name="name">Optional column alias for being displayed in the query builder drop-down list</param>
    /// <returns></returns> 
    public ParentColumnExpr CreateParentColumnExpr(QueryColumn column, string name = "") {
      return CreateParentColumnExpr(column.Id, name);
    }

    /// <summary>
    /// Creates a column of drill-down query's paretn query to be included into
    /// the expression of the this query
    /// </summary>
    /// <param name="columnId">Id of a column belonging to parent query</param>
    /// <param name="name">Optional column alias for being displayed in the query builder drop-down list</param>
    /// <returns></returns>
    public ParentColumnExpr CreateParentColumnExpr(string columnId, string name = "") {
      if(!IsDrillDown) {
        throw new QueryException("Current query is not drill-down");
      }

      if(Parent == null || Parent.Columns.FindById(columnId) == null) {
        throw new QueryException($"Column with id '{columnId}' does not exist in parent query");
      }

      return new ParentColumnExpr(Model, columnId) { Name = name };
    }

    /// <summary>
    /// An unknown id produces a ghost attribute instead of an error, so loading can continue;
    /// Validate later reports such ghosts and CleanUp removes them.
    /// </summary>
    public EntityAttrExpr CreateEntityAttrExpr(string attrId) {
      var attr = _model.EntityRoot.FindAttributeById(attrId);
      if(attr == null) {
        attr = _model.CreateGhostAttribute(attrId);
      }
      return CreateEntityAttrExpr(attr);
    }

    /// <summary>
    /// The base implementation always returns null.
    /// </summary>
    public virtual EntityAttrExpr CreateParentEntityAttrExpr(EntityAttr attr) {
      return null;
    }

    /// <summary>
    /// Creates aggregating expression for a data model attribute
    /// </summary>
    /// <param name="funcID">Aggregate function identifier</param>
    /// <param name="argumentExpr">Parameter of aggregate function</param>
    /// <returns>aggregate expression object</returns>
    public virtual AggrFuncExpr CreateAggrFuncExpr(string funcID, EqExpression argumentExpr) {
      return new AggrFuncExpr(Model, funcID, argumentExpr);
    }


    /// <summary>
    /// Creates a query expression.
    /// </summary>
    /// <remarks>This virtual method must be overriden in subclasses (i.e. in TEasyQuery class).</remarks>
    /// <returns>query expression object</returns>
    public virtual EqExpression CreateQueryExpr() {
      // This base class always throws.
      throw new System.NotImplementedException("Can't create a sub query expression in this class (Query). Try to use DbQuery class instead");
    }

    /// <summary>
    /// Creates a new instance of the same type of query
    /// </summary>
    /// <returns>New sub query object</returns>
    public virtual Query CreateSubQuery() {
      return new Query(Model, this);
    }

    #endregion


    #region Public properties
    /// <summary>
    /// Root group condition of the query
    /// </summary>
    /// <see cref="Condition"/>
    public virtual Condition Root {
      get {
        if(_rootGroup == null) {
          _rootGroup = CreateRootCondition();
        }
        return _rootGroup;
      }
    }

    /// <summary>
    /// A condition group containing conditions that logically linked to the query. May be used in some databases
    /// to limit the source subquery.
    /// </summary>
    /// <see cref="Condition"/>
    public Condition ExtraConditions {
      get {
        if(_extraConditions == null) {
          _extraConditions = CreateSilentConditionGroup();
        }
        return _extraConditions;
      }
    }

    /// <summary>
    /// Queried data model for the current query. 
    /// </summary>
    /// <see cref="DataModel"/>
    private DataModel _model;
    public bool IsEmpty {
      get { return Columns.Count == 0 && Root.IsEmpty; }
    }
    #endregion

    protected virtual void CheckModelObject(DataModel model) {
    }

    private string _modelId;
    public string ModelId => _modelId;

    /// <summary>
    /// Queried data model for the current query. 
    /// </summary>
    public virtual DataModel Model {
      get {
        return _model;
      }
      // Switching to a different model clears the query first, because columns and conditions
      // refer to attributes of the old model. The handler on the old model is then detached before
      // SetModel attaches one to the new model, so only one subscription stays live.
      set {
        if(_model != value) {
          if(value != null) {
            CheckModelObject(value);
          }
          Clear();
          if(_model != null) {
            _model.ModelChanged -= new EventHandler(Model_Changed);
          }
          SetModel(value);
          NotifyModelChanged();
        }
      }
    }

    protected virtual void SetModel(DataModel newModel) {
      _model = newModel;
      if(_model != null) {
        _modelId = _model.Id;
        // XML stored while no model was set is replayed here once a model arrives, and then
        // dropped so that it loads only once.
        if(serializationQueryXml != null) {
          LoadFromXmlString(serializationQueryXml, QueryReadWriteOptions.All);
          serializationQueryXml = null;
        }
        _model.ModelChanged += new EventHandler(Model_Changed);
      }
      // Null-conditional because the constructor calls SetModel before these stores are created.
      Columns?.UpdateModel();
      JustSortedColumns?.UpdateModel();
    }

    // We use this dodge in loading xmm query spec when model isn't still loaed
    protected string serializationQueryXml;

    /// <summary>
    /// Occurs only after the model is changed.
    /// </summary>
    public event EventHandler ModelChanged;

    private void Model_Changed(object sender, EventArgs e) {
      NotifyModelChanged();
    }

    private void NotifyModelChanged() {
      TryRunWithMainSyncContext(() => ModelChanged?.Invoke(this, new EventArgs()));
      OnConditionsChanged(ConditionsChangeEventArgs.Default);
    }

    /// <summary>
    /// This property gets the entire query conditions represented as a plain text.
    /// </summary>
    public string GetConditionsText(QueryTextFormats formats, string levelSpace = "") {
      return Root.GetText(formats);
    }

    /// <summary>
    /// Shortcut method for adding a new condition group to the query
    /// (Used in the condition builder).
    /// </summary>
    /// <param name="parent">a parent group (if null uses the root group)</param>
    /// <param name="index">a position in a group to place the new one. 
    /// -1 means adding as the last element of the group.</param>
    /// <returns>the new condition group object</returns>
    public Condition AddConditionGroup(Condition parent = null, int index = -1) {
      CheckDataModel();

      if(parent == null) {
        parent = Root;
      }

      Condition newGroup = CreateConditionGroup();
      // A new group is given the opposite linking of its parent, so nested groups alternate
      // between All and Any.
      newGroup.Linking = parent.Linking == Condition.LinkType.All ? Condition.LinkType.Any : Condition.LinkType.All;
      if(index < 0) {
        parent.Conditions.Add(newGroup);
      }
      else {
        parent.Conditions.Insert(index, newGroup);
      }
      return newGroup;
    }

    /// <summary>
    /// Shortcut method for adding a new column to the query
    /// (Used in the expression contractor (constructor)).
    /// </summary>
    /// <param name="desc">a descriptor of the new column.</param>
    /// <returns>the new query column object</returns>
    public QueryColumn AddColumn(in IColumnDescriptor desc) {
      var col = CreateColumn(desc);
      Columns.Add(col);
      return col;
    }

    public QueryColumn AddSimpleColumn(  string attrId, string caption = null, SortDirection sorting = SortDirection.None) {
      var col = CreateSimpleColumn(attrId, caption, sorting);
      Columns.Add(col);
      return col;
    }

    public QueryColumn AddAggregateColumn(string attrId, string funcId, string caption = null, SortDirection sorting = SortDirection.None) {
      var col = CreateAggregateColumn(attrId, funcId, caption, sorting);
      Columns.Add(col);
      return col;
    }

    /// <summary>
    /// Returns the second expression's value only when the attribute's condition is a simple Equal;
    /// any other operator, a group, or no match gives null.
    /// </summary>
    public string GetOneValueForAttr(EntityAttr attr) {
      var cond = Root.FindCondByAttr(attr);
      if(cond != null && !cond.IsGroup && cond.Operator.Id == "Equal") {
        return cond.Expressions[1].Value;
      }
      return null;
    }

    

    #region Name, Description etc.

    /// <summary>
    /// Query name for displaying to a user
    /// </summary>
    [DefaultValue("")]
    public string Name {
      get {
        return _name;
      }
      set {
        _name = value;
        OnQueryChanged(new QueryChangedEventArgs(QueryChangePart.Props, ChangeType.Update));
      }
    }

    /// <summary>
    /// Unique identifier for referencing by a client code
    /// </summary>
    public string Id { get; set; }

    [Obsolete("Use Id property instead")]
    public string ID {
      get { return Id; }
      set { Id = value; }
    }

    /// <summary>
    /// Query description for displaying to a user
    /// </summary>
    [DefaultValue("")]
    public string Description {
      get {
        return _description;
      }
      set {
        _description = value;
        OnQueryChanged(new QueryChangedEventArgs(QueryChangePart.Props, ChangeType.Update));
      }
    }

    /// <summary>
    /// Defines if the datamodel path/id should be stored within query serialization
    /// </summary>
    [DefaultValue(false)]
    public bool StoreModelPath { get; set; }


    /// <summary>
    /// Defines if the options and mode should be saved when the query is serialized.
    /// Normally used for own queries (and not a subqueries) in DbQueryBuilder - because we need
    /// to store the current options and not mode.
    /// </summary>
    [DefaultValue(false)]
    public bool StoreOptions { get; set; }

    public string FilePath { get; private set; }

    public int TimezoneOffset { get; set; } = 0;

    #endregion

    #region Public methods

    /// <summary>
    /// Clears all the query parameters. (columns and conditions)
    /// </summary>
    protected virtual void CoreClear() {
      BeginUpdate();
      try {
        if(Root != null) {
          Root.Conditions.Clear();
        }
        if(SortedColumns != null && SortedColumns.Count > 0) {
          SortedColumns.Clear();
        }
        if(Columns != null && Columns.Count > 0) {
          Columns.Clear();
        }
        if(JustSortedColumns != null && JustSortedColumns.Count > 0) {
          JustSortedColumns.Clear();
        }
      }
      finally {
        EndUpdate();
      }
    }

    public void Clear() {
      CoreClear();
    }

    #region Group opearations

    private int _updatingLevel = 0;

    /// <summary>
    /// Raises before complex operation with query parameters to turn off event calls on each parameter change.
    /// </summary>
    public void BeginUpdate() {
      _updatingLevel++;
      Columns.BeginUpdate();

      Root.BeginUpdate();
    }

    /// <summary>
    /// Raises after complex operation with query parameters to turn on event calls on each parameter change.
    /// </summary>
    public void EndUpdate() {
      Root.EndUpdate();

      Columns.EndUpdate();
          
      _updatingLevel--;
      OnQueryChanged(QueryChangedEventArgs.Default);
    }

    #endregion

    /// <summary>
    /// Updates list of sorted columns
    /// </summary>
    /// <param name="changeInnerIndex">Specifies what does inner index of selects a change is.</param>
    protected internal void ResyncSortingList(bool changeInnerIndex) {
      // When syncing is switched off the existing sorted list is left untouched.
      if(!AllowSyncColSort) {
        return;
      }

      SortedColumns.BeginUpdate();
      try {
        var innerIndex = 0;
        SortedColumns.Clear();
        foreach(QueryColumn col in JustSortedColumns) {
          if(col.Sorting != SortDirection.None) {
            if(changeInnerIndex) {
              col._innerSortIndex = innerIndex;
            }
            SortedColumns.Add(col);
            innerIndex++;
          }
        }
        foreach(QueryColumn col in Columns) {
          if(col.Sorting != SortDirection.None) {
            if(changeInnerIndex) {
              col._innerSortIndex = innerIndex;
            }
            SortedColumns.Add(col);
            innerIndex++;
          }
        }
      }
      finally {
        SortedColumns.EndUpdate();
      }
    }

    protected internal virtual void OnConditionsChanged(ConditionsChangeEventArgs e) {
      if(ConditionsChanged != null) {
        TryRunWithMainSyncContext(() => ConditionsChanged?.Invoke(this, e));
      }

      //calling OnSubQueryConditionsChanged event in the parent query, if it exists
      if(Parent != null) {
        Parent.OnSubQueryConditionsChanged(e);
      }

      OnQueryChanged(new QueryChangedEventArgs(QueryChangePart.Conditions, e.Action, e.Condition));
    }

    protected virtual void OnSubQueryConditionsChanged(ConditionsChangeEventArgs e) {
      if(SubQueryConditionsChanged != null) {
        TryRunWithMainSyncContext(() => SubQueryConditionsChanged?.Invoke(this, e));
      }

    }

    public event ConditionsChangedEventHandler ConditionsChanged;

    public event ConditionsChangedEventHandler SubQueryConditionsChanged;

    #endregion Public methods

    #region Validation

    public void CheckDataModel() {
      if(Model == null) {
        throw new Error(Texts.Get("errDataModel"));
      }
    }

    public void Validate() {
      CheckDataModel();
      if(Columns.ContainsGhosts(out var ghostColumn)) {
        throw new Error($"Unrecognized attribute '{(ghostColumn.BaseAttr != null ? ghostColumn.BaseAttr.Id : "<custom>")}' in column '{ghostColumn.Caption}'");
      }

      if(Root.ContainsGhosts(out var ghostCondition)) {
        if(ghostCondition.Operator == null || ghostCondition.Operator == Model.NullOperator) {
          throw new Error($"Unrecognized operator in conditions");
        }
        else {
          throw new Error($"Unrecognized attribute '{(ghostCondition.BaseAttr != null ? ghostCondition.BaseAttr.Id : "")}' in conditions");
        }
      }
    }

    /// <summary>
    /// Each pass removes the first ghost found and searches again; this ends because every removal
    /// takes one ghost out of the collection being searched.
    /// </summary>
    public void CleanUp() {
      CheckDataModel();
      while(Columns.ContainsGhosts(out var ghostColumn)) {
        Columns.Remove(ghostColumn);
      }
      while(Root.ContainsGhosts(out var ghostCondition)) {
        ghostCondition.Parent.Conditions.Remove(ghostCondition);
      }
    }

    public virtual DataModel NewModel() {
      return new DataModel();
    }

    public Func<string, CancellationToken, Task<DataModel>> ModelResolver { get; set; }


    /// <summary>
    /// The resolver is called only when the current model id differs from the requested one and a
    /// resolver is set; otherwise nothing happens and the current model stays. Assigning Model
    /// clears the query, so this must run before columns or conditions are loaded.
    /// </summary>
    protected async Task ResolveDataModelAsync(string modelId, CancellationToken ct) {
      if(Model?.Id != modelId && ModelResolver != null) {
        var model = await ModelResolver(modelId, ct).ConfigureAwait(false);
        Model = model;
      }

    }
    #endregion

    #region XML serialization

    #region Stream, File and String opearions

    public void LoadFromXmlStream(Stream stream) {
      LoadFromXmlStream(stream, DefaultReadOptions);
    }

    public void LoadFromXmlStream(Stream stream, BitOptions options) {
      using(XmlReader reader = XmlReader.Create(stream)) {
        LoadFromXmlReader(reader, options);
      }
    }

    public void LoadFromXmlFile(string path) {
      LoadFromXmlFile(path, DefaultReadOptions);
    }

    public void LoadFromXmlFile(string path, BitOptions options) {
      using(XmlReader reader = XmlReader.Create(path)) {
        LoadFromXmlReader(reader, options);
      }
    }

    public void LoadFromXmlString(string xml) {
      LoadFromXmlString(xml, DefaultReadOptions);
    }

    public void LoadFromXmlString(string xml, BitOptions options) {
      using(XmlReader reader = XmlReader.Create(new StringReader(xml))) {
        LoadFromXmlReader(reader, options);
      }
    }

    public void LoadFromXmlReader(XmlReader reader) {
      LoadFromXmlReader(reader, DefaultReadOptions);
    }

    /// <summary>
    /// The whole load runs inside BeginUpdate/EndUpdate, so QueryChanged is raised once at the end
    /// rather than for every node read. The sub-stores get their own Begin/EndUpdate calls, only
    /// for the parts the options ask to replace.
    /// </summary>
    public void LoadFromXmlReader(XmlReader reader, BitOptions options) {
      BeginUpdate();

      if(options.Contains(QueryReadWriteOptions.Conditions)) {
        Root.BeginUpdate();
      }
      if(options.Contains(QueryReadWriteOptions.Columns)) {
        Columns.BeginUpdate();
        JustSortedColumns.BeginUpdate();
      }

      try {
        // The parts selected by the options are emptied before reading, so loading replaces those
        // parts rather than merging with them; parts not selected keep their current content.
        if(options.Contains(QueryReadWriteOptions.Conditions)) {
          Root.Conditions.Clear();
        }

        if(options.Contains(QueryReadWriteOptions.Columns)) {
          JustSortedColumns.Clear();
          Columns.Clear();
        }

        while(reader.Read()) {
          if(reader.NodeType == XmlNodeType.Element) {
            if(reader.Name.TextEq("Query") ) {
              while(reader.MoveToNextAttribute()) {
                if(reader.Name.TextEq("id")) {
                  Id = reader.Value;
                }
                else if(reader.Name.TextEq("name")) {
                  Name = reader.Value;
                }
              }
            }
            else {
              // The DrillDowns element is handed to the drill-down store and then also passed on
              // to LoadNode; LoadNode has no branch for that name, so the second call does
              // nothing.
              if(reader.Name.TextEq("DrillDowns")) {
                DrillDowns.LoadFromXmlReader(reader, options);
              }
              LoadNode(reader, options);
            }
          }
        }
      }
      finally
      {
        if(options.Contains(QueryReadWriteOptions.Columns)) {
          JustSortedColumns.EndUpdate();
          Columns.EndUpdate();
        }
        if(options.Contains(QueryReadWriteOptions.Conditions)) {
          Root.EndUpdate();
        }
        EndUpdate();
      }
    }

    protected virtual void LoadNode(XmlReader reader, BitOptions rwOptions) {

      string contentStr;
      if(reader.Name.TextEq("Description") && rwOptions.Contains(QueryReadWriteOptions.Description)) {
        Description = reader.GetElementContentAsString();
      }
      else if(reader.Name.TextEq("Model") && StoreModelPath) {
        LoadModelFromXmlReader(reader);
      }
      else if(reader.Name.TextEq("Columns") && rwOptions.Contains(QueryReadWriteOptions.Columns)) {
        Columns.LoadFromXmlReader(reader);
      }
      else if(reader.Name.TextEq("JustSortedColumns") && rwOptions.Contains(QueryReadWriteOptions.Columns)) {
        JustSortedColumns.LoadFromXmlReader(reader);
      }
      else if(reader.Name.TextEq("Conditions") && rwOptions.Contains(QueryReadWriteOptions.Conditions)) {
        this.Root.LoadFromXmlReader(reader);
      }
      else if(reader.Name.TextEq("ExtraData")) {
        contentStr = reader.GetElementContentAsString();
        ExtraData = JsonStringToDynamic(contentStr);
      }
      else if(reader.Name.TextEq("InnerData")) {
        contentStr = reader.GetElementContentAsString();
        InnerData = JsonStringToDynamic(contentStr);
      }
    }

    private void LoadModelFromXmlReader(XmlReader reader) {
      string modelId = reader.GetAttribute("id");
      if(modelId != null) {
        // The asynchronous resolver is blocked on synchronously here because the XML reader path
        // is synchronous.
        ResolveDataModelAsync(modelId, CancellationToken.None).GetAwaiter().GetResult();
      }
      CheckDataModel();
      string path = reader.GetAttribute("path");
      if(path != null) {
        Model.LoadFromXmlFile(path);
      }
    }

    /// <summary>
    /// Stores XML representation of the current query object into XML writer.
    /// </summary>
    public void SaveToXmlWriter(XmlWriter writer) {
      SaveToXmlWriter(writer, DefaultWriteOptions);
    }

    public void SaveToXmlWriter(XmlWriter writer, BitOptions rwOptions) {

      // The Id attribute is omitted when the id is empty, but the name attribute is always
      // written, even when empty.
      writer.WriteStartElement("Query");
      if(!string.IsNullOrEmpty(Id)) {
        writer.WriteAttributeString("id", Id);
      }
      writer.WriteAttributeString("name", Name);

      if(rwOptions.Contains(QueryReadWriteOptions.Description)) {
        writer.WriteElementString("Description", Description);
      }
      if(StoreModelPath && Model != null) {
        // Written under the name DataModel, but LoadNode reacts only to an element named Model, so
        // the XML reader does not pick up this element.
        writer.WriteStartElement("DataModel");
        writer.WriteAttributeString("id", Model.Id);
        writer.WriteAttributeString("path", Model.FilePath);
        writer.WriteEndElement();
      }
      SaveNodes(writer, rwOptions);
      if(rwOptions.Contains(QueryReadWriteOptions.Columns)) {
        //Now we can add the current state of columns to our query spec object.
        Columns.SaveToXmlWriter(writer, "Columns");
        JustSortedColumns.SaveToXmlWriter(writer, "JustSortedColumns");
      }
      if(rwOptions.Contains(QueryReadWriteOptions.Conditions)) {
        //And after that - the same with Conditions
        Root.SaveToXmlWriter(writer);
      }

      if(ExtraData != null) {
        writer.WriteStartElement("ExtraData");
        writer.WriteValue(DynamicToJsonString(ExtraData));
        writer.WriteEndElement();
      }

      if(InnerData != null) {
        writer.WriteStartElement("InnerData");
        writer.WriteValue(DynamicToJsonString(InnerData));
        writer.WriteEndElement();
      }

      if(DrillDowns.Any()) {
        DrillDowns.SaveToXmlWriter(writer, rwOptions);
      }
      writer.WriteEndElement();

      // Saving marks the query as unmodified, even when only some parts were written because of
      // the options.
      IsModified = false;
    }

    private static JsonConverter _expandoObjectConverter = new ExpandoObjectConverter();

    private string DynamicToJsonString(ExpandoObject obj) {
      return JsonConvert.SerializeObject(obj);
    }

    private ExpandoObject JsonStringToDynamic(string jsonStr) {
      return JsonConvert.DeserializeObject<ExpandoObject>(jsonStr, _expandoObjectConverter);
    }

    protected virtual void SaveNodes(XmlWriter writer, BitOptions rwOptions) {
    }

    /// <summary>
    /// Serializes a query to a stream saving conditions and columns to a file. Default root element's name is "Query"
    /// </summary>
    /// <param name="stream">an output data stream</param>
    public void SaveToXmlStream(Stream stream) {
      SaveToXmlStream(stream, DefaultWriteOptions);
    }

    /// <summary>
    /// Serializes a query to a stream saving  spesific to options nodes to a file. Default root element's name is "Query"
    /// </summary>
    /// <param name="stream">an output data stream</param>
    /// <param name="options">an integer value with bit flags for specyfing what should be serialized</param>
    /// <see cref="QueryReadWriteOptions"/>
    public void SaveToXmlStream(Stream stream, BitOptions options) {
      using(XmlWriter writer = XmlWriter.Create(stream)) {
        SaveToXmlWriter(writer, options);
      }
    }

    /// <summary>
    /// Serializes a query to a string. Default root element's name is "Query"
    /// </summary>
    /// <returns>generates an XML string by default</returns>
    public string SaveToXmlString() {
      return SaveToXmlString(DefaultWriteOptions);
    }

    /// <summary>
    /// Serializes a query to a string saving only spesific nodes to a file.Default root element's name is "Query"
    /// </summary>
    /// <param name="options">an integer value with bit flags for specyfing what should be serialized</param>
    /// <returns>generates an XML string by default</returns>
    public string SaveToXmlString(BitOptions options) {
      // Fragment conformance with no declaration lets the query be written as a bare element with
      // no document prolog.
      XmlWriterSettings settings = new XmlWriterSettings() {
        Encoding = Encoding.UTF8,
        OmitXmlDeclaration = true,
        Indent = true,
        ConformanceLevel = ConformanceLevel.Fragment,
        CloseOutput = true
      };
      using(StringWriter sw = new StringWriter()) {
        using(XmlWriter writer = XmlWriter.Create(sw, settings)) {
          SaveToXmlWriter(writer, options);
          writer.Flush();
          return sw.ToString();
        }
      }
    }

    /// <summary>
    /// Serializes a query to a xml file. Default root element's name is "Query"
    /// </summary>
    /// <param name="path">specifies a path of a file for saving a query</param>
    public void SaveToXmlFile(string path) {
      SaveToXmlFile(path, DefaultWriteOptions);
    }

    /// <summary>
    /// Serializes a query to a string saving only spesific nodes to a file.Default root element's name is "Query"
    /// </summary>
    /// <param name="path">specifies a path of a file for saving a query</param>
    /// <param name="options">an integer value with bit flags for specyfing what should be serialized</param>
    public void SaveToXmlFile(string path, BitOptions options) {
      FilePath = path;

      XmlWriterSettings settings = new XmlWriterSettings() {
        Encoding = Encoding.UTF8,
        OmitXmlDeclaration = true,
        Indent = true,
        ConformanceLevel = ConformanceLevel.Fragment,
        CloseOutput = true
      };
      using(FileStream fs = new FileStream(path, FileMode.Create)) {
        using(XmlWriter writer = XmlWriter.Create(fs, settings)) {
          SaveToXmlWriter(writer, options);
        }
      }
    }
    #endregion Xml Save

    #endregion XML serialization

    #region JSON serialization

    #region Stream, File and String opearions

    public void SaveToJsonFile(string filePath) {
      SaveToJsonFile(filePath, DefaultWriteOptions);
    }

    public void SaveToJsonFile(string filePath, BitOptions rwOptions) {
      SaveToJsonFileAsync(filePath, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
      
    }

    public async Task SaveToJsonFileAsync(string filePath, CancellationToken ct = default) {
      await SaveToJsonFileAsync(filePath, DefaultWriteOptions, ct).ConfigureAwait(false);
    }

    public async Task SaveToJsonFileAsync(string filePath, BitOptions rwOptions, CancellationToken ct = default) {
      using(var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None, bufferSize: 4096, useAsync: true)) {
        await SaveToJsonStreamAsync(stream, rwOptions, ct).ConfigureAwait(false);
      }

    }

    public void SaveToJsonStream(Stream stream) {
      SaveToJsonStream(stream, DefaultWriteOptions);
    }

    public void SaveToJsonStream(Stream stream, BitOptions rwOptions) {
      SaveToJsonStreamAsync(stream, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task SaveToJsonStreamAsync(Stream stream, CancellationToken ct = default) {
      await SaveToJsonStreamAsync(stream, DefaultWriteOptions, ct).ConfigureAwait(false);
    }

    public async Task SaveToJsonStreamAsync(Stream stream, BitOptions rwOptions, CancellationToken ct = default) { 
      using(StreamWriter swriter = new StreamWriter(stream, Encoding.UTF8)) {
        using(JsonTextWriter jsonWriter = new JsonTextWriter(swriter)) {
          await WriteToJsonAsync(jsonWriter, rwOptions, ct).ConfigureAwait(false);
          // CloseOutput is turned off before Close so that closing the JSON writer does not close
          // the underlying writer twice; the outer StreamWriter then disposes the caller's stream
          // anyway.
          jsonWriter.CloseOutput = false;
          await jsonWriter.FlushAsync(ct).ConfigureAwait(false);
          jsonWriter.Close();
        }
      }
    }

    public JObject SaveToJsonObject() {
      return SaveToJsonObject(DefaultWriteOptions);

    }

    public JObject SaveToJsonObject(BitOptions rwOptions) {
      return SaveToJsonObjectAsync(rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task<JObject> SaveToJsonObjectAsync(CancellationToken ct = default) {
      return await SaveToJsonObjectAsync(DefaultWriteOptions, ct).ConfigureAwait(false);
    }

    public async Task<JObject> SaveToJsonObjectAsync(BitOptions rwOptions, CancellationToken ct = default) {
      JObject obj = new JObject();
      using(JsonWriter writer = obj.CreateWriter()) {
        await WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
      }
      return obj;
    }

    public string SaveToJsonString() {
      return SaveToJsonString(DefaultWriteOptions);
    }

    public string SaveToJsonString(BitOptions rwOptions) {
      return SaveToJsonStringAsync(rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task<string> SaveToJsonStringAsync(CancellationToken ct = default) {
      // The token passed in is not forwarded; the inner call gets a default token.
      return await SaveToJsonStringAsync(DefaultWriteOptions, default(CancellationToken)).ConfigureAwait(false);
    }

    public async Task<string> SaveToJsonStringAsync(BitOptions rwOptions, CancellationToken ct = default) {
      StringBuilder sb = new StringBuilder(1000);
      using(StringWriter sw = new StringWriter(sb))
      using(JsonTextWriter writer = new JsonTextWriter(sw)) {
        await WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
      }
      return sb.ToString();
    }

    public void WriteToJson(JsonWriter writer) {
      WriteToJson(writer, DefaultWriteOptions);
    }

    public void WriteToJson(JsonWriter writer, BitOptions rwOptions) {
      WriteToJsonAsync(writer, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default) {
      await WriteToJsonAsync(writer, DefaultWriteOptions, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// IsModified is cleared after every write, including writes to an in-memory JObject or string.
    /// </summary>
    public async Task WriteToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct = default) {
      await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
      await WritePropertiesToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
      await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);

      IsModified = false;
    }

    protected virtual async Task WritePropertiesToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct) {
      if(!string.IsNullOrEmpty(Id)) {
        await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
        await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
      }
      if(Model != null) {
        await writer.WritePropertyNameAsync("modelId", ct).ConfigureAwait(false);
        await writer.WriteValueAsync(Model.Id, ct).ConfigureAwait(false);
      }

      await writer.WritePropertyNameAsync("name", ct).ConfigureAwait(false);
      await writer.WriteValueAsync(Name, ct).ConfigureAwait(false);

      if(rwOptions.Contains(QueryReadWriteOptions.Description) && !string.IsNullOrEmpty(Description)) {
        await writer.WritePropertyNameAsync("desc", ct).ConfigureAwait(false);
        await writer.WriteValueAsync(Description, ct).ConfigureAwait(false);
      }

      if(StoreModelPath && Model != null) {
        await writer.WritePropertyNameAsync($"dm", ct).ConfigureAwait(false);
        await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
        await writer.WritePropertyNameAsync("path", ct).ConfigureAwait(false);
        await writer.WriteValueAsync(Model.FilePath, ct).ConfigureAwait(false);
        await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
      }

      if(rwOptions.Contains(QueryReadWriteOptions.Columns)) {
        await writer.WritePropertyNameAsync("cols", ct).ConfigureAwait(false);
        await Columns.WriteToJsonAsync(writer, ct).ConfigureAwait(false);

        await writer.WritePropertyNameAsync("justsortcols", ct).ConfigureAwait(false);
        await JustSortedColumns.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
      }

      if(rwOptions.Contains(QueryReadWriteOptions.Conditions)) {
        await writer.WritePropertyNameAsync("root", ct).ConfigureAwait(false);
        await Root.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
      }

      if(ExtraData != null) {
        await writer.WritePropertyNameAsync("extraData", ct).ConfigureAwait(false);
        await JObject.FromObject(ExtraData).WriteToAsync(writer, ct).ConfigureAwait(false);
      }

      if(InnerData != null) {
        await writer.WritePropertyNameAsync("innerData", ct).ConfigureAwait(false);
        await JObject.FromObject(InnerData).WriteToAsync(writer, ct).ConfigureAwait(false);
      }

      if(DrillDowns.Any()) {
        await writer.WritePropertyNameAsync("dds", ct).ConfigureAwait(false);
        await DrillDowns.WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
      }
    }

    /// <summary>
    /// When a synchronization context was captured at construction and the event is raised under a
    /// different context, handlers are posted to it and run later, not inline; code that raises an
    /// event and then reads state the handler sets will not see the change yet. With no context (for
    /// example, a query built on a thread-pool thread) or when already on that context, handlers run
    /// synchronously.
    /// </summary>
    internal void TryRunWithMainSyncContext(Action action) {
      if(MainSyncContext != null && SynchronizationContext.Current != MainSyncContext) {
        MainSyncContext.Post(_ => action(), null);
      }
      else {
        action();
      }
    }

    public void LoadFromJsonFile(string filePath) {
      LoadFromJsonFile(filePath, DefaultReadOptions);
    }

    public void LoadFromJsonFile(string filePath, BitOptions rwOptions) {
      LoadFromJsonFileAsync(filePath, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task LoadFromJsonFileAsync(string fileName, CancellationToken ct = default) {
      await LoadFromJsonFileAsync(fileName, DefaultReadOptions, ct).ConfigureAwait(false);
    }

    public async Task LoadFromJsonFileAsync(string fileName, BitOptions rwOptions, CancellationToken ct = default) {
      using(var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize: 4096, useAsync: true)) {
        await LoadFromJsonStreamAsync(stream, rwOptions, ct).ConfigureAwait(false);
      }

    }

    public void LoadFromJsonStream(Stream stream) {
      LoadFromJsonStream(stream, DefaultReadOptions);
    }

    public void LoadFromJsonStream(Stream stream, BitOptions rwOptions) {
      LoadFromJsonStreamAsync(stream, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task LoadFromJsonStreamAsync(Stream stream, CancellationToken ct = default) {
      await LoadFromJsonStreamAsync(stream, DefaultReadOptions, ct).ConfigureAwait(false);
    }

    public async Task LoadFromJsonStreamAsync(Stream stream, BitOptions rwOptions, CancellationToken ct = default) {
      using(StreamReader sreader = new StreamReader(stream, Encoding.UTF8)) {
        using(JsonTextReader jreader = new JsonTextReader(sreader)) {
          // The caller's token is not passed to this read or to ReadFromJsonAsync, so cancellation
          // is not honoured on this path.
          await jreader.ReadAsync().ConfigureAwait(false);
          await ReadFromJsonAsync(jreader, rwOptions).ConfigureAwait(false);
          jreader.CloseInput = true;
          jreader.Close();
        }
      }
    }

    public void LoadFromJsonObject(JObject jObject) {
      LoadFromJsonObject(jObject, DefaultReadOptions);
    }

    public void LoadFromJsonObject(JObject jObject, BitOptions rwOptions) {
      LoadFromJsonObjectAsync(jObject, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task LoadFromJsonObjectAsync(JObject jObject, CancellationToken ct = default) {
      await LoadFromJsonObjectAsync(jObject, DefaultReadOptions, ct).ConfigureAwait(false);
    }

    public async Task LoadFromJsonObjectAsync(JObject jObject, BitOptions rwOptions, CancellationToken ct = default) {
      using(JsonReader reader = jObject.CreateReader()) {
        await reader.ReadAsync(ct).ConfigureAwait(false);
        await ReadFromJsonAsync(reader, rwOptions, ct).ConfigureAwait(false);
      }
    }

    public void LoadFromJsonString(string json) {
      LoadFromJsonString(json, DefaultReadOptions);
    }

    public void LoadFromJsonString(string json, BitOptions rwOptions) {
      LoadFromJsonStringAsync(json, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task LoadFromJsonStringAsync(string json, CancellationToken ct = default) {
      await LoadFromJsonStringAsync(json, rwOptions: DefaultReadOptions, ct: ct).ConfigureAwait(false);
    }

    public async Task LoadFromJsonStringAsync(string json, BitOptions rwOptions, CancellationToken ct = default) {
      using(StringReader sreader = new StringReader(json)) {
        using(JsonTextReader jreader = new JsonTextReader(sreader)) {
          await jreader.ReadAsync().ConfigureAwait(false);
          await ReadFromJsonAsync(jreader, rwOptions).ConfigureAwait(false);
        }
      }
    }

    #endregion Json Load

    public void ReadFromJson(JsonReader reader) {
      ReadFromJson(reader, DefaultReadOptions);
    }

    public void ReadFromJson(JsonReader reader, BitOptions rwOptions) {
      ReadFromJsonAsync(reader, rwOptions).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default) {
      await ReadFromJsonAsync(reader, DefaultReadOptions, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Unlike the XML loader, exceptions here propagate to the caller; the finally block still
    /// balances every BeginUpdate that was taken. The reader must already be positioned on the
    /// opening StartObject token, which is why every public loader calls ReadAsync once before this
    /// method.
    /// </summary>
    public async Task ReadFromJsonAsync(JsonReader reader, BitOptions rwOptions, CancellationToken ct = default) {

      var isColumnsLoading = rwOptions.Contains(QueryReadWriteOptions.Columns);
      var isConditionsLoading = rwOptions.Contains(QueryReadWriteOptions.Conditions);

      BeginUpdate();
      if(isColumnsLoading) {
        Columns.BeginUpdate();
        JustSortedColumns.BeginUpdate();
      }
      if(isConditionsLoading) {
        Root.BeginUpdate();
      }
      try {
        if(isColumnsLoading) {
          Columns.Clear();
          JustSortedColumns.Clear();
        }
        if(isConditionsLoading) {
          Root.Conditions.Clear();
        }
        if(reader.TokenType != JsonToken.StartObject ) {
          throw new BadImageFormatException($"Wrong JSON format at: {reader.Path}");
        }
        // Each pass starts on a property-name token; ReadOnePropFromJsonAsync must consume the
        // whole value of that property, either reading or skipping it, so that the next ReadAsync
        // lands on the following name or on the closing EndObject.
        while(await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject) {
          var property = reader.Value.ToString();
          await ReadOnePropFromJsonAsync(reader, property, rwOptions, ct).ConfigureAwait(false);
        }
      }
      finally {
        if(isColumnsLoading) {
          JustSortedColumns.EndUpdate();
          Columns.EndUpdate();
        }
        if(isConditionsLoading) {
          Root.EndUpdate();
        }
        EndUpdate();
      }
    }

    protected virtual async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, BitOptions rwOptions, CancellationToken ct) {
      switch(propName) {
        case "id" :
          Id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
          break;
        case "name":
          // The name read from JSON is filtered through ValidateQueryName, whereas the XML loader
          // assigns the name unchanged.
          Name = ValidateQueryName(await reader.ReadAsStringAsync(ct).ConfigureAwait(false)); 
          break;
        // The model is resolved as soon as this property is read. Properties such as cols,
        // justsortcols and root call CheckDataModel, so modelId has to appear before them in the
        // JSON; SaveToJson writes it near the start for that reason.
        case "modelId":
          _modelId = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
          await ResolveDataModelAsync(_modelId, ct).ConfigureAwait(false);
          break;
        case "desc":
          if(rwOptions.Contains(QueryReadWriteOptions.Description)) {
            Description = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
          }
          else {
            await reader.SkipAsync(ct).ConfigureAwait(false);
          }
          break;
        // Expects an object; each "path" entry reloads the current model from that file, but only
        // when StoreModelPath is set and the file exists, and every other entry is skipped.
        case "dm":
          await reader.ReadAsync(ct).ConfigureAwait(false);
          if(reader.TokenType == JsonToken.StartObject) {
            while(await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject) {
              if(reader.Value.ToString() == "path" && StoreModelPath) {
                CheckDataModel();
                var path = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                if(path != null && File.Exists(path)) {
                  using(var fstream = new FileStream(path, FileMode.Open)) {
                    await _model.LoadFromJsonStreamAsync(fstream, ct).ConfigureAwait(false);
                  }
                }
              }
              else {
                await reader.SkipAsync(ct).ConfigureAwait(false);
              }
            }
            if(StoreModelPath) {
              await reader.SkipAsync(ct).ConfigureAwait(false);
            }
            else {
              await reader.SkipAsync(ct).ConfigureAwait(false);
            }
          }
          else {
            throw new BadJsonFormatException(reader.Path);
          }
          break;
        case "timezoneOffset":
          TimezoneOffset = await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0;
          break;
        case "locale":
          LocaleId = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
          break;
        case "cols":
          if(rwOptions.Contains(QueryReadWriteOptions.Columns)) {
            CheckDataModel();
            await reader.ReadAsync(ct).ConfigureAwait(false);
            await Columns.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
          }
          else {
            await reader.SkipAsync(ct).ConfigureAwait(false);
          }
          break;
        case "justsortcols":
          if(rwOptions.Contains(QueryReadWriteOptions.Columns)) {
            CheckDataModel();
            await reader.ReadAsync(ct).ConfigureAwait(false);
            await JustSortedColumns.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
          }
          else {
            await reader.SkipAsync(ct).ConfigureAwait(false);
          }
          break;
        case "root":
          if(rwOptions.Contains(QueryReadWriteOptions.Conditions)) {
            CheckDataModel();
            await reader.ReadAsync(ct).ConfigureAwait(false);
            await Root.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
          }
          else {
            await reader.SkipAsync(ct).ConfigureAwait(false);
          }
          break;
        case "extraConds":
          // The extra conditions are read only when the options contain this flag set; otherwise
          // the value is skipped.
          if(rwOptions.Contains((BitOptions)39ul)) {
            await reader.ReadAsync(ct).ConfigureAwait(false);
            await ExtraConditions.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
          }
          else {
            await reader.SkipAsync(ct).ConfigureAwait(false);
          }
          break;
        case "extraData":
          await reader.ReadAsync(ct).ConfigureAwait(false);
          var jExtraData = await JToken.ReadFromAsync(reader, ct).ConfigureAwait(false);
          ExtraData = jExtraData.ToObject<ExpandoObject>();
          break;
        case "innerData":
          await reader.ReadAsync(ct).ConfigureAwait(false);
          var jInnerData = await JToken.ReadFromAsync(reader, ct).ConfigureAwait(false);
          InnerData = jInnerData.ToObject<ExpandoObject>();
          break;
        case "dds":
          await reader.ReadAsync(ct).ConfigureAwait(false);
          await DrillDowns.ReadFromJsonAsync(reader, rwOptions, ct).ConfigureAwait(false);
          break;
        default:
          await reader.SkipAsync(ct).ConfigureAwait(false);
          break;
      }
    }

    /// <summary>
    /// Strips quote, angle-bracket, backslash and backtick characters and all control characters,
    /// keeping everything else in order. For example, a"b&lt;c&gt;\td becomes abcd. Null or empty
    /// input gives an empty string.
    /// </summary>
    private string ValidateQueryName(string name) {
      if(string.IsNullOrEmpty(name))
        return string.Empty;
      //check if there are any unprintable characters in the query name
      var unprintableCharacters = new char[] { '"', '<', '>', '\'', '\\', '`' };
      var validName = new StringBuilder(name.Length);
      foreach(var ch in name) {
        if(Array.IndexOf(unprintableCharacters, ch) == -1 && !Char.IsControl(ch)) {
          validName.Append(ch);
        }
      }
      return validName.ToString();
    }

    #endregion JSON serialization

    #region Drilldowns

    /// <summary>
    /// Drill-down queries of this query
    /// </summary>
    public readonly DrillDownStore DrillDowns;

    /// <summary>
    /// Indicates whether this query is a drill-down or not
    /// </summary>
    public bool IsDrillDown {
      get;
      internal set;
    }

    /// <summary>
    /// Adds a  new drill-down query to this query
    /// </summary>
    /// <returns>New drill-down query object</returns>
    
    public Query AddDrillDown() {
      // The model creates the drill-down with this query as its parent; the flag is set before the
      // query is added to the store.
      var drillDown = Model.CreateQuery(this);
      drillDown.IsDrillDown = true;
      DrillDowns.Add(drillDown);

      return drillDown;
    }
    #endregion

    #region QueryExceptions
    public class Error : Exception {
      public Error(string msg) : base(msg) { }
    }
    #endregion

    /// <summary>
    /// The Texts
    /// </summary>
    public readonly TextStorage Texts;
    protected Condition _rootGroup;
    private AggregationSettings _aggregateSettings;
    private Condition _extraConditions;
    /// <summary>
    /// Hook for inheritors; the base implementation returns the expression unchanged.
    /// </summary>
    protected internal virtual EqExpression PostProcessExpr(EqExpression expr) {
      return expr;
    }
  }
}
