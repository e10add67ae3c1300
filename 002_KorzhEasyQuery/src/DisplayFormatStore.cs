/*
 * Keeps named display formats grouped by data type, with each group a list of descriptors in
 * insertion order. AddOrUpdate looks up an existing descriptor by type and exact name through
 * TryGetFormat. The default flag lives on each descriptor, so SetDefault and GetDefault work over
 * the same list.
 */
using EasyData;
using System.Collections.Generic;
using System.Linq;

namespace Korzh.EasyQuery
{
    public class DisplayFormatDescriptor {
        public DisplayFormatDescriptor(string name, string format)
        {
            Name = name;
            Format = format;
        }

        public string Name { get; }
        
        public string Format { get; set; }

        public bool IsDefault { get; set; }
    }
    public class DisplayFormatStore : IEnumerable<KeyValuePair<DataType, List<DisplayFormatDescriptor>>>
    {
        private readonly Dictionary<DataType, List<DisplayFormatDescriptor>> _dict = new Dictionary<DataType, List<DisplayFormatDescriptor>>();

        public DisplayFormatStore() { }

        /// <summary>
        /// The caller's lists are stored by reference, so later changes made through this store
        /// show up in the caller's dictionary, and the reverse.
        /// </summary>
        public DisplayFormatStore(Dictionary<DataType, List<DisplayFormatDescriptor>> dict) {
            foreach (var kvp in dict) {
                _dict.Add(kvp.Key, kvp.Value);
            }
        }

        public DisplayFormatDescriptor AddOrUpdate(DataType type, string name, string format, bool isDefault = false)
        {
            if (TryGetFormat(type, name, out var desc))
            {
                desc.Format = format;
            }
            else
            {
                desc = new DisplayFormatDescriptor(name, format);
                if (_dict.TryGetValue(type, out var list))
                {
                    list.Add(desc);
                }
                else
                {
                    _dict.Add(type, new List<DisplayFormatDescriptor>() { desc });
                }
            }
            // This runs for both new and updated entries, so an update that omits isDefault clears
            // this descriptor's flag, while other descriptors in the group keep theirs.
            desc.IsDefault = isDefault;
            return desc;
        }

        public void SetDefault(DataType type, string name) {
            if (_dict.TryGetValue(type, out var list)) {
                foreach (var desc in list) {
                    // A name that matches nothing leaves the group with no default.
                    desc.IsDefault = desc.Name == name;
                }
            }
        }

        public DisplayFormatDescriptor GetDefault(DataType type) {
            if (_dict.TryGetValue(type, out var list)) {
                // Returns the first flagged descriptor in list order, or null when none is flagged
                // or the type has no group.
                return list.FirstOrDefault(f => f.IsDefault);
            }
            return null;
        }
        
        public void Delete(DataType type, string name)
        {
            if (_dict.TryGetValue(type, out var list))
            {
                // Removes every descriptor with that name; a list emptied this way stays under its
                // type.
                list.RemoveAll(f => f.Name == name);
            }
        }

        public bool TryGetFormat(DataType type, string name, out DisplayFormatDescriptor desc)
        {
            // An unknown type gets a temporary empty list, so the search returns false without
            // adding a group.
            var list = _dict.TryGetValue(type, out var l) ? l : new List<DisplayFormatDescriptor>();

            desc = list.Find(f => f.Name == name);
            return desc != null;
        }

        public void Clear()
        {
            _dict.Clear();
        }
        
        public IEnumerator<KeyValuePair<DataType, List<DisplayFormatDescriptor>>> GetEnumerator()
        {
            return _dict.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
