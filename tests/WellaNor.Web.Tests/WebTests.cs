using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web;
using WellaNor.Web.ConnectionBuilders;
using Xunit;
using GenericGroup = WellaNor.VMPS.Model.GenericGroup;
using NameValue = WellaNor.VMPS.Model.NameValue;
using PropertyList = WellaNor.VMPS.Model.PropertyList;

public class WebTests : IDisposable
{
    static WebTests()
    {
        // Once an HttpContext exists, Mono's System.Web reads configuration as a hosted site's, which finds
        // nothing here: the settings the code reads are read before.
        Assert.True(AppSettings.MinBulkRequestSize > 0);
        Assert.Equal("x", "x".Scramble().Unscramble());
    }

    public WebTests()
    {
        HttpContext.Current = new HttpContext(new HttpRequest("x.aspx", "http://localhost/app/x.aspx?a=1", "a=1"), new HttpResponse(TextWriter.Null));
    }

    public void Dispose()
    {
        HttpContext.Current = null;
    }

    [Fact]
    public void UrlBuilderAddsEncodedParametersAndTheReturnUrl()
    {
        var url = new UrlBuilder("/app/Edit.aspx?").AddParam("id", 5).AddParam("skip", null).AddParams("k", new object[] { "a b", null, 2 }).AddReturnUrl();
        Assert.Equal("/app/Edit.aspx?id=5&k=a+b&k=2&ReturnUrl=%2fapp%2fx.aspx%3fa%3d1", url.ToString());
        Assert.Equal("/page.aspx?a=1&ReturnUrl=%2fapp%2fx.aspx", new UrlBuilder("/page.aspx").CarryParam("a").CarryParam("b").AddReturnUrl(true).ToString());
    }

    [Fact]
    public void UrlBuilderCarriesTheNamedParametersOfAQueryWithABareFlag()
    {
        HttpContext.Current = new HttpContext(new HttpRequest("x.aspx", "http://localhost/app/x.aspx?flag&a=1", "flag&a=1"), new HttpResponse(TextWriter.Null));

        Assert.Equal("/page.aspx?a=1", new UrlBuilder("/page.aspx").CarryAllParams().ToString());
    }

    [Fact]
    public void AClonedUrlBuilderGrowsApartFromTheOriginal()
    {
        var original = new UrlBuilder("/app/Edit.aspx");
        var clone = original.Clone().AddParam("id", 5);

        Assert.Equal("/app/Edit.aspx?id=5", clone.ToString());
        Assert.Equal("/app/Edit.aspx?page=2", original.AddParam("page", 2).ToString());
    }

    [Fact]
    public void UrlBuilderResolvesTheApplicationRootWithOneSlash()
    {
        Assert.Equal("/a.aspx|/", UrlsOfASiteAt("/"));
        Assert.Equal("/app/a.aspx|/app", UrlsOfASiteAt("/app"));
    }

