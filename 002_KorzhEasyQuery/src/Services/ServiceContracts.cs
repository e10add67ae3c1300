using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using EasyData;
using EasyData.Export;

namespace Korzh.EasyQuery.Services
{
    public interface IEqResultSet : IEasyDataResultSet, IDisposable
    {
        EasyDataCol CreateColumn(EasyDataColDesc desc);
    }

    public interface IModelLoader
    {
        Task<bool> LoadModelAsync(DataModel model, string modelId, CancellationToken ct = default);
    }

    public interface IQueryStore
    {
        Task<IEnumerable<QueryListItem>> GetAllQueriesAsync(string modelId, CancellationToken ct = default);

        Task<bool> LoadQueryAsync(Query query, string queryId, CancellationToken ct = default);

        Task<bool> SaveQueryAsync(Query query, bool createIfNotExists = true, CancellationToken ct = default);

        Task<bool> RemoveQueryAsync(string modelId, string queryId, CancellationToken ct = default);
    }

    public interface IEqCachingService
    {
        string GetValue(string key);

        void PutValue(string key, string value);
    }

    public interface IEqAuthProvider
    {
    }

    public interface IEasyQueryManagerTuner
    {
        bool Tune(EasyQueryManager manager);
    }

    public interface IDataExportTuner
    {
        bool Tune(EasyQueryManager manager, string format, IDataExportSettings settings);
    }

    public interface IValueListResolver
    {
        bool TryGetValues(ListRequestOptions options, out IEnumerable<ListItem> values);
    }

    public delegate EasyQueryManager ManagerResolverFunc(EasyQueryOptions options, IServiceProvider services);

    public interface IEasyQueryConfigurator
    {
        void Configure(EasyQueryOptions options);
    }

    public interface IEasyQueryManagerResolver
    {
        EasyQueryManager GetManager(EasyQueryOptions options, IServiceProvider services);
    }

    public interface IPaging
    {
    }

    public interface IPagedList<T> : IEnumerable<T>
    {
    }

    public enum EasyQueryJobStatus
    {
        Pending, Running, Completed, Failed
    }
}
