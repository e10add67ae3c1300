/*
 * Event data for column-list changes: the kind of change, the column and two integers, which
 * QueryColumnStore fills with the column's index and 0. The changing subtype adds Accepted, which
 * handlers clear to veto a change.
 */
namespace Korzh.EasyQuery
{
    public class QueryColumnsChangeEventArgs : System.EventArgs
    {
        /// <summary>
        /// One shared instance for total changes. Its properties are settable, so any change to it
        /// is seen by every later use of Default.
        /// </summary>
        private static QueryColumnsChangeEventArgs defaultEvent = new QueryColumnsChangeEventArgs();
        
        public static QueryColumnsChangeEventArgs Default
        {
            get { return defaultEvent; }
        }

        public ChangeType Action { get; set; }

        [System.Obsolete("Use Action instead")]
        public ChangeType What
        {
            get {return Action; }
            set {Action = value;}
        }

        public QueryColumn Column { get; set; }
        public int Info { get; set; }
        public int Part { get; set; }

        public QueryColumnsChangeEventArgs(ChangeType what, QueryColumn column, int info, int part = 0)
        {
            this.Action = what;
            this.Column = column;
            this.Info = info;
            this.Part = part;
        }

        public QueryColumnsChangeEventArgs(ChangeType what, QueryColumn column) : this(what, column, 0, 0)
        {
        }

        /// <summary>
        /// Describes a total change with no column.
        /// </summary>
        public QueryColumnsChangeEventArgs() : this(ChangeType.Total, null, 0, 0) 
        {
        }


    }

    public class QueryColumnChangingEventArgs : QueryColumnsChangeEventArgs
    {
        public bool Accepted { get; set; }

        public QueryColumnChangingEventArgs(ChangeType what, QueryColumn column, int info, int part = 0) : base(what, column, info, part)
        {
            this.Accepted = true;
        }
    }

}
