/*
 * Provides a single-valued IMacroValue holding an id, a string value and a data type, plus a
 * collection type for holding macro values of any implementation.
 */
using System.Collections.ObjectModel;
using EasyData;

namespace Korzh.EasyQuery
{
    public class SimpleMacroValue : IMacroValue
    {
        private string _id = "";
        private string _value = "";
        private DataType _dataType;

        public SimpleMacroValue(string id, string value)
        {
            _id = id;
            _value = value;
        }
        /// <summary>
        /// Macro ID
        /// </summary>
        public string Id => _id;

        /// <summary>
        /// Alwyas return 1 (since this is a simple/scalar value)
        /// </summary>
        public int Count => 1;

        /// <summary>
        /// The index is ignored: every position returns the one stored value.
        /// </summary>
        public string GetValue(int index)
        {
            return Value;
        }

        public string Value { 
            get => _value; 
            set => _value = value;
        }

        public DataType DataType { 
            get => _dataType; 
            set => _dataType = value;
        }
    }

    public class MacroList : Collection<IMacroValue>
    {
        public MacroList()
        {

        }
    }

}
