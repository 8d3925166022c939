/*
 * Registers an Entity Framework core model in a repository catalog and seeds the core model's
 * global property settings. InitializeModel reads the core context's conceptual metadata. It adds
 * to the repository context a type record, a model record, one entity record per entity set, and a
 * Read and a Write permission for each entity. InitializeData seeds groups, subgroups and property
 * items into the core context: the full set only when no "EMail" group is found, then two single
 * properties that are each added only when missing. No method here saves either context, so
 * nothing persists until the caller saves.
 */
using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Globalization;
using System.Globalization;
using System.Linq;
using WellaNor.Repository.Runtime.CoreModel;
using WellaNor.Repository.Runtime.RepositoryModel;
using CoreModelEntities = WellaNor.Repository.Runtime.CoreModel.CoreModelEntities;

namespace WellaNor.Tools.Reporeg.Helpers
{
	/// <summary>
	/// Holds no state of its own; everything it builds lives in the contexts passed to its methods.
	/// </summary>
	internal static class CoreModelInitializer
	{
		/// <summary>
		/// Adds the core model's catalog records to repoContext without saving them. No existing
		/// records are checked, so a second call adds a second model with its own entities and
		/// permissions.
		/// </summary>
		public static void InitializeModel(RepositoryModelEntities repoContext, CoreModelEntities coreContext)
		{
			// The runtime type of the passed context; its assembly's full name is matched against
			// the registered repository assemblies.
			Type coreModelType = coreContext.GetType();

			// FirstOrDefault yields null when no registered assembly matches, and the ClrType is
			// then created with no Assembly.
			RepositoryAssembly coreModelAssembly = repoContext.RepositoryAssemblies
				.FirstOrDefault(a => a.FullyQualifiedName == coreModelType.Assembly.FullName);

			// The assembly-qualified name carries both the type name and the assembly identity, so
			// the record names the type without needing the namespace or assembly fields.
			ClrType clrType = new ClrType
			                   {
				                   TypeName = typeof(CoreModelEntities).AssemblyQualifiedName,
				                   Namespace = typeof(CoreModelEntities).Namespace,
				                   Assembly = coreModelAssembly
			                   };
			repoContext.AddToClrTypes(clrType);

			// The model has no connection string of its own, and its authorization store carries
			// the same name as the model.
			Model coreModel = new Model
			   {
				   Name = "CoreModel",
				   ConnectionString = null,
				   AuthorizationStore = "CoreModel",
				   ClrType = clrType
			   };

			// The model is added before the loop so that every RepositoryEntity created below can
			// reference it through its Model property.
			repoContext.AddToModels(coreModel);

			// Takes the first entity container of the conceptual (CSpace) model; First throws
			// InvalidOperationException if the workspace holds no container.
			EntityContainer container = coreContext.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace).First();
			// OfType keeps entity sets and drops association sets, so each pass maps one set; an
			// entity type exposed through two sets gets two records.
			foreach (var entity in container.BaseEntitySets.OfType<EntitySet>())
			{
				// Name and Namespace come from the set's element type, while EntitySetName comes
				// from the set itself.
				RepositoryEntity repoEntity = new RepositoryEntity
					                              {
						                              Model = coreModel,
						                              Name = entity.ElementType.Name,
						                              Namespace = entity.ElementType.NamespaceName,
						                              EntitySetName = entity.Name
					                              };

				repoContext.RepositoryEntities.AddObject(repoEntity);

				// Every entity receives exactly two permissions, Read and Write, both tied to the
				// full-access-to-models task.
				EntityPermission Perm = new EntityPermission
					                        {
						                        Entity = repoEntity,
						                        TaskName = ReporegStrings.TaskFullAccessToModels,
						                        PermissionType = "Read"
					                        };
				repoContext.EntityPermissions.AddObject(Perm);

				// Reusing the variable does not lose the Read permission, because the context
				// already tracks that object after AddObject.
				Perm = new EntityPermission
					       {
						       Entity = repoEntity,
						       TaskName = ReporegStrings.TaskFullAccessToModels,
						       PermissionType = "Write"
					       };
				repoContext.EntityPermissions.AddObject(Perm);
			}
		}

