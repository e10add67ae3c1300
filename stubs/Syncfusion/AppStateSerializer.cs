// Stand-in for Syncfusion's Syncfusion.Runtime.Serialization.AppStateSerializer and SerializeMode: only
// the members the program calls. The stand-in components keep no layout state, so persisting writes out
// the registry key the serializer was given.
using Microsoft.Win32;

namespace Syncfusion.Runtime.Serialization
{
    public enum SerializeMode
    {
        WindowsRegistry
    }

    public class AppStateSerializer
    {
        private readonly SerializeMode mode;
        private readonly object store;

        public AppStateSerializer(SerializeMode mode, object store)
        {
            this.mode = mode;
            this.store = store;
        }

        public void PersistNow()
        {
            RegistryKey key = store as RegistryKey;
            if (mode == SerializeMode.WindowsRegistry && key != null)
            {
                key.Flush();
            }
        }
    }
}
