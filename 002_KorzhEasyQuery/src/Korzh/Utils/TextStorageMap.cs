/*
 * Keeps one TextStorage per key, where the default key comes from the current managed thread id,
 * so each thread gets its own storage unless the caller names one. Storages are created on first
 * request inside a lock, each with a ResourceManager for the resource name and assembly given to
 * the constructor. The constructor creates the storage for the calling thread at once.
 */
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Reflection;

namespace Korzh.Utils
{
    public class TextStorageMap : Dictionary<string, TextStorage>
	{
        private string _defaultResourceName;
        private Assembly _assembly;
        private readonly object _syncRoot = new object();

        public TextStorageMap(string resourceName, Assembly assembly = null) 
        {
            _defaultResourceName = resourceName;
            _assembly = assembly;

            CreateTextStorage();
        }

        private string GetDefaultStorageId()
        {
            // For example, managed thread 7 gets the key "T7".
            return "T" + Thread.CurrentThread.ManagedThreadId.ToString();
        }

        private TextStorage CreateTextStorage(string storageID = null)
        {
            if (storageID == null)
                storageID = GetDefaultStorageId();

            ResourceManager resourceManager = null;
            if (_defaultResourceName != null)
            {
                resourceManager = new ResourceManager(_defaultResourceName, _assembly); 
            }
            TextStorage ret = new TextStorage(resourceManager);
            // Dictionary.Add throws if the key already exists, so callers must check first, as
            // GetStorage does.
            Add(storageID, ret);
            return ret;
        }

        public TextStorage GetStorage(string storageId = null)
        {
            // The lock keeps two threads asking for the same storage id from both trying to create
            // it.
            lock (_syncRoot)
            {
                if (storageId == null)
                {
                    storageId = GetDefaultStorageId(); 
                }

                TryGetValue(storageId, out TextStorage storage);            
        
                if (storage == null)
                {
                    storage = CreateTextStorage(storageId);
                }

                return storage;
            }
        }

        public void ReloadNativeResources(string storageId = null)
        {
            TextStorage tegetStorage = GetStorage(storageId);
            // A fresh ResourceManager is built for each reload instead of reusing the one made
            // with the storage.
            var resourceManager = new ResourceManager(_defaultResourceName, _assembly);
            tegetStorage.LoadFromResources(resourceManager);
        }
    }
}
