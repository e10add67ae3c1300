/*
 * Base exception for manager errors, plus two subclasses that put the missing model or query ID
 * into the message.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    public class EasyQueryManagerException : Exception
    {
        public EasyQueryManagerException(string message) : base(message) { }
    }

    /// <summary>
    /// An Exception
    /// </summary>
    public class ModelNotFoundException : EasyQueryManagerException
    {
        public ModelNotFoundException(string modelId) : base("Model is not found: " + modelId) { }
    }

    /// <summary>
    /// Raised with the unknown query ID appended to a fixed message.
    /// </summary>
    public class QueryNotFoundException : EasyQueryManagerException
    {
        public QueryNotFoundException(string querylId) : base("Query is not found: " + querylId) { }
    }
}
