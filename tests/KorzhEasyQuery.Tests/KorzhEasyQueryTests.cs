using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EasyData;
using Korzh.EasyQuery;
using Korzh.EasyQuery.Services;
using Xunit;

public class KorzhEasyQueryTests
{
    static DataModel NewModel()
    {
        var model = new DataModel { Id = "shop", Name = "Shop" };
        var customers = model.CreateEntity(null);
        customers.Name = "Customers";
        customers.ObjType = typeof(object);
        model.EntityRoot.SubEntities.Add(customers);
        void Add(string id, string caption, DataType type, ValueEditor editor = null)
        {
            var attr = model.CreateEntityAttr(new EntityAttrDescriptor { Parent = customers });
            attr.Id = "Customers." + id;
            attr.Caption = caption;
            attr.Expr = id;
            attr.DataType = type;
            customers.Attributes.Add(attr);
            attr.DefaultEditor = editor;
            attr.FillOperatorsWithDefaults(model);
        }
        Add("Name", "Name", DataType.String);
        Add("Age", "Age", DataType.Int32);
        Add("Country", "Country", DataType.String, new CustomListValueEditor("LVE_Country", "Countries", "MENU"));
        Add("Joined", "Joined", DataType.Date);
        return model;
    }

    static Query NewQuery(DataModel model)
    {
        var query = new Query(model) { Id = "q1", Name = "Adults" };
        query.AddSimpleColumn("Customers.Name");
        query.AddAggregateColumn("Customers.Age", "AVG", "Mean age", SortDirection.Descending);
        query.Root.AddSimpleCondition("Customers.Name", "Equal", "John");
        query.Root.AddSimpleCondition("Customers.Age", "GreaterThan", "30");
        return query;
    }

    [Fact]
    public void BuildsQueryOverModel()
    {
        var query = NewQuery(NewModel());
        Assert.Equal(new[] { "Name", "Mean age" }, query.Columns.Select(c => c.Caption));
        Assert.Same(query.Columns[1], query.SortedColumns.Single());
        Assert.True(query.Columns[1].IsAggregate);
        Assert.Equal(DataType.Int32, query.Root.Conditions[1].Expressions[1].DataType);
    }

    [Fact]
    public void QueryRoundTripsThroughXmlAndJson()
    {
        var model = NewModel();
        var query = NewQuery(model);
        var xml = query.SaveToXmlString();
        var fromXml = new Query(model);
        fromXml.LoadFromXmlString(xml);
        Assert.Equal(xml, fromXml.SaveToXmlString());
        var json = query.SaveToJsonString();
        var fromJson = new Query(model);
        fromJson.LoadFromJsonString(json);
        Assert.Equal(json, fromJson.SaveToJsonString());
        Assert.Equal(query.GetConditionsText(QueryTextFormats.Default), fromJson.GetConditionsText(QueryTextFormats.Default));
    }

    [Fact]
    public async Task ModelRoundTripsThroughXmlAndJson()
    {
        var model = NewModel();
        var custom = new CustomValueEditor { Id = "CE_Name" };
        model.Editors.Add(custom);
        model.FindEntityAttr("Customers.Name").DefaultEditor = custom;
        var serializer = new DataModelXmlSerializer();
        var xml = serializer.SaveToString(model);
        var fromXml = new DataModel();
        serializer.LoadFromString(fromXml, xml);
        Assert.Equal(xml, serializer.SaveToString(fromXml));
        Assert.Equal("CE_Name", fromXml.FindEntityAttr("Customers.Name").DefaultEditor.Id);
        var json = await model.SaveToJsonStringAsync();
        var fromJson = new DataModel();
        await fromJson.LoadFromJsonStringAsync(json);
        Assert.Equal(json, await fromJson.SaveToJsonStringAsync());
        Assert.Equal("Countries", ((CustomListValueEditor)fromJson.FindEntityAttr("Customers.Country").DefaultEditor).ListName);
    }

    [Fact]
    public void ConditionsText()
    {
        var text = NewQuery(NewModel()).GetConditionsText(QueryTextFormats.Default);
        Assert.Equal("Name is equal to John" + Environment.NewLine + "and Age is greater than 30", text);
    }

    [Fact]
    public void ODataFilter()
    {
        var builder = new ODataQueryBuilder(NewQuery(NewModel()));
        Assert.True(builder.Build());
        Assert.Equal("Name eq 'John' and Age gt 30", builder.Result.Statement);
    }

