/*
 * Thrown by FileModelLoader when a model ID resolves outside its data folder.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    public class ModelLoaderException : Exception
    {
        public ModelLoaderException(string message) : base(message) { }
    }
}
