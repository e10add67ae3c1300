/*
 * Service provider that returns null for every requested service type.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    public sealed class EmptyServiceProvider : IServiceProvider
    {
        public object GetService(Type serviceType) {
            return null;
        }
    }
}
