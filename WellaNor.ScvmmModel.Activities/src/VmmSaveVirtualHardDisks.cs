/*
 * Synchronises the repository's virtual hard disks for one VMM server with a collected set,
 * matching by UniqueId. Execute snapshots the server's stored disks into a thread-static list. It
 * then adds each unmatched collected disk and updates each matched one. Stored disks missing from
 * the collection lose their template links and are deleted, and one SaveChanges commits
 * everything.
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
	[ToolboxBitmap(typeof(VmmSaveVirtualHardDisks), "Presentation.SCVMM_Toolbox.png")]
	public sealed class VmmSaveVirtualHardDisks : CodeActivity
	{
		#region Activity Properties

		/// <summary>
		/// The collected VHDs (Required)
		/// </summary>
		[RequiredArgument]
		public InArgument<Collection<VirtualHardDisk>> CollectedVhds { get; set; }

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
			Collection<VirtualHardDisk> collectedVhds = CollectedVhds.Get(context);
			ScvmmModelEntities scvmmContext = this.ScvmmContext.Get(context);
			ScvmmServer scvmmServer = (ScvmmServer)(ScvmmServer.Get(context));

			// Expanding VMTemplates loads each stored disk's template links, which
			// CheckMissingVhds deletes before the disk itself. This list must be filled on this
			// thread before AddOrUpdateVhd or CheckMissingVhds runs.
			existingVhds = scvmmContext.VirtualHardDisks.Expand(v => v.ScvmmServer).Expand(v => v.VMTemplates).Where(v => v.ScvmmServer.Id == scvmmServer.Id).ToList<VirtualHardDisk>();

			foreach (VirtualHardDisk collectedVhd in collectedVhds)
			{
				AddOrUpdateVhd(scvmmContext, scvmmServer, collectedVhd);
			}

			// Check for VHDs that were deleted in SCVMM.
            CheckMissingVhds(scvmmContext, collectedVhds);
            
			scvmmContext.SaveChanges();
		}
        #endregion

        #region Private variables

        [ThreadStatic]
        static List<VirtualHardDisk> existingVhds;

        #endregion

        //Check if any vhd is deleted in SCVMM, and delete the entry in the repository
        void CheckMissingVhds(ScvmmModelEntities scvmmContext, Collection<VirtualHardDisk> collectedVhds)
        {
            foreach (VirtualHardDisk existingVhd in existingVhds)
            {
                if (collectedVhds.Where (v => v.UniqueId == existingVhd.UniqueId).Count() == 0)
                {
                    foreach (var template in existingVhd.VMTemplates)
                        scvmmContext.DeleteLink(existingVhd, xp => xp.VMTemplates, template);
                    
                    scvmmContext.DeleteObject(existingVhd);
                }
            }
        }

		void AddOrUpdateVhd(ScvmmModelEntities scvmmContext, ScvmmServer scvmmServer, VirtualHardDisk collectedVHD)
		{
			VirtualHardDisk existingVHD = existingVhds.Where(v => v.UniqueId == collectedVHD.UniqueId).FirstOrDefault();

			// If the VHD doesn't exist, just add it.
			if (existingVHD == null)
			{
				// The collected object itself is added and linked to the server, so later runs
				// find it under the server filter.
				scvmmContext.AddToVirtualHardDisks(collectedVHD);
				scvmmContext.SetLink(collectedVHD, v => v.ScvmmServer, scvmmServer);
			}
			else
			{
				// Each conditional assignment leaves the stored value equal to the collected one
				// either way: stored Size 10 and collected 20 gives 20, and equal values stay as
				// they are. UpdateObject then marks the disk modified whether or not anything
				// changed.
				existingVHD.Name = existingVHD.Name != collectedVHD.Name ? collectedVHD.Name : existingVHD.Name;
				existingVHD.Size = existingVHD.Size != collectedVHD.Size ? collectedVHD.Size : existingVHD.Size;
				existingVHD.VHDType = existingVHD.VHDType != collectedVHD.VHDType ? collectedVHD.VHDType : existingVHD.VHDType;
				existingVHD.Description = existingVHD.Description != collectedVHD.Description ? collectedVHD.Description : existingVHD.Description;
				scvmmContext.UpdateObject(existingVHD);
			}
		}
	}
}