		/// <summary>
		/// Public entry point for seeding the core model's settings; it only adds objects to
		/// coreContext and does not save them.
		/// </summary>
		public static void InitializeData(CoreModelEntities coreContext)
		{
			InstallGlobalProperties(coreContext);
		}

		private static void InstallGlobalProperties(CoreModelEntities coreContext)
		{
			// Set only when the full seed runs in this call; it then passes the newly added,
			// unsaved subgroup to the audit installer.
			GlobalPropertySubGroup reconfigVmGeneralGrp = null;

			// A non-null result here skips all four seeding installers below.
			GlobalPropertyGroup emailGroup = coreContext.GlobalPropertyGroups.Where(g => g.Name == "EMail").FirstOrDefault();
			
			// Like reconfigVmGeneralGrp, filled only by the full seed, for the activity timeout
			// installer.
			GlobalPropertySubGroup vcloudGeneralSubGrp = null;

			// Only in this block are the main groups created. The two subgroups returned from it
			// are captured for the calls after the block.
			if (emailGroup == null)
			{
				InstallEmailGlobalProperties(coreContext);
				reconfigVmGeneralGrp = InstallReconfigureGlobalProperties(coreContext);
				InstallInstallationGlobalProperties(coreContext);
				vcloudGeneralSubGrp = InstallActivityPluginGlobalProperties(coreContext);
			}
			// These two run on every call, whether or not the block ran. Each adds its property
			// only when absent, which brings an already seeded database up to date.
			InstallReconfigureAuditProperties(coreContext, reconfigVmGeneralGrp);
			InstallAppActivityTimeoutProperty(coreContext, vcloudGeneralSubGrp);
		}

		/// <summary>
		/// Creates the "Email" group with one "General" subgroup holding six items, all named with
		/// the "EmailDefault." prefix.
		/// </summary>
		private static void InstallEmailGlobalProperties(CoreModelEntities coreContext)
		{
			GlobalPropertyGroup emailGroup = new GlobalPropertyGroup
			                                 {
				                                 Name = "Email",
				                                 Description = ReporegStrings.EmailConfigurationSettingsDescription
			                                 };
			// Each parent is added to the context before its children reference it through their
			// navigation properties.
			coreContext.AddToGlobalPropertyGroups(emailGroup);

			GlobalPropertySubGroup emailGr = new GlobalPropertySubGroup
			                   {
				                   Name = "General",
				                   Description = ReporegStrings.GeneralEmailSettingsDescription,
				                   GlobalPropertyGroup = emailGroup
			                   };
			coreContext.AddToGlobalPropertySubGroups(emailGr);

			GlobalPropertyItem fromAdress = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.FromAddressDisplayName,
				                    Name = "EmailDefault.FromAddress",
				                    Description = ReporegStrings.FromAddressDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = emailGr
			                    };
			coreContext.AddToGlobalPropertyItems(fromAdress);

