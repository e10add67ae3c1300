/*
 * Adapts an action on the manager into an IEasyQueryManagerTuner.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    internal class CustomEasyQueryManagerTuner : IEasyQueryManagerTuner
    {
        private readonly Action<EasyQueryManager> _action;
        public CustomEasyQueryManagerTuner(Action<EasyQueryManager> action)
        {
            this._action = action;
        }

        public bool Tune(EasyQueryManager manager)
        {
            // Tune runs the action and reports true whatever the action did.
            _action.Invoke(manager);
            return true;
        }
    }
}