    static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    [Fact]
    public async Task FileModelLoaderReadsJsonBeforeXml()
    {
        var folder = NewFolder();
        var model = NewModel();
        new DataModelXmlSerializer().SaveToFile(model, Path.Combine(folder, "shop.xml"));
        model.Name = "From JSON";
        File.WriteAllText(Path.Combine(folder, "shop.json"), await model.SaveToJsonStringAsync());
        var loader = new FileModelLoader(folder);
        var loaded = new DataModel();
        Assert.True(await loader.LoadModelAsync(loaded, "shop"));
        Assert.Equal("From JSON", loaded.Name);
        File.Delete(Path.Combine(folder, "shop.json"));
        Assert.True(await loader.LoadModelAsync(loaded = new DataModel(), "shop"));
        Assert.Equal("Shop", loaded.Name);
        Assert.Equal(DataType.Int32, loaded.FindEntityAttr("Customers.Age").DataType);
        Assert.False(await loader.LoadModelAsync(new DataModel(), "other"));
        await Assert.ThrowsAsync<ModelLoaderException>(() => loader.LoadModelAsync(new DataModel(), "../shop"));
    }

    [Fact]
    public async Task FileQueryStoreAddsListsLoadsAndRemoves()
    {
        var model = NewModel();
        var folder = NewFolder();
        var store = new FileQueryStore(folder);
        Assert.True(await store.AddQueryAsync(NewQuery(model)));
        await Assert.ThrowsAsync<QueryStorageException>(() => store.AddQueryAsync(NewQuery(model)));
        Assert.Equal("Adults", (await store.GetAllQueriesAsync("shop")).Single().name);
        var queries = Path.Combine(folder, "dm-shop", "queries");
        File.Copy(Path.Combine(queries, "q1.json"), Path.Combine(queries, "q2.json"));
        Assert.Equal(new[] { "q1", "q2" }, (await store.GetAllQueriesAsync("shop")).Select(q => q.id).OrderBy(id => id));
        File.Delete(Path.Combine(queries, "q2.json"));
        var loaded = new Query(model);
        Assert.True(await store.LoadQueryAsync(loaded, "q1"));
        Assert.Equal(2, loaded.Root.Conditions.Count);
        Assert.True(await store.RemoveQueryAsync("shop", "q1"));
        Assert.Empty(await store.GetAllQueriesAsync("shop"));
        Assert.False(await store.LoadQueryAsync(loaded, "q1"));
    }

    class Manager : EasyQueryManager
    {
        public Manager(EasyQueryOptions options) : base(options) { }
        protected override IQueryBuilder CreateQueryBuilderCore() => new ODataQueryBuilder(Query);
        protected override Task<IEqResultSet> FetchDataCoreAsync(CancellationToken ct) => throw new NotSupportedException();
    }

    [Fact]
    public async Task ValueListsAndPagedLists()
    {
        var folder = NewFolder();
        File.WriteAllText(Path.Combine(folder, "shop.json"), await NewModel().SaveToJsonStringAsync());
        var options = new EasyQueryOptions();
        options.UseModelLoader(manager => new FileModelLoader(folder));
        options.AddValueListResolver(request => request.ListName == "Countries" ? new[] { new ListItem("NL", "Netherlands") } : null);
        var items = await new Manager(options).GetValueListAsync("shop", "LVE_Country");
        Assert.Equal("Netherlands", items.Single().text);
        Assert.Empty(await new Manager(options).GetValueListAsync("shop", "NoSuchEditor"));
        var page = new PagedList<int>(Enumerable.Range(1, 25), 3, 10);
        Assert.Equal(new[] { 21, 22, 23, 24, 25 }, page);
        Assert.Equal(3, page.PageCount);
        Assert.Throws<ArgumentOutOfRangeException>(() => new PagedList<int>(new int[0], 0, 10));
    }

    [Fact]
    public void LicenceWithNoKeyIsNotValid()
    {
        Assert.False(License.IsValid);
        Assert.False(License.IsTrial || License.IsStart || License.IsExpired);
    }

    [Fact]
    public void UnknownIdsAreRefused()
    {
        var query = new Query(NewModel());
        Assert.Throws<Query.Error>(() => query.AddSimpleColumn("Customers.Nope"));
        Assert.Throws<Query.Error>(() => query.Root.AddSimpleCondition("Customers.Nope", "Equal", "x"));
        Assert.Throws<Query.Error>(() => query.Root.AddSimpleCondition("Customers.Name", "Nope", "x"));
        Assert.Equal("The data model is not set.", Assert.Throws<Query.Error>(() => new Query(null).Validate()).Message);
    }

