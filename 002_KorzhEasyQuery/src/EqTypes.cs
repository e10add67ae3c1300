using EasyData;

namespace Korzh.EasyQuery
{
    public enum ChangeType
    {
        Addition, Removal, Update, Total, Full
    }

    public enum QueryChangePart
    {
        All, Props, Sorting, Conditions, Columns
    }

    /// <summary>
    /// What an expression or operand holds; stored as its number in JSON.
    /// </summary>
    public enum DataKind
    {
        Scalar, List, Query, Attribute, ParentColumn
    }

    public enum ConditionTag
    {
        Simple = 1, Group = 2
    }

    public enum SpecialDateTime
    {
        Today, FirstDayOfWeek, FirstDayOfPrevWeek, FirstDayOfMonth, FirstDayOfPrevMonth, FirstDayOfYear, FirstDayOfPrevYear
    }

    /// <summary>
    /// The part of a column that changed; 0 stands for any other part.
    /// </summary>
    public enum ColumnParts
    {
        Expr = 1, Enabled, Sorting, Caption
    }

    public enum OperatorGroupKind
    {
        Custom
    }

    /// <summary>
    /// Ids of the operators that the query builders know by name.
    /// </summary>
    public static class OperatorId
    {
        public const string Equal = "Equal";
        public const string NotEqual = "NotEqual";
        public const string LessThan = "LessThan";
        public const string LessOrEqual = "LessOrEqual";
        public const string GreaterThan = "GreaterThan";
        public const string GreaterOrEqual = "GreaterOrEqual";
        public const string Between = "Between";
        public const string StartsWith = "StartsWith";
        public const string NotStartsWith = "NotStartsWith";
        public const string Contains = "Contains";
        public const string NotContains = "NotContains";
        public const string InList = "InList";
        public const string NotInList = "NotInList";
        public const string ListContains = "ListContains";
        public const string IsNull = "IsNull";
        public const string IsNotNull = "IsNotNull";
        public const string IsTrue = "IsTrue";
        public const string NotTrue = "NotTrue";
        public const string InSubQuery = "InSubQuery";
        public const string NotInSubQuery = "NotInSubQuery";
        public const string DateBeforeSpecial = "DateBeforeSpecial";
        public const string DateBeforePrecise = "DateBeforePrecise";
        public const string DateAfterSpecial = "DateAfterSpecial";
        public const string DateAfterPrecise = "DateAfterPrecise";
        public const string TimeBeforeSpecial = "TimeBeforeSpecial";
        public const string TimeBeforePrecise = "TimeBeforePrecise";
        public const string TimeAfterSpecial = "TimeAfterSpecial";
        public const string TimeAfterPrecise = "TimeAfterPrecise";
        public const string DatePeriodPrecise = "DatePeriodPrecise";
        public const string DateWithinToday = "DateWithinToday";
        public const string DateWithinThisWeek = "DateWithinThisWeek";
        public const string DateWithinPrevWeek = "DateWithinPrevWeek";
        public const string DateWithinThisMonth = "DateWithinThisMonth";
        public const string DateWithinPrevMonth = "DateWithinPrevMonth";
        public const string DateWithinThisYear = "DateWithinThisYear";
        public const string DateWithinPrevYear = "DateWithinPrevYear";
    }

    public delegate void SortOrderChangedEventHandler(object sender, SortOrderChangedEventArgs e);

    public delegate void ColumnsChangingEventHandler(object sender, QueryColumnChangingEventArgs e);

    public delegate void ColumnsChangedEventHandler(object sender, QueryColumnsChangeEventArgs e);

    public delegate void ConditionsChangedEventHandler(object sender, ConditionsChangeEventArgs e);

    public delegate void QueryChangedEventHandler(object sender, QueryChangedEventArgs e);

    public interface IQueryStatement
    {
    }

    public interface IQueryBuilder
    {
        QueryBuilderOptions Options { get; set; }

        IQueryStatement Result { get; }

        bool Build();
    }

    public interface IColumnDescriptor
    {
        string AttrId { get; }

        string Caption { get; }

        string FuncId { get; }

        EqExpression Expr { get; }

        SortDirection Sorting { get; }

        bool IsHidden { get; }
    }

    public interface IExpressionCreator
    {
        EqExpression Create(DataModel model, int tag);

        EqExpression CreateByClassName(DataModel model, string className);
    }

    /// <summary>
    /// A reader and writer of data models.
    /// </summary>
    public interface IDataModelSerializer
    {
    }

    public interface IMacroValue
    {
        string Id { get; }

        string Value { get; set; }
    }
}
