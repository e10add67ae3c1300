using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;

namespace Korzh.Utils
{
    /// <summary>
    /// Texts by code. They come from a resource, or from "code=value" lines (a .properties file);
    /// an unknown code gives null.
    /// </summary>
    public class TextStorage
    {
        private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public TextStorage(ResourceManager rm)
        {
            if (rm != null)
                LoadFromResources(rm);
        }

        public string Get(string code)
        {
            return _texts.TryGetValue(code, out var value) ? value : null;
        }

        public void Put(string code, string value)
        {
            _texts[code] = value;
        }

        public void LoadFromResources(ResourceManager rm)
        {
            var set = rm.GetResourceSet(CultureInfo.InvariantCulture, true, true);
            foreach (DictionaryEntry entry in set)
                Put(entry.Key.ToString(), entry.Value?.ToString());
        }

        public void LoadFromFile(string path)
        {
            using (var stream = File.OpenRead(path))
                LoadFromStream(stream);
        }

        /// <summary>
        /// Loads the first file found of: base.culture.ext, base.language.ext, base.ext.
        /// </summary>
        public void LoadFromFileForCulture(string baseFileName, CultureInfo culture, string fileExt)
        {
            culture = culture ?? CultureInfo.CurrentUICulture;
            foreach (var name in new[] { culture.Name, culture.TwoLetterISOLanguageName, null }) {
                var path = string.IsNullOrEmpty(name) ? $"{baseFileName}.{fileExt}" : $"{baseFileName}.{name}.{fileExt}";
                if (File.Exists(path)) {
                    LoadFromFile(path);
                    return;
                }
            }
        }

        public void LoadFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null) {
                line = line.Trim();
                int sep = line.IndexOf('=');
                if (sep > 0 && !line.StartsWith("#"))
                    Put(line.Substring(0, sep).Trim(), line.Substring(sep + 1).Trim());
            }
        }
    }
}
