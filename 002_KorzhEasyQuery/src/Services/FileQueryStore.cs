/*
 * Stores queries as one file per query under DataPath/dm-{modelId}/queries/{queryId}.json or .xml,
 * and supports listing, reading, adding, saving and removing them. Every file path is built by
 * GetQueryFilePathById, which confines it to the query folder and creates that folder. Reads and
 * deletes prefer the JSON file and fall back to XML; new files use Settings.FileFormat, while
 * saves rewrite whichever format already exists. Writes retry opening the file for about three
 * seconds before failing with QueryStorageException. Virtual hooks let subclasses map IDs to file
 * names, filter listings and adjust queries before they are written.
 */
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Korzh.EasyQuery.Services
{
    public class FileQueryStoreSettings
    {
        public string DataPath { get; set; }
        /// <summary>
        /// "xml" or "json" (default)
        /// </summary>
        public string FileFormat { get; set; } = "json"; 
    }

    public class FileQueryStore : IQueryStore
    {
        protected FileQueryStoreSettings Settings { get; private set; }

        public FileQueryStore(FileQueryStoreSettings settings)
        {
            this.Settings = settings;
        }

        /// <summary>
        /// Shorthand that keeps the default json FileFormat.
        /// </summary>
        public FileQueryStore(string dataPath) : this(new FileQueryStoreSettings() { DataPath = dataPath })
        {
            
        }

        public FileQueryStore(IOptions<FileQueryStoreSettings> options) : this(options.Value)
        {
            
        }

        public virtual async Task<IEnumerable<QueryListItem>> GetAllQueriesAsync(string modelId, CancellationToken ct = default(CancellationToken))
        {
            // A missing folder yields an empty list, which is still passed through
            // FilterQueryItems.
            var path = GetQueryFolderPath(modelId);
            var result = new List<QueryListItem>();
            if (Directory.Exists(path))
            {
                // The extension match is exact and case-sensitive, so only lowercase .xml and
                // .json files are listed.
                IEnumerable<string> fileNames = Directory.GetFiles(path, "*.*").Where(file => {
                    var extention = Path.GetExtension(file);
                    return extention == ".xml" || extention == ".json";
                });

                fileNames = FilterFileNames(fileNames);

                foreach (var file in fileNames)
                {
                    var format = Path.GetExtension(file);
                    var query = new Query(null);
                    var fileNameWithoutExt = Path.GetFileNameWithoutExtension(file);
                    // Set before and again after loading, so the file name decides the ID whether
                    // or not the file stores one.
                    query.Id = GetQueryIdByFileName(fileNameWithoutExt);
                    // A file that fails to load is skipped silently, so one unreadable file does
                    // not break the whole listing.
                    try
                    {   
                        if (format == ".json")
                        {
                            await query.LoadFromJsonFileAsync(file, EasyData.BitOptions.FetchDetails, ct);
                        }
                        else
                        {
                            query.LoadFromXmlFile(file, EasyData.BitOptions.FetchDetails);
                        }

                        query.Id = GetQueryIdByFileName(fileNameWithoutExt);
                        result.Add(new QueryListItem(query.Id, query.ModelId, query.Name, query.Description));
                    }
                    catch { }
                }
                // Ordinal comparison sorts by character code, so uppercase names come first, e.g.
                // Zeta before alpha.
                result.Sort((q1, q2) => string.CompareOrdinal(q1.name, q2.name));
            }
            return FilterQueryItems(result);
        }

        public string GetQueryFileText(string modelId, string queryId)
        {
            // Returns the raw file text, preferring JSON, or an empty string when neither file
            // exists.
            var filePath = GetQueryFilePathById(modelId, queryId, "json");
            if (File.Exists(filePath))
            {
                return File.ReadAllText(filePath, Encoding.UTF8);
            }
            filePath = GetQueryFilePathById(modelId, queryId, "xml");
            if (File.Exists(filePath))
            {
                return File.ReadAllText(filePath, Encoding.UTF8);
            }
            return "";
        }
        
        public virtual async Task<bool> LoadQueryAsync(Query query, string queryId, CancellationToken ct = default (CancellationToken))
        {
            // query.Model must already be set because its Id selects the folder; when both files
            // exist, the JSON one wins and the XML one is ignored.
            var filePath = GetQueryFilePathById(query.Model.Id, queryId, "json");
            if (File.Exists(filePath))
            {
                await query.LoadFromJsonFileAsync(filePath, ct);
                // The ID is forced to the requested value after loading, overriding any ID stored
                // in the file.
                query.Id = queryId;
                return true;
            }
            filePath = GetQueryFilePathById(query.Model.Id, queryId, "xml");
            if (File.Exists(filePath))
            {
                query.LoadFromXmlFile(filePath);
                query.Id = queryId;
                return true;
            }
            return false;
        }

        public virtual async Task<bool> AddQueryAsync(Query query, CancellationToken ct = default(CancellationToken))
        {
            // TuneQuery runs with isNew true before the path is built, so a subclass can still
            // change the query, including its Id, at this point.
            TuneQuery(query, true);

            var folder = GetQueryFolderPath(query.Model.Id);
            if(!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            var filePath = GetQueryFilePathById(query.Model.Id, query.Id, Settings.FileFormat);

            // Only the file in the configured format is checked when looking for an existing query
            // with the same ID.
            if(File.Exists(filePath)) {
                throw new QueryStorageException("Query with this ID already exists: " + query.Id);
            }

            await TryToOpenFileForWritingAsync(filePath, async (fileStream, cancellationToken) => {
                if (Settings.FileFormat == "json")
                {
                    await query.SaveToJsonStreamAsync(fileStream, cancellationToken);
                }
                else
                {
                    query.SaveToXmlStream(fileStream);
                }
            }, ct: ct);

            return true;
        }

        /// <summary>
        /// Retries File.Create while it throws IOException, for example because another process
        /// holds the file, waiting delay milliseconds after each failure; the defaults give 30
        /// tries over about 3 s. Other exception types propagate at once. A successful open breaks
        /// out before the decrement, leaving attempts above zero, which is how success is told
        /// apart from running out of tries. The stream is disposed after writeAction completes.
        /// </summary>
        private async Task TryToOpenFileForWritingAsync(
            string filePath, Func<FileStream, CancellationToken, Task> writeAction, 
            int attempts = 30, int delay = 100, CancellationToken ct = default(CancellationToken))
        {
            FileStream stream = null;
            Exception lastException = null;
            var totalAttempts = attempts;

            while(attempts > 0) {
                ct.ThrowIfCancellationRequested();
                // trying to open the file for, let's say 30*100 = 3 sec
                try {
                    // File.Create truncates an existing file, which is how an existing query is
                    // overwritten.
                    stream = File.Create(filePath);
                    break;
                } catch(IOException ex) {
                    lastException = ex;
                    await Task.Delay(delay);
                }
                attempts--;
            }

            if(attempts > 0) { // ok, here we have successfully opened the file
                using(stream) {
                    await writeAction(stream, ct);
                }
            } else {
                // With the defaults, 30 × 100 / 1000 = 3.0, shown as 3.0 by the N1 format.
                var sec = (totalAttempts * delay) / 1000.0;
                // haven't succeeded in opening the file, let's throw the exception
                throw new QueryStorageException($"Can't open file '{filePath}' for writing for the last {sec:N1} sec. Reason:\n" + lastException?.Message);
            }
        }
        
        /// <summary>
        /// Rewrites the file in whichever format exists, checking Settings.FileFormat first and
        /// then the other. Example: with FileFormat json and only q1.xml present, q1.xml is
        /// rewritten as XML. When neither file exists, the method returns false unless
        /// createIfNotExists is true, in which case AddQueryAsync writes a new file in the
        /// configured format.
        /// </summary>
        public virtual async Task<bool> SaveQueryAsync(Query query, bool createIfNotExists = true, CancellationToken ct = default(CancellationToken))
        {
            var format = Settings.FileFormat;
            var path = GetQueryFilePathById(query.Model.Id, query.Id, format);
            bool fileExists = File.Exists(path);
            if (!fileExists)
            {
                format = format == "json" ? "xml" : "json";
                path = GetQueryFilePathById(query.Model.Id, query.Id, format);
                fileExists = File.Exists(path);
            }
            
            if (fileExists)
            {
                // isNew false tells the hook this is an update of an existing file.
                TuneQuery(query, false);
                await TryToOpenFileForWritingAsync(path, async (fileStream, cancellationToken) => {
                    if (format == "json")
                    {
                        await query.SaveToJsonStreamAsync(fileStream, cancellationToken);
                    }
                    else
                    {
                        query.SaveToXmlStream(fileStream);                        
                    }
                }, ct: ct);

                return true;
            }
            
            return (createIfNotExists) && (await this.AddQueryAsync(query));
        }

        /// <summary>
        /// Deletes only the JSON file when one exists and leaves any XML file with the same ID; the
        /// XML file is removed only when no JSON file exists.
        /// </summary>
        public virtual Task<bool> RemoveQueryAsync(string modelId, string queryId, CancellationToken ct = default(CancellationToken))
        {
            var path = GetQueryFilePathById(modelId, queryId, "json");
            if (File.Exists(path))
            {
                File.Delete(path);
                return Task.FromResult(true);
            }
            path = GetQueryFilePathById(modelId, queryId, "xml");
            if (File.Exists(path))
            {
                File.Delete(path);
                return Task.FromResult(true);
            }
            else return Task.FromResult(false);
        }

        protected virtual string GetModelFolderPath(string modelId)
        {
            var folderName = "dm-" + modelId;
            // The model folder must resolve inside DataPath, e.g. modelId x/../../y resolves above
            // DataPath and throws.
            return EnsurePathInsideFolder(Settings.DataPath, Path.Combine(Settings.DataPath, folderName));
        }

        protected virtual string GetQueryFolderPath(string modelId)
        {
            return Path.Combine(GetModelFolderPath(modelId), "queries");
        }

        /// <summary>
        /// Gets the path to a query file by ID
        /// </summary>
        /// <param name="modelId"></param>
        /// <param name="queryId"></param>
        /// <returns></returns>
        protected virtual string GetQueryFilePathById(string modelId, string queryId, string format = "json")
        {
            var queryFolderPath = GetQueryFolderPath(modelId);
            var fileName = GetFileNameByQueryId(queryId) + "." + format;
            // Example: queryId ../a resolves to dm-m/a.json, outside the queries folder, so
            // QueryStorageException is thrown.
            var filePath = EnsurePathInsideFolder(queryFolderPath, Path.Combine(queryFolderPath, fileName));

            // Creates the query folder as a side effect, even for lookups, reads and deletes.
            Directory.CreateDirectory(queryFolderPath);
            return filePath;
        }

        private static string EnsurePathInsideFolder(string folder, string path)
        {
            // The trailing separator stops a sibling folder such as queries2 from passing as
            // inside queries.
            var folderPath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(folderPath, StringComparison.Ordinal)) {
                throw new QueryStorageException("Invalid model or query ID: " + path);
            }
            return path;
        }

        /// <summary>
        /// These two mappings must stay inverse: listings derive IDs from file names through
        /// GetQueryIdByFileName, while every other operation builds file names through
        /// GetFileNameByQueryId.
        /// </summary>
        protected virtual string GetFileNameByQueryId(string queryId) => queryId;

        protected virtual string GetQueryIdByFileName(string fileName) => fileName;

        /// <summary>
        /// Hook that drops files before they are loaded during listing; by default every file is
        /// kept.
        /// </summary>
        protected virtual IEnumerable<string> FilterFileNames(IEnumerable<string> fileNames)
        {
            return fileNames;
        }

        /// <summary>
        /// Hook applied to the sorted list; by default it is returned unchanged.
        /// </summary>
        protected virtual IEnumerable<QueryListItem> FilterQueryItems(IEnumerable<QueryListItem> queries)
        {
            return queries;
        }

        /// <summary>
        /// Called before each write, with isNew true from AddQueryAsync and false from
        /// SaveQueryAsync on an existing file; by default it does nothing.
        /// </summary>
        protected virtual void TuneQuery(Query query, bool isNew)
        {

        }

    }
}
