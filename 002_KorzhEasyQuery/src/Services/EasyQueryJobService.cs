/*
 * Keeps queued jobs in a thread-safe dictionary keyed by the fresh GUID string that QueueJob
 * assigns, and looks them up by that id.
 */
using System;
 
using System.Collections.Concurrent;

namespace Korzh.EasyQuery.Services
{
    public class EasyQueryJobService
    {
        private readonly ConcurrentDictionary<string, EasyQueryJob> _jobs = new ConcurrentDictionary<string, EasyQueryJob>();

        public ConcurrentDictionary<string, EasyQueryJob> Jobs { 
            get {
                return _jobs;
            }
        }


        public string QueueJob(EasyQueryJob job)
        {
            job.Id = Guid.NewGuid().ToString();
            job.Status = EasyQueryJobStatus.Pending;

            _jobs[job.Id] = job;

            return job.Id;
        }

        public EasyQueryJob GetJob(string requestId)
        {
            // An unknown id yields null. A null id makes the dictionary throw
            // ArgumentNullException.
            _jobs.TryGetValue(requestId, out EasyQueryJob result);
            return result;
        }
    }
}
