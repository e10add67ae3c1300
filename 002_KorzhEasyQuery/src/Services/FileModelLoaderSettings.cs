/*
 * Holds the DataPath that FileModelLoader reads through its IOptions constructor.
 */
namespace Korzh.EasyQuery.Services
{
    public class FileModelLoaderSettings
    {
        public string DataPath { get; set; }
    }
}
