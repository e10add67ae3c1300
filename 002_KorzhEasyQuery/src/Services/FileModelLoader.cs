/*
 * Loads a data model from a file named after the model ID in a configured folder, trying
 * modelId.json first and then modelId.xml. It returns false when neither file exists. An ID whose
 * resolved path leaves the folder raises ModelLoaderException instead of being loaded.
 */
using Microsoft.Extensions.Options;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Korzh.EasyQuery.Services
{
    public class FileModelLoader : IModelLoader
    {
        private readonly string _dataPath = "";

        public FileModelLoader(string dataPath)
        {
            this._dataPath = dataPath;
        }

        /// <summary>
        /// A missing settings value or DataPath becomes an empty path, which resolves against the
        /// current directory.
        /// </summary>
        public FileModelLoader(IOptions<FileModelLoaderSettings> options) 
            : this(options.Value?.DataPath ?? "")
        {
        }

        public async Task<bool> LoadModelAsync(DataModel model, string modelId, CancellationToken ct = default (CancellationToken))
        {
            var filePath = EnsurePathInsideFolder(_dataPath, Path.Combine(_dataPath, modelId + ".json"));
            if (File.Exists(filePath)) {
                await model.LoadFromJsonFileAsync(filePath, ct);
                // Id is overwritten after loading, so the model carries the requested ID whatever
                // the file contains.
                model.Id = modelId;
                return true;
            }
            
            filePath = EnsurePathInsideFolder(_dataPath, Path.Combine(_dataPath, modelId + ".xml"));
            if (File.Exists(filePath)) {
                model.LoadFromXmlFile(filePath);
                model.Id = modelId;
                return true;
            }

            return false;
        }

        private static string EnsurePathInsideFolder(string folder, string path)
        {
            // The appended separator means a sibling folder such as models2 does not count as
            // inside models.
            var folderPath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(folderPath, StringComparison.Ordinal)) {
                throw new ModelLoaderException("Invalid model ID: " + path);
            }
            return path;
        }
    }
}
