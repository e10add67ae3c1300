/*
 * Turns a delegate into an IValueListResolver that answers only for editors of type
 * CustomListValueEditor.
 */
using EasyData;
using System;
using System.Collections.Generic;

namespace Korzh.EasyQuery.Services
{
    public class CustomValueListResolver : IValueListResolver
    {
        private readonly Func<ListRequestOptions, IEnumerable<ListItem>> _customResolver;
        
        public CustomValueListResolver(Func<ListRequestOptions, IEnumerable<ListItem>> customResolver)
        {
            _customResolver = customResolver;
        }

        public bool TryGetValues(ListRequestOptions options, out IEnumerable<ListItem> list)
        {
            // Any other editor type, a null delegate or a null result makes the method return
            // false with a null list.
            if(options.Editor is CustomListValueEditor) {
                list = _customResolver?.Invoke(options);
                if (list != null)
                    return true;
            }
            list = null;
            return false;
        }
    }
}
