/*
 * Reads, inserts and updates virtual machine templates along with their properties, group links
 * and build profile links. On read, properties whose names start with "__" move into
 * HiddenProperties, the template's build profiles are loaded, and their properties are merged in
 * the order stored in one hidden property. Insert and Update write the base row, then the
 * properties, then the links, all inside one transaction scope. Links are brought in line by
 * comparing the requested list with the stored one: stored links not requested are deleted, and
 * requested links not stored are inserted.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using WellaNor.VMPS.Model;
using WellaNor.Common.Utils;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// A data access manager which can perform CRUD for VirtualMachineTemplateEx objects and VirtualMachineTemplateEx members.
    /// </summary>
    class VirtualMachineTemplateExManager : VirtualMachineTemplateManager<VirtualMachineTemplateEx>
    {
        /// <summary>
        /// Load in the build profiles for the template and reconcile them with
        /// the properties hidden within HiddenProperties
        /// </summary>
        public override void ReadInstance(System.Data.IDataRecord record,
            ref VirtualMachineTemplateEx virtualMachineTemplateEx)
        {
            // A new object is built only when none is passed in or the record holds a different
            // template ID, so consecutive records for the same template fill one object and the
            // base columns are read only from the first. The property load and the profile query
            // below still run on every call.
            if (virtualMachineTemplateEx == null || virtualMachineTemplateEx.VirtualMachineTemplateID != ColumnReader<Guid>.Read(record, "VirtualMachineTemplateID"))
            {
                virtualMachineTemplateEx = new VirtualMachineTemplateEx();
                virtualMachineTemplateEx.ID = ColumnReader<Guid>.Read(record, "VirtualMachineTemplateID");

                base.ReadInstance(record, ref virtualMachineTemplateEx);
            }

            LoadProperties(virtualMachineTemplateEx);
            // Copying must come before the RemoveAll below, or the "__" entries would be lost; for
            // example "__Order" moves to HiddenProperties while "Name" stays in Properties.
            virtualMachineTemplateEx.HiddenProperties.AddRange(virtualMachineTemplateEx.Properties.FindAll(nv => nv.Name.StartsWith("__")));
            virtualMachineTemplateEx.Properties.RemoveAll(nv => nv.Name.StartsWith("__"));

            // Read in the build profiles for the template
            virtualMachineTemplateEx.BuildProfiles = DaoFactory.GetGlobalProfileExDao().EnumerateByTemplates(virtualMachineTemplateEx.ID);

            // Reconcile the profiles
            virtualMachineTemplateEx.ReconciledBuildProfileProperties = ReconcileBuildProfileProperties(virtualMachineTemplateEx.HiddenProperties, virtualMachineTemplateEx.BuildProfiles);
        }

        /// <summary>
        /// Looks up the hidden build-profile-order property, splits its value on commas into GUIDs,
        /// and merges the properties of each matching loaded profile in that listed order. An ID
        /// with no matching profile is skipped. If the order property is absent, the result is an
        /// empty list.
        /// </summary>
        private PropertyList ReconcileBuildProfileProperties(PropertyList hiddenProperties, List<GlobalProfileEx> buildProfiles)
        {
            PropertyList reconciledBuildProfileProperties = new PropertyList();

            NameValue instanceOrderingProperty = hiddenProperties.Find(vmtp => vmtp.Name == VirtualMachineTemplateEx.HiddenProperty_BuildProfileOrder);
            if (instanceOrderingProperty != null)
            {
                // RemoveEmptyEntries drops blank items, so "a,,b" yields two entries and an empty
                // value yields none.
                string[] instanceGuids = instanceOrderingProperty.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (instanceGuids != null)
                {
                    foreach (string instanceGuid in instanceGuids)
                    {
                        // The Guid constructor throws on an entry that is not a valid GUID, so an
                        // order value with spaces around the commas fails here.
                        GlobalProfileEx buildProfile = buildProfiles.Find(bp => bp.ID == new Guid(instanceGuid));
                        if (buildProfile != null)
                        {
                            reconciledBuildProfileProperties.MergeProperties(buildProfile.Properties);
                        }
                    }
                }
            }

            return reconciledBuildProfileProperties;
        }

        /// <summary>
        /// Insert the VirtualMachineTemplateEx and its properties.
        /// </summary>
        /// <param name="virtualMachineTemplateEx">An object that represents the VirtualMachineTemplateEx to be inserted.</param>
        public override void Insert(VirtualMachineTemplateEx virtualMachineTemplateEx)
        {
            // When the caller leaves BuildProfiles null, it is filled with the links already
            // stored for this ID, so a null list keeps the current profiles instead of clearing
            // them.
            if (virtualMachineTemplateEx.BuildProfiles == null)
            {
                virtualMachineTemplateEx.BuildProfiles = DaoFactory.GetGlobalProfileExDao().EnumerateByTemplates(virtualMachineTemplateEx.ID);
            }
            // If an exception occurs before Complete, the scope is disposed uncommitted, so the
            // base row, the properties and the link changes are rolled back together.
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                base.Insert(virtualMachineTemplateEx);
                UpdateProperties(virtualMachineTemplateEx);
                // Passing null as the existing list means nothing is deleted and every requested
                // group gets an association inserted.
                ReconcileGroups(virtualMachineTemplateEx.ID, virtualMachineTemplateEx.Groups, null);
                // Copying into a fresh list turns a null BuildProfiles, which is still possible if
                // the profile query returned null, into an empty list.
                List<GlobalProfileEx> buildProfiles = new List<GlobalProfileEx>();
                if (virtualMachineTemplateEx.BuildProfiles != null)
                {
                    buildProfiles.AddRange(virtualMachineTemplateEx.BuildProfiles);
                }
                // An empty list is passed rather than null because ReconcileBuildProfiles iterates
                // the existing list without a null check. With nothing stored, every listed
                // profile is inserted.
                ReconcileBuildProfiles(virtualMachineTemplateEx.ID, buildProfiles, new List<GlobalProfileEx>());
                scope.Complete();
            }
        }

        /// <summary>
        /// Update the VirtualMachineTemplateEx and its properties.
        /// </summary>
        /// <param name="virtualMachineTemplateEx">An object that represents the VirtualMachineTemplateEx to update.</param>
        public override void Update(VirtualMachineTemplateEx virtualMachineTemplateEx)
        {
            if (virtualMachineTemplateEx.BuildProfiles == null)
            {
                virtualMachineTemplateEx.BuildProfiles = DaoFactory.GetGlobalProfileExDao().EnumerateByTemplates(virtualMachineTemplateEx.ID);
            }
            // The current links are read before the scope opens, so the comparison below runs
            // against the state seen before any of this update's writes.
            List<Group> existingGroups = DaoFactory.GetGroupDao().EnumerateByTemplates(virtualMachineTemplateEx.ID);
            List<GlobalProfileEx> existingBuildProfiles = DaoFactory.GetGlobalProfileExDao().EnumerateByTemplates(virtualMachineTemplateEx.ID);
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                base.Update(virtualMachineTemplateEx);
                UpdateProperties(virtualMachineTemplateEx);
                ReconcileGroups(virtualMachineTemplateEx.ID, virtualMachineTemplateEx.Groups, existingGroups);
                List<GlobalProfileEx> buildProfiles = new List<GlobalProfileEx>();
                if (virtualMachineTemplateEx.BuildProfiles != null)
                {
                    buildProfiles.AddRange(virtualMachineTemplateEx.BuildProfiles);
                }
                ReconcileBuildProfiles(virtualMachineTemplateEx.ID, buildProfiles, existingBuildProfiles);
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the association for each existing group whose ID is not among the requested IDs,
        /// then inserts one for each requested group whose GroupID is not among the existing IDs.
        /// For example, with existing {A, B} and requested {B}, only A's link is deleted. A null
        /// list on either side is treated as empty.
        /// </summary>
        internal void ReconcileGroups(Guid templateID, List<GroupBase> groups, List<Group> existingGroups)
        {
            Dictionary<Guid, GroupBase> existingGroupsDict = new Dictionary<Guid, GroupBase>();
            Dictionary<Guid, GroupBase> applicationGroupsDict = new Dictionary<Guid, GroupBase>();
            if (groups != null)
            {
                foreach (GroupBase group in groups)
                {
                    // Assigning through the indexer lets duplicate IDs overwrite each other
                    // instead of throwing.
                    applicationGroupsDict[group.ID] = group;
                }
            }
            if (existingGroups != null)
            {
                foreach (Group group in existingGroups)
                {
                    existingGroupsDict[group.ID] = group;
                }
            }
            if (existingGroups != null)
            {
                foreach (Group group in existingGroups)
                {
                    if (!applicationGroupsDict.ContainsKey(group.ID))
                    {
                        DeleteGroupTemplateAssociation(templateID, group.ID);
                    }
                }
            }
            if (groups != null)
            {
                foreach (GroupBase group in groups)
                {
                    if (!existingGroupsDict.ContainsKey(group.GroupID))
                    {
                        InsertGroupTemplateAssociation(templateID, group.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the delete procedure with the template and group IDs. The affected-row count is
        /// discarded, so removing a link that does not exist raises nothing here.
        /// </summary>
        internal void DeleteGroupTemplateAssociation(Guid templateID, Guid groupID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_DeleteGroupTemplateAssociation",
                new SqlParameter("@VirtualMachineTemplateID", templateID),
                new SqlParameter("@GroupID", groupID));
        }
        internal void InsertGroupTemplateAssociation(Guid templateID, Guid groupID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_InsertGroupTemplateAssociation",
                new SqlParameter("@VirtualMachineTemplateID", templateID),
                new SqlParameter("@GroupID", groupID));
        }

        /// <summary>
        /// Deletes links no longer listed and then inserts listed profiles not already linked.
        /// The existing list may not be null here because the delete loop below does not check.
        /// </summary>
        internal void ReconcileBuildProfiles(Guid templateID, List<GlobalProfileEx> buildProfiles, List<GlobalProfileEx> existingBuildProfiles)
        {
            // Example: existing {P1, P2} and requested {P2, P3, P3} deletes P1, leaves P2 alone,
            // and inserts P3 once.
            Dictionary<Guid, GlobalProfileEx> existingBuildProfilesDict = new Dictionary<Guid, GlobalProfileEx>();
            Dictionary<Guid, GlobalProfileEx> applicationBuildProfilesDict = new Dictionary<Guid, GlobalProfileEx>();
            if (buildProfiles != null)
            {
                foreach (GlobalProfileEx buildProfile in buildProfiles)
                {
                    applicationBuildProfilesDict[buildProfile.ID] = buildProfile;
                }
            }
            if (existingBuildProfiles != null)
            {
                foreach (GlobalProfileEx buildProfile in existingBuildProfiles)
                {
                    existingBuildProfilesDict[buildProfile.ID] = buildProfile;
                }
            }

            foreach (GlobalProfileEx buildProfile in existingBuildProfiles)
            {
                if (!applicationBuildProfilesDict.ContainsKey(buildProfile.ID))
                {
                    DeleteBuildProfileTemplateAssociation(templateID, buildProfile.ID);
                }
            }

            // Only profiles not already linked are inserted; duplicate IDs in the list collapse to one.
            foreach (GlobalProfileEx buildProfile in applicationBuildProfilesDict.Values)
            {
                if (!existingBuildProfilesDict.ContainsKey(buildProfile.ID))
                {
                    InsertBuildProfileTemplateAssociation(templateID, buildProfile.ID);
                }
            }
        }

        /// <summary>
        /// Runs the delete procedure for a single template-to-profile link; the row count is not
        /// checked.
        /// </summary>
        internal void DeleteBuildProfileTemplateAssociation(Guid templateID, Guid buildProfileID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_DeleteGlobalProfileTemplateAssociation",
                new SqlParameter("@VirtualMachineTemplateID", templateID),
                new SqlParameter("@GlobalProfileID", buildProfileID));
        }
        /// <summary>
        /// Runs the insert procedure for a single template-to-profile link.
        /// </summary>
        internal void InsertBuildProfileTemplateAssociation(Guid templateID, Guid buildProfileID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_InsertGlobalProfileTemplateAssociation",
                new SqlParameter("@VirtualMachineTemplateID", templateID),
                new SqlParameter("@GlobalProfileID", buildProfileID));
        }
    }
}
