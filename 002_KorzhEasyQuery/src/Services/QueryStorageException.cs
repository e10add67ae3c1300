/*
 * Thrown by FileQueryStore for duplicate IDs, paths outside the store, and failed writes.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    public class QueryStorageException : Exception
    {
        public QueryStorageException(string message) : base(message) { }
    }
}
