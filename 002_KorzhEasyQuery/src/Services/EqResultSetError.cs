/*
 * Thrown by EasyResultSet.AddColumn once data filling has already started.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    public class EqResultSetError: Exception
    {
        public EqResultSetError(string message) : base(message) { }
    }
}
