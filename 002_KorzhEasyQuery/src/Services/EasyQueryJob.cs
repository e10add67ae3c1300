/*
 * Base for a background job that tracks its own status, progress and error. ExecuteAsync resets
 * the status and progress, then hands control to the subclass's ExecuteCoreAsync and returns its
 * task.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Korzh.EasyQuery.Services
{
    public abstract class EasyQueryJob
    {
        public string Id { get; internal set; }

        public EasyQueryJobStatus Status { get; set; }

        public long Progress { get; set; } = 0;

        public Exception Error { get; set; } = null;

        public bool IsCompleted {
            get {
                return Status == EasyQueryJobStatus.Completed;
            }
        }

        public Task ExecuteAsync(IServiceProvider services)
        {
            // Set before the subclass runs, so every run starts from Running with zero progress.
            Status = EasyQueryJobStatus.Running;
            Progress = 0;

            return ExecuteCoreAsync(services);
        }

        public abstract Task ExecuteCoreAsync(IServiceProvider services);

    }
}
