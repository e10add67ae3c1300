/*
 * Runs a background export: it resolves a manager from freshly configured options, loads the
 * stored query, fetches its data and writes the result in the requested format to a file in the
 * export temp folder. Success or any exception is recorded in Status and Error rather than
 * rethrown, so callers read the job state instead of catching. Each run also purges files older
 * than a day from that folder before writing.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;

namespace Korzh.EasyQuery.Services
{
    public class EasyQueryExportJob : EasyQueryJob
    {
        public EasyQueryExportJob(): base()
        {
        }

        public string ResultFileName { get; set; }
        public string ModelId { get; set; }
        public string QueryId { get; set; }
        public string ResultFilePath { get; private set; } = null;
        public string FormatType { get; set; }

        public override async Task ExecuteCoreAsync(IServiceProvider services)
        {
            try
            {
                // Options are rebuilt on every run by the registered configurator; ManagerResolver
                // and ExportTempPath are read from them.
                var configurator = services.GetRequiredService<IEasyQueryConfigurator>();
                var eqOptions = new EasyQueryOptions();
                configurator.Configure(eqOptions);
                
                // The manager is disposed when this block ends, after the file has been written
                // and closed.
                using (var manager = GetEasyQueryManager(eqOptions, services))
                {
                    await manager.LoadQueryAsync(ModelId, QueryId);
                    var exportPath = eqOptions.ExportTempPath;
                    var dir = Directory.CreateDirectory(exportPath);
                    // Cleanup runs before the new file is created, so it only removes files over
                    // 24 hours old and never this job's output.
                    ClearDirectory(dir);

                    // Prefixing the job Id keeps jobs with the same ResultFileName apart, e.g. Id
                    // 7 with report.csv gives 7-report.csv; a name that climbs out of the folder,
                    // such as one containing ..\, throws here.
                    ResultFilePath = EnsurePathInsideFolder(exportPath, Path.Combine(exportPath, Id + "-" + ResultFileName));
                    using (var fileStream = File.Create(ResultFilePath))
                    {
                        var contentType = manager.GetContentTypeByExportFormat(FormatType);
                        // The data set is disposed right after export, before the stream is
                        // flushed and closed.
                        using (var dataSet = await manager.FetchDataAsync()) {
                            await manager.ExportResultSetAsync(dataSet, FormatType, fileStream);
                        }
                    
                        fileStream.Flush();
                    }
                }
                this.Status = EasyQueryJobStatus.Completed;
            }
            catch(Exception ex)
            {
                this.Status = EasyQueryJobStatus.Failed;
                this.Error = ex;
            }
        }
        
        /// <summary>
        /// Prefers the ManagerResolver delegate from options and otherwise falls back to an
        /// IEasyQueryManagerResolver from the service provider. A null result from either path
        /// raises InvalidOperationException.
        /// </summary>
        private EasyQueryManager GetEasyQueryManager(EasyQueryOptions options, IServiceProvider services)
        {
            EasyQueryManager manager = null;
            if(options.ManagerResolver != null) {
                manager = options.ManagerResolver(options, services);
            } else {
                var eqManagerResolver = services.GetService<IEasyQueryManagerResolver>();
                if(eqManagerResolver != null) {
                    manager = eqManagerResolver.GetManager(options, services);
                }
            }
            
            
            if(manager == null) {
                throw new InvalidOperationException("ManagerResolver is not defined in EasyQueryOptions. You can setup it with `options.UseManager<ManagerType>()` call.");
            }
            
            return manager;
        }

        private static string EnsurePathInsideFolder(string folder, string path)
        {
            // The trailing separator makes the prefix test exact: with folder export, a path in
            // export2 fails because it does not start with export plus a separator.
            var folderPath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(folderPath, StringComparison.Ordinal)) {
                throw new InvalidOperationException("Invalid result file name: " + path);
            }
            return path;
        }

        /// <summary>
        /// Files that cannot be deleted, for example because they are still open, are skipped
        /// silently so cleanup never fails the export.
        /// </summary>
        private void ClearDirectory(DirectoryInfo directoryInfo)
        {
            var now = DateTime.UtcNow;
            var d24HoursAgo = now.AddHours(-24);
            var files = directoryInfo.GetFiles();
            foreach(var file in files)
            {
                if(file.CreationTimeUtc < d24HoursAgo) {
                    try {
                        file.Delete();
                    } catch {
                    }
                }
            }
        }
    }
}
