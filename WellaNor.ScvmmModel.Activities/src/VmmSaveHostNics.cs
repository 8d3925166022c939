using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Globalization;
using System.Linq;

using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
	/// <summary>
	/// Used for creating the Host nic objects in ECMS database.
	/// </summary>
	[Designer(typeof(VmmSaveHostNicsDesigner))]
	[System.Drawing.ToolboxBitmap(typeof(VmmSaveHostNics), "Presentation.SCVMM_Toolbox.png")]
	[CdkVisible(false)]
	public sealed class VmmSaveHostNics : CodeActivity
	{
		/// <summary>
		/// Filled by Execute before any other step runs; both helper methods read it, so they are
		/// only valid after that query.
		/// </summary>
		[ThreadStatic]
		private static List<HostNic> existingNetworks;
		/// <summary>
		/// The Host nic objects to update in ECMS database.
		/// </summary>
		[RequiredArgument]
		public InArgument<Collection<HostNic>> CollectedNetworks { get; set; }

		/// <summary>
		/// The context for the current Repository Service.
		/// </summary>
		[RequiredArgument]
		public InArgument<ManagementModelEntities> DataContext { get; set; }

		/// <summary>
		/// The parent Host object of the Host nic objects.
		/// </summary>
		[RequiredArgument]
		public InArgument<Host> Host { get; set; }

		/// <summary>
		/// The execute method of the VmmSaveHostNics activity. This method tracks the Host Nic objects in the database when the host is managed in SCVMM.
		/// </summary>
		/// <param name="context">The supplied CodeActivityContext for the activity.</param>
		protected override void Execute(CodeActivityContext context)
		{
			Collection<HostNic> collectedNetworks = CollectedNetworks.Get(context);
			ManagementModelEntities dataContext = DataContext.Get(context);
			Host host = Host.Get(context);
			// Reservations are expanded here because CheckMissingNetwork counts them to decide
			// between deleting and logging; without the expand that count would not reflect stored
			// reservations.
			existingNetworks = dataContext.HostNics.Expand(hn => hn.HostNicToReservations).Where(n => n.Host.HostUniqueID == host.HostUniqueID).ToList();
			foreach (HostNic collectedNetwork in collectedNetworks)
			{
				AddOrUpdateNetwork(dataContext, collectedNetwork);
			}
			// Runs after the add/update loop but matches only against the list loaded before it,
			// so adapters added in this run are never considered missing.
			CheckMissingNetwork(dataContext, collectedNetworks, host);
			// All adds, updates and deletes are sent in one SaveChanges call; nothing reaches the
			// repository if an earlier step throws.
			dataContext.SaveChanges();
		}

		/// <summary>
		/// Method to check for Host Nic objects in the database that are missing on current host.
		/// </summary>
		/// <param name="dataContext">The context for the current Repository Service.</param>
		/// <param name="collectedNetworks">The Host nic objects to update in ECMS database.</param>
		/// <param name="host">The parent Host object of the Host nic objects.</param>
		private void CheckMissingNetwork(ManagementModelEntities dataContext, Collection<HostNic> collectedNetworks, Host host)
		{
			foreach (HostNic hostNic in existingNetworks)
			{
				// Adapters are matched by name only, so a renamed adapter is treated as one
				// missing adapter plus one new adapter.
				if (collectedNetworks.Where(p => p.HostNicName == hostNic.HostNicName).Count() == 0)
				{
					// An adapter that still holds reservations is never deleted; it stays in the
					// repository and an error is logged on every run until the reservations are
					// gone.
					if (hostNic.HostNicToReservations.Count() == 0)
					{
						dataContext.DeleteObject(hostNic);
					}
					else
					{
						Logs.WriteError(string.Format(CultureInfo.InvariantCulture, "HostNic {0} is missing on host {1}.", hostNic.HostNicName, host.HostName));
					}
				}
			}
		}

		/// <summary>
		/// Method to check for Host nic objects and update the objects accordingly.
		/// </summary>
		/// <param name="dataContext">The context for the current Repository Service.</param>
		/// <param name="collectedNetwork">Each Host network within Collection of HostNic object.</param>
		private void AddOrUpdateNetwork(ManagementModelEntities dataContext, HostNic collectedNetwork)
		{
			// When several stored adapters share a name, only the first is updated.
			HostNic network = existingNetworks.Where(n => n.HostNicName == collectedNetwork.HostNicName).FirstOrDefault();
			if (network == null)
			{
				dataContext.AddToHostNics(collectedNetwork);
				if (collectedNetwork.Host != null)
				{
					// The host link is set only when the collected adapter already carries a host;
					// otherwise the new record is added with no host link.
					dataContext.SetLink(collectedNetwork, n => n.Host, collectedNetwork.Host);
				}
			}
			else
			{
				// Only the MAC value is copied from the collected adapter; other properties of an
				// existing record are left as stored.
				network.MacID = (network.MacID != collectedNetwork.MacID) ? collectedNetwork.MacID : network.MacID;
				dataContext.UpdateObject(network);
			}
		}
	}
}
