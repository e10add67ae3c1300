/*
 * Passes a macro value to handlers: MacroId and Value read from the wrapped object, Value also
 * writes into it, and DataType starts as Unknown for a handler to set.
 */
using EasyData;
using Microsoft.Extensions.DependencyInjection;

namespace Korzh.EasyQuery
{
    public class MacroRequestEventArgs
    {
        IMacroValue _mvalue;

        public string MacroId => _mvalue.Id;

        public string Value { 
            get => _mvalue.Value;
            set => _mvalue.Value = value;
        }

        public DataType DataType { get; set; }

        public MacroRequestEventArgs(IMacroValue val)
        {
            _mvalue = val;
            DataType = DataType.Unknown;
        }
    }
}
