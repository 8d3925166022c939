/*
 * Scans a directory's DLLs for classes whose direct base is ProvisioningStateWorkflow or
 * VMPSRequestStateWorkflow, and describes each as a VMPSWorkflowType with names, file and tag
 * strings. GetWorkflows passes each file to AddWorkflowsFromFile, which filters classes through
 * AddWorkflow; GetWorkflowType then creates each match to read its tags. Results build up in one
 * list on the instance, so calling GetWorkflows twice adds every workflow again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

using WellaNor.VMPS.Model;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.Repository;
using Logs = WellaNor.Repository.Tracking.Logs;

namespace WellaNor.VMPS.Workflow.Reflection
{
	/// <summary>
	/// This identifies the Vrm.Workflow from a Path.
	/// </summary>
	public class VMPSLoadedWorkflows
	{
		#region Constructor
		public VMPSLoadedWorkflows(string path)
		{
			Path = path;
			Results = new List<VMPSWorkflowType>();
		}
		#endregion

		/// <summary>
		/// This goes and gets the list of workflows from dlls.
		/// </summary>
		/// <returns>All the workflows.</returns>
		public List<VMPSWorkflowType> GetWorkflows()
		{
			// Searches the top directory only; subfolders are not scanned.
			string[] workflowDLLS = Directory.GetFiles(Path, "*.dll");

			foreach (string s in workflowDLLS)
			{
				AddWorkflowsFromFile(s);
			}

			return Results;
		}

		#region Properties
		private string Path { get; set; }
		private List<VMPSWorkflowType> Results { get; set; }
		#endregion

		#region Private

		/// <summary>
		/// This method reflects on the given file and looks for workflow types.
		/// </summary>
		private void AddWorkflowsFromFile(string file)
		{
			// A failure in one file is logged and only that file is skipped, but workflows already
			// added from it stay in Results.
			try
			{
				Assembly assembly = Assembly.LoadFile(file);
				foreach (Type t in assembly.GetTypes())
				{
					if (t.IsClass)
					{
						AddWorkflow(file, t);
					}
				}
			}
			catch (ReflectionTypeLoadException)
			{
				Logs.WriteInfo(String.Format("Workflows: Unable get types from {0}, skipping assembly.", file));
			}
			catch (BadImageFormatException)
			{
				// Not a .NET assembly
				Logs.WriteInfo(String.Format("Workflows: skipping invalid assembly {0}", file));
			}
			catch (ArgumentException)
			{
				// Assembly in question has no version, most likely c++
				Logs.WriteInfo(String.Format("Workflows: skipping unsupported assembly {0}", file));
			}
			catch (Exception ex)
			{
				Logs.WriteError(String.Format("Workflows: Unexpected error {0} from {1}, skipping assembly.", ex.Message, file));
			}
		}

		private void AddWorkflow(string file, Type type)
		{
			// Checks only the direct base type, so a class deriving from a subclass of either
			// workflow is not picked up.
			if (type.BaseType != null && (type.BaseType.Equals(typeof(ProvisioningStateWorkflow)) ||
				type.BaseType.Equals(typeof(VMPSRequestStateWorkflow))))
			{
				VMPSWorkflowType workflowType = GetWorkflowType(file, type);

				Results.Add(workflowType);
			}
		}

		private VMPSWorkflowType GetWorkflowType(string file, Type type)
		{
			VMPSWorkflowType workflowType = new VMPSWorkflowType()
			{
				FullName = type.FullName,
				Filename = file,
				NameSpace = type.Namespace,
				FullClassName = type.FullName + "," + type.Assembly.FullName.Split(',')[0],
				Name = type.Name
			};

			// Handle configurations
			object workflow = Activator.CreateInstance(type);
			// The instance is built with its public parameterless constructor, so tags set there
			// are read. If the constructor throws, the general handler in AddWorkflowsFromFile
			// skips the rest of the file.
			if (workflow is ProvisioningStateWorkflow)
			{
				ProvisioningStateWorkflow provisionFlow = (ProvisioningStateWorkflow)workflow;

				workflowType.BuildTypeTag = provisionFlow.TagBuildType.ToString();
				workflowType.MachineTypeTag = provisionFlow.TagMachineType.ToString();
				workflowType.PlatformTypeTag = provisionFlow.TagPlatformType.ToString();
			}
			else if (workflow is VMPSRequestStateWorkflow)
			{
				VMPSRequestStateWorkflow submissionFlow = (VMPSRequestStateWorkflow)workflow;

				workflowType.BuildTypeTag = submissionFlow.TagBuildType.ToString();
				// Request workflows have no machine or platform tag here and are recorded as All
				// for both.
				workflowType.MachineTypeTag = VMPSMachineTypeTag.All.ToString();
				workflowType.PlatformTypeTag = VMPSPlatformTag.All.ToString();
			}
			else
			{
				// Thrown from inside AddWorkflowsFromFile, where the ArgumentException handler
				// logs it as an unsupported assembly.
				throw new ArgumentException(String.Format("Unexpected VRM workflow type {0} located in {1}", workflowType.FullClassName, file), "workflowType");
			}

			return workflowType;
		}
		#endregion
	}

}