    // "~/a.aspx" and "~" built in a site hosted at the application path, whose bin/ holds the test's assemblies.
    static string UrlsOfASiteAt(string applicationPath)
    {
        var root = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "bin"));
        foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
        {
            System.IO.File.Copy(file, Path.Combine(root, "bin", Path.GetFileName(file)));
        }

        return ((UrlHost)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(UrlHost), applicationPath, root + Path.DirectorySeparatorChar)).Urls();
    }

    public sealed class UrlHost : MarshalByRefObject
    {
        public string Urls()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("x.aspx", "http://localhost/x.aspx", ""), new HttpResponse(TextWriter.Null));
            return new UrlBuilder("~/a.aspx") + "|" + new UrlBuilder("~");
        }
    }

    [Fact]
    public void DottedHierarchyGroupsPropertiesOfTheNamespaceBySection()
    {
        var hierarchy = new DottedHierarchy("VirtualMachine", new PropertyList
        {
            new NameValue("VirtualMachine.Rdp.Port", "3389"), new NameValue("virtualmachine.RDP.User", "ann"),
            new NameValue("VirtualMachine.Ica.Port.Extra", "1494"), new NameValue("VirtualMachineX.Rdp.Port", "1")
        });

        Assert.Equal(new[] { "ica", "rdp" }, hierarchy.SectionDictionary.Keys.OrderBy(k => k));
        Assert.Equal("3389", hierarchy["RDP"]["port"]);
        Assert.Equal("ann", hierarchy["rdp"]["User"]);
        Assert.Equal("1494", hierarchy["ica"]["port"]);
    }

    [Fact]
    public void DelegationsOfOneMemberInAnyCaseAreMerged()
    {
        var delegations = new[] { new RoleDelegation(@"CORP\Ann", new[] { "bob" }), new RoleDelegation(@"corp\ann", null), new RoleDelegation("Bob", null) };

        var merged = delegations.Distinct(new RoleDelegationComparer()).ToList();

        Assert.Equal(new[] { @"CORP\Ann", "Bob" }, merged.Select(d => d.Member));
        Assert.Equal(new[] { "bob" }, merged[0].Delegates);
    }

    [Fact]
    public void BuiltInGroupsGetDisplayNamesAndBack()
    {
        var group = new GenericGroup { Name = "VRM Administrator" };
        var other = new GenericGroup { Name = "Developers", Description = "own" };

        GenericGroupMapper.TranslateForExternalUse(group);
        GenericGroupMapper.TranslateForExternalUse(other);

        Assert.Equal("Administrators", group.Name);
        Assert.Equal("Standard administrators", group.Description);
        Assert.Equal("Developers", other.Name);
        GenericGroupMapper.TranslateForInternalUse(group);
        Assert.Equal("VRM Administrator", group.Name);
    }

    [Fact]
    public void AuthorizerGrantsOwnersTheirTemplateSwitchesAndGroupManagersEverything()
    {
        HttpContext.Current.Items[ManagementModelCache.AppAppearanceKey] = new AppAppearance { EnableSnapshotManagement = true };
        var master = new WorkflowInfo { WorkflowName = VirtualMachineAuthorizer.MasterWorkflowName };
        HttpContext.Current.Application[ManagementModelCache.WorkflowStateEventsKey] = new[] { "Turn Off", "Turn On", "Destroy", "Custom" }
            .Select(e => new WorkflowStateEvent { StateName = "On", EventName = e, UserEvent = true, WorkflowInfo = master }).ToList();
        var vm = new VirtualMachine
        {
            VirtualMachineState = "On", IsManaged = true, Expires = DateTime.Now.AddDays(10), GuestOSFamily = "Windows2008",
            VirtualMachineExt = new VirtualMachineExt { GroupName = "Dev", UserName = "ann", EndpointInterfaceType = "vSphere" },
            VirtualMachineTemplate = new VirtualMachineTemplate()
        };
        vm.VirtualMachineTemplate.VirtualMachineTemplateProperties.Add(new VirtualMachineTemplateProperty { PropertyName = "__menusecurity_turnoff", PropertyValue = "True" });

        var owner = new VirtualMachineAuthorizer(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Power" }), vm);
        var manager = new VirtualMachineAuthorizer(new GenericPrincipal(new GenericIdentity("joe"), new[] { "Dev|Manage Any Group Virtual Machine" }), vm);

        Assert.True(owner.CanPerformAction(MachineAction.ConnectVmViaSSL | MachineAction.ExtendLease | MachineAction.TurnOff | MachineAction.Active));
        Assert.False(owner.CanPerformAction(MachineAction.Destroy));
        Assert.False(owner.CanPerformAction(MachineAction.TurnOn));
        Assert.False(owner.CanPerformAction(MachineAction.ManageSnapshots));
        Assert.True(owner.CanPerformAction("Custom", BuildTagType.Push));
        Assert.False(owner.CanPerformAction("Destroy", BuildTagType.Event));
        Assert.True(owner.CanPerformAction(new MachineOperation { TaskName = "Power", DisplayStates = "[off][on]" }));
        Assert.False(owner.CanPerformAction(new MachineOperation { TaskName = "Power", DisplayStates = "[off]" }));
        Assert.True(manager.CanPerformAction(MachineAction.Destroy | MachineAction.ChangeUserGroup | MachineAction.ManageSnapshots));
        Assert.False(manager.CanPerformAction(MachineAction.ExtendLease));
    }

    [Fact]
    public void EncryptingAnEditedPropertyStoresItScrambled()
    {
        var properties = new List<NameValue> { new NameValue("Password", "secret") };
        var source = new NameValueListDataSource(properties, true, true, false, false);

        source.Update(source.Select()[0], new Hashtable { { "Name", "Password" }, { "Value", "secret" }, { "IsEncrypted", true } });
        source.Insert(new Hashtable { { "Name", "Key" }, { "Value", "k1" }, { "IsEncrypted", true } });

        Assert.True(properties.All(p => p.IsEncrypted));
        Assert.Equal(new[] { "secret", "k1" }, properties.Select(p => p.Value.Unscramble()));
        Assert.DoesNotContain(properties, p => p.Value == "secret" || p.Value == "k1");
    }

    [Fact]
    public void ServerModeListPagesTheFilteredSortedRows()
    {
        var rows = Enumerable.Range(1, 7).Select(i => new Row { Name = "n" + i, Size = i }).AsQueryable();
        var list = new WebDevExpressCollection<Row>(new WebServerBackedCollection<Row, Row>(rows, r => r) { PageSize = 2 }) { IsDataBound = true };

        list.Apply(new GroupOperator(GroupOperatorType.And, new BinaryOperator(new OperandProperty("Size"), new OperandValue(2L), BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator(new OperandProperty("Name"), new OperandValue("n7"), BinaryOperatorType.Less)),
            new[] { new ServerModeOrderDescriptor(new OperandProperty("Size"), true) }, 0, null, null);

        Assert.Equal(5, list.Count);
        Assert.Equal(new[] { 6, 5, 4, 3, 2 }, Enumerable.Range(0, 5).Select(i => list[i].Size));
    }

    [Fact]
    public void RdpFileHoldsTheConnectAddressUserDefaultsAndTemplateLines()
    {
        var vm = new VirtualMachine { VMDNSName = "vm1", VirtualMachineName = "vm1" };
        vm.VirtualMachineProperties.Add(new WellaNor.ManagementModel.VirtualMachineProperty { PropertyName = "VirtualMachine.Admin.NameCompletion", PropertyValue = "corp.example" });
        var template = new[] { new VirtualMachineTemplateProperty { PropertyName = "VirtualMachine.RDP.Audio", PropertyValue = "audiomode:i:2" } };

        var lines = new RdpConnectionFileBuilder(vm, @"CORP\ann", template).GenerateFile().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

        Assert.Equal(new[] { "full address:s:vm1.corp.example", @"username:s:CORP\ann", "screen mode id:i:2" }, lines.Take(3));
        Assert.Equal("audiomode:i:2", lines.Last());
    }

    [Fact]
    public void InvalidEditsAreRefused()
    {
        var source = new NameValueListDataSource(new List<NameValue> { new NameValue("A", "1") }, false, true, false, false);
        var open = new NameValueListDataSource(new List<NameValue> { new NameValue("A", "1"), new NameValue("B", "2") }, true, true, true, false);

        Assert.Throws<InvalidOperationException>(() => source.Insert(new Hashtable { { "Name", "B" } }));
        Assert.Throws<InvalidOperationException>(() => source.Update(source.Select()[0], new Hashtable { { "Name", "C" } }));
        Assert.Equal("Duplicate names found: {0}", Assert.ThrowsAny<Exception>(() => open.Update(open.Select()[1], new Hashtable { { "Name", "A" } })).Message);
        Assert.Equal("The Property Name is required.", Assert.ThrowsAny<Exception>(() => open.Insert(new Hashtable { { "Name", "" } })).Message);
        Assert.False(open.Delete(2));
        Assert.Throws<ArgumentNullException>(() => new UrlBuilder("/a").AddParam(null, 1));
        Assert.Throws<ArgumentException>(() => new UrlBuilder("/a").AddParam("", 1));
    }

    [Fact]
    public void LiteralArgsFillTheEncodedText()
    {
        var literal = new WellaNor.Web.Controls.Literal { Text = "a < {0}" };
        literal.Args.Add(new WellaNor.Web.Controls.LiteralArg { Value = "b&c" });
        var html = new StringWriter();

        literal.RenderControl(new System.Web.UI.HtmlTextWriter(html));

        Assert.Equal("<span >a &lt; b&amp;c</span>", html.ToString());
    }

    [Fact]
    public void DottedHierarchySkipsNamesWithoutAKey()
    {
        var hierarchy = new DottedHierarchy("VirtualMachine", new PropertyList { new NameValue("VirtualMachine.Rdp", "x"), new NameValue("VirtualMachine.Rdp.Port", "3389") });

        Assert.Equal("3389", hierarchy["rdp"]["port"]);
    }

    [Fact]
    public void ImagesDrawnInMemoryAreServedAsPng()
    {
        var context = new HttpContext(new HttpRequest("ServeImage.ashx", "http://localhost/app/ServeImage.ashx?key=appimg_drawn", "key=appimg_drawn"), new HttpResponse(TextWriter.Null));
        context.Application["appimg_drawn"] = new System.Drawing.Bitmap(4, 4);

        new ImageDataRequestHandler().ProcessRequest(context);

        Assert.Equal("image/png", context.Response.ContentType);
    }

    [Fact]
    public void SelectShowsTheListAsEdited()
    {
        var source = new NameValueListDataSource(new List<NameValue> { new NameValue("A", "1"), new NameValue("B", "2") }, true, true, true, false);
        source.Select();

        source.Delete(0);
        source.Insert(new Hashtable { { "Name", "C" }, { "Value", "3" } });

        Assert.Equal(new[] { "B", "C" }, source.Select().Select(w => w.Name));
    }

    [Fact]
    public void AGridEditsTheRowItChoseAfterAnEarlierRowWasDeleted()
    {
        var properties = new List<NameValue> { new NameValue("A", "1"), new NameValue("B", "2"), new NameValue("C", "3") };
        DataSourceView view = ((IDataSource)new ListDataSourceProxy<int, NameValueWrapper>(new NameValueListDataSource(properties, true, true, true, false))).GetView("");
        IEnumerable rows = null;

        view.Delete(new Hashtable { { "Key", 0 } }, new Hashtable(), (n, e) => false);
        view.Select(DataSourceSelectArguments.Empty, r => rows = r);
        int keyOfB = rows.Cast<NameValueWrapper>().Single(w => w.Name == "B").Key;
        view.Update(new Hashtable { { "Key", keyOfB } }, new Hashtable { { "Value", "20" } }, new Hashtable(), (n, e) => false);

        Assert.Equal(new[] { "B=20", "C=3" }, properties.Select(p => p.Name + "=" + p.Value));
    }

    [Fact]
    public void ValuesAreEditedWithoutANameWhenRenamingIsOff()
    {
        var properties = new List<NameValue> { new NameValue("A", "1") };
        var source = new NameValueListDataSource(properties, false, false, false, false);

        source.Update(source.Select()[0], new Hashtable { { "Value", "2" } });

        Assert.Equal("2", properties[0].Value);
    }

    [Fact]
    public void ServerModeListKeepsRowsMatchingEitherOperandOfAnOrFilter()
    {
        var rows = Enumerable.Range(1, 7).Select(i => new Row { Name = "n" + i, Size = i }).AsQueryable();
        var list = new WebDevExpressCollection<Row>(new WebServerBackedCollection<Row, Row>(rows, r => r)) { IsDataBound = true };

        list.Apply(new GroupOperator(GroupOperatorType.Or, new BinaryOperator(new OperandProperty("Size"), new OperandValue(2L), BinaryOperatorType.Less),
            new BinaryOperator(new OperandProperty("Size"), new OperandValue(6L), BinaryOperatorType.Greater)), null, 0, null, null);

        Assert.Equal(new[] { 1, 7 }, Enumerable.Range(0, list.Count).Select(i => list[i].Size));
    }

    public class Row
    {
        public string Name { get; set; }
        public int Size { get; set; }
    }
}