    [Fact]
    public void UnknownAttributeInStoredQueryBecomesGhost()
    {
        var model = NewModel();
        var json = NewQuery(model).SaveToJsonString().Replace("Customers.Age", "Customers.Gone");
        var query = new Query(model);
        query.LoadFromJsonString(json);
        Assert.Throws<Query.Error>(() => query.Validate());
        query.CleanUp();
        query.Validate();
        Assert.Equal("Name eq 'John'", Build(query));
    }

    static string Build(Query query)
    {
        var builder = new ODataQueryBuilder(query);
        builder.Build();
        return builder.Result.Statement;
    }

    [Fact]
    public void ODataFilterBracketsNestedGroup()
    {
        var model = new DataModel { Id = "library" };
        var books = model.CreateEntity(null);
        books.Name = "Books";
        books.ObjType = typeof(object);
        model.EntityRoot.SubEntities.Add(books);
        foreach (var (name, type) in new[] { ("Title", DataType.String), ("Pages", DataType.Int32), ("Published", DataType.Date) })
        {
            var attr = model.CreateEntityAttr(new EntityAttrDescriptor { Parent = books });
            attr.Id = "Books." + name; attr.Caption = name; attr.Expr = name; attr.DataType = type;
            books.Attributes.Add(attr);
            attr.FillOperatorsWithDefaults(model);
        }
        var query = new Query(model);
        query.Root.AddSimpleCondition("Books.Pages", "GreaterOrEqual", "250");
        var group = query.Root.AddConditionGroup(Condition.LinkType.Any);
        group.AddSimpleCondition("Books.Title", "StartsWith", "War");
        group.AddSimpleCondition("Books.Published", "LessThan", "1900-01-01");
        Assert.Equal("Pages ge 250 and ((Title ge 'War') and (Title lt 'Was') or Published lt datetime'1900-01-01T00:00:00Z')", Build(query));
    }

    [Fact]
    public void ODataFilterIsNullComparesWithNull()
    {
        var query = new Query(NewModel());
        query.Root.AddSimpleCondition("Customers.Name", "IsNull");
        Assert.Equal("Name eq null", Build(query));
    }

    [Fact]
    public void ODataFilterPeriodExcludesNextPeriodStart()
    {
        var model = NewModel();
        var today = model.CreateOperator();
        today.Id = "DateWithinToday";
        model.Operators.Add(today);
        var query = new Query(model);
        query.Root.AddSimpleCondition("Customers.Joined", "DateWithinToday");
        Assert.Matches(@"^\(Joined ge datetime'[^']+'\) and \(Joined lt datetime'[^']+'\)$", Build(query));
    }

    [Fact]
    public void ODataFilterDateWithOffsetGoesOutAsUtc()
    {
        var query = new Query(NewModel());
        query.Root.AddSimpleCondition("Customers.Joined", "Equal", "2024-01-05T10:00:00+02:00");
        // A zone off UTC, so that the value read as local time would show whatever the machine's.
        var zone = Environment.GetEnvironmentVariable("TZ");
        Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
        TimeZoneInfo.ClearCachedData();
        try { Assert.Equal("Joined eq datetime'2024-01-05T08:00:00Z'", Build(query)); }
        finally { Environment.SetEnvironmentVariable("TZ", zone); TimeZoneInfo.ClearCachedData(); }
    }

    [Fact]
    public void MalformedInputs()
    {
        var model = NewModel();
        var query = NewQuery(model);
        Assert.Throws<System.Xml.XmlException>(() => query.LoadFromXmlString("<Query name=\"Broken\"><Conditions><Condition class=\"SMPL\">"));
        Assert.Equal("Broken", query.Name);
        Assert.True(query.Root.IsEmpty);
        Assert.Throws<BadJsonFormatException>(() => query.LoadFromJsonString("{\"root\": 5}"));
        Assert.Throws<DataModel.Error>(() => new DataModelXmlSerializer().LoadFromString(new DataModel(), "<DataModel formatVersion=\"99\" />"));
        query = NewQuery(model);
        query.Root.AddSimpleCondition("Customers.Name", "Contains", "o");
        Assert.Throws<NotSupportedException>(() => Build(query));
    }
}
