/*
 * Wraps a delegate as an IDataExportTuner so a plain function can be added to the export tuner
 * list. Tune passes the manager, format and settings straight to that function.
 */
using EasyData.Export;
using System;

namespace Korzh.EasyQuery.Services
{
    class CustomDataExportTuner : IDataExportTuner
    {
        private Func<EasyQueryManager, string, IDataExportSettings, bool> _tunerFunc;

        internal CustomDataExportTuner(Func<EasyQueryManager, string, IDataExportSettings, bool> tunerFunc)
        {
            _tunerFunc = tunerFunc;
        }

        public bool Tune(EasyQueryManager manager, string format, IDataExportSettings settings)
        {
            // With no delegate, Tune returns true and does nothing.
            if(_tunerFunc == null) {
                return true;
            }
            return _tunerFunc(manager, format, settings);
        }
    }
}
