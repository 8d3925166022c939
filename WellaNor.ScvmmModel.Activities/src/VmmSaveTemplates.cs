/*
 * Synchronises the repository's VM templates for one VMM server with a freshly collected set,
 * matching records by UniqueId. Execute snapshots the server's stored templates, ISOs, networks
 * and disks into thread-static lists. Each collected template is then added or copied onto its
 * stored match, stored templates absent from the collection are deleted, and one SaveChanges sends
 * everything. Links are only made to stored ISOs, disks and networks. Example: stored A and B,
 * collected B and C gives C added, B updated and A deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data.Services.Client;
using System.Activities;
using System.Drawing;
using WellaNor.ScvmmModel;
using WellaNor.Repository;

namespace WellaNor.ScvmmModel.Activities
{
	[CdkVisible(false)]
	[ToolboxBitmap(typeof(VmmSaveTemplates), "Presentation.SCVMM_Toolbox.png")]
	public sealed class VmmSaveTemplates : CodeActivity
	{
		#region Activity Properties

		/// <summary>
		/// The collected templates (Required)
		/// </summary>
		[RequiredArgument]
		public InArgument<Collection<VMTemplate>> CollectedTemplates { get; set; }

		/// <summary>
		/// Scvmm Context (Required)
		/// </summary>
		[RequiredArgument]
		public InArgument<ScvmmModelEntities> ScvmmContext { get; set; }

		/// <summary>
		/// The scvmm server
		/// </summary>
		[RequiredArgument]
		public InArgument<ScvmmServer> ScvmmServer { get; set; }

		#endregion

		#region Activity Execute

		protected override void Execute(CodeActivityContext context)
		{
			Collection<VMTemplate> collectedTemplates = CollectedTemplates.Get(context);
			ScvmmModelEntities scvmmContext = this.ScvmmContext.Get(context);
			ScvmmServer scvmmServer = (ScvmmServer)(ScvmmServer.Get(context));

			// The Expand calls load each stored template's links, which the delete and update
			// steps read. ToList runs each query immediately, so the helpers work on snapshots
			// taken before any change is queued.
			existingTemplates = scvmmContext.VMTemplates.Expand(t => t.ISOs).Expand(t => t.Networks).Expand(t => t.VirtualHardDisks).Where(h => h.ScvmmServer.Id == scvmmServer.Id).ToList<VMTemplate>();
			// These lists supply the stored entities that new links point to. A collected item
			// with no UniqueId match among them gets no link.
			existingIsos = scvmmContext.ISOs.Where(i => i.ScvmmServer.Id == scvmmServer.Id).ToList<ISO>();
			existingNetworks = scvmmContext.Networks.Where(n => n.ScvmmServer.Id == scvmmServer.Id).ToList<Network>();
			existingVhds = scvmmContext.VirtualHardDisks.Where(v => v.ScvmmServer.Id == scvmmServer.Id).ToList<VirtualHardDisk>();

			foreach (VMTemplate collectedTemplate in collectedTemplates)
			{
				AddOrUpdateTemplate(scvmmContext, scvmmServer, collectedTemplate);
			}

			// Check for templates was deleted in SCVMM.
			CheckMissingTemplates(scvmmContext, collectedTemplates);
			// Nothing reaches the repository until this call, which sends the queued additions,
			// updates, link changes and deletions together.
			scvmmContext.SaveChanges();
		}
		#endregion

        //Check if any templates are deleted in SCVMM, and delete the entry in the repository
        private void CheckMissingTemplates(ScvmmModelEntities scvmmContext, Collection<VMTemplate> collectedTemplates)
        {
            // A stored template is removed when no collected template has its UniqueId. Its links,
            // loaded by the Expand calls, are queued for deletion before the template itself.
            foreach (VMTemplate existingTemplate in existingTemplates)
			{
                if (collectedTemplates.Where (p => p.UniqueId == existingTemplate.UniqueId).Count() == 0)
                {
                    foreach (var vhd in existingTemplate.VirtualHardDisks)
                        scvmmContext.DeleteLink(existingTemplate, xp => xp.VirtualHardDisks, vhd);
                    foreach (var iso in existingTemplate.ISOs)
                        scvmmContext.DeleteLink(existingTemplate, xp => xp.ISOs, iso);
                    foreach (var network in existingTemplate.Networks)
                        scvmmContext.DeleteLink(existingTemplate, xp => xp.Networks, network);
                    
                    scvmmContext.DeleteObject(existingTemplate);
                }
			}
		}

        #region Private variables

        /// <summary>
        /// These lists are shared between Execute and the helpers. ThreadStatic gives each thread
        /// its own copy, so the helpers must run on Execute's thread after Execute has filled them.
        /// </summary>
        [ThreadStatic]
        static List<VMTemplate> existingTemplates;
		[ThreadStatic]
		static List<ISO> existingIsos;
		[ThreadStatic]
		static List<Network> existingNetworks;
		[ThreadStatic]
		static List<VirtualHardDisk> existingVhds;

		#endregion

		void AddOrUpdateTemplate(ScvmmModelEntities scvmmContext, ScvmmServer scvmmServer, VMTemplate collectedTemplate)
		{
			VMTemplate existingTemplate = existingTemplates.Where(t => t.UniqueId == collectedTemplate.UniqueId).FirstOrDefault();

			// If the template doesn't exist, just add it.
			if (existingTemplate == null)
			{
				// Copying and then clearing the collected ISO, network and disk lists means the
				// new template is added with no related items. It gets its links only through the
				// AddLink calls below, each pointing at a stored entity rather than at a collected
				// copy.
				System.Collections.Generic.List<ISO> existingCollectedIsos = (from i in collectedTemplate.ISOs select i).ToList<ISO>();
				collectedTemplate.ISOs.Clear();

				System.Collections.Generic.List<Network> existingCollectedNetworks = (from n in collectedTemplate.Networks select n).ToList<Network>();
				collectedTemplate.Networks.Clear();

				System.Collections.Generic.List<VirtualHardDisk> existingCollectedVhds = (from v in collectedTemplate.VirtualHardDisks select v).ToList<VirtualHardDisk>();
				collectedTemplate.VirtualHardDisks.Clear();

				scvmmContext.AddToVMTemplates(collectedTemplate);
				// Linking to the server puts the new template under the server filter of later
				// runs.
				scvmmContext.SetLink(collectedTemplate, t => t.ScvmmServer, scvmmServer);

                foreach (var collectedIso in existingCollectedIsos)
				{
					ISO existingIso = existingIsos.Where(i => i.UniqueId == collectedIso.UniqueId).FirstOrDefault();
					if (existingIso != null)
					{
						scvmmContext.AddLink(collectedTemplate, t => t.ISOs, existingIso);
					}
				}

                foreach (var collectedDisk in existingCollectedVhds)
				{
					VirtualHardDisk existingVhd = existingVhds.Where(v => v.UniqueId == collectedDisk.UniqueId).FirstOrDefault();
					if (existingVhd != null)
					{
						scvmmContext.AddLink(collectedTemplate, t => t.VirtualHardDisks, existingVhd);
					}
				}

                foreach (var collectedNetwork in existingCollectedNetworks)
				{
					Network existingNetwork = existingNetworks.Where(n => n.UniqueId == collectedNetwork.UniqueId).FirstOrDefault();
					if (existingNetwork != null)
					{
						scvmmContext.AddLink(collectedTemplate, t => t.Networks, existingNetwork);
					}
				}
			}
			else
			{
				// A matched template keeps its stored entity. Its scalar properties are
				// overwritten, each related collection is reconciled, and UpdateObject marks it
				// modified.
				UpdateTemplateProperties(collectedTemplate, existingTemplate);
				UpdateTemplateISOs(scvmmContext, collectedTemplate, existingTemplate);
				
				UpdateTemplateVirtualHardDisks(scvmmContext, collectedTemplate, existingTemplate);
				UpdateTemplateNetworks(scvmmContext, collectedTemplate, existingTemplate);

				scvmmContext.UpdateObject(existingTemplate);
			}
		}

		void UpdateTemplateProperties(VMTemplate collectedTemplate, VMTemplate existingTemplate)
		{
			existingTemplate.Name = collectedTemplate.Name;
			existingTemplate.CPUCount = collectedTemplate.CPUCount;
			existingTemplate.CPUType = collectedTemplate.CPUType;
			existingTemplate.MemoryInMB = collectedTemplate.MemoryInMB;
			existingTemplate.Description = collectedTemplate.Description;
			existingTemplate.OperatingSystem = collectedTemplate.OperatingSystem;
			existingTemplate.IsCustomizable = collectedTemplate.IsCustomizable;
		}

		void UpdateTemplateISOs(ScvmmModelEntities scvmmContext, VMTemplate collectedTemplate, VMTemplate existingTemplate)
		{
			// The first pass drops links whose ISO is no longer collected; the second links
			// missing ISOs that exist in storage. Example: stored {1,2} and collected {2,3}, with
			// 3 stored, gives link 1 deleted, link 3 added and 2 untouched.
			foreach (ISO existingIso in existingTemplate.ISOs)
			{
				if (collectedTemplate.ISOs.Where(i => i.UniqueId == existingIso.UniqueId).Count() == 0)
				{
					scvmmContext.DeleteLink(existingTemplate, h => h.ISOs, existingIso);
				}
			}

			foreach (ISO iso in collectedTemplate.ISOs)
			{
				if (existingTemplate.ISOs.Where(i => i.UniqueId == iso.UniqueId).Count() == 0)
				{
					ISO existingIso = existingIsos.Where(i => i.UniqueId == iso.UniqueId).FirstOrDefault();
					if (existingIso != null)
					{
						// Adding to the local collection as well keeps the in-memory template in
						// step with the queued link. A repeated UniqueId later in the collected
						// list then finds the ISO already present and is skipped.
						existingTemplate.ISOs.Add(existingIso);
						scvmmContext.AddLink(existingTemplate, h => h.ISOs, existingIso);
					}
				}
			}
		}

		void UpdateTemplateVirtualHardDisks(ScvmmModelEntities scvmmContext, VMTemplate collectedTemplate, VMTemplate existingTemplate)
		{
			// This is the same two-pass reconciliation as for ISOs, applied to virtual hard disks.
			foreach (VirtualHardDisk existingVirtualHardDisk in existingTemplate.VirtualHardDisks)
			{
				if (collectedTemplate.VirtualHardDisks.Where(i => i.UniqueId == existingVirtualHardDisk.UniqueId).Count() == 0)
				{
					scvmmContext.DeleteLink(existingTemplate, h => h.VirtualHardDisks, existingVirtualHardDisk);
				}
			}

			foreach (VirtualHardDisk vhd in collectedTemplate.VirtualHardDisks)
			{
				if (existingTemplate.VirtualHardDisks.Where(v => v.UniqueId == vhd.UniqueId).Count() == 0)
				{
					VirtualHardDisk existingVhd = existingVhds.Where(v => v.UniqueId == vhd.UniqueId).FirstOrDefault();
					if (existingVhd != null)
					{
						existingTemplate.VirtualHardDisks.Add(existingVhd);
						scvmmContext.AddLink(existingTemplate, t => t.VirtualHardDisks, existingVhd);
					}
				}
			}
		}

		void UpdateTemplateNetworks(ScvmmModelEntities scvmmContext, VMTemplate collectedTemplate, VMTemplate existingTemplate)
		{
			// This is the same two-pass reconciliation, applied to networks.
			foreach (Network existingNetwork in existingTemplate.Networks)
			{
				if (collectedTemplate.Networks.Where(n => n.UniqueId == existingNetwork.UniqueId).Count() == 0)
				{
					scvmmContext.DeleteLink(existingTemplate, h => h.Networks, existingNetwork);
				}
			}

			foreach (Network network in collectedTemplate.Networks)
			{
				if (existingTemplate.Networks.Where(n => n.UniqueId == network.UniqueId).Count() == 0)
				{
					Network existingNetwork = existingNetworks.Where(n => n.UniqueId == network.UniqueId).FirstOrDefault();
					if (existingNetwork != null)
					{
						existingTemplate.Networks.Add(existingNetwork);
						scvmmContext.AddLink(existingTemplate, t => t.Networks, existingNetwork);
					}
				}
			}
		}
	}
}
