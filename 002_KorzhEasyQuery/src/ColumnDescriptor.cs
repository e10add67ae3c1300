using EasyData;
using System;

namespace Korzh.EasyQuery {
    /// <summary>
    /// Describes one result column, either by attribute id with an optional function and sorting,
    /// or by an expression with an optional caption.
    /// </summary>
    public struct ColumnDescriptor : IColumnDescriptor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnDescriptor"/> struct.
        /// </summary>
        /// <param name="expr">The expr.</param>
        /// <param name="caption">The caption.</param>
        /// <exception cref="ArgumentNullException">expr</exception>
        public ColumnDescriptor(EqExpression expr, string caption = null)
        {
            // The expression form requires an expression; the attribute form accepts a null id
            // without a check.
            if (expr == null) { throw new ArgumentNullException(nameof(expr)); }
            Expr = expr;

            // A struct constructor must assign every auto-property before it returns, hence the
            // explicit nulls and defaults.
            AttrId = null;
            Caption = caption;
            FuncId = null;
            Sorting = SortDirection.None;
            IsHidden = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnDescriptor"/> class.
        /// </summary>
        /// <param name="attrId">The attribute identifier.</param>
        /// <param name="funcId">The function identifier.</param>
        /// <param name="sorting">The sorting.</param>
        public ColumnDescriptor(string attrId, string funcId = null, SortDirection sorting = SortDirection.None) {
            AttrId = attrId;
            FuncId = funcId;
            Caption = null;
            // Expr stays null here, so a column built from an attribute has no expression until
            // one is set.
            Expr = null;
            Sorting = sorting;
            IsHidden = false;
        }

        /// <summary>
        /// Gets or sets the attribute identifier.
        /// </summary>
        /// <value>The attribute identifier.</value>
        public string AttrId { get; set; }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption {get; set; }

        /// <summary>
        /// Gets or sets the identifier of the function.
        /// </summary>
        /// <value>The function identifier.</value>
        public string FuncId { get; set; }

        /// <summary>
        /// Gets or sets the expr.
        /// </summary>
        /// <value>The expr.</value>
        public EqExpression Expr { get; set; }

        /// <summary>
        /// Gets or sets the sorting.
        /// </summary>
        /// <value>The sorting.</value>
        public SortDirection Sorting { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is hidden.
        /// </summary>
        /// <value><c>true</c> if this instance is hidden; otherwise, <c>false</c>.</value>
        public bool IsHidden { get; set; }

        /// <summary>
        /// Gets the empty.
        /// </summary>
        /// <value>The empty.</value>
        public static ColumnDescriptor Empty { get; }
    }
}
