using System;
using System.Data.Services.Client;
using System.Linq;
using WellaNor.VCNSModel;
using Xunit;

public class VCNSModelClientTests
{
    [Fact]
    public void DeletingAnEndpointDeletesItsDatacentersEdgesAndLoadBalancers()
    {
        var model = new VCNSModelEntities(new Uri("http://localhost:1/VCNSModel.svc"));
        var balancer = new LoadBalancer { Id = 4 };
        var edge = new Edge { Id = 3, LoadBalancer = balancer };
        var datacenter = new Datacenter { Id = 2 };
        var endpoint = new VCNSEndpoint { Id = 1 };
        // Graph: endpoint → datacenter → edge → balancer, all loaded.
        datacenter.Edges.Add(edge);
        endpoint.Datacenters.Add(datacenter);
        // Each entity is attached to its own set so the context tracks it; only tracked entities
        // can be marked Deleted.
        model.AttachTo("VCNSEndpoints", endpoint);
        model.AttachTo("Datacenters", datacenter);
        model.AttachTo("Edges", edge);
        model.AttachTo("LoadBalancers", balancer);

        model.DeleteVCNSEndpoint(endpoint);

        Assert.All(new object[] { endpoint, datacenter, edge, balancer }, e => Assert.Equal(EntityStates.Deleted, model.GetEntityDescriptor(e).State));
    }

    [Fact]
    public void DeletingAnEndpointWhoseDatacentersAreNotLoadedFetchesAndDeletesThemWithTheirEdges()
    {
        using (var service = new LocalModel())
        {
            // The endpoint's datacenters are not loaded, so the delete has to query these feeds.
            service.Feeds["Datacenters"] = LocalModel.Entry("http://localhost/Datacenters(2)", "<d:Id m:type=\"Edm.Int32\">2</d:Id>");
            // The balancer is inlined in the edge entry, so it arrives with the edge.
            service.Feeds["Edges"] = LocalModel.Entry("http://localhost/Edges(3)", "<d:Id m:type=\"Edm.Int32\">3</d:Id>",
                LocalModel.Link("LoadBalancer", LocalModel.Entry("http://localhost/LoadBalancers(4)", "<d:Id m:type=\"Edm.Int32\">4</d:Id>")));
            var model = new VCNSModelEntities(new Uri(service.Uri));
            var endpoint = new VCNSEndpoint { Id = 1 };
            model.AttachTo("VCNSEndpoints", endpoint);

            model.DeleteVCNSEndpoint(endpoint);

            // Sorted by name so the order of deletion does not matter.
            Assert.Equal(new[] { "Datacenter", "Edge", "LoadBalancer", "VCNSEndpoint" }, model.Entities.Where(e => e.State == EntityStates.Deleted).Select(e => e.Entity.GetType().Name).OrderBy(n => n));
        }
    }

    [Fact]
    public void AddingAPoolAddsItsMembersLinkedToIt()
    {
        var model = new VCNSModelEntities(new Uri("http://localhost:1/VCNSModel.svc"));
        var balancer = new LoadBalancer { Id = 4 };
        model.AttachTo("LoadBalancers", balancer);
        // The pool and its members are new and not attached yet.
        var pool = new Backendpool();
        pool.Members.Add(new Member { Address = "10.0.0.5" });
        pool.Members.Add(new Member { Address = "10.0.0.6" });

        model.AddBackEndPool(pool, balancer);

        Assert.All(pool.Members, m => Assert.Equal(EntityStates.Added, model.GetEntityDescriptor(m).State));
        // Each member is linked to the pool through its Backendpool property: 2 members give 2
        // links.
        Assert.Equal(2, model.Links.Count(l => l.Target == pool && l.SourceProperty == "Backendpool"));
        // Exactly one link joins the pool to the balancer.
        Assert.Single(model.Links, l => l.Source == pool && l.Target == balancer);
    }
}
