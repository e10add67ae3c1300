namespace Korzh.EasyQuery {
    /// <summary>
    /// These numeric tags are what the expression factory switches on. Values 6 to 10 are not
    /// assigned here.
    /// </summary>
    public static class ExprTag {
        public const int Unknown = 0;
        public const int Constant = 1;
        public const int EntityAttribute = 2;
        public const int ParentEntityAttribute = 3;
        public const int AggregateFunction = 4;
        public const int ParentColumn = 5;
        public const int Query = 11;

        /// <summary>
        /// Converts the expression tag to its old text name.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <returns>Name of the expression class.</returns>
        public static string TagToOldClassName(int tag) {
            // Tags with no name, Unknown included, map to "EXPR", which reads back as Unknown.
            switch (tag) {
                case Constant:
                    return "CONST";
                case EntityAttribute:
                    return "ENTATTR";
                case AggregateFunction:
                    return "AGGRFUNC";
                case ParentEntityAttribute:
                    return "PARENTENTATTR";
                case ParentColumn:
                    return "PARENTCOL";
                case Query:
                    return "QUERY";
                default:
                    return "EXPR";
            }
        }

        /// <summary>
        /// Converts the old string X.OBJECT values to the expression tag values.
        /// </summary>
        /// <param name="className">Name of the expression type.</param>
        /// <returns>Expression tag.</returns>
        public static int OldClassNameToTag(string className) {
            switch (className) {
                case "CONST":
                    return Constant;
                case "ENTATTR":
                // "ENTITY" is accepted only when reading; writing always gives "ENTATTR".
                case "ENTITY":
                    return EntityAttribute;
                case "AGGRFUNC":
                    return AggregateFunction;
                case "PARENTENTATTR":
                    return ParentEntityAttribute;
                case "PARENTCOL":
                    return ParentColumn;
                case "QUERY":
                    return Query;
                // Matching is case-sensitive, and null or unrecognized names give Unknown.
                default:
                    return Unknown;
            }
        }
    }
}
