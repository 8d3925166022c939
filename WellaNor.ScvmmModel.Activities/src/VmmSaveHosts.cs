using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Linq;

using WellaNor.Repository;
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
	/// <summary>
	/// Used for creating the Host objects in ECMS database.
	/// </summary>
	[Designer(typeof(VmmSaveHostsDesigner))]
	[System.Drawing.ToolboxBitmap(typeof(VmmSaveHosts), "Presentation.SCVMM_Toolbox.png")]
	[CdkVisible(false)]
	public sealed class VmmSaveHosts : CodeActivity
	{
		[ThreadStatic]
		private static List<Host> existingHosts;

		/// <summary>
		/// The Host objects to update in ECMS database.
		/// </summary>
		[RequiredArgument]
		public InArgument<Collection<Host>> CollectedHosts { get; set; }

		/// <summary>
		/// The context for the current Repository Service.
		/// </summary>
		[RequiredArgument]
		public InArgument<ManagementModelEntities> DataContext { get; set; }

		/// <summary>
		/// Management endpoint object of the Host objects.
		/// </summary>
		[RequiredArgument]
		public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }
		
		/// <summary>
		/// The execute method of the VmmSaveHosts activity. This method tracks the Host objects in the database when the host is managed in SCVMM.
		/// </summary>
		/// <param name="context">The supplied CodeActivityContext for the activity.</param>
		protected override void Execute(CodeActivityContext context)
		{
			Collection<Host> collectedHosts = CollectedHosts.Get(context);
			ManagementModelEntities dataContext = DataContext.Get(context);
			ManagementEndpoint endpoint = ManagementEndpoint.Get(context);

			// Only hosts under this management endpoint are loaded, so hosts of other endpoints
			// are never updated or marked missing by this activity.
			existingHosts = dataContext.Hosts
				.Expand(h => h.ManagementEndpoint)
				.Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID).ToList();

			foreach (Host collectedHost in collectedHosts)
			{
				this.AddOrUpdateHost(dataContext, endpoint, collectedHost);
			}
			// Runs after the add/update loop against the list loaded earlier, so hosts added in
			// this run are never marked missing.
			this.CheckMissingHosts(dataContext, collectedHosts);
			dataContext.SaveChanges();
		}

		/// <summary>
		/// Method to check for Host objects in the database that are missing on current host.
		/// </summary>
		/// <param name="dataContext">The context for the current Repository Service.</param>
		/// <param name="collectedHosts">The Host objects to update in ECMS database.</param>
		private void CheckMissingHosts(ManagementModelEntities dataContext, Collection<Host> collectedHosts)
		{
			foreach (Host existingHost in existingHosts)
			{
				// Missing is decided by unique ID alone, while AddOrUpdateHost also falls back to
				// name. A host found only by name is updated with the collected unique ID, so it
				// passes this check in the same run.
				if (collectedHosts.Where(h => h.HostUniqueID == existingHost.HostUniqueID).Count() == 0)
				{
					// Missing hosts are flagged rather than deleted, so their records and related
					// adapters stay in the repository.
					existingHost.HostStateID = (byte)ObjectState.Missing;
					dataContext.UpdateObject(existingHost);
				}
			}
		}

		/// <summary>
		/// Method to check for Host objects and update the objects accordingly.
		/// </summary>
		/// <param name="dataContext">The context for the current Repository Service.</param>
		/// <param name="endpoint">Management endpoint object of the Host objects.</param>
		/// <param name="collectedHost">Each Host object within Collection of Host object.</param>
		private void AddOrUpdateHost(ManagementModelEntities dataContext, ManagementEndpoint endpoint, Host collectedHost)
		{
			// Lookup by unique ID is tried first; the name is a fallback so a host whose ID
			// changed is updated in place instead of duplicated. Only the first match of each
			// lookup is used.
			Host existingHost = existingHosts.Where(h => h.HostUniqueID == collectedHost.HostUniqueID).FirstOrDefault()
				?? existingHosts.Where(h => h.HostName == collectedHost.HostName).FirstOrDefault();

			if (existingHost == null)
			{
				// The collected object itself becomes the tracked entity, so the caller's instance
				// is the one inserted.
				dataContext.AddToHosts(collectedHost);
				//has to be set after addtohosts so that the link all entities exists in datacontext
				collectedHost.ManagementEndpoint = endpoint; 
				dataContext.SetLink(collectedHost, h => h.ManagementEndpoint, endpoint);
				// A new host needs no UpdateObject; returning here keeps it from being marked both
				// added and modified.
				return;
			}
			else
			{
				// The endpoint link of an existing host is not changed here; it already matched
				// this endpoint in the load query.
				UpdateHostProperties(existingHost, collectedHost);
				existingHost.HostUniqueID = collectedHost.HostUniqueID;
				existingHost.HostStateID = collectedHost.HostStateID;
			}

			dataContext.UpdateObject(existingHost);
		}

		/// <summary>
		/// Method to updates the host object to the collected host object properties.
		/// </summary>
		/// <param name="existingHost">Each Host object within the List of Hosts in the database.</param>
		/// <param name="collectedHost">Each Host object within Collection of Host object.</param>
		private void UpdateHostProperties(Host existingHost, Host collectedHost)
		{
			// Each ternary yields the collected value whether or not the values differ, so every
			// listed property is overwritten, including with null or zero. The unique ID and state
			// are not in this list; AddOrUpdateHost copies them.
			existingHost.HostDNSName = (existingHost.HostDNSName != collectedHost.HostDNSName) ? collectedHost.HostDNSName : existingHost.HostDNSName;
			existingHost.HostName = (existingHost.HostName != collectedHost.HostName) ? collectedHost.HostName : existingHost.HostName;
			existingHost.HostManufacturer = (existingHost.HostManufacturer != collectedHost.HostManufacturer) ? collectedHost.HostManufacturer : existingHost.HostManufacturer;
			existingHost.HostModel = (existingHost.HostModel != collectedHost.HostModel) ? collectedHost.HostModel : existingHost.HostModel;
			existingHost.HostOSType = (existingHost.HostOSType != collectedHost.HostOSType) ? collectedHost.HostOSType : existingHost.HostOSType;
			existingHost.HostProcessors = (existingHost.HostProcessors != collectedHost.HostProcessors) ? collectedHost.HostProcessors : existingHost.HostProcessors;
			existingHost.HostProcessorSpeed = (existingHost.HostProcessorSpeed != collectedHost.HostProcessorSpeed) ? collectedHost.HostProcessorSpeed : existingHost.HostProcessorSpeed;
			existingHost.HostProcessorType = (existingHost.HostProcessorType != collectedHost.HostProcessorType) ? collectedHost.HostProcessorType : existingHost.HostProcessorType;
			existingHost.HostTotalMemoryMB = (existingHost.HostTotalMemoryMB != collectedHost.HostTotalMemoryMB) ? collectedHost.HostTotalMemoryMB : existingHost.HostTotalMemoryMB;
			existingHost.HostTotalStorageGB = (existingHost.HostTotalStorageGB != collectedHost.HostTotalStorageGB) ? collectedHost.HostTotalStorageGB : existingHost.HostTotalStorageGB;
			existingHost.HostUsedMemoryMB = (existingHost.HostUsedMemoryMB != collectedHost.HostUsedMemoryMB) ? collectedHost.HostUsedMemoryMB : existingHost.HostUsedMemoryMB;
			existingHost.HostUsedStorageGB = (existingHost.HostUsedStorageGB != collectedHost.HostUsedStorageGB) ? collectedHost.HostUsedStorageGB : existingHost.HostUsedStorageGB;
			existingHost.IsCluster = (existingHost.IsCluster != collectedHost.IsCluster) ? collectedHost.IsCluster : existingHost.IsCluster;
		}
	}
}
