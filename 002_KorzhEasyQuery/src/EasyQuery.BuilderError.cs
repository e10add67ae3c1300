/*
 * Declares three exception types: one for model information that falls short, one for query
 * building failures, and one for malformed JSON whose message carries the reader path where the
 * problem was found. The first two only forward the standard Exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Korzh.EasyQuery
{
    public class NotEnoughModelInfo : Exception
    {
        public NotEnoughModelInfo() : base()
        {
        }

        public NotEnoughModelInfo(string message) : base(message)
        {
        }

        public NotEnoughModelInfo(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class QueryBuilderError : Exception
    {
        public QueryBuilderError() : base()
        { 
        }

        public QueryBuilderError(string message) : base(message)
        {
        }

        public QueryBuilderError(string message, Exception innerException) : base(message, innerException)
        { 
        }
    }

    public class BadJsonFormatException : Exception
    {
        public BadJsonFormatException(string path) : base("Wrong JSON format at path: " + path)
        {
        }

        public BadJsonFormatException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor, letting the exception be rebuilt from SerializationInfo.
        /// </summary>
        protected BadJsonFormatException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
