using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using WellaNor.ManagementModel;
using WellaNor.Web;
using WellaNor.Web.Controls;
using WellaNor.Web.Model;
using WellaNor.Web.Paging;
using Xunit;

public class PortalTests
{
    public class Row
    {
        public int Id { get; set; }
        public Row Inner { get; set; }
    }

    [Fact]
    public void QueryPagerPagesTheQuerySortedByANestedField()
    {
        var pager = new QueryPager { PageSize = 25 };
        pager.SetQuery(Enumerable.Range(1, 51).Select(i => new Row { Id = i, Inner = new Row { Id = i } }).AsQueryable());
        pager.SetSortOrder(SortOrder.Descending, "Inner.Id");
        pager.SetPageIndex(2);

        Assert.Equal(3, pager.TotalPages);
        Assert.Equal(new[] { 1 }, ((IEnumerable<Row>)pager.GetData()).Select(r => r.Id));
        pager.SetPageIndex(-1);
        Assert.Equal(0, pager.PageIndex);
        Assert.Equal(51, ((IEnumerable<Row>)pager.GetData()).First().Id);
    }

    [Fact]
    public void QueryPagerGivesNoDataAndNoPagesForAQueryItCannotRun()
    {
        var pager = new QueryPager();
        pager.SetQuery(new[] { new Row() }.AsQueryable());
        pager.SetSortOrder(SortOrder.Ascending, "Missing");
        Assert.Null(pager.GetData());

        pager.SetQuery(null);
        Assert.Equal(0, pager.TotalCount);
    }

    [Fact]
    public void GridQueryPagerAppliesOnlyTheFilterItHoldsNow()
    {
        var pager = new GridQueryPager { PageSize = 25 };
        pager.SetQuery(Enumerable.Range(1, 51).Select(i => new Row { Id = i }).AsQueryable());
        pager.SetFilter(CriteriaOperator.Parse("[Id] > 40"));
        Assert.Equal(11, ((IEnumerable<Row>)pager.GetData()).Count());

        pager.SetFilter(CriteriaOperator.Parse("[Id] <= 10"));
        Assert.Equal(Enumerable.Range(1, 10), ((IEnumerable<Row>)pager.GetData()).Select(r => r.Id));
        pager.RemoveFilter();
        Assert.Equal(25, ((IEnumerable<Row>)pager.GetData()).Count());
        Assert.Equal(51, pager.TotalCount);
    }

    [Fact]
    public void GridQueryPagerAppliesTheFilterWhenTheCacheIsBypassed()
    {
        var pager = new GridQueryPager { PageSize = 25 };
        pager.SetQuery(Enumerable.Range(1, 51).Select(i => new Row { Id = i }).AsQueryable());
        pager.SetFilter(CriteriaOperator.Parse("[Id] > 40"));
        Assert.Equal(11, ((IEnumerable<Row>)pager.GetData(true)).Count());
    }

    [Fact]
    public void EveryPaletteColourIsOpaque()
    {
        foreach (VMPSPaletteFactory.PaletteType type in System.Enum.GetValues(typeof(VMPSPaletteFactory.PaletteType)))
        {
            Assert.All(VMPSPaletteFactory.GetPalette(type), entry => Assert.Equal(255, entry.Color.A));
        }

        Assert.Equal(System.Drawing.Color.FromArgb(255, 0x3A, 0x4B, 0x88), VMPSPaletteFactory.GetDefaultPalette()[0].Color);
    }

    [Fact]
    public void RequestTemplateIsBuiltFromTheBlueprintAndCostsItsMachines()
    {
        var blueprint = new VirtualMachineTemplate { InterfaceTypeId = "vSphere", MachineType = (byte)MachineTypeT.Virtual };
        var template = CachedInheritanceCloner<VirtualMachineTemplate, RequestTemplate>.Clone(blueprint);
        template.CostRange = new WellaNor.Web.Common.Utilities.CostRange();
        template.CostRange.AddToCostRange(2m, 3m);
        template.NumberOfMachines = 3;
        template.NumberOfExistingMachines = 1;

        Assert.True(template.IsVSphere);
        Assert.Equal(8m, template.TotalMinDailyCost);
        Assert.Equal(12m, template.TotalMaxDailyCost);
        Assert.Equal("8 - 12", Helper.BuildRangeLabel(template.TotalMinDailyCost, template.TotalMaxDailyCost));
        Assert.Equal("8", Helper.BuildRangeLabel(template.TotalMinDailyCost, (decimal?)8m));

        var container = CachedInheritanceCloner<VirtualMachineTemplate, RequestTemplate>.Clone(new VirtualMachineTemplate { MachineType = (byte)MachineTypeT.Container });
        container.CostRange = template.CostRange;
        container.NumberOfMachines = 3;
        Assert.Equal(3m, container.TotalMaxDailyCost);
    }

    [Fact]
    public void RequestTemplateKeepsItsKnownRequiredPropertiesAndNeedsThemFilled()
    {
        var template = new RequestTemplate { Properties = new List<CustomProperty>() };
        template.Properties.AddProperty("hostname", " ");
        template.Properties.AddProperty("Owner.Department", "IT");
        template.RequiredRuntimePropertyNames = new List<string> { "Owner.Department" };

        Assert.Contains("hostname", template.RequiredRuntimePropertyNames);
        Assert.Equal(2, template.RequiredProperties.Count);
        Assert.True(template.RequiresAttention);
        template.Properties[0].PropertyValue = "web01";
        Assert.False(template.RequiresAttention);
    }
}
