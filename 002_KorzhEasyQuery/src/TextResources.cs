/*
 * Static access point to the text messages, backed by one TextStorageMap built over the embedded
 * resource set named in the static constructor. Each method without a storage argument acts on the
 * calling thread's storage, so texts loaded or put on one thread are not seen by another unless it
 * asks for the same storage id.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using Korzh.Utils;

namespace Korzh.EasyQuery
{
    public static class TextResources
    {
        private static TextStorageMap textStorages;

        static TextResources()
        {
            textStorages = new TextStorageMap("Korzh.EasyQuery.EQCoreMessages", typeof(TextResources).GetTypeInfo().Assembly);
        }

        public static TextStorage GetTexts(string storageID = null)
        {
            return textStorages.GetStorage(storageID);
        }

        public static void LoadFromResources(ResourceManager resManager)
        {
            GetTexts()
                .LoadFromResources(resManager);
        }

        public static void LoadFromFile(string path, TextStorage storage = null)
        {
            // A storage passed in takes precedence; otherwise the calling thread's storage is
            // used.
            if (storage == null)
                storage = GetTexts();
            storage.LoadFromFile(path); 
        }

        public static void LoadFromFileForCulture(string baseFileName, CultureInfo cultureInfo = null, string fileExt = "properties")
        {
            GetTexts()
                .LoadFromFileForCulture(baseFileName, cultureInfo, fileExt);
        }

        public static void LoadFromStream(Stream stream)
        {
            GetTexts()
                .LoadFromStream(stream);
        }

        public static string Get(string code)
        {
            return GetTexts().Get(code);
        }

        public static void Put(string code, string value)
        {
            GetTexts().Put(code, value);
        }

        public static void ReloadNativeResources(string storageId = null)
        {
            // Delegates to the map, which builds a fresh ResourceManager and loads it into the
            // chosen storage.
            textStorages.ReloadNativeResources(storageId);
        }
    }
}
