/*
 * Auth provider that authorizes every action for every manager, unconditionally.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Korzh.EasyQuery.Services
{
    public class EqTrivialAuthProvider : IEqAuthProvider
    {
        public Task<bool> IsAuthorizedAsync(EasyQueryManager eqManager, string action, CancellationToken ct = default(CancellationToken))
        {
            return Task.FromResult(true);
        }
    }
}
