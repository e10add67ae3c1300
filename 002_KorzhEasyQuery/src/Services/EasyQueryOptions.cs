using EasyData.Export;
using System;
using System.Collections.Generic;

namespace Korzh.EasyQuery.Services
{
    /// <summary>
    /// Main options of EasyQuery services and mechanisms
    /// </summary>
    public class EasyQueryOptions
    {
        /// <summary>
        /// Supported API endpoint. It is used by both JS and MSC clientlib
        /// </summary>
        public string Endpoint { get; set; } = "/api/easyquery";
        /// <summary>
        /// If this option is set to true (default behavior) then the EasyQueryManager
        /// will work with the server using UTC time.
        /// 
        /// Do not change it unless you know EXACTLY what you are doing.
        /// </summary>
        public bool UseUtcTime { get; set; } = true;

        /// <summary>
        /// If true Manager counts total records count even if LIMIT is defined in the request
        /// </summary>
        public bool QueryRecordCount { get; set; } = true;

        /// <summary>
        /// A folder inside your appliction where all generated export files will be saved before it send it to user
        /// </summary>
        public string ExportTempPath { get; set; } = @"App_Data\export";

        /// <summary>
        /// Value list resolvers, filled by AddValueListResolver with custom resolvers that wrap
        /// plain functions.
        /// </summary>
        public List<IValueListResolver> ValueListResolvers { get; private set; } = new List<IValueListResolver>();

        /// <summary>
        /// List of all "pre-fetch" tuners
        /// </summary>
        public IList<IEasyQueryManagerTuner> PreFetchTuners { get; private set; } = new List<IEasyQueryManagerTuner>();

        ///<summary>List of all data export tuners</summary>
        public IList<IDataExportTuner> DataExportTuners { get; private set; } = new List<IDataExportTuner>();

        /// <summary>
        /// List of functions that setup <see cref="QueryBuilder"/>.
        /// </summary>
        public List<Action<EasyQueryManager>> BuilderTuners { get; private set; } = new List<Action<EasyQueryManager>>();

        ///<summary>Creates EasyQueryOptions object instance</summary>
        public EasyQueryOptions()
        {
            // Set in the constructor, so an options object always starts with a usable default
            // model ID.
            DefaultModelId = "__default";
        }

        /// <summary>
        /// ID of default model. Default value is '__default'
        /// </summary>
        public string DefaultModelId { get; set; }

        /// <summary>
        /// Defines whether to store model in cache. 
        /// The default value is false since in many but not all cases it may cause the problems 
        /// </summary>
        public bool StoreModelInCache { get; set; }

        /// <summary>
        /// Defines whether to store query in cache. 
        /// The default value is false since in many but not all cases it may cause the problems 
        /// </summary>
        public bool StoreQueryInCache { get; set; }

        /// <summary>
        /// True if service provider should process parameters or use Query as is.
        /// </summary>
        public bool BuildWithParameters { get; set; }

        /// <summary>
        /// False if service provider could use Query as is. Otherwise JS lib should make special preparation
        /// </summary>
        public bool BuildQueryOnSync { get; set; }

        /// <summary>
        /// Query statement will be returned in every 'fetch' method response
        /// </summary>
        public bool ReturnQueryStatementOnFetch { get; set; }
        
        /// <summary>
        /// True if we allow to update queries. By default it's false.
        /// </summary>
        public bool SaveQueryOnSync { get; set; }

        /// <summary>
        /// When true, the save operation returns the saved query to the caller.
        /// </summary>
        public bool ReturnQueryOnSave { get; set; }

        /// <summary>
        /// Defines whether we could save a query in a store when it's NOT already exist.
        /// </summary>
        public bool SaveNewQuery { get; set; }

        /// <summary>
        /// Whether to apply the client's timezone offset to date values.
        /// </summary>
        public bool UseTimezoneOffset { get; set; }

        /// <summary>
        /// Gets the callback for getting an instance of IEqAuthProvider.
        /// </summary>
        public Func<EasyQueryManager, IEqAuthProvider> AuthProviderResolver { get; private set; }

        /// <summary>
        /// Connection string to the database
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// A callback for tunning models. It is called when model is loaded from a model store
        /// </summary>
        public Action<EasyQueryManager> ModelTuner { get; private set; }

        /// <summary>
        /// A callback for tunning queries. It is called when query is loaded from a query store
        /// </summary>
        public Action<EasyQueryManager> QueryTuner { get; private set; }

