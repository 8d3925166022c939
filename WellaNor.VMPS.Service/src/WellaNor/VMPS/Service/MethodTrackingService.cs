using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Tracking;
using System.Reflection;
using System.IO;
using WellaNor.VMPS.DataAccess;
using WellaNor.STAPI.Service;
using WellaNor.VMPS.Model;
using Logs = WellaNor.Repository.Tracking.Logs;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// This tracking service is a subclass of the System.Workflow.Runtime tracking service.
	/// By offering a service that inherits from this class, we can act as a tracking service.
	/// 
	/// It gets a hook to the tracking types, these are types that represent the processing for workflow tracking
	/// for workflows.
	/// </summary>
	public class MethodTrackingService : TrackingService, IProfileNotification
	{
		/// <summary>
		/// This dictionary represents the worflow type to tracking type.
		/// </summary>
		Dictionary<string, List<Type>> trackingTypes = new Dictionary<string, List<Type>>();

		/// <summary>
		/// Create a MethodTrackingService object.
		/// </summary>
		public MethodTrackingService(List<string> parameters)
		{
			// Assemblies are loaded by display name here, so each entry must resolve through the
			// normal probing rules; one that fails is logged and skipped rather than stopping
			// construction.
			if (parameters == null)
			{
				throw new ArgumentNullException("parameters");
			}

			foreach (string value in parameters)
			{
				LoadAssembly(value);
			}
		}

		/// <summary>
		/// Each workflow type's file is loaded whole, so every tracking type in that file is
		/// registered, not only those tied to the listed workflow.
		/// </summary>
		public void AddTrackingTypes(List<VMPSWorkflowType> workflowTypeList)
		{
			foreach (VMPSWorkflowType workflowType in workflowTypeList)
			{
				LoadAssemblyFile(workflowType.Filename);
			}
		}

		public void AddTrackingAssemblies(DirectoryInfo assemblyBinFolder)
		{
			if (assemblyBinFolder == null)
			{
				return;
			}

			// Only the top folder is scanned. Files that are not managed assemblies throw from
			// GetAssemblyName and are silently skipped by the empty catch below.
			foreach (FileInfo assemblyFile in assemblyBinFolder.GetFiles("*.dll", SearchOption.TopDirectoryOnly))
			{
                try
                {
                    var assemblyName = AssemblyName.GetAssemblyName(assemblyFile.FullName);

                    if (assemblyName != null)
                    {
                        LoadAssemblyFile(assemblyFile.FullName);
                    }
                }
                catch (Exception)
                {
                }
			}
		}

		private void LoadAssembly(AssemblyName assemblyName)
		{
			LoadAssembly(assemblyName.FullName);
		}

		private void LoadAssembly(string assemblyName)
		{
			try
			{
				Assembly loadedAssembly = Assembly.Load(assemblyName);
				AddTrackingTypes(loadedAssembly);
			}
			catch (Exception ex)
			{
				Logs.WriteException(String.Format("[MethodTrackingService.LoadAssembly] assemblyName: {0} | Exception follows:\r\n", assemblyName), ex);
			}
		}

		private void LoadAssemblyFile(string filename)
		{
			try
			{
				Assembly loadedAssembly = Assembly.LoadFile(filename);
				AddTrackingTypes(loadedAssembly);
			}
			catch (BadImageFormatException)
			{
				// Not a .NET assembly
				Logs.WriteInfo(String.Format("Tracking: skipping invalid assembly {0}", filename));
			}
			catch (ArgumentException)
			{
				// Assembly in question has no version, most likely c++
				Logs.WriteInfo(String.Format("Tracking: skipping unsupported assembly {0}", filename));
			}
			catch (Exception ex)
			{
				Logs.WriteException(String.Format("[MethodTrackingService.LoadAssemblyFile] filename: {0} | Exception follows:\r\n", filename), ex);
			}
		}

		/// <summary>
		/// Builds the map from workflow full name to tracking types. A type carrying several
		/// attributes is filed under each workflow it names, and a type loaded twice is stored once
		/// per workflow.
		/// </summary>
		private void AddTrackingTypes(Assembly assembly)
		{
			// GetTypes throws ReflectionTypeLoadException if any type fails to load; the callers'
			// catch blocks then drop the whole assembly.
			foreach (Type t in assembly.GetTypes())
			{
				object[] attributes = t.GetCustomAttributes(typeof(TrackingTypeAttribute), false);

				foreach (object o in attributes)
				{
					TrackingTypeAttribute rta = o as TrackingTypeAttribute;

					if (rta != null)
					{
						if (!trackingTypes.ContainsKey(rta.WorkflowType))
						{
							trackingTypes.Add(rta.WorkflowType, new List<Type>());
						}

						if (!trackingTypes[rta.WorkflowType].Contains(t))
						{
							trackingTypes[rta.WorkflowType].Add(t);
						}
					}
				}
			}
		}

		/// <summary>
		/// Override the GetTrackingChannel.
		/// This is a new TrackingChannel
		/// </summary>
		/// <param name="parameters">The parameters for the Workflow that we will track.</param>
		/// <returns>An instance of a new TrackingChannel object.</returns>
		protected override TrackingChannel GetTrackingChannel(TrackingParameters parameters)
		{
			// A workflow with no registered tracking type gets an empty list, as the profile
			// methods below also tolerate the missing key.
			List<Type> types;
			if (!trackingTypes.TryGetValue(parameters.WorkflowType.FullName, out types))
			{
				types = new List<Type>();
			}
			return new MethodTrackingChannel(parameters, types);
		}

		protected override bool TryGetProfile(Type workflowType, out TrackingProfile profile)
		{
			profile = new TrackingProfile();
			profile.Version = new Version("1.0.0.0");

			if (trackingTypes.ContainsKey(workflowType.FullName))
			{
				foreach (Type t in trackingTypes[workflowType.FullName])
				{
					TrackingClassParser.AddToProfile(profile, t);
				}
			}

			return true;
		}

		/// <summary>
		/// The instance must still be loaded in ServiceFactory.Runtime, since its definition type
		/// is read to find the tracking types.
		/// </summary>
		protected override TrackingProfile GetProfile(Guid workflowInstanceId)
		{
			WorkflowInstance instance = ServiceFactory.Runtime.GetWorkflow(workflowInstanceId);
			Type workflowType = instance.GetWorkflowDefinition().GetType();
			TrackingProfile profile = new TrackingProfile();
			profile.Version = new Version("1.0.0.0");

			if (trackingTypes.ContainsKey(workflowType.FullName))
			{
				foreach (Type t in trackingTypes[workflowType.FullName])
				{
					TrackingClassParser.AddToProfile(profile, t);
				}
			}

			return profile;
		}

		/// <summary>
		/// The requested version is stamped onto the profile as given, and the contents are rebuilt
		/// from the current map.
		/// </summary>
		protected override TrackingProfile GetProfile(Type workflowType, Version profileVersionId)
		{
			TrackingProfile profile = new TrackingProfile();
			profile.Version = profileVersionId;

			if (trackingTypes.ContainsKey(workflowType.FullName))
			{
				foreach (Type t in trackingTypes[workflowType.FullName])
				{
					TrackingClassParser.AddToProfile(profile, t);
				}
			}

			return profile;
		}

		/// <summary>
		/// Reload always rebuilds and returns true, so every reload hands the runtime a fresh
		/// profile for the instance.
		/// </summary>
		protected override bool TryReloadProfile(Type workflowType, Guid workflowInstanceId, out TrackingProfile profile)
		{
			profile = new TrackingProfile();
			profile.Version = new Version("1.0.0.0");

			if (trackingTypes.ContainsKey(workflowType.FullName))
			{
				foreach (Type t in trackingTypes[workflowType.FullName])
				{
					TrackingClassParser.AddToProfile(profile, t);
				}
			}

			return true;
		}

		/// <summary>
		/// Neither event is raised here, so subscribers never hear of profile removal or update.
		/// </summary>
		public event EventHandler<ProfileRemovedEventArgs> ProfileRemoved;
		public event EventHandler<ProfileUpdatedEventArgs> ProfileUpdated;
	}
}
