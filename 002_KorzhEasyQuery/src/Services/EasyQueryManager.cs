/*
 * Manages one request's model, query and query builder, from reading the request JSON to fetching
 * and exporting data. ReadRequestContentFromTextReaderAsync parses the request and loads the model
 * first. It then reads the inline query, chunk, settings and client data, and loads a stored query
 * if one is named. FetchDataAsync copies the chunk window into the builder options, builds the
 * statement, runs the pre-fetch tuners and hands off to the derived FetchDataCoreAsync. Models and
 * queries go through a model loader and a query store, and can be cached as JSON under "Model-"
 * and "Query-" keys. Exporters come from a static registry keyed by format string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Dynamic;
using System.Data;
using EasyData;
using EasyData.Export;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Korzh.Utils;

namespace Korzh.EasyQuery.Services {
    /// <summary> 
    /// Abstract class for a manager which is able to create queries from EasyQuery JSON stream. 
    /// An instance of the EasyQueryManager (EQM) works with one Request -> Query -> Response bundle. 
    /// EQM sets up a data model, build the query and fetch the requested data.
    /// </summary>
    public abstract class EasyQueryManager : IDisposable {

        /// <summary>
        /// Null when the service provider has no ILoggerFactory, which is why every log call uses
        /// ?..
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// Never null once the constructor has run, because a null argument is replaced by an
        /// EmptyServiceProvider.
        /// </summary>
        public readonly IServiceProvider Services;

        public EasyQueryOptions Options { get; private set; }

        /// <summary>
        /// Uses default options and an empty service provider, so resolving services such as
        /// caching or logging yields nothing.
        /// </summary>
        public EasyQueryManager(): this(new EasyQueryOptions(), new EmptyServiceProvider()) {
            
        }

        public EasyQueryManager(EasyQueryOptions options) : this(options, new EmptyServiceProvider()) {
            
        }

        /// <summary> 
        /// Constructor that allows you to set the options and the service provider.  
        /// </summary>
        /// <param name="options">EasyQuery options.</param>
        /// <param name="services">Service provider (an empty one is used if not specified).</param>
        public EasyQueryManager(EasyQueryOptions options, IServiceProvider services) {
            // Only options are required; a null services argument is tolerated and replaced below.
            if (options == null)
                throw new ArgumentNullException(nameof(options));
            
            Options = options;
            Services = services ?? new EmptyServiceProvider();
            

            // DataFetchMeta receives the manager before the remaining members below are assigned.
            Meta = new DataFetchMeta(this);
            // When options give no default id, the "__default" sentinel is used, the same text
            // that GetModelAsync and LoadModelAsync map back to DefaultModelId.
            DefaultModelId             = options.DefaultModelId ?? _defaultModelIdText;
            // The resolvers get the manager itself and run after Options and Services are set, so
            // they can read both.
            ModelLoader                = options.ModelLoaderResolver?.Invoke(this);
            QueryStore                 = options.QueryStoreResolver?.Invoke(this);
            // CreateModelCore is virtual, so a derived override runs here before the derived
            // constructor's body. The model it returns has a null id until LoadModelAsync sets
            // one.
            Model                      = CreateModelCore();
            // A resolver from options takes precedence; the service provider is asked only when
            // the resolver is absent or returns null.
            CachingService             = options.CachingServiceResolver?.Invoke(this) ?? (IEqCachingService)Services.GetService(typeof(IEqCachingService));
            // The cache requirement is checked only here, once CachingService has been resolved
            // from both sources.
            if(Options.StoreModelInCache || Options.StoreQueryInCache)
            {
                if (CachingService == null)
                {
                    throw new EasyQueryManagerException($"Сaching service not registered. \nPlease use UseSessionCache() or any other cache registration method when you add EasyQuery services in Startup.ConfigureServices.");
                }
            }
            // Read by InitQueryAsync to decide whether a newly initialised query is saved to the
            // store at once.
            SaveNewQueryToStore        = options.SaveNewQuery;
            
            ModelTuner                 = options.ModelTuner;
            QueryTuner                 = options.QueryTuner;
            
            // These lists hold this instance's own copies of the options' entries, so later
            // additions through AddValueListResolver stay local to this manager.
            ValueListResolvers.AddRange(options.ValueListResolvers);
            _dataExportTuners.AddRange(options.DataExportTuners);

            PreFetchTuners.AddRange(options.PreFetchTuners);

            ResultSetOptions           = new ResultSetOptions {
                UseTimezoneOffset = Options.UseTimezoneOffset
            };
            
            

            // Starting limit for export; a request's "exportRowLimit" property can lower it but
            // not raise it above a positive option value.
            ExportRowLimit = options.ExportRowLimit;

            var loggerFactory = (ILoggerFactory) Services.GetService(typeof(ILoggerFactory));

            _logger = loggerFactory?.CreateLogger<EasyQueryManager>();

        }

        public ResultSetOptions ResultSetOptions { get; set; }

        public IEqCachingService CachingService { get; set; }

        public IModelLoader ModelLoader { get; set; }

        public IQueryStore QueryStore { get; set; }

        /// <summary>
        /// Applied in list order by ApplyPreFetchTuners after the query is built; a tuner returning
        /// false stops the rest.
        /// </summary>
        protected List<IEasyQueryManagerTuner> PreFetchTuners = new List<IEasyQueryManagerTuner>();

        /// <summary>
        /// Consulted in order by GetListCoreAsync; the first resolver that returns values wins.
        /// </summary>
        protected List<IValueListResolver> ValueListResolvers { get; private set; } = new List<IValueListResolver>();

        /// <summary>
        /// Run in order by ExportResultSetAsync after the default export settings are filled; a
        /// tuner returning false stops the rest.
        /// </summary>
        private List<IDataExportTuner> _dataExportTuners = new List<IDataExportTuner>();

        /// <summary>
        /// Replaced as a whole by the request's "data" property.
        /// </summary>
        public Dictionary<string, object> ClientData { get; private set; } = new Dictionary<string, object>();

        public dynamic AuxData { get; private set; } = new ExpandoObject();

        /// <summary>
        /// Replaced as a whole by the request's "settings" property. GetDataExportSettings reads
        /// the shortDateFormat, shortTimeFormat, longDateFormat and longTimeFormat keys from it.
        /// </summary>
        public Dictionary<string, object> Settings { get; private set; } = new Dictionary<string, object>();

        /// <summary>
        /// Activated by a "chunk" request property or by FetchDataForExportAsync. FetchDataAsync
        /// copies its Offset and Limit into the builder options.
        /// </summary>
        public ChunkSettings Chunk { get; private set; } = new ChunkSettings();

        /// <summary>
        /// Invoked only after a model comes from the model loader, before it is cached; a cache hit
        /// skips it.
        /// </summary>
        protected Action<EasyQueryManager> ModelTuner { get; private set; }

        /// <summary>
        /// Invoked by QueryUpdatedAsync before the query is written to the cache.
        /// </summary>
        protected Action<EasyQueryManager> QueryTuner { get; private set; }

        /// <summary>
        /// Used only under ASP.NET MVC
        /// </summary>
        public bool IsAuxiliary  { get; set; }

        /// <summary>
        /// Zero or below means FetchDataForExportAsync does not force a chunk.
        /// </summary>
        public int ExportRowLimit { get; set; }

        /// <summary>
        /// Shared by every manager instance in the process and keyed by the exact format string.
        /// </summary>
        private static Dictionary<string, IDataExporter> _dataExporters = new Dictionary<string, IDataExporter>();

        /// <summary>
        /// Returns null for a format that has not been registered.
        /// </summary>
        protected static IDataExporter GetExporterByFormatType(string format) {
            _dataExporters.TryGetValue(format, out var exporter);
            return exporter;
        }

        protected IEnumerable<IDataExportTuner> GetDataExportTuners() {
            return _dataExportTuners;
        }

        /// <summary>
        /// Registering a format again replaces the earlier exporter.
        /// </summary>
        public static void RegisterExporter(string format, IDataExporter exporter) {
            lock (_dataExporters) {
                _dataExporters[format] = exporter;
            }
        }

        public string UserId { get; set; }

        /// <summary>
        /// Appended after the resolvers copied from options, so it is consulted after them.
        /// </summary>
        public void AddValueListResolver(IValueListResolver valueListResolver) {
            ValueListResolvers.Add(valueListResolver);
        }

        #region Model

        /// <summary>
        /// Called by the constructor with a null id and by the Model getter with DefaultModelId.
        /// Derived managers can override it to return another model type.
        /// </summary>
        protected virtual DataModel CreateModelCore(string modelId = null) {
            return new DataModel() { Id = modelId };
        }

        /// <param name="modelId"></param>
        /// <returns></returns>
        public async Task<Query> CreateQueryAsync(string modelId = null, CancellationToken ct = default) {
            if(modelId != null)
                await GetModelAsync(modelId, ct);
            Query = CreateQuery();
            return Query;
        }

        /// <summary>
        /// Throws NoNullAllowedException when no model is set.
        /// </summary>
        public void CheckModel() {
            if (Model == null)
                throw new NoNullAllowedException(@"Model is not defined");
        }

        /// <summary>
        /// Throws NoNullAllowedException when no query is set.
        /// </summary>
        public void CheckQuery() {
            if (Query == null)
                throw new NoNullAllowedException(@"Query is not defined");
        }

        /// <summary>
        /// Each builder tuner from options is invoked with the manager rather than the builder, and
        /// null entries are skipped.
        /// </summary>
        protected virtual void TuneBuilder(IQueryBuilder builder) {
            foreach(var tuner in Options.BuilderTuners) {
                tuner?.Invoke(this);
            }
        }
        #endregion


        #region Query
        /// <summary>
        /// With AutoResolveModelOnQueryLoad, the new query gets a resolver that calls GetModelAsync
        /// on this manager.
        /// </summary>
        protected Query CreateQuery() {
            var query = CreateQueryCore();
            if(Options.AutoResolveModelOnQueryLoad) {
                query.ModelResolver = (mid, ct) => GetModelAsync(mid, ct);
            }
            return query;
        }

        /// <summary>
        /// Binds the new query to the current Model, which the Model getter creates if it is still
        /// null.
        /// </summary>
        protected virtual Query CreateQueryCore() {
            return new Query(Model);
        }

        /// <summary>
        /// Dereferences CachingService directly. Callers reach it only when StoreModelInCache or
        /// StoreQueryInCache is set, and the constructor then requires a caching service.
        /// </summary>
        protected virtual string GetValueFromCache(string key) {
            return CachingService.GetValue(key);
        }

        /// <summary>
        /// Without a caching service this does nothing.
        /// </summary>
        protected virtual void SaveValueInCache(string key, string value) {
            CachingService?.PutValue(key, value);
        }

        /// <summary>
        /// Looks up the key "Model-" plus the id, e.g. "Model-Orders" for id "Orders", and loads
        /// the JSON into the existing Model instance. An empty id or a cache miss returns false.
        /// </summary>
        protected virtual async Task<bool> LoadModelFromCacheAsync(string modelId, CancellationToken ct) {
            if (!String.IsNullOrEmpty(modelId)) {
                var jsonString = GetValueFromCache("Model-" + modelId);
                if (!String.IsNullOrEmpty(jsonString)) {
                    await Model.LoadFromJsonStringAsync(jsonString, ct);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stored under the current Model.Id, which LoadModelAsync has set before it calls this.
        /// </summary>
        protected virtual async Task SaveModelInCacheAsync(CancellationToken ct) {
            var jsonString = await Model.SaveToJsonStringAsync(ct);
            SaveValueInCache("Model-" + Model.Id, jsonString);
        }

        #endregion
        /// <param name="queryId"></param>
        /// <returns></returns>
        protected virtual async Task<bool> LoadQueryFromCacheAsync(string queryId, CancellationToken ct) {
            var result = false;
            //first just try to find the query in the cache 
            if(!string.IsNullOrEmpty(queryId)) {
                var jsonString = GetValueFromCache("Query-" + queryId);
                if(!String.IsNullOrEmpty(jsonString)) {
                    await Query.LoadFromJsonStringAsync(jsonString);
                    return true;
                }
            }
            return result;
        }

        /// <summary>
        /// Stored under the current Query.Id, the same key LoadQueryFromCacheAsync reads.
        /// </summary>
        protected virtual async Task SaveQueryInCacheAsync(CancellationToken ct) {
            string jsonString = await Query.SaveToJsonStringAsync();
            SaveValueInCache("Query-" + Query.Id, jsonString);
        }

        /// <summary>
        /// Used in place of any requested model id that is empty or equal to "__default".
        /// </summary>
        public string DefaultModelId { get; set; }
        
        /// <summary>
        /// Set only by LoadModelAsync after a cache hit or a successful loader call.
        /// </summary>
        public bool ModelIsLoaded { get; protected set; }

        #region Model properties
        /// <summary>
        /// Data model for current EasyQueryManager. EasyQuery Object Model is an same service
        /// for all users and so it's often stored in cache. 
        /// </summary>
        public DataModel Model {
            // Lazily creates a model with DefaultModelId if none is set.
            get {
                if (_model == null)
                    _model = CreateModelCore(DefaultModelId);
                return _model;
            }
            protected internal set {
                _model = value;
            }
        }

        private DataModel _model;

        /// <summary>
        /// A Query which is currently using by this EasyQueryManager. Query is a service 
        /// for each specific user and it's not (always) cached. 
        /// </summary>
        public Query Query {
            // Lazily creates a query bound to the current model.
            get {
                if(_query == null)
                    _query = CreateQuery();
                return _query;
            }
            protected set {
                // Clearing the builder makes the next QueryBuilder access create one for the new
                // query.
                _builder = null;
                _query = value;
            }
        }

        private Query _query;

        /// <summary>
        /// Normalises the id the same way LoadModelAsync does, loads the model, and returns the
        /// same Model instance.
        /// </summary>
        public async Task<DataModel> GetModelAsync(string modelId, CancellationToken ct = default) {
            //if modelId is empty or just __default we use a DefaultModelId
            if (string.IsNullOrEmpty(modelId) || modelId == _defaultModelIdText) {
                modelId = DefaultModelId;
            }

            await LoadModelAsync(modelId, ct);

            return Model;
        }

        /// <param name="model"></param>
        /// <param name="modelId"></param>
        /// <returns></returns>
        protected virtual Task<bool> TryLoadModelAsync(DataModel model, string modelId, CancellationToken ct = default) {
            return ModelLoader.LoadModelAsync(Model, modelId, ct);
        }

        /// <summary>
        /// Steps run in this order: normalise the id, skip if it is already loaded, try the cache,
        /// then the loader, then tune and cache. E.g. "__default" with DefaultModelId "Orders"
        /// loads "Orders" once; a second call returns at the ModelIsLoaded check.
        /// </summary>
        public virtual async Task LoadModelAsync(string modelId, CancellationToken ct = default) {

            //if modelId is empty or just __default we use a DefaultModelId
            if (string.IsNullOrEmpty(modelId) || modelId == _defaultModelIdText) {
                modelId = DefaultModelId;
            }

            _logger?.LogInformation($"Loading model '{modelId}'...");

            //If the Model is already loaded and it's id is same then we do nothing
            if (Model.Id == modelId && ModelIsLoaded) {
                _logger?.LogInformation($"Model '{modelId}' has been already loaded.");
                return ;
            }

            // An empty effective id leaves the model's current id in place and passes the empty id
            // on to the cache and the loader.
            if (!string.IsNullOrEmpty(modelId)) {
                Model.Id = modelId;
            }

            // A cache hit marks the model loaded without running ModelTuner or writing the cache
            // back.
            if (Options.StoreModelInCache) {
                if (await LoadModelFromCacheAsync(modelId, ct)) {
                    _logger?.LogInformation($"Model '{modelId}' was loaded from cache.");
                    ModelIsLoaded = true;
                    return;
                }
            }

            if (ModelLoader == null)
                throw new EasyQueryManagerException($"Unable to load model. Model loader is not defined.");
            
            // On failure ModelIsLoaded stays as it was and ModelNotFoundException carries the
            // requested id.
            if (!await TryLoadModelAsync(Model, modelId, ct))
                throw new ModelNotFoundException(modelId);

            ModelIsLoaded = true;

            _logger?.LogInformation($"Model '{modelId}' was loaded from model loader '{ModelLoader.GetType()}'.");

            // Runs before SaveModelInCacheAsync, so the JSON written to the cache is taken from
            // the tuned model.
            ModelTuner?.Invoke(this);

            if (Options.StoreModelInCache) {
                await SaveModelInCacheAsync(ct);
                _logger?.LogInformation($"Model '{modelId}' was saved in cache.");
            }
        }
        #endregion

        #region QueryBuilder
        private IQueryBuilder _builder;

        /// <summary>
        /// Created on first access through the abstract CreateQueryBuilderCore and reused until
        /// Query is replaced.
        /// </summary>
        public IQueryBuilder QueryBuilder {
            get {
                if (_builder == null) {
                    return _builder = CreateQueryBuilderCore();
                }
                return _builder;
            }
        }

        #endregion

        /// <summary>
        /// An empty id throws. If the current query already has this id it is returned with no
        /// model or store access.
        /// </summary>
        public virtual async Task<Query> GetQueryAsync(string modelId, string queryId, CancellationToken ct = default) {
            //If query id isn't specified then we throw an exception
            if (string.IsNullOrEmpty(queryId)) {
                throw new EasyQueryManagerException("Query ID is not specifield");
            }

            //If Query is already loaded and id is the same then we return this Query
            if (Query != null && Query.Id == queryId) {
                return Query;
            }

            //We allways load model because we can't rely on IsModelLoaded flag because it depends on whether 
            //model was called as GetModelAsync() or LoadModelAsync().
            await LoadQueryAsync(modelId, queryId, ct);
            return Query;
        }

        /// <summary>
        /// Order: model, then cache, then query store, then QueryUpdatedAsync. A cache hit returns
        /// early without running QueryTuner. A store load fills the existing Query and is then
        /// re-cached through QueryUpdatedAsync.
        /// </summary>
        public virtual async Task LoadQueryAsync(string modelId, string queryId, CancellationToken ct = default) {
            await LoadModelAsync(modelId);

            _logger?.LogInformation($"Loading query '{queryId}'...");

            //We have to take care explicitly about Query of initial client, auxiliary and pager requests. 
            if (Options.StoreQueryInCache) {
                if(await LoadQueryFromCacheAsync(queryId, ct)) {
                    _logger?.LogInformation($"Query '{queryId}' was loaded from the cache.");
                    return;
                }
            }

            if (QueryStore == null) {
                throw new EasyQueryManagerException("Unable to load a query. Query store is not defined.");
            }

            if (!await QueryStore.LoadQueryAsync(this.Query, queryId, ct))
                throw new QueryNotFoundException(queryId);
            _logger?.LogInformation($"Query '{queryId}' was loaded from the query store '{QueryStore.GetType()}'.");
            await QueryUpdatedAsync();
        }

        /// <summary>
        /// Delegates to a virtual hook that does nothing in the base class.
        /// </summary>
        public async Task SyncQueryAsync(CancellationToken ct=default) {
            await SyncQueryCoreAsync(ct);
        }

        protected virtual Task SyncQueryCoreAsync(CancellationToken ct) {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Without a query store the result is an empty list rather than an exception.
        /// </summary>
        public Task<IEnumerable<QueryListItem>> GetQueryListAsync(string modelId, CancellationToken ct = default) {
            return GetQueryListCoreAsync(modelId, ct);
        }

        protected virtual async Task<IEnumerable<QueryListItem>> GetQueryListCoreAsync(string modelId, CancellationToken ct) {
            if (QueryStore != null) {
                return await QueryStore.GetAllQueriesAsync(modelId, ct);
            }
            return new List<QueryListItem>().AsEnumerable();
        }

        /// <summary>
        /// The name is not used; every call returns a new random GUID string.
        /// </summary>
        public virtual string GenerateQueryId(string name) {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Assigns an id when the query has none, then, if SaveNewQueryToStore is set, saves it
        /// with createIfNotExist true.
        /// </summary>
        public async Task InitQueryAsync(CancellationToken ct = default) {
            await InitQueryCoreAsync(ct);
            if (SaveNewQueryToStore) {
                await SaveQueryToStoreAsync(createIfNotExist: true, ct: ct);
            }
        }

        protected virtual Task InitQueryCoreAsync(CancellationToken ct) {
            if (string.IsNullOrEmpty(Query.Id)) {
                Query.Id = GenerateQueryId(Query.Name);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The query is cached first when query caching is on, even if no store exists. The return
        /// value reflects only the store, so it is false without one.
        /// </summary>
        public virtual async Task<bool> SaveQueryToStoreAsync(bool createIfNotExist = true, CancellationToken ct = default) {
            CheckQuery();

            if (Options.StoreQueryInCache) {
                await SaveQueryInCacheAsync(ct);
            }

            if (QueryStore != null) {
                var result = await QueryStore.SaveQueryAsync(Query, createIfNotExist, ct);
                
                if (result)
                    _logger?.LogInformation($"Query '{Query.Id}' was saved in query store ${QueryStore.GetType()}.");
                else
                    _logger?.LogInformation($"Query '{Query.Id}' was NOT saved in query store ${QueryStore.GetType()}.");

                return result;
            }
            return false;
        }

        /// <summary>
        /// Removes from the query store only; a cached copy under "Query-" plus the id is not
        /// touched. Returns false when there is no store.
        /// </summary>
        public virtual async Task<bool> RemoveQueryAsync(string modelId, string queryId, CancellationToken ct = default) {

            _logger?.LogInformation($"Removing query '{queryId}'...");

            if (QueryStore != null) {
                var result = await QueryStore.RemoveQueryAsync(modelId, queryId, ct);
                if (result)
                    _logger?.LogInformation($"Query '{queryId}' was removed from query store ${QueryStore.GetType()}.");
                else
                    _logger?.LogInformation($"Query '{queryId}' was NOT removed from query store ${QueryStore.GetType()}.");
                return result;
            }
            return false;
        }

        /// <returns></returns>
        public virtual IQueryStatement BuildQuery(QueryBuilderOptions options = null) {

            _logger?.LogInformation($"Building query '{this.Query.Id}'...");

            var builder = QueryBuilder;
            ConfigureBuilder(builder);

            if (options != null) {
                builder.Options = options;
            }
            
            TuneBuilder(builder);
            return BuildQueryStatement(builder);
        }

        protected virtual void ConfigureBuilder(IQueryBuilder builder) {
            ApplyBuilderOptions(builder);
        }

        /// <summary>
        /// Copies the UTC, timezone-offset and parameter flags from the manager options onto the
        /// builder.
        /// </summary>
        protected virtual void ApplyBuilderOptions(IQueryBuilder builder) {
            builder.Options.UseUtcTime        = Options.UseUtcTime;
            builder.Options.UseTimezoneOffset = Options.UseTimezoneOffset;
            builder.Options.UseParams         = Options.BuildWithParameters;
        }

        /// <summary>
        /// A build that returns false gives QueryStatement.Empty instead of a partial result.
        /// </summary>
        protected virtual IQueryStatement BuildQueryStatement(IQueryBuilder builder) {
            if (builder.Build()) {
                return builder.Result;
            }
            return QueryStatement.Empty;
        }

        /// <summary>
        /// With a positive limit, export fetches one chunk from offset 0, e.g. a limit of 1000
        /// fetches the first 1000 rows. With zero or below, any chunk set by the request stays as
        /// it was.
        /// </summary>
        public Task<IEqResultSet> FetchDataForExportAsync(CancellationToken ct = default) {
            if (ExportRowLimit > 0) {
                Chunk.IsActive = true;
                Chunk.Offset = 0;
                Chunk.Limit = ExportRowLimit;
            }
            return FetchDataAsync(ct);
        }

        public Task<IEqResultSet> FetchDataAsync(CancellationToken ct = default) {

            _logger?.LogInformation($"Fetching data for query '{this.Query.Id}'...");

            // The chunk window must be on the builder options before BuildQuery, which builds from
            // those options.
            if (Chunk.IsActive) {
                QueryBuilder.Options.Offset = Chunk.Offset;
                QueryBuilder.Options.Limit = Chunk.Limit;
            }

            BuildQuery();

            // Pre-fetch tuners run after the statement is built and before the derived fetch.
            ApplyPreFetchTuners();

            return FetchDataCoreAsync(ct);
        }

        /// <summary>
        /// Null entries are skipped; the first tuner returning false ends the loop.
        /// </summary>
        protected void ApplyPreFetchTuners() {
            foreach (IEasyQueryManagerTuner tuner in PreFetchTuners) {
                if (tuner != null) {
                    var doNextTune = tuner.Tune(this);
                    if (!doNextTune)
                        return;
                }
            }
        }

        protected abstract IQueryBuilder CreateQueryBuilderCore();

        protected abstract Task<IEqResultSet> FetchDataCoreAsync(CancellationToken ct);

        #region Export
        /// <summary>
        /// An unregistered format falls back to "text/plain".
        /// </summary>
        public string GetContentTypeByExportFormat(string format) {
            var eport = GetExporterByFormatType(format);
            return eport == null ? "text/plain" : eport.GetContentType();
        }

        /// <summary>
        /// Removes every character the platform forbids in file names, e.g. "a/b" becomes "ab". A
        /// null name, or one that is left empty, yields "query".
        /// </summary>
        protected virtual string GetValidFileName(string fileName) {

            string invalidCharsPattern = new string(Path.GetInvalidFileNameChars());
            var invCharsRg = new System.Text.RegularExpressions.Regex(string.Format(@"[{0}]", System.Text.RegularExpressions.Regex.Escape(invalidCharsPattern)));

            var validName = invCharsRg.Replace(fileName ?? "", "");

            return string.IsNullOrEmpty(validName) ? "query" : validName;
        }

        /// <summary>
        /// E.g. query "Orders" with a format whose content type is "text/csv" gives "Orders.csv".
        /// </summary>
        public virtual string GetExportedFileName(string format) {
            string fileName = GetValidFileName(Query.Name);

            var fileExt = GetFileExtensionByExportFormat(format);

            return $"{fileName}.{fileExt}";
        }

        public virtual string GetQueryFileName(string fileFormat) {
            string fileName = GetValidFileName(Query.Name);

            var fileExt = GetQueryFileExt(fileFormat);

            return $"{fileName}.{fileExt}";
        }

        /// <summary>
        /// The extension is just the format lowercased, e.g. "JSON" gives "json".
        /// </summary>
        protected virtual string GetQueryFileExt(string fileFormat) {
            return fileFormat.ToLowerInvariant();
        }

        /// <summary>
        /// A resolver in options wins. Otherwise the extension comes from the content type:
        /// "application/pdf" gives "pdf", "application/vnd.ms-excel" gives "xls", and "text/csv"
        /// gives "csv". An unregistered format maps to "text/plain", which gives "plain"; "txt" is
        /// returned only for content types starting with neither prefix.
        /// </summary>
        public string GetFileExtensionByExportFormat(string format) {
            var fileExt = Options._fileExtensionResolver?.Invoke(format);

            if(fileExt != null) {
                return fileExt;
            }

            var contentType = GetContentTypeByExportFormat(format);
            if (contentType.StartsWith("application")) {
                var ext = contentType.Substring("application".Length + 1);

                if (ext == "vnd.ms-excel") {
                    return "xls";
                } else if (ext == "vnd.openxmlformats-officedocument.spreadsheetml.sheet") {
                    return "xlsx";
                } else if (ext == "msword") {
                    return "docx";
                }
                else {
                    return ext;
                }
            } else if (contentType.StartsWith("text")) {
                return contentType.Substring("text".Length + 1);
            }
            else {
                return "txt";
            }
        }

        /// <summary>
        /// Throws for an unregistered format. Title, description and row limit are set before the
        /// tuners run, so a tuner can override them; a tuner returning false stops the rest.
        /// </summary>
        public virtual async Task ExportResultSetAsync(IEqResultSet data, string format, Stream stream, CancellationToken ct = default) {

            _logger?.LogInformation($"Exporting result set for query '{this.Query.Id}'...");

            var exporter = GetExporterByFormatType(format);

            if (exporter == null)
                throw new EasyQueryManagerException("Can't find exporter for format type: " + format);


            var settings = GetDataExportSettings(format);
            settings.Title = Query.Name;
            settings.Description = Query.Description;
            settings.RowLimit = ExportRowLimit;

            //let's use tuners if any
            foreach (var tuner in GetDataExportTuners()) {
                var doNextTune = tuner.Tune(this, format, settings);
                if (!doNextTune)
                    break;
            }

            _logger?.LogInformation($"Exporting to '{exporter.GetContentType()}'...");

            await exporter.ExportAsync(data, stream, settings, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Starts from the exporter's defaults for the query culture, or from
        /// BasicDataExportSettings if the format is not registered. Patterns present in Settings
        /// then replace the date and time patterns on settings.Culture.
        /// </summary>
        protected virtual IDataExportSettings GetDataExportSettings(string format) {
            var locale = GetQueryCulture();
            var settings = _dataExporters.TryGetValue(format, out var exporter) ? exporter.GetDefaultSettings(locale) :  new BasicDataExportSettings(locale);

            if (Settings.TryGetValue("shortDateFormat", out var format1)) {
                settings.Culture.DateTimeFormat.ShortDatePattern = format1.ToString();
            }
            if (Settings.TryGetValue("shortTimeFormat", out var format2)) {
                settings.Culture.DateTimeFormat.ShortTimePattern = format2.ToString();
            }
            if (Settings.TryGetValue("longDateFormat", out var format3)) {
                settings.Culture.DateTimeFormat.LongDatePattern = format3.ToString();
            }
            if (Settings.TryGetValue("longTimeFormat", out var format4)) {
                settings.Culture.DateTimeFormat.LongTimePattern = format4.ToString();
            }
            return settings;
        }

        /// <summary>
        /// Any failure to build the query's culture, e.g. a null or unknown locale id, falls back
        /// to a writable clone of the current culture.
        /// </summary>
        private CultureInfo GetQueryCulture() {
            try {
                return new CultureInfo(Query.LocaleId);
            } catch {
                return (CultureInfo)CultureInfo.CurrentCulture.Clone();
            }
        }
        #endregion

        #region Lists
        protected ListRequestOptions JsonToListRequestOptions(string optionsJson) {
            return JsonConvert.DeserializeObject<ListRequestOptions>(optionsJson);
        }

        /// <summary>
        /// The model is loaded only when none is loaded yet, so once any model is loaded the
        /// modelId argument has no effect.
        /// </summary>
        public async Task<IEnumerable<ListItem>> GetValueListAsync(string modelId, string editorId, IDictionary<string, string> options = null, CancellationToken ct = default) {
            if(!ModelIsLoaded) {
                await LoadModelAsync(modelId, ct);
            }

            return await GetListCoreAsync(new ListRequestOptions(this, editorId, options), ct);
        }

        /// <summary>
        /// Only editors that are ListValueEditor are served. A CustomListValueEditor also sets
        /// ListName on the request options before the resolvers are asked. Any other case returns
        /// an empty sequence.
        /// </summary>
        protected virtual Task<IEnumerable<ListItem>> GetListCoreAsync(ListRequestOptions options, CancellationToken ct) {

            var editorId = options.EditorId;

            if (!string.IsNullOrEmpty(editorId)) {

                if (Model?.Editors.FindById(editorId) is ListValueEditor listEditor) {
                    if(listEditor is CustomListValueEditor ccedit) {
                        options.ListName = ccedit.ListName;
                    }

                    foreach (IValueListResolver listResolver in ValueListResolvers) {
                        if (listResolver.TryGetValues(options, out var resultValues)) {
                            return Task.FromResult(resultValues);
                        }
                    }
                }
            }

            return Task.FromResult(Enumerable.Empty<ListItem>());
        }
        #endregion

        #region JsonParsing

        public DataFetchMeta Meta { get; private set; }

        public bool SaveNewQueryToStore { get; set; }

        /// <param name="modelId"></param>
        /// <param name="reader"></param>
        public async Task ReadRequestContentFromTextReaderAsync(string modelId, TextReader reader, CancellationToken ct = default) {

            _queryWasUpdatedFromRequestStream = false;
            _loadedQueryId = null;

            using (JsonTextReader jsonReader = new JsonTextReader(reader)) {
                await ReadRequestContentFromJsonAsync(modelId, jsonReader, ct).ConfigureAwait(false);
            }

            // A named query is loaded after the whole body is parsed, into the same Query that any
            // inline "query" was read into.
            if(_loadedQueryId != null) {
                await LoadQueryAsync(modelId, _loadedQueryId);
            }

            //If query was just initialized through Init command we don't want to notify on query updated
            if (_queryWasUpdatedFromRequestStream) {
                await QueryUpdatedAsync();
            }
        }

        /// <param name="modelId"></param>
        /// <param name="reader"></param>
        public async Task ReadRequestContentFromJsonAsync(string modelId, JsonReader reader, CancellationToken ct = default) {

            await LoadModelAsync(modelId, ct);

            if (!(await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType == JsonToken.StartObject))
                throw new BadJsonFormatException(reader.Path);

            while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
                if (reader.TokenType == JsonToken.PropertyName) {
                    var prop = reader.Value.ToString();
                    await ReadOneRequestPropertyAsync(modelId, reader, prop, ct).ConfigureAwait(false);
                } else if (reader.TokenType == JsonToken.EndObject) {
                    break;
                }
            }
        }

        /// <summary>
        /// Set by the "query" property; tells ReadRequestContentFromTextReaderAsync to run
        /// QueryUpdatedAsync after parsing.
        /// </summary>
        private bool _queryWasUpdatedFromRequestStream;
        /// <summary>
        /// Set by the "queryId" property; a non-null value makes
        /// ReadRequestContentFromTextReaderAsync load that query after parsing.
        /// </summary>
        private string _loadedQueryId;

        /// <summary>
        /// Blocks the calling thread until the async version finishes.
        /// </summary>
        public void QueryUpdated() {
            QueryUpdatedAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// The tuner runs before caching, so the cached JSON reflects the tuned query.
        /// </summary>
        public async Task QueryUpdatedAsync() {
            QueryTuner?.Invoke(this);

            if(Options.StoreQueryInCache) {
                await SaveQueryInCacheAsync(CancellationToken.None);
                _logger?.LogInformation($"Query '{Query.Id}' was cached.");
            }            
        }

        /// <param name="modelId"></param>
        /// <param name="reader"></param>
        /// <param name="propName"></param>
        protected virtual async Task ReadOneRequestPropertyAsync(string modelId, JsonReader reader, string propName, CancellationToken ct) {
            switch (propName) {
                case "query":
                    // Moves the reader onto the value's first token before Query reads it.
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    await Query.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                    _queryWasUpdatedFromRequestStream = true;
                    break;
                case "queryId":
                    var qid = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    _loadedQueryId = qid;
                    break;
                // Any chunk property activates chunking. {"offset":40,"limit":20} gives Page
                // 40/20+1 = 3 and Offset 40. {"page":3,"pageSize":20} gives Offset (3-1)*20 = 40.
                // A limit of zero gives Page 1, and a missing limit keeps the previous
                // Chunk.Limit.
                case "chunk":
                    await reader.ReadAsync(ct);
                    var chunkOptions = await JToken.ReadFromAsync(reader, ct).ConfigureAwait(false) as JObject;
                    Chunk.IsActive = true;
                    if (chunkOptions.TryGetValue("needTotal", out var needTotalToken)) Chunk.NeedTotal = needTotalToken.Value<bool>();
                    if (chunkOptions.TryGetValue("offset", out var offsetToken)) {
                        long offset = offsetToken.Value<long>();
                        if (chunkOptions.TryGetValue("limit", out var limitToken)) Chunk.Limit = limitToken.Value<long>();
                        Chunk.Page = Chunk.Limit > 0 ? offset / Chunk.Limit + 1 : 1;
                        Chunk.Offset = offset;
                    } else if(chunkOptions.TryGetValue("page", out var pageToken)) {
                        Chunk.Page = pageToken.Value<long>();
                        if (chunkOptions.TryGetValue("pageSize", out var sizeToken)) Chunk.Limit = sizeToken.Value<long>();
                        Chunk.Offset = (Chunk.Page - 1) * Chunk.Limit;
                    }
                    break;
                case "options":
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    // Passed to ReadClientOptions, which derived managers override; the base
                    // version ignores it.
                    var options = (JObject)await JToken.ReadFromAsync(reader, ct).ConfigureAwait(false);
                    ReadClientOptions(options);
                    break;
                case "settings":
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    var settings = await JToken.ReadFromAsync(reader, ct).ConfigureAwait(false);
                    Settings = settings.ToObject<Dictionary<string, object>>();
                    break;
                case "data":
                    await reader.ReadAsync().ConfigureAwait(false);
                    var data = await JToken.ReadFromAsync(reader).ConfigureAwait(false);
                    ClientData = data.ToObject<Dictionary<string, object>>();
                    break;
                case "aux":
                    // A JSON null or missing value is treated as false.
                    var isAux = await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false);
                    IsAuxiliary = isAux.HasValue ? isAux.Value : false;
                    break;
                case "exportRowLimit":
                    // Options 1000 with request 500 gives 500. Request 5000 or 0 gives 1000. With
                    // options at zero or below, the requested value is taken as is. A JSON null
                    // makes .Value throw InvalidOperationException.
                    var exportRowLimit = await reader.ReadAsInt32Async(ct).ConfigureAwait(false);
                    var requestedRowLimit = exportRowLimit.Value;
                    if (Options.ExportRowLimit <= 0 || (requestedRowLimit > 0 && requestedRowLimit < Options.ExportRowLimit)) {
                        ExportRowLimit = requestedRowLimit;
                    }
                    else {
                        ExportRowLimit = Options.ExportRowLimit;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sentinel model id that GetModelAsync and LoadModelAsync replace with DefaultModelId.
        /// </summary>
        private static string _defaultModelIdText = "__default";

        protected virtual void ReadClientOptions(JObject clientOptions) {
        }
        #endregion

        /// <summary>
        /// The base class holds nothing to release; derived managers override this.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        }

        /// <summary>
        /// Suppressing finalization is part of the standard dispose pattern, so a finalizer in a
        /// derived class would not run after an explicit Dispose.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