        /// <summary>
        /// A callback for tunning the query builder. It is called when the EQ manager is created
        /// </summary>
        public Action<EasyQueryManager> ManagerTuner { get; private set; }

        /// <summary>
        /// Customizes the query builders. This call could be chained to add more then one
        /// </summary>
        /// <param name="builderTuner">The function that tunes</param>
        public void AddBuilderTuner(Action<EasyQueryManager> builderTuner)
        {
            // Tuners accumulate: each call appends and none is replaced, so registering the same
            // tuner twice runs it twice.
            BuilderTuners.Add(builderTuner);
        }

        /// <summary>
        /// Gets or sets the callback for getting an instance of EasyQueryManager.
        /// </summary>
        public ManagerResolverFunc ManagerResolver { get; private set; }

        /// <summary>
        /// Registers <see cref="EasyQueryManager"/> factory method (service)
        /// </summary>
        /// <param name="managerResolver">factory method</param>
        public void UseManager(ManagerResolverFunc managerResolver)
        {
            // Only one manager factory is kept; a later call replaces the earlier one.
            ManagerResolver = managerResolver;
        }

        /// <summary>
        /// Registers default <see cref="EasyQueryManager"/> factory method
        /// </summary>
        /// <typeparam name="TEQManager">type of eq manager to use</typeparam>
        public void UseManager<TEQManager>() where TEQManager : EasyQueryManager
        {
            // The created manager type must have a public constructor taking (options, services)
            // in that order, or Activator throws at run time.
            this.UseManager((options, services) =>
            {
                return (TEQManager)Activator.CreateInstance(typeof(TEQManager), options, services);
            });
        }

        /// <summary>
        /// Sets the callback for getting an instance of IModelLoader
        /// </summary>
        /// <param name="resolver">The resolver callback</param>
        public Func<EasyQueryManager, IModelLoader> ModelLoaderResolver { get; private set; }

        /// <summary>
        /// Registers the model loader factory; a later call replaces the earlier one.
        /// </summary>
        public void UseModelLoader(Func<EasyQueryManager, IModelLoader> resolver)
        {
            ModelLoaderResolver = resolver;
        }

        /// <summary>
        /// Sets the callback for getting an instance of IQueryStore
        /// </summary>
        /// <param name="resolver">The resolver callback</param>
        public Func<EasyQueryManager, IQueryStore> QueryStoreResolver { get; private set; }

        /// <summary>
        /// Registers the query store factory; a later call replaces the earlier one.
        /// </summary>
        public void UseQueryStore(Func<EasyQueryManager, IQueryStore> resolver)
        {
            QueryStoreResolver = resolver;
        }

        /// <summary>
        /// Sets the callback for getting an instance of DbConnection
        /// </summary>
        /// <param name="connectionResolver">The resolver callback</param>
        public Func<EasyQueryManager, object> ConnectionResolver { get; private set; }

        /// <summary>
        /// Registers the connection factory; the result is typed as object so any connection kind
        /// can be returned.
        /// </summary>
        public void UseConnection(Func<EasyQueryManager, object> connectionResolver)
        {
            ConnectionResolver = connectionResolver;
        }

        /// <summary>
        /// Sets the callback for getting an instance of IEqCachingService
        /// </summary>
        /// <param name="cachingServiceResolver">The resolver callback</param>
        public Func<EasyQueryManager, IEqCachingService> CachingServiceResolver { get; private set; }

        /// <summary>
        /// Registers the caching service factory; a later call replaces the earlier one.
        /// </summary>
        public void UseCaching(Func<EasyQueryManager, IEqCachingService> cachingServiceResolver)
        {
            CachingServiceResolver = cachingServiceResolver;
        }

        /// <summary>
        /// Tells that we will use an authentication provider in order to apply access rules.
        /// </summary>
        /// <param name="authProviderResolver">The resolver callback</param>
        public void UseAuthProvider(Func<EasyQueryManager, IEqAuthProvider> authProviderResolver)
        {
            AuthProviderResolver = authProviderResolver;
        }


        /// <summary>
        /// Sets the callback for tunning models
        /// </summary>
        /// <param name="tuner">The callback for tunning models</param>
        public void UseModelTuner(Action<EasyQueryManager> tuner)
        {
            ModelTuner = tuner;
        }

