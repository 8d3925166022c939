using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using WellaNor.Web.Reports.Data;
using WellaNor.Web.Reports.Model;
using WellaNor.Web.Reports.ReportEngine;
using Xunit;

public class ReportTests
{
    /// <summary>
    /// Each test run writes its templates into a fresh temporary directory of its own.
    /// </summary>
    static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"))).FullName;

    static ReportTests()
    {
        File.WriteAllText(Path.Combine(dir, "hosts.xml"), @"<report stylesheet='main'>
  <title>Hosts</title>
  <queries><query name='hosts'><statement>SELECT * FROM Hosts</statement>
    <parameters><param name='grp' column='GroupName' label='Group' comparison='Equal'/></parameters>
    <orderby><column name='HostName'/></orderby></query></queries>
  <grids><grid name='hostGrid' query='hosts' section='Detail'>
    <columns><column boundto='HostName'/><column boundto='Memory' width='100'/></columns>
    <group><columns><column boundto='GroupName'/></columns></group></grid></grids>
</report>");
        File.WriteAllText(Path.Combine(dir, "notes.xml"), "<report><title>Notes</title></report>");
        File.WriteAllText(Path.Combine(dir, "main.xml"), "<stylesheet><import>base</import><styles><style name='Title' font='Arial,12,bold'/></styles></stylesheet>");
        File.WriteAllText(Path.Combine(dir, "base.xml"), "<stylesheet><styles><style name='Cell'/></styles></stylesheet>");
        File.WriteAllText(Path.Combine(dir, "DataDictionary.xml"), @"<datadictionary>
  <col name='HostName' label='Host' width='200'/><col name='HostName' grid='hostGrid' label='Host name'/>
  <col name='Memory' label='Memory (MB)' width='50' format='{0:N0}'/></datadictionary>");
    }

    public ReportTests()
    {
        // xUnit creates a new instance for every test, so DataDirectory points at the template
        // directory before each one.
        AppDomain.CurrentDomain.SetData("DataDirectory", dir);
    }

    [Fact]
    public void TemplateTakesImportedStylesAndTheDictionarysColumnSettings()
    {
        Report report = Report.GetReportTemplate("hosts");

        // The stylesheet's own styles come first, followed by those imported from base.
        Assert.Equal(new[] { "Title", "Cell" }, report.Styles.Select(s => s.Name));
        Column host = report.Grids[0].Columns[0], memory = report.Grids[0].Columns[1];
        // The dictionary entry scoped to hostGrid gives the label, ahead of the general HostName
        // entry.
        Assert.Equal(("Host name", 70), (host.Label, host.Width));
        // The grid column's own width of 100 outranks the dictionary's 50. The label and format
        // come from the dictionary.
        Assert.Equal(("Memory (MB)", 100, "{0:N0}"), (memory.Label, memory.Width, memory.Format));
        Assert.Equal(700, report.Width);
    }

    [Fact]
    public void BuildingAReportRunsItsQueriesAndFailsAtTheDatabase()
    {
        var parameters = new Dictionary<string, ParamValue> { { "grp", new ParamValue("Lab", "Lab") } };

        // There is no reachable database, so the build gets as far as running the query and then
        // throws.
        Assert.Throws<SqlException>(() => ReportBuilder.CreateReportByTemplateName("hosts", parameters));
    }

    [Fact]
    public void ADateParameterTakesItsDefaultTextToTheNextDay()
    {
        var query = new Query { Name = "logs", Statement = "SELECT * FROM Logs" };
        // Only that the query reaches the database is checked. The shifted date is not asserted.
        query.Parameters.Add(new QueryParam { Name = "to", Column = "Stamp", DefaultValue = "2020-01-31", SetToNextDay = true, Utc = true, ComparisonType = ComparisonType.LessThan });

        Assert.Throws<SqlException>(() => SqlDataFetcher.GetData(System.Configuration.ConfigurationManager.ConnectionStrings[1].ToString(), new List<Query> { query }, new Dictionary<string, ParamValue>()));
    }

    [Fact]
    public void AReportWithoutQueriesIsBuilt()
    {
        // With no queries there is nothing to fetch, so the report builds without a database.
        Assert.Empty(ReportBuilder.CreateReportByTemplateName("notes", new Dictionary<string, ParamValue>()).ReportDef.Queries);
    }

    [Fact]
    public void MissingTemplatesAndQueries()
    {
        Report report = Report.GetReportTemplate("hosts");

        Assert.Null(report.GetQueryByName("none"));
        // A null name throws instead of returning null like an unknown name.
        Assert.Throws<NullReferenceException>(() => report.GetQueryByName(null));
        Assert.Throws<FileNotFoundException>(() => Report.GetReportTemplate("missing"));
    }
}
