using EasyData;
using System;
using Newtonsoft.Json;

namespace Korzh.EasyQuery {
    /// <summary>
    /// Exception that is thrown when expression error occurs
    /// </summary>
    /// <seealso cref="System.Exception" />
    public class EqExpressionException : Exception {
        /// <summary>
        /// Without a message, Message falls back to the default text of Exception.
        /// </summary>
        public EqExpressionException() {
        }

        public EqExpressionException(string message) : base(message) {
        }
    }
}