        /// <summary>
        /// Sets the callback for tunning queries
        /// </summary>
        /// <param name="tuner">The callback for tunning models</param>
        public void UseQueryTuner(Action<EasyQueryManager> tuner)
        {
            QueryTuner = tuner;
        }

        /// <summary>
        /// Sets the callback for tunning QueryBuilder
        /// </summary>
        /// <param name="tuner">The callback for tunning QueryBuilder</param>
        public void UseManagerTuner(Action<EasyQueryManager> tuner)
        {
            ManagerTuner = tuner;
        }

        /// <summary>
        /// Add the handler which resolves which extension your storage uses.
        /// </summary>
        /// <param name="fileExtensionResolver"></param>
        public void AddFileExtensionResolver(Func<string, string> fileExtensionResolver)
        {
            // Despite the Add prefix, only one resolver is kept; each call overwrites the previous
            // one.
            _fileExtensionResolver = fileExtensionResolver;
        }
        
        /// <summary>
        /// if true then EQ library try to find and load a needed model when a query is loading.
        /// </summary>
        public bool AutoResolveModelOnQueryLoad { get; set; }

        /// <summary>
        /// Limit for the number of exported rows. This is done to avoid overload during export
        /// </summary>
        public int ExportRowLimit { get; set; }

        /// <summary>
        /// Defines if the service is runned in debug mode
        /// </summary>
        public bool DebugMode { get; set; }

        /// <summary>
        /// Internal storage for arbitrary values, keyed by string.
        /// </summary>
        internal Dictionary<string, object> _internalData { get; private set; } = new Dictionary<string, object>();

        /// <summary>
        /// Gets the callback which returns file extension based on filename.
        /// </summary>
        internal Func<string, string> _fileExtensionResolver;

        /// <summary>
        /// Wraps the function so it only answers for editors of type CustomListValueEditor; see
        /// CustomValueListResolver.
        /// </summary>
        public void AddValueListResolver(Func<ListRequestOptions, IEnumerable<ListItem>> resolver)
        {
            ValueListResolvers.Add(new CustomValueListResolver(resolver));
        }
        
        /// <summary>
        /// Adds pre-fetch tuner
        /// </summary>
        /// <param name="tuner"></param>
        [Obsolete("Use AddPreFetchTuner instead")]
        public void AddPreExecuteTuner(IEasyQueryManagerTuner tuner)
        {
            // Same effect as AddPreFetchTuner; kept so older callers still compile.
            PreFetchTuners.Add(tuner);
        }

        /// <summary>
        /// Adds pre-fetch tuner
        /// </summary>
        /// <param name="tuner"></param>
        public void AddPreFetchTuner(IEasyQueryManagerTuner tuner)
        {
            PreFetchTuners.Add(tuner);
        }

        /// <summary>
        /// Adds a function for tuning query before every fetch execution
        /// </summary>
        /// <param name="tuner"></param>
        public void AddPreFetchTuner(Action<EasyQueryManager> tuner)
        {
            // The wrapped action always reports success, so it can't veto a fetch.
            PreFetchTuners.Add(new CustomEasyQueryManagerTuner(tuner));
        }

        /// <summary>
        /// Export tuners run in the order they were added.
        /// </summary>
        public void AddDataExportTuner(IDataExportTuner tuner)
        {
            DataExportTuners.Add(tuner);
        }

        /// <summary>
        /// The tuner also receives the export format, so it can tune per format.
        /// </summary>
        public void AddDataExportTuner(Func<EasyQueryManager, string, EasyData.Export.IDataExportSettings, bool> tunerFunc)
        {
            DataExportTuners.Add(new CustomDataExportTuner(tunerFunc));
        }

        /// <summary>
        /// Adapts the older two-argument signature by ignoring the format argument.
        /// </summary>
        [Obsolete("Use AddDataExportTuner(manager, format, settings) instead")]
        public void AddDataExportTuner(Func<EasyQueryManager, EasyData.Export.IDataExportSettings, bool> tunerFunc)
        {
            // The format argument is dropped before the older function is called.
            Func<EasyQueryManager, string, EasyData.Export.IDataExportSettings, bool> func = (EasyQueryManager manager, string format, EasyData.Export.IDataExportSettings settings) => {
                return tunerFunc(manager, settings);
            };
            DataExportTuners.Add(new CustomDataExportTuner(func));
        }

        /// <summary>
        /// Command tuner function when we can do something with a newly created DBCommand
        /// </summary>
        public Action<EasyQueryManager, Object> DbCommandTuner { get; set; }
    }
}
