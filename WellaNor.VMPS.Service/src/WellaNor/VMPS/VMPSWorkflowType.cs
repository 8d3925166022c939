namespace WellaNor.VMPS
{
    /// <summary>
    /// A provisioning or request workflow found in an assembly beside the manager (VMPSLoadedWorkflows),
    /// with the tags it is chosen by.
    /// </summary>
    public class VMPSWorkflowType
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public string NameSpace { get; set; }

        /// <summary>"Type.FullName,AssemblyName", as stored in WorkflowInfo.AssemblyFQN.</summary>
        public string FullClassName { get; set; }

        public string Filename { get; set; }
        public string BuildTypeTag { get; set; }
        public string MachineTypeTag { get; set; }
        public string PlatformTypeTag { get; set; }
    }
}
