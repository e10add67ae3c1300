/*
 * Defines bit flags that choose which parts of a query are read or written, the event argument
 * classes that report what changed in a query or its conditions, and the exception type for query
 * errors. The flags are single bits that combine with bitwise OR into composite masks. Each event
 * args class also offers a static Default instance built by its parameterless constructor.
 */
using EasyData;
using System;

namespace Korzh.EasyQuery
{
    public static class QueryReadWriteOptions
    {
        /// <summary>
        /// Single bits: Conditions is 1, Columns is 2, Description is 4 and Options is 8;
        /// ClientSide is 32.
        /// </summary>
        public const ulong Conditions = 1;
        public const ulong Columns = 1 << 1;
        public const ulong Description = 1 << 2;
        /// <summary>
        /// Composite masks: Content is 1|2|4 = 7, ClientSideContent is 7|32 = 39, and All is 7|8|32
        /// = 47.
        /// </summary>
        public const ulong Content = Conditions | Columns | Description;
        public const ulong Options = 1 << 3; //QueryOptions
        public const ulong ClientSide = 1 << 5;
        public const ulong ClientSideContent = Content | ClientSide;

        public static readonly BitOptions All = Content | Options | ClientSide;
    }

    #region Event Args
    public class ConditionsChangeEventArgs : EventArgs
    {
        public ChangeType Action { get; set; }

        [Obsolete("Use Action property instead")]
        public ChangeType What
        {
            get { return Action; }
            set { Action = value; }
        }

        public Condition Condition { get; set; }

        public int Info { get; set; }

        public ConditionsChangeEventArgs(ChangeType what, Condition condition, int info)
        {
            Action = what;
            Condition = condition;
            Info = info;
        }

        public ConditionsChangeEventArgs(ChangeType what, Condition condition) : this(what, condition, 0) { }

        /// <summary>
        /// With no arguments, the change is ChangeType.Total, with no condition and Info 0.
        /// </summary>
        public ConditionsChangeEventArgs() : this(ChangeType.Total, null, 0) { }

        /// <summary>
        /// A single shared instance; its properties have public setters, so assigning to them
        /// changes it for every reader.
        /// </summary>
        public static readonly ConditionsChangeEventArgs Default = new ConditionsChangeEventArgs();
    }

    public class QueryChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to All, so the parameterless constructor and Default describe a change to the
        /// whole query.
        /// </summary>
        public QueryChangePart Part { get; set; } = QueryChangePart.All;

        public QueryChangedEventArgs() { }
        public QueryChangedEventArgs(QueryChangePart part, ChangeType action, object data = null) 
        {
            this.Part = part;
            this.Action = action;
            this.Data = data;
        }

        public ChangeType Action { get; set; }

        public object Data { get; set; }

        public static readonly QueryChangedEventArgs Default = new QueryChangedEventArgs();
    }
    #endregion

    #region Exceptions

    public class QueryException : Exception
    {

        public QueryException(string message) : base(message) { }
    }

    #endregion
}
