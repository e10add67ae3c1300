namespace Korzh.EasyQuery
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;

    using EasyData;

    using Korzh.EasyQuery.Services;
    using Microsoft.Extensions.Logging;

    using Newtonsoft.Json;

    /// <summary>
    /// Represents a single (also called simple) condition in a form
    /// <c>{attribute} {operator} {value1} [{value2}]</c>
    /// Also this class represents a group of such conditions (see <see cref="IsGroup"/>)
    /// </summary>
    public partial class Condition
    {
        /// <summary>
        /// Tag used for group conditions in the old file format
        /// </summary>
        public const string GroupTag = "PDCT";

        /// <summary>
        /// Tag used for simple conditions in the old file format
        /// </summary>
        public const string SimpleConditionTag = "SMPL";

        /// <summary>
        /// Name of XML element used for conditions
        /// </summary>
        public const string XmlTagName = "Condition";

        /// <summary>
        /// Null only while the condition is detached from any query; Model and the text lookups
        /// then throw.
        /// </summary>
        private Query _query;
        private Operator _operator;
        private LinkType _linking;
        private bool _readOnly;
        /// <summary>
        /// When set, Changed still records the modification but never forwards a notification to
        /// the parent or the query.
        /// </summary>
        protected internal bool _isSilent;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; notifications are deferred while it is above zero.
        /// </summary>
        private int _updateLevel;
        /// <summary>
        /// Set by every Changed call so that the outermost EndUpdate knows whether one deferred
        /// notification must be raised.
        /// </summary>
        private bool _hasModified;
        /// <summary>
        /// Only the condition held directly by the query has this set; it is the one that forwards
        /// changes to the query and it can't be disabled.
        /// </summary>
        internal bool _isRoot;
        private ConditionTag _tag = ConditionTag.Simple;

        /// <summary>
        /// Converts a string into a <see cref="LinkType"/> value
        /// </summary>
        public static LinkType StrToLinkType(string s)
        {
            // The spaced form "not all" can't be parsed as an enum name, so it is mapped by hand;
            // any other unknown text makes Enum.Parse throw.
            if (s == "not all")
            {
                return LinkType.NotAll;
            }
            // Parsing ignores case, so "any", "Any" and "ANY" all give LinkType.Any.
            return (LinkType)Enum.Parse(typeof(LinkType), s, true);
        }

        /// <summary>
        /// Converts a <see cref="LinkType"/> value into its string representation
        /// </summary>
        public static string LinkTypeToStr(LinkType lt)
        {
            // Gives the bare enum name, e.g. "NotAll" rather than "not all"; StrToLinkType accepts
            // both forms.
            return Enum.GetName(typeof(LinkType), lt);
        }

        /// <summary>
        /// Indicates whether default values of operands are used for new expressions
        /// </summary>
        public bool UseDefaultValues { get; private set; } = true;

        /// <summary>
        /// Describes an internal type of <see cref="Condition"/> class. For internal use only.
        /// </summary>
        protected internal Condition(Query query, ConditionTag tag = ConditionTag.Simple)
        {

            _query = query;
            _tag = tag;
            _operator = null;
            // The expression and child lists are created in the constructor and never replaced, so
            // they are never null.
            Expressions = new ConditionExprList(this);
            Conditions = new ConditionsStore(this);
            // New groups link with All unless the caller or loader sets a different value.
            _linking = LinkType.All;
        }

        /// <summary>
        /// The parent (group) condition of this condition
        /// </summary>
        public Condition Parent { get; protected internal set; }

        /// <summary>
        /// The data model of the query this condition belongs to
        /// </summary>
        public DataModel Model => _query.Model;

        /// <summary>
        /// The query this condition belongs to
        /// </summary>
        public Query Query
        {
            get { return _query; }
            set
            {
                // Skipping an equal value avoids walking the whole subtree again.
                if (_query != value)
                    SetQuery(value);
            }
        }

        /// <summary>
        /// Sets Query for this condition and all its child conditions.
        /// </summary>
        protected virtual void SetQuery(Query newQuery)
        {
            _query = newQuery;

            // The query reference is pushed down the whole subtree so that every descendant shares
            // the parent's model and texts.
            foreach (var condition in Conditions)
            {
                condition.Query = newQuery;
            }
        }

        /// <summary>
        /// Represents an operator used in condition. See <see cref="Operator"/> for more information about operators.
        /// </summary>
        ///<seealso cref="Operator"/>.
        public Operator Operator
        {
            get { return _operator; }
            set
            {
                // The setter runs only on a real change, because SetOperator can reset the operand
                // values.
                if (_operator != value)
                    SetOperator(value);
            }
        }


        /// <summary>
        /// Contains a list of expressions used in condition. (e.g. Client|Name has prefix 'A') 
        /// </summary>
        public ConditionExprList Expressions { get; private set; }

        /// <summary>
        /// Indicates if condition is group in the terms of <a href="http://en.wikipedia.org/wiki/Conditional_(programming)">Wikipedia</a>.
        /// </summary>
        public bool IsGroup => _tag == ConditionTag.Group;

        /// <summary>
        /// Contains a list of child conditions. This property makes sense only if <see cref="IsGroup"/> property is <b>true</b>
        /// </summary>
        /// <seealso cref="IsGroup"/>
        public ConditionsStore Conditions { get; private set; }

        /// <summary>
        /// Describes how conditions in the group (<see cref="Conditions"/>) will be linked.
        /// It can take one of the following values: <b>All</b>, <b>Any</b>, <b>NotAll</b>
        /// </summary>
        public LinkType Linking
        {
            get { return _linking; }
            set
            {
                if (_linking != value)
                {
                    _linking = value;
                    // Every change to Linking raises a notification, so bulk edits should go
                    // inside BeginUpdate/EndUpdate.
                    Changed();
                }
            }
        }

        /// <summary>
        /// Unique ID of this condition. Assigned automatically when this condition is added to any query. 
        /// Is used mainly when the query is saved/loaded to Json (see <see cref="WriteToJsonAsync(JsonWriter, CancellationToken)"/>, <see cref="ReadFromJsonAsync(JsonReader, CancellationToken)"/>) 
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Returns the nesting level of this condition. 
        /// Value 0 means that this condition has no parent 
        /// </summary>
        public int Level
        {
            get
            {
                // Depth is computed by recursion on each call, giving 0 for the root, 1 for its
                // children, and so on.
                if (Parent != null)
                {
                    return Parent.Level + 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Index of this condition in Parent.Conditions list (conditions in the group). 
        /// If Parent is not set returns -1.
        /// </summary>
        /// <seealso cref="Parent"/>
        public int Index
        {
            get
            {
                if (Parent == null)
                {
                    return -1;
                }

                // This is a linear search, so the cost grows with the number of siblings.
                return Parent.Conditions.IndexOf(this);
            }
        }

        private bool _isEnabled = true;

        /// <summary>
        /// Shows that this condition is enabled and will be used for sql-generation.
        /// </summary>
        public virtual bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (value != _isEnabled)
                {
                    // Children are updated first; then the parent may change its own state to
                    // match its children.
                    SetEnabled(value);

                    //Checking the state of our parent.
                    Parent?.UpdateEnableStateByChildren();
                }
            }
        }

        /// <summary>
        /// Internal method for setting enabled property
        /// </summary>
        protected virtual void SetEnabled(bool newValue, bool updateChildren = true, bool silent = false)
        {
            // The root condition always stays enabled.
            if (IsRoot)
                return;

            _isEnabled = newValue;

            //Enabling/disabling of child nodes is done recursively
            if (updateChildren)
            {
                foreach (var cond in Conditions)
                {
                    // Children that already hold the value are skipped, which keeps each child
                    // from raising another change.
                    if (cond.IsEnabled != newValue)
                    {
                        // A recursive call never updates the parent again, so toggling a group
                        // can't loop back through UpdateEnableStateByChildren.
                        cond.SetEnabled(newValue, true, false);
                    }
                }
            }
            // With silent set, the state changes without any notification.
            if (!silent)
                Changed();
        }

        /// <summary>
        /// Shows that the condition is read-only (can't be removed or changed) 
        /// </summary>
        public bool IsReadOnly
        {
            get { return _readOnly; }
            set
            {
                if (value != _readOnly)
                {
                    SetReadOnly(value);
                }
            }
        }

        /// <summary>
        /// Internal method for setting readonly property
        /// </summary>
        protected virtual void SetReadOnly(bool newValue, bool silent = false)
        {
            // Unlike SetEnabled, this runs for the root too, so a read-only root makes the whole
            // tree read-only.
            _readOnly = newValue;

            //ReadOnly is set recursively for all child nodes.
            foreach (var cond in Conditions)
            {
                if (cond.IsReadOnly != newValue)
                {
                    // Children are updated silently, so only the condition where the change
                    // started raises a notification.
                    cond.SetReadOnly(newValue, true);
                }
            }

            if (!silent)
                Changed();
        }

        /// <summary>
        /// Indicates whether this condition will be converted into parameterized sql-expression
        /// </summary>
        public bool IsParameterized { get; set; }

        /// <summary>
        /// Indicates whether this condition is in the filter used for joins.
        /// </summary>
        public bool IsInJoin { get; set; }

        /// <summary>
        /// Indicates whether this condition has aggregate expression/s (returns True if yes then it will go to Having-clause)
        /// </summary>
        public bool IsHaving => GetHaving();

        /// <summary>
        /// Internal method for retrieving IsHaving property
        /// </summary>
        /// <returns></returns>
        protected virtual bool GetHaving()
        {
            // A group counts as HAVING when any descendant holds an aggregate expression.
            if (IsGroup)
            {
                foreach (Condition item in Conditions)
                {
                    if (item.IsHaving)
                        return true;
                }
            }
            else
            {
                foreach (EqExpression item in Expressions)
                {
                    if (item.IsAggregate)
                        return true;
                }
            }
            return false;
        }


        public EntityAttr BaseAttr => GetBaseAttr();

        /// <summary>
        /// Internal method for retrieving BaseAttr property
        /// </summary>
        /// <returns></returns>
        protected virtual EntityAttr GetBaseAttr()
        {
            // The base attribute comes from the first expression; it is null when there are no
            // expressions or the first one isn't attribute-based.
            if (Expressions.Count > 0)
            {
                return Expressions[0].Attribute;
            }
            return null;
        }


        /// <summary>
        /// Begin disabling call backs from this condition and all descendent conditions. Should be followed by <see cref="EndUpdate"/>
        /// </summary> 
        public virtual void BeginUpdate()
        {
            // Calls nest: each BeginUpdate must be matched by one EndUpdate before notifications
            // start again.
            _updateLevel++;

            Conditions.BeginUpdate();
        }

        /// <summary>
        /// End disabling call backs.  
        /// </summary> 
        public virtual void EndUpdate()
        {
            // The child list is closed before the counter drops, so its own notifications arrive
            // while this condition is still suppressed.
            Conditions.EndUpdate();

            _updateLevel--;

            // Changes made during the update are reported once; the root reports them as Full and
            // any other condition as Update.
            if (_updateLevel == 0 && _hasModified)
            {
                Changed(null, IsRoot ? ChangeType.Full : ChangeType.Update);
            }
        }

        /// <summary>
        /// Checks if an update (started with BeginUpdate) is in progress
        /// </summary> 
        public bool IsUpdating => _updateLevel > 0;

        /// <summary>
        /// Raises the change notification for this condition
        /// </summary>
        public void Refresh()
        {
            Changed();
        }

        /// <summary>
        /// Internal method for invoking OnCondChanged event for this or the child condition
        /// </summary>
        internal void Changed(Condition cond = null, ChangeType changeType = ChangeType.Update, int info = 0)
        {
            // The flag is set before the update check so that a suppressed change is not lost.
            _hasModified = true;

            if (_updateLevel > 0)
            {
                return;
            }

            // Cleared before the change is forwarded, so a nested call can't report the same
            // change twice.
            _hasModified = false;

            if (!_isSilent)
            {
                // The condition where the change started is passed up unchanged, so the query sees
                // the actual source.
                if (cond == null)
                {
                    cond = this;
                }
                // Changes bubble up to the root, which hands them to the query. A detached
                // condition that isn't the root drops them.
                if (Parent != null)
                {
                    Parent.Changed(cond, changeType, info);
                }
                else if (IsRoot)
                {
                    _query.OnConditionsChanged(new ConditionsChangeEventArgs(changeType, cond, info));
                }
            }
        }


        /// <summary>
        /// Generated an id number combining numbers of all predecessor conditions. E.g. 1.0.2 
        /// </summary>
        public string FullNum
        {
            get
            {
                if (Parent != null)
                {
                    string s = Parent.FullNum;
                    // The root contributes no number, so a first-level child gets "1" rather than
                    // ".1".
                    if (s != "")
                    {
                        s += ".";
                    }
                    // Numbers start at 1: the third child of the second group gets "2.3".
                    s = s + (this.Index + 1);
                    return s;
                }
                return "";
            }
        }


        /// <summary>
        /// Swaps this condition with its next sibling; if it is the last one, it moves into the
        /// first group that follows its parent, at the top of that group.
        /// </summary>
        public virtual void MoveDown()
        {
            if (Parent == null)
            {
                return;
            }
            // Index is read again after every change to the list, so it always reflects the
            // current position.
            if (Index < Parent.Conditions.Count - 1)
            {
                Parent.Conditions.BeginUpdate();
                var cond = Parent.Conditions[this.Index + 1];
                // The next sibling is removed and put back at this condition's index, which puts
                // it in front of this condition.
                Parent.Conditions.RemoveAt(this.Index + 1);
                Parent.Conditions.Insert(this.Index, cond);
                Parent.Conditions.EndUpdate();
            }
            else
            {
                if (Parent.Parent != null)
                {
                    // Only groups that come after the parent at the same level are taken as
                    // targets; when there is none, nothing moves.
                    for (int i = Parent.Index + 1; i < Parent.Parent.Conditions.Count; i++)
                    {
                        if (Parent.Parent.Conditions[i].IsGroup)
                        {
                            ConditionsStore conds = this.Parent.Parent.Conditions;
                            // The grandparent's list is locked because the change touches two of
                            // its child groups.
                            conds.BeginUpdate();
                            ConditionsStore groupConds = this.Parent.Parent.Conditions[i].Conditions;
                            Parent.Conditions.RemoveAt(this.Index);
                            groupConds.Insert(0, this);
                            conds.EndUpdate();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of MoveDown: swaps with the previous sibling, or when already first moves to the
        /// end of the nearest group before the parent.
        /// </summary>
        public virtual void MoveUp()
        {
            if (Parent == null)
            {
                return;
            }
            if (Index > 0)
            {
                Parent.Conditions.BeginUpdate();
                var cond = Parent.Conditions[Index - 1];
                // Once the previous sibling is removed, this condition sits at Index - 1 again, so
                // inserting at Index + 1 puts the sibling right after it.
                Parent.Conditions.RemoveAt(Index - 1);
                Parent.Conditions.Insert(Index + 1, cond);
                Parent.Conditions.EndUpdate();
            }
            else
            {
                if (Parent.Parent != null)
                {
                    for (int i = Parent.Index - 1; i >= 0; i--)
                    {
                        if (Parent.Parent.Conditions[i].IsGroup)
                        {
                            ConditionsStore conds = this.Parent.Parent.Conditions;
                            conds.BeginUpdate();
                            ConditionsStore groupConds = this.Parent.Parent.Conditions[i].Conditions;
                            Parent.Conditions.RemoveAt(Index);
                            // Inserting at Count appends, which makes this condition the last one
                            // in the target group.
                            groupConds.Insert(groupConds.Count, this);
                            conds.EndUpdate();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When up is true the condition leaves its group and lands right after that group. When up
        /// is false it joins the group just before it, or a new group is made to hold it.
        /// </summary>
        public virtual void ShiftLevel(bool up)
        {
            if (Parent == null)
            {
                return;
            }

            if (up)
            {
                // The root's direct children can't be moved up a level.
                if (Parent.Parent == null)
                    return;
                
                ConditionsStore parentConds = Parent.Parent.Conditions;
                // The parent's index is saved before anything changes, because the parent may be
                // removed below.
                int parentIndex = Parent.Index;
                parentConds.BeginUpdate();

                Parent.Conditions.RemoveAt(this.Index);
                parentConds.Insert(parentIndex + 1, this);

                // Reading at parentIndex still gives the old parent, since the insert went after
                // it.
                Condition parentCond = parentConds[parentIndex];
                // A group left with no children is removed rather than kept as an empty group.
                if (parentCond.IsGroup && parentCond.Conditions.Count == 0)
                {
                    parentConds.RemoveAt(parentIndex);
                    
                }
                parentConds.EndUpdate();
            }
            else
            {
                ConditionsStore conds = this.Parent.Conditions;
                conds.BeginUpdate();

                // When the previous sibling is a group, this condition is appended to it and no
                // new group is made.
                if (this.Index > 0 && Parent.Conditions[Index - 1].IsGroup)
                {
                    int curIndex = Index;
                    conds.RemoveAt(curIndex);
                    conds[curIndex - 1].Conditions.Add(this);
                }
                else
                {
                    // The new group is put at this condition's position first; the condition then
                    // shifts by one, and removing at Index takes it out of the list.
                    Condition newGroup = this.Query.CreateConditionGroup();

                    conds.Insert(Index, newGroup);

                    conds.RemoveAt(Index);

                    // Adding the condition to the new group makes it the group's only child, so it
                    // sits at the same position one level deeper.
                    newGroup.Conditions.Add(this);
                    
                }
                conds.EndUpdate();
            }
        }

        protected void CheckDataModel()
        {
            if (Model == null)
            {
                // Message texts are looked up through the query, so this check assumes the query
                // itself is set.
                throw new Query.Error(Query.Texts.Get("errDataModel"));
            }
        }

        protected void CheckQuery()
        {
            // Query is checked before Model because Model reads it through the query.
            if (Query == null)
                throw new Query.Error(Query.Texts.Get("errQuery"));

            CheckDataModel();
        }

        /// <summary>
        /// Returns tag for old file format used in EasyQuery 3.0
        /// </summary>
        public string GetOldClassName()
        {
            if (!IsGroup)
            {
                return SimpleConditionTag;
            }

            return GroupTag;
        }
    }
}
