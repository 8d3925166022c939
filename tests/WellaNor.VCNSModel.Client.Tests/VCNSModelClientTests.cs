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
        datacenter.Edges.Add(edge);
        endpoint.Datacenters.Add(datacenter);
        model.AttachTo("VCNSEndpoints", endpoint);
        model.AttachTo("Datacenters", datacenter);
        model.AttachTo("Edges", edge);
        model.AttachTo("LoadBalancers", balancer);

        model.DeleteVCNSEndpoint(endpoint);

        Assert.All(new object[] { endpoint, datacenter, edge, balancer }, e => Assert.Equal(EntityStates.Deleted, model.GetEntityDescriptor(e).State));
    }

    [Fact]
    public void AddingAPoolAddsItsMembersLinkedToIt()
    {
        var model = new VCNSModelEntities(new Uri("http://localhost:1/VCNSModel.svc"));
        var balancer = new LoadBalancer { Id = 4 };
        model.AttachTo("LoadBalancers", balancer);
        var pool = new Backendpool();
        pool.Members.Add(new Member { Address = "10.0.0.5" });
        pool.Members.Add(new Member { Address = "10.0.0.6" });

        model.AddBackEndPool(pool, balancer);

        Assert.All(pool.Members, m => Assert.Equal(EntityStates.Added, model.GetEntityDescriptor(m).State));
        Assert.Equal(2, model.Links.Count(l => l.Target == pool && l.SourceProperty == "Backendpool"));
        Assert.Single(model.Links, l => l.Source == pool && l.Target == balancer);
    }
}
