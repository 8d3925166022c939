using System.Linq;
using WellaNor.ManagementModel;
namespace WellaNor.VCNSModel {
	/// <summary>
	/// Model Extensions for VCNS Layer
	/// </summary>
	public static class ModelEntitiesExtensions {
		/// <summary>
		/// Adds or updates the VCNS endpoint.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="managementDataContext">The management data context.</param>
		/// <param name="endpoint">The endpoint.</param>
		/// <param name="isDeleted">if set to <c>true</c> [is deleted].</param>
		public static void AddOrUpdateVCNSEndpoint(this VCNSModelEntities model, ManagementModelEntities managementDataContext, VCNSEndpoint endpoint, bool isDeleted)
		{
			VCNSEndpoint existingEndpoint = model.VCNSEndpoints.Where(e => e.ManagementEndpointId == endpoint.ManagementEndpointId).FirstOrDefault();
			if (existingEndpoint == null)
			{
				if (isDeleted)
				{
					// Deleting an endpoint that is not stored does nothing. No save runs and no
					// collection status changes.
					return;
				}

				model.AddToVCNSEndpoints(endpoint);
			}
			else
			{
				if (isDeleted)
				{
					model.DeleteVCNSEndpoint(existingEndpoint);
				}
				else
				{
					// Only the address and credential are copied from the incoming endpoint.
					existingEndpoint.Address = endpoint.Address;
					existingEndpoint.ConnectionCredentialId = endpoint.ConnectionCredentialId;
					model.UpdateObject(existingEndpoint);
				}
			}

			// Statuses are read once and then matched in memory to each host by EntityID equal to
			// HostID.
			var datacenterStatusList = managementDataContext.DataCollectionStatuses.Where(dcs => dcs.FilterSpec.FilterSpecGroup.FilterSpecGroupName == "VCNSInventory").ToList();
			foreach (var host in managementDataContext.Hosts
				.Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointId))
			{
				var dcStatus = datacenterStatusList.Where(dcs => dcs.EntityID == host.HostID).FirstOrDefault();
				if (dcStatus != null && isDeleted)
				{
					//if VCNS endpoint deleted, disable data collection for all vnics managed by that endpoint.
					dcStatus.IsDisabled = true;
					dcStatus.LastCollectedTime = null;
					managementDataContext.UpdateObject(dcStatus);
				}
				else if (dcStatus != null && dcStatus.IsDisabled && existingEndpoint == null)
				{
					//enable data collection for all VM network devices already in DB - these are the ones that was not collected because of missing VCNS endpoint
					dcStatus.LastCollectedTime = null;
					dcStatus.IsDisabled = false;
					managementDataContext.UpdateObject(dcStatus);
				}
			}
			// The two contexts are saved one after the other, not as one unit. If this save
			// throws, the status changes are not saved.
			model.SaveChanges();
			managementDataContext.SaveChanges();
		}

		/// <summary>
		/// Deletes the VCNS endpoint.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="endpoint">The endpoint.</param>
		public static void DeleteVCNSEndpoint(this VCNSModelEntities model, VCNSEndpoint endpoint)
		{
			// Deletion cascades from datacenters to edges to load balancers, children before
			// parents. Datacenters that are not loaded yet are fetched first so that all are deleted.
			if (endpoint.Datacenters.Count == 0)
			{
				model.LoadProperty(endpoint, "Datacenters");
			}
			foreach (Datacenter dc in endpoint.Datacenters)
			{
				model.DeleteDatacenter(dc);
			}

			model.DeleteObject(endpoint);
		}

		/// <summary>
		/// Adds the datacenter.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="datacenter">The datacenter.</param>
		/// <param name="endpoint">The endpoint.</param>
		public static void AddDatacenter(this VCNSModelEntities model, Datacenter datacenter, VCNSEndpoint endpoint)
		{
			model.AddToDatacenters(datacenter);
			// SetLink needs both entities tracked, so the datacenter is added first and the
			// endpoint must already be tracked.
			model.SetLink(datacenter, dc => dc.VCNSEndpoint, endpoint);
		}

		/// <summary>
		/// Deletes the datacenter.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="datacenter">The datacenter.</param>
		public static void DeleteDatacenter(this VCNSModelEntities model, Datacenter datacenter)
		{
			// Edges that are not loaded yet are fetched first so that all are deleted.
			if (datacenter.Edges.Count == 0)
			{
				model.LoadProperty(datacenter, "Edges");
			}
			foreach (Edge edge in datacenter.Edges)
			{
				model.DeleteEdge(edge);
			}

			model.DeleteObject(datacenter);
		}

		/// <summary>
		/// Adds the security tag.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="securityTag">The security tag.</param>
		/// <param name="endpoint">The endpoint.</param>
		public static void AddSecurityTag(this VCNSModelEntities model, SecurityTag securityTag, VCNSEndpoint endpoint)
		{
			model.AddToSecurityTags(securityTag);
			model.SetLink(securityTag, st => st.VCNSEndpoint, endpoint);
		}

		/// <summary>
		/// Adds the security group.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="securityGroup">The security group.</param>
		/// <param name="datacenter">The datacenter.</param>
		public static void AddSecurityGroup(this VCNSModelEntities model, SecurityGroup securityGroup, Datacenter datacenter)
		{
			model.AddToSecurityGroups(securityGroup);
			model.SetLink(securityGroup, sg => sg.Datacenter, datacenter);
		}

		/// <summary>
		/// Adds the edge.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="edge">The edge.</param>
		/// <param name="datacenter">The datacenter.</param>
		public static void AddEdge(this VCNSModelEntities model, Edge edge, Datacenter datacenter)
		{
			model.AddToEdges(edge);
			model.SetLink(edge, e => e.Datacenter, datacenter);
		}

		/// <summary>
		/// Deletes the edge.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="edge">The edge.</param>
		public static void DeleteEdge(this VCNSModelEntities model, Edge edge)
		{
			// The load balancer may not be loaded yet, so it is fetched first. If it is still null
			// after that, the edge has none.
			if (edge.LoadBalancer == null)
			{
				model.LoadProperty(edge, e => e.LoadBalancer);
			}

			if (edge.LoadBalancer != null)
			{
				model.DeleteObject(edge.LoadBalancer);
			}

			model.DeleteObject(edge);
		}

		/// <summary>
		/// Adds the member.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="member">The member.</param>
		/// <param name="pool">The pool.</param>
		public static void AddMember(this VCNSModelEntities model, Member member, Backendpool pool)
		{
			model.AddToMembers(member);
			model.SetLink(member, m => m.Backendpool, pool);
		}

		/// <summary>
		/// Adds the back end pool.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="pool">The pool.</param>
		/// <param name="loadBalancer">The load balancer.</param>
		public static void AddBackEndPool(this VCNSModelEntities model, Backendpool pool, LoadBalancer loadBalancer)
		{
			model.AddToBackendpools(pool);
			model.SetLink(pool, p => p.LoadBalancer, loadBalancer);
			// The list copy lets the loop run without iterating the live collection. Every member
			// is added as a new entity, so none may already be tracked.
			pool.Members.ToList().ForEach(m => { model.AddMember(m, pool); });
		}
	}
}
