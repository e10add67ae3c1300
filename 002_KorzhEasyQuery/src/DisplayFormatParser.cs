namespace Korzh.EasyQuery
{
    /// <summary>
    /// Splits an operator's display format such as "{expr1} [[is equal to]] {expr2}" into tokens:
    /// expressions ({exprN}), the operator text ([[...]]) and plain text in between.
    /// </summary>
    public class DisplayFormatParser
    {
        public enum TokenType
        {
            Operator, Expression, Text
        }

        private string _format = "";
        private int _pos;

        public TokenType Token { get; private set; }

        public int ExprNum { get; private set; }

        public string TokenText { get; private set; }

        public void Start(string format)
        {
            _format = format ?? "";
            _pos = 0;
        }

        public bool Next()
        {
            while (_pos < _format.Length && char.IsWhiteSpace(_format[_pos]))
                _pos++;
            if (_pos >= _format.Length)
                return false;

            if (string.CompareOrdinal(_format, _pos, "[[", 0, 2) == 0) {
                int end = _format.IndexOf("]]", _pos + 2);
                end = end < 0 ? _format.Length : end;
                Token = TokenType.Operator;
                TokenText = _format.Substring(_pos + 2, end - _pos - 2).Trim();
                _pos = end + 2;
                return true;
            }

            if (string.CompareOrdinal(_format, _pos, "{expr", 0, 5) == 0) {
                int end = _format.IndexOf('}', _pos);
                if (end > 0 && int.TryParse(_format.Substring(_pos + 5, end - _pos - 5), out int num)) {
                    Token = TokenType.Expression;
                    ExprNum = num;
                    TokenText = _format.Substring(_pos, end - _pos + 1);
                    _pos = end + 1;
                    return true;
                }
            }

            int next = _pos + 1;
            while (next < _format.Length && string.CompareOrdinal(_format, next, "[[", 0, 2) != 0
                   && string.CompareOrdinal(_format, next, "{expr", 0, 5) != 0)
                next++;
            Token = TokenType.Text;
            TokenText = _format.Substring(_pos, next - _pos).Trim();
            _pos = next;
            return true;
        }
    }

    public class HtmlFormats
    {
        public string BracketOpen = "<div class=\"eqv-group\">{0}";
        public string BracketClose = "</div>";
        public string BoolOperatorRoot = "<span class=\"eqv-bool-root\">{0}</span>";
        public string BoolOperator = "<span class=\"eqv-bool\">{0}</span>";
        public string Operator = "<span class=\"eqv-operator\">{0}</span>";
        public string Expression = "<span class=\"eqv-expr\">{0}</span>";
        public string Text = "<span class=\"eqv-text\">{0}</span>";
    }

    /// <summary>
    /// How the text of a query's conditions is made: plain or HTML, with or without the root header.
    /// </summary>
    public class QueryTextFormats
    {
        public static QueryTextFormats Default => new QueryTextFormats();

        public bool UseHtml { get; set; }

        public bool ShowRootCondition { get; set; }

        public bool UseMathSymbolsForOperators { get; set; }

        public bool ShowEntityName { get; set; }

        public HtmlFormats HtmlFormatting { get; } = new HtmlFormats();
    }
}
