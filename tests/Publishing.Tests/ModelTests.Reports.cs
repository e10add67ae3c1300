using System.Collections.Generic;
using Publishing;
using Xunit;

// Report parameters as clsReport reads them from query text (needs clsReport in the build).
public partial class ModelTests
{
    [Fact]
    public void QueryParametersArePromptedColumnsKeptAsTheyAre()
    {
        var parameters = clsReport.MergeParameters("SELECT [Title] FROM t WHERE d > [From;DateTime;2020-01-01] AND [Title] <> ''", new List<ColumnDescriptor>());
        Assert.Equal(2, parameters.Count);
        Assert.False(parameters[0].IsVisible);
        Assert.Equal("[Title]", parameters[0].Value);
        Assert.Equal("DateTime", parameters[1].Category);
        Assert.Equal(1, clsReport.CountEmptyParameters(parameters));
        parameters[1].Extra = "2021-01-01";
        Assert.Equal(0, clsReport.CountEmptyParameters(parameters));
    }

    [Fact]
    public void ConditionalBlocksWithoutAComparisonAreResolved()
    {
        // A true block at the end of the text, and a false one followed by a double space.
        Assert.DoesNotContain("[D(", clsReport.ReplaceConditionalBlocks("SELECT a FROM t WHERE [D(true) x]"));
        Assert.DoesNotContain("[D(", clsReport.ReplaceConditionalBlocks("SELECT a FROM t WHERE [D(false) x]  ORDER BY a"));
    }
}
