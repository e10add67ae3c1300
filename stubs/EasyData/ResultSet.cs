// Stands in for the outside EasyData library (not served by any registry): result-set columns and
// rows and the export contracts, only the members that 002_KorzhEasyQuery calls.
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EasyData.Aggregation;

namespace EasyData
{
    public class EasyDataColDesc
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public int Index { get; set; }

        public DataType DataType { get; set; }

        public bool IsAggr { get; set; }
    }

    public class EasyDataCol
    {
        public EasyDataCol(EasyDataColDesc desc)
        {
            Desc = desc;
        }

        private EasyDataColDesc Desc { get; }
    }

    public class EasyDataRow
    {
    }

    /// <summary>
    /// A result set as exporters take it.
    /// </summary>
    public interface IEasyDataResultSet
    {
    }
}

namespace EasyData.Export
{
    public interface IDataExportSettings
    {
        CultureInfo Culture { get; }

        string Title { get; set; }

        string Description { get; set; }

        int RowLimit { get; set; }

        AggregationSettings Aggregation { get; set; }
    }

    public class BasicDataExportSettings : IDataExportSettings
    {
        public BasicDataExportSettings(CultureInfo culture)
        {
            Culture = culture;
        }

        public CultureInfo Culture { get; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int RowLimit { get; set; }

        public AggregationSettings Aggregation { get; set; }
    }

    public interface IDataExporter
    {
        string GetContentType();

        IDataExportSettings GetDefaultSettings(CultureInfo culture);

        Task ExportAsync(IEasyDataResultSet data, Stream stream, IDataExportSettings settings, CancellationToken ct);
    }
}
