/*
 * Turns a Query's condition tree into an OData filter expression string. Build validates the
 * query, then, if the root has an enabled top-level condition, walks the tree recursively. Groups
 * join their enabled children with "and" or "or", and each leaf becomes its attribute expression,
 * an operator and value texts from EqExpressionToODataString. The text is stored in one
 * ODataStatement per builder and read back through Result. Date macros and the "within" operators
 * are resolved with the builder's own UseUtcTime property.
 */
using EasyData;
using System;
using System.Data;
using System.Linq;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Options and settings for Building query statement
    /// </summary>
    public class QueryBuilderOptions
    {
        /// <summary>
        /// Defaults: UTC time on, timezone offset off, parameters off; TimezoneOffset, Offset and
        /// Limit start at 0.
        /// </summary>
        public bool UseUtcTime { get; set; } = true;

        public bool UseTimezoneOffset { get; set; } = false;

        public int TimezoneOffset { get; set; }

        public bool UseParams { get; set; } = false;

        public long Offset { get; set; }

        public long Limit { get; set; }

    }

    /// <summary>
    /// Base class for a building a query statement 
    /// </summary>
    public abstract class QueryStatement : IQueryStatement
    {
        private static QueryStatement _emptyResult;

        protected abstract string GetStatement();

        /// <summary>
        /// Each statement starts with its own empty Params list; the protected internal setter lets
        /// derived or same-assembly code replace it.
        /// </summary>
        public QueryStatement()
        {
            this.Params = new QueryParamList();
        }

        /// <summary>
        /// Params needed to execute the query (if available)
        /// </summary>
        public QueryParamList Params { get; protected internal set; }

        /// <summary>
        /// Returns the query statement.
        /// </summary>
        public string Statement => GetStatement();
        
        /// <summary>
        /// Returns the same text as Statement, so formatting a statement as a string yields the
        /// query text.
        /// </summary>
        public override string ToString()
        {
            return GetStatement();
        }

        // Getting empty query information
        public static QueryStatement Empty
        {
            get
            {
                // Created on first read of Empty; later reads return that same instance.
                if (_emptyResult == null)
                {
                    _emptyResult = new EmptyQueryBuilderResult();
                }
                return _emptyResult;
            }
        }
    }

    /// <summary>
    /// Empty query builder result (just an empty string)
    /// </summary>
    public class EmptyQueryBuilderResult : QueryStatement
    {
        protected override string GetStatement()
        {
            // Returns an empty string rather than null.
            return "";
        }
    }

    /// <summary>
    /// Builds OData Filter Clause (see https://www.odata.org/getting-started/basic-tutorial/#filter)
    /// </summary>
    public class ODataQueryBuilder : IQueryBuilder
    {
        /// <summary>
        /// One statement object is reused across Build calls; each call overwrites ODataQuery only
        /// when there is something to build.
        /// </summary>
        private ODataStatement _result;

        /// <summary>
        /// Builds OData Query based on main Query object
        /// </summary>
        /// <param name="query">A main query object</param>
        public ODataQueryBuilder(Query query)
        {
            this.Query = query;
            _result = new ODataStatement();
        }

        public bool UseUtcTime { get; set; } = true;

        /// <summary>
        /// A query builder options
        /// </summary>
        public QueryBuilderOptions Options { get; set; } = new QueryBuilderOptions();

        ///<inheritdoc/>
        public Query Query { get; private set; }

        ///<inheritdoc/>
        public Type StatementType => typeof(string);

        ///<inheritdoc/>
        public bool Build()
        {
            // Validate runs first, so if it throws, the result is left untouched.
            this.Query.Validate();
            // Same test as CanBuild. With no enabled top-level condition, the previous ODataQuery
            // text is kept, and Build still returns true.
            if (this.Query.Root.Conditions.Any(c => c.IsEnabled))
            {
                _result.ODataQuery = ProcessConditionGroup(this.Query.Root);
            }
            return true;
        }

        /// <summary>
        /// Returns a specific type OData Statement object.
        /// </summary>
        public ODataStatement Result => _result;

        /// <summary>
        /// Explicit interface member exposing the same ODataStatement as IQueryStatement.
        /// </summary>
        IQueryStatement IQueryBuilder.Result
        {
            get { return Result; }
        }

        private string ProcessCondition(Condition condition)
        {
            // Disabled conditions yield null; the group loops only pass enabled ones.
            if (!condition.IsEnabled) return null;

            if (!condition.IsGroup) {
                return ProcessSimpleCondition(condition);
            } else {
                return ProcessConditionGroup(condition);
            }
        }

        /// <summary>
        /// The first loop seeds the result with the first enabled child, and the second folds the
        /// rest in from left to right without extra brackets. Example: enabled A and C with B
        /// disabled in an All group gives "A and C". If no child is enabled, result stays null, so
        /// the root returns null and a nested group gives "()" or "not ()".
        /// </summary>
        private string ProcessConditionGroup(Condition group)
        {
            string result = null;
            int i = 0;
            var conditions = group.Conditions;

            while (i < conditions.Count) {
                if (conditions[i].IsEnabled)
                {
                    result = ProcessCondition(conditions[i]);
                    i++;
                    break;
                }
                i++;
            }

            while (i < conditions.Count) {
                if (conditions[i].IsEnabled) {
                    result = LinkTypeToODataString(group.Linking, result, ProcessCondition(conditions[i]));
                }
                i++;
            }

            //adding NOT for <none> <not all> group; any other nested group is bracketed so its links keep their meaning
            if (group.Linking == global::Korzh.EasyQuery.Condition.LinkType.None || group.Linking == global::Korzh.EasyQuery.Condition.LinkType.NotAll) {
                result = string.Format("not ({0})", result);
            } else if (group != this.Query.Root) {
                result = string.Format("({0})", result);
            }

            return result;
        }

        /// <summary>
        /// The first expression is the attribute side and is skipped. The rest are converted using
        /// the ObjType of the base attribute's entity, and the attribute's Expr text becomes the
        /// left operand.
        /// </summary>
        private string ProcessSimpleCondition(Condition condition)
        {
            var baseAttr = condition.BaseAttr;
            var leftType = baseAttr.Entity.ObjType;

            var right = condition.Expressions.Skip(1).Select(e => EqExpressionToODataString(leftType, e));

            return OperatorToODataString(condition.Operator, baseAttr.Expr, right);
        }

        ///<inheritdoc/>
        public bool CanBuild
        {
            // Only top-level conditions are checked, so an enabled group with no enabled children
            // still counts.
            get { return this.Query.Root.Conditions.Any(c => c.IsEnabled); }
        }

        // ConditionGroup methods  -----------------------------------------------
        private string LinkTypeToODataString(Condition.LinkType linkType, string left, string right)
        {
            // Every link type except All and NotAll joins with "or". Child groups come here already
            // in brackets (see ProcessConditionGroup).
            var op = linkType == Condition.LinkType.All || linkType == Condition.LinkType.NotAll ? "and" : "or";
            return $"{left} {op} {right}";
        }

        private string EqExpressionToODataString(Type leftType, EqExpression eqExr)
        {
            // A null expression yields null, which becomes empty text when interpolated into the
            // operator string.
            if (eqExr == null) return null;

            // For enum types, a list kind uses Text and anything else uses Value, both unquoted.
            if (leftType.IsEnum)
            {
                if (eqExr.Kind == DataKind.List)
                    return eqExr.Text;
                else
                    return eqExr.Value;
            }

            var type = Utils.GetSystemTypeByDataType(eqExr.DataType);
            var value = eqExr.Value;

            // Lists are returned as stored, without quoting.
            if (eqExr.Kind == DataKind.List) 
                return value;

            // A value that fails to parse as a Guid becomes default(Guid), and the result is
            // wrapped as guid'...'.
            if (type == typeof(Guid)) {
                Guid guidValue;
                try{
                    guidValue = new Guid(value);
                } catch {
                    guidValue = default;
                }
                return $"guid'{guidValue.ToString()}'";
            }
            if (type == typeof(DateTime)) {
                DateTime date;
                // A macro name is resolved to a date relative to the present; text with a zone (Z or
                // an offset) is read as UTC, text without one as it stands, and text that fails to
                // parse falls back to DateTime.Now.
                if (Utils.MatchMacro(value, out string special)) {
                    date = Utils.GetSpecialDateByName(special, this.UseUtcTime);
                } else {
                    if (DateTime.TryParse(value, null, System.Globalization.DateTimeStyles.AdjustToUniversal, out DateTime parsedDate))
                    {
                        date = parsedDate;
                    } else {
                        date = DateTime.Now;
                    }
                }
                // The format keeps whole seconds only and always appends a literal Z, whatever the
                // DateTime's Kind.
                return $"datetime'{date.ToString("yyyy-MM-ddTHH:mm:ssZ")}'";
            }
            if (type == typeof(string))
                return $"'{value?.Replace("'", "''")}'";

            // Other types, such as numbers, are passed through as their stored text.
            return value;
        }

        private string OperatorToODataString(Operator op, string left, string right)
        {
            return  OperatorToODataString(op, left, new[] { right });
        }

        /// <summary>
        /// Builds the exclusive upper bound for prefix matching by stripping quotes and
        /// incrementing the last character. Example: 'ab' becomes 'ac'. If nothing is left after
        /// trimming, it returns an empty string with no quotes.
        /// </summary>
        private static string Next(string input)
        {
            input = input.Trim('\'');
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            char last = input.Last();
            string allButLast = input.Substring(0, input.Length - 1);
            string incrementedLast = char.ToString((char)(last + 1));
            return $"'{allButLast + incrementedLast}'";
        }


        private string OperatorToODataString(Operator op, string left, System.Collections.Generic.IEnumerable<string> expressions)
        {
            // When there are no value expressions, right is null and prints as empty text.
            string right = expressions.Any() ? expressions.First() : null;
            string id = op.Id;
            switch (id)
            {
                case (OperatorId.StartsWith):
                    // Prefix match as a range. Example: Name starts with 'ab' gives "(Name ge
                    // 'ab') and (Name lt 'ac')".
                    return $"({left} ge {right}) and ({left} lt {Next(right)})";
                case (OperatorId.NotStartsWith):
                    return $"not (({left} ge {right}) and ({left} lt {Next(right)}))";
                case (OperatorId.NotEqual):
                    return $"{left} ne {right}";
                case (OperatorId.LessThan):
                case (OperatorId.DateBeforeSpecial):
                case (OperatorId.DateBeforePrecise):
                case (OperatorId.TimeBeforeSpecial):
                case (OperatorId.TimeBeforePrecise):
                    return $"{left} lt {right}";
                case (OperatorId.LessOrEqual):
                    return $"{left} le {right}";
                case (OperatorId.GreaterThan):
                case (OperatorId.DateAfterSpecial):
                case (OperatorId.DateAfterPrecise):
                case (OperatorId.TimeAfterSpecial):
                case (OperatorId.TimeAfterPrecise):
                    return $"{left} gt {right}";
                case (OperatorId.GreaterOrEqual):
                    return $"{left} ge {right}";
                case (OperatorId.DatePeriodPrecise):
                case (OperatorId.Between):
                    // The second bound is optional; without it, only the lower bound "ge" is
                    // emitted.
                    var right2 = expressions.Count() > 1 ? expressions.ElementAt(1) : null;
                    if (right2 != null)
                        return $"({left} ge {right}) and ({left} le {right2})";
                    else
                        return $"{left} ge {right}";
                case (OperatorId.DateWithinThisWeek):
                    // The week range runs from the first day of the week to 7 days later; the
                    // month and year cases below use AddMonths(1) and AddYears(1).
                    DateTime start = Utils.GetSpecialDateValue(SpecialDateTime.FirstDayOfWeek, UseUtcTime);
                    DateTime end = start.AddDays(7);
                    return Period(left, start, end);
                case (OperatorId.DateWithinPrevWeek):
                    start = Utils.GetSpecialDateValue(SpecialDateTime.FirstDayOfPrevWeek, UseUtcTime);
                    end = start.AddDays(7);
                    return Period(left, start, end);
                case (OperatorId.DateWithinToday):
                    start = Utils.GetSpecialDateValue(SpecialDateTime.Today, UseUtcTime);
                    end = start.AddDays(1);
                    return Period(left, start, end);
                case (OperatorId.DateWithinThisMonth):
                    start = Utils.GetSpecialDateValue(SpecialDateTime.FirstDayOfMonth, UseUtcTime);
                    end = start.AddMonths(1);
                    return Period(left, start, end);
                case (OperatorId.DateWithinPrevMonth):
                    start = Utils.GetSpecialDateValue(SpecialDateTime.FirstDayOfPrevMonth, UseUtcTime);
                    end = start.AddMonths(1);
                    return Period(left, start, end);
                case (OperatorId.DateWithinThisYear):
                    start = Utils.GetSpecialDateValue(SpecialDateTime.FirstDayOfYear, UseUtcTime);
                    end = start.AddYears(1);
                    return Period(left, start, end);
                case (OperatorId.DateWithinPrevYear):
                    start = Utils.GetSpecialDateValue(SpecialDateTime.FirstDayOfPrevYear, UseUtcTime);
                    end = start.AddYears(1);
                    return Period(left, start, end);
                case (OperatorId.IsNull):
                    // Null tests compare against OData null.
                    return $"{left} eq null";
                case (OperatorId.IsNotNull):
                    return $"{left} ne null";
                case (OperatorId.IsTrue):
                    return $"{left} eq true";
                case (OperatorId.NotTrue):
                    return $"{left} ne true";
                case (OperatorId.Contains):
                case (OperatorId.NotContains):
                case (OperatorId.InList):
                case (OperatorId.NotInList):
                case (OperatorId.ListContains):
                    // These operators throw, so Build throws for any enabled condition that uses
                    // one of them.
                    throw new NotSupportedException();
                default:
                    // Any operator id not listed above, such as plain equality, becomes "eq".
                    return $"{left} eq {right}";
            }

        }

        /// <summary>
        /// Both ends use the same UTC-style literal format as EqExpressionToODataString.
        /// </summary>
        private string Period(string left, DateTime start, DateTime end)
        {
            var right1 = $"datetime'{start.ToString("yyyy-MM-ddTHH:mm:ssZ")}'";
            var right2 = $"datetime'{end.ToString("yyyy-MM-ddTHH:mm:ssZ")}'";
            // The upper end uses "lt", so a value at exactly the next period's start, such as
            // midnight for Today, does not match.
            return $"({left} ge {right1}) and ({left} lt {right2})";
        }

    }
    /// <summary>
    /// OData Filter clause builder statement.
    /// </summary>
    public class ODataStatement : QueryStatement
    {
        /// <summary>
        /// Stays null until a Build call finds an enabled top-level condition.
        /// </summary>
        public string ODataQuery { get; set; }

        protected override string GetStatement()
        {
            return ODataQuery;
        }
    }
}