			GlobalPropertyItem SmtpServer = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.SmtpServerDisplayName,
				                    Name = "EmailDefault.SmtpServer",
				                    Description = ReporegStrings.SmtpServerDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = emailGr
			                    };
			coreContext.AddToGlobalPropertyItems(SmtpServer);

			GlobalPropertyItem SmtpPort = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.SmtpPortDisplayName,
				                    Name = "EmailDefault.SmtpPort",
				                    Description = ReporegStrings.SmtpPortDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = emailGr
			                    };
			coreContext.AddToGlobalPropertyItems(SmtpPort);

			GlobalPropertyItem UserName = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.UserNameDisplayName,
				                    Name = "EmailDefault.UserName",
				                    Description = ReporegStrings.UserNameDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = emailGr
			                    };
			coreContext.AddToGlobalPropertyItems(UserName);

			// Among the six email items, only the password is flagged IsEncrypted.
			GlobalPropertyItem Password = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.PasswordDisplayName,
				                    Name = "EmailDefault.Password",
				                    Description = ReporegStrings.PasswordDescription,
				                    IsEncrypted = true,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = emailGr
			                    };
			coreContext.AddToGlobalPropertyItems(Password);

			GlobalPropertyItem EnableSSL = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.EnableSSLDisplayName,
				                    Name = "EmailDefault.EnableSSL",
				                    Description = ReporegStrings.EnableSSLDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = emailGr
			                    };
			coreContext.AddToGlobalPropertyItems(EnableSSL);

		}

		/// <summary>
		/// Creates the "Reconfigure Virtual Machine" group, its "General" subgroup and two approval
		/// items. It returns the subgroup so the audit property can hang under it in the same
		/// unsaved run.
		/// </summary>
		private static GlobalPropertySubGroup InstallReconfigureGlobalProperties(CoreModelEntities coreContext)
		{
			GlobalPropertyGroup reconfigVmGroup = new GlobalPropertyGroup
			                                      {
				                                      Name = "Reconfigure Virtual Machine",
				                                      Description = ReporegStrings.ReconfigureMachineSettingsDescription
			                                      };
			coreContext.AddToGlobalPropertyGroups(reconfigVmGroup);

			GlobalPropertySubGroup reconfigVmGeneralGrp = new GlobalPropertySubGroup
			                                              {
				                                              Name = "General",
				                                              Description = ReporegStrings.GeneralMachineReconfigurationSettingsDescription,
				                                              GlobalPropertyGroup = reconfigVmGroup
			                                              };
			coreContext.AddToGlobalPropertySubGroups(reconfigVmGeneralGrp);

			// Both approval items are visible and editable, like the other items in this group.
			GlobalPropertyItem alwaysApproveProperty = new GlobalPropertyItem
			                                           {
				                                           DisplayName = ReporegStrings.AlwaysApproveDisplayName,
				                                           Name = "ReconfigureVM.IsAlwaysApprove",
				                                           Description = ReporegStrings.AlwaysApproveDescription,
				                                           IsEncrypted = false,
				                                           IsHidden = false,
				                                           IsReadOnly = false,
				                                           GlobalPropertySubGroup = reconfigVmGeneralGrp
			                                           };
			coreContext.AddToGlobalPropertyItems(alwaysApproveProperty);

			GlobalPropertyItem allowAutomaticApprovalProperty = new GlobalPropertyItem
			                                                    {
				                                                    DisplayName = ReporegStrings.AllowAutomaticApprovalDisplayName,
				                                                    Name = "ReconfigureVM.AllowAutomaticApproval",
				                                                    Description = ReporegStrings.AllowAutomaticApprovalDescription,
				                                                    IsEncrypted = false,
				                                                    IsHidden = false,
				                                                    IsReadOnly = false,
				                                                    GlobalPropertySubGroup = reconfigVmGeneralGrp
			                                                    };
			coreContext.AddToGlobalPropertyItems(allowAutomaticApprovalProperty);

			// Returning the unsaved subgroup matters: a query on GlobalPropertySubGroups runs
			// against the database and would not see this object until the context is saved.
			return reconfigVmGeneralGrp;

		}

			/// <summary>
			/// Adds the "ReconfigureVM.AuditReconfigureProperties" item at most once per stored
			/// state. It uses the subgroup argument when one is given; otherwise it looks up a
			/// stored subgroup of the "Reconfigure Virtual Machine" group.
			/// </summary>
			private static void InstallReconfigureAuditProperties(CoreModelEntities coreContext, GlobalPropertySubGroup reconfigVmGeneralGrp)
			{
				// The query runs against the store, so an item added to this context but not yet
				// saved is not found here.
				GlobalPropertyItem reconfigAuditProperty = coreContext.GlobalPropertyItems.Where(m=> m.Name.Equals("ReconfigureVM.AuditReconfigureProperties",StringComparison.OrdinalIgnoreCase)).FirstOrDefault() ?? null;
				// An existing item with this name ends the method without changes.
				if (reconfigAuditProperty != null)
					return;
				
				// When the full seed did not run in this call, the subgroup is found through its
				// parent group's name. "General" is the only subgroup this file creates under that
				// group, so on a database seeded here that is the match. If nothing matches, the
				// item is added with no subgroup.
				if (reconfigVmGeneralGrp ==null)
				 reconfigVmGeneralGrp = coreContext.GlobalPropertySubGroups
					.Where(m => m.GlobalPropertyGroup.Name.Equals("Reconfigure Virtual Machine", StringComparison.OrdinalIgnoreCase))
					    .FirstOrDefault();
 
			    GlobalPropertyItem auditProperty = new GlobalPropertyItem
			                                       {
															DisplayName = ReporegStrings.AuditReconfigurePropertiesDisplayName,
				                                           Name = "ReconfigureVM.AuditReconfigureProperties",
				                                           Description = ReporegStrings.AuditReconfigurePropertiesDescription,
				                                           IsEncrypted = false,
				                                           IsHidden = false,
				                                           IsReadOnly = false,
				                                           GlobalPropertySubGroup = reconfigVmGeneralGrp
			                                       };
			    coreContext.AddToGlobalPropertyItems(auditProperty);

		} 
		/// <summary>
		/// Follows the same pattern as the audit installer, for
		/// "vCloud.Director.VappActivityTaskTimeout" under a subgroup of the "vCloud" group.
		/// </summary>
		private static void InstallAppActivityTimeoutProperty(CoreModelEntities coreContext, GlobalPropertySubGroup vcloudGeneralSubGrp)
		{
			GlobalPropertyItem activityTimeoutProperty = coreContext.GlobalPropertyItems.Where(m=> m.Name.Equals("vCloud.Director.VappActivityTaskTimeout",StringComparison.OrdinalIgnoreCase)).FirstOrDefault() ?? null;
			// An existing timeout item ends the method, so repeated runs add it once.
			if (activityTimeoutProperty != null)
				return;
				
				// This file creates only the "General" subgroup under "vCloud", so on a database
				// seeded here the first match is that subgroup.
				if (vcloudGeneralSubGrp == null)	
			        vcloudGeneralSubGrp = coreContext.GlobalPropertySubGroups
					.Where(m => m.GlobalPropertyGroup.Name.Equals("vCloud",StringComparison.OrdinalIgnoreCase))
					    .FirstOrDefault();
			
			// Unlike the vApp URL template item in the same subgroup, this item is not hidden.
			GlobalPropertyItem approvalProperty = new GlobalPropertyItem
			                                       {
															DisplayName = ReporegStrings.VappActivityTaskTimeoutName,
				                                           Name = "vCloud.Director.VappActivityTaskTimeout",
				                                           Description = ReporegStrings.VappActivityTaskTimeoutDescription,
				                                           IsEncrypted = false,
				                                           IsHidden = false,
				                                           IsReadOnly = false,
				                                           GlobalPropertySubGroup = vcloudGeneralSubGrp
			                                       };
			coreContext.AddToGlobalPropertyItems(approvalProperty);
		}


		/// <summary>
		/// Creates the "Installation" group with a "Core" subgroup holding two editable items: the
		/// website URI and the product name.
		/// </summary>
		private static void InstallInstallationGlobalProperties(CoreModelEntities coreContext)
		{
			GlobalPropertyGroup installGroup = new GlobalPropertyGroup
			                                   {
				                                   Name = "Installation",
				                                   Description = ReporegStrings.InstallationPathsAndURIsDescription
			                                   };
			coreContext.AddToGlobalPropertyGroups(installGroup);

			GlobalPropertySubGroup installGr = new GlobalPropertySubGroup
			                   {
				                   Name = "Core",
				                   Description = ReporegStrings.CoreInstallationPathAndURIsDescription,
				                   GlobalPropertyGroup = installGroup
			                   };
			coreContext.AddToGlobalPropertySubGroups(installGr);

			GlobalPropertyItem webUri = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.WebSiteUriDisplayName,
				                    Name = "Installation.DcacWebsiteURI",
				                    Description = ReporegStrings.WebSiteUriDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = installGr
			                    };
			coreContext.AddToGlobalPropertyItems(webUri);

			GlobalPropertyItem productName = new GlobalPropertyItem
			                    {
				                    DisplayName = ReporegStrings.ProductNameDisplayName,
				                    Name = "Installation.ProductName",
				                    Description = ReporegStrings.ProductNameDescription,
				                    IsEncrypted = false,
				                    IsHidden = false,
				                    IsReadOnly = false,
				                    GlobalPropertySubGroup = installGr
			                    };
			coreContext.AddToGlobalPropertyItems(productName);

		}

		/// <summary>
		/// Creates three plug-in groups and gives each plug-in its own subgroup through
		/// AddPlugInGlobalProperty. It then creates the "vCloud" group with a "General" subgroup
		/// and one hidden item, and returns that subgroup. The plug-in groups get three, one and
		/// one plug-ins, so 20 plug-in items are added plus the vCloud item.
		/// </summary>
		private static GlobalPropertySubGroup InstallActivityPluginGlobalProperties(CoreModelEntities coreContext)
		{
			// HostNameVerify
			GlobalPropertyGroup verifyGroup = new GlobalPropertyGroup
			                                  {
				                                  Name = "PlugInActivity.HostNameVerify",
				                                  Description = ReporegStrings.VerifyMachineNameGroupDescription
			                                  };
			// The group must exist in the context before AddPlugInGlobalProperty builds subgroups
			// that point at it.
			coreContext.AddToGlobalPropertyGroups(verifyGroup);

			// For example, "HostNameVerifyAD" yields a subgroup of that name with items
			// "HostNameVerifyAD.AssemblyName", "HostNameVerifyAD.BaseTypeName",
			// "HostNameVerifyAD.IsActive" and "HostNameVerifyAD.IsUnique".
			AddPlugInGlobalProperty("HostNameVerifyAD",
			                        ReporegStrings.VerifyMachineNameADDescription,
			                        ReporegStrings.VerifyMachineNameADIsActiveDescription,
			                        verifyGroup, coreContext);

			AddPlugInGlobalProperty("HostNameVerifyDNS",
			                        ReporegStrings.VerifyMachineNameDNSDescription,
			                        ReporegStrings.VerifyMachineNameDNSIsActiveDescription,
			                        verifyGroup, coreContext);

			// This plug-in name also becomes the item prefix, giving names such as
			// "HostNameVerifyVirtualMachines.IsActive".
			AddPlugInGlobalProperty("HostNameVerifyVirtualMachines",
			                        ReporegStrings.VerifyMachineNameDBDescription,
			                        ReporegStrings.VerifyMachineNameDBIsActiveDescription,
			                        verifyGroup, coreContext);

			// HostNameCreate
			GlobalPropertyGroup createGroup = new GlobalPropertyGroup
			                                  {
				                                  Name = "PlugInActivity.HostNameCreate",
				                                  Description = ReporegStrings.GenerateMachineNameGroupDescription
			                                  };
			coreContext.AddToGlobalPropertyGroups(createGroup);

			// The create group holds a single plug-in, so it gets one subgroup and four items.
			AddPlugInGlobalProperty("HostNameCreateByPrefix",
			                        ReporegStrings.GenerateMachineNameByPrefixDescription,
			                        ReporegStrings.GenerateMachineNameByPrefixIsActiveDescription,
			                        createGroup, coreContext);

			// UserInformationGet
			GlobalPropertyGroup emailGroup = new GlobalPropertyGroup
			                                 {
				                                 Name = "PlugInActivity.UserInformationGet",
				                                 Description = ReporegStrings.GetUserInfoGroupDescription
			                                 };
			coreContext.AddToGlobalPropertyGroups(emailGroup);

			// A single plug-in sits under the user-information group.
			AddPlugInGlobalProperty("UserInformationGetGroupEmail",
									ReporegStrings.GetUserManagerEmailDescription,
									ReporegStrings.GetUserManagerEmailIsActiveDescription,
			                        emailGroup, coreContext);

			// vCloud
			GlobalPropertyGroup vcloudGroup = new GlobalPropertyGroup
			                                  {
				                                  Name = "vCloud",
				                                  Description = ReporegStrings.VcloudConfigurationSettingsDescription
			                                  };
			coreContext.AddToGlobalPropertyGroups(vcloudGroup);

			// This subgroup is the one returned below and later receives the activity timeout
			// item.
			GlobalPropertySubGroup vcloudGeneralSubGrp = new GlobalPropertySubGroup
			                   {
				                   Name = "General",
				                   Description = ReporegStrings.GeneralVcloudSettingsDescription,
				                   GlobalPropertyGroup = vcloudGroup
			                   };
			coreContext.AddToGlobalPropertySubGroups(vcloudGeneralSubGrp);

			// The item is hidden but, unlike the read-only plug-in items, remains editable.
			GlobalPropertyItem vAppUri = new GlobalPropertyItem
			                             {
				                             DisplayName = ReporegStrings.VappUriDisplayName,
				                             Name = "vCloud.Director.UrlTemplateToVAppInstance",
				                             Description = ReporegStrings.VappUriDescription,
				                             IsEncrypted = false,
				                             IsHidden = true,
				                             IsReadOnly = false,
				                             GlobalPropertySubGroup = vcloudGeneralSubGrp
			                             };
			coreContext.AddToGlobalPropertyItems(vAppUri);


			// The subgroup is returned unsaved for the same reason as the reconfigure subgroup:
			// the timeout installer's query could not find it before the context is saved.
			return vcloudGeneralSubGrp;
		}

		/// <summary>
		/// Adds one subgroup named after the plug-in and four hidden items named
		/// "&lt;plugInName&gt;.&lt;suffix&gt;". Two calls with the same plugInName would produce
		/// items with identical names.
		/// </summary>
		private static void AddPlugInGlobalProperty(string plugInName, string plugIndescription, string isActiveDescription, GlobalPropertyGroup plugInGroup, CoreModelEntities coreContext)
		{
			GlobalPropertySubGroup plugInSubGroup = new GlobalPropertySubGroup
			{
				Name = plugInName,
				Description = plugIndescription,
				GlobalPropertyGroup = plugInGroup
			};
			coreContext.AddToGlobalPropertySubGroups(plugInSubGroup);

			// Display names and descriptions come from resource format strings with plugInName as
			// argument {0}. InvariantCulture keeps that formatting independent of the machine's
			// locale.
			GlobalPropertyItem plugInProperty = new GlobalPropertyItem
			{
				DisplayName = string.Format(CultureInfo.InvariantCulture, ReporegStrings.PlugInAssemblyNameDisplayName,
											plugInName),
				Name = string.Format(CultureInfo.InvariantCulture, "{0}.AssemblyName", plugInName),
				Description = string.Format(CultureInfo.InvariantCulture,
											ReporegStrings.PlugInAssemblyNameDescription, plugInName),
				IsEncrypted = false,
				IsHidden = true,
				IsReadOnly = true,
				GlobalPropertySubGroup = plugInSubGroup
			};
			coreContext.AddToGlobalPropertyItems(plugInProperty);

			// Hidden and read-only, like AssemblyName; the item records the plug-in's base type
			// name.
			GlobalPropertyItem assemblyTypeProperty = new GlobalPropertyItem
			{
				DisplayName = string.Format(CultureInfo.InvariantCulture, ReporegStrings.PlugInBaseTypeNameDisplayName,
											plugInName),
				Name = string.Format(CultureInfo.InvariantCulture, "{0}.BaseTypeName", plugInName),
				Description = string.Format(CultureInfo.InvariantCulture, ReporegStrings.PlugInBaseTypeNameDescription,
											plugInName),
				IsEncrypted = false,
				IsHidden = true,
				IsReadOnly = true,
				GlobalPropertySubGroup = plugInSubGroup
			};
			coreContext.AddToGlobalPropertyItems(assemblyTypeProperty);

			// IsActive is the only plug-in item left writable. Its description is the caller's
			// text used as is, not a formatted template.
			GlobalPropertyItem assemblyIsActiveProperty = new GlobalPropertyItem
			{
				DisplayName = string.Format(CultureInfo.InvariantCulture, ReporegStrings.PlugInIsActiveDisplayName,
											plugInName),
				Name = string.Format(CultureInfo.InvariantCulture, "{0}.IsActive", plugInName),
				Description = isActiveDescription,
				IsEncrypted = false,
				IsHidden = true,
				IsReadOnly = false,
				GlobalPropertySubGroup = plugInSubGroup
			};
			coreContext.AddToGlobalPropertyItems(assemblyIsActiveProperty);


			// Read-only like AssemblyName and BaseTypeName, so of the four items only IsActive can
			// be changed.
			GlobalPropertyItem assemblyIsUniqueProperty = new GlobalPropertyItem
			{
				DisplayName = String.Format(CultureInfo.InvariantCulture, ReporegStrings.PlugInIsUniqueDisplayName,
											plugInName),
				Name = String.Format(CultureInfo.InvariantCulture, "{0}.IsUnique", plugInName),
				Description = String.Format(CultureInfo.InvariantCulture, ReporegStrings.PlugInIsUniqueDescription,
											plugInName),
				IsEncrypted = false,
				IsHidden = true,
				IsReadOnly = true,
				GlobalPropertySubGroup = plugInSubGroup
			};
			coreContext.AddToGlobalPropertyItems(assemblyIsUniqueProperty);
		}
	}
}
