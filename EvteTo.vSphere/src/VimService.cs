namespace EvteTo.vSphere {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class VimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event MountToolsInstallerCompletedEventHandler MountToolsInstallerCompleted;
        
        /// <remarks/>
        public event UnmountToolsInstallerCompletedEventHandler UnmountToolsInstallerCompleted;
        
        /// <remarks/>
        public event UpgradeTools_TaskCompletedEventHandler UpgradeTools_TaskCompleted;
        
        /// <remarks/>
        public event AcquireMksTicketCompletedEventHandler AcquireMksTicketCompleted;
        
        /// <remarks/>
        public event AcquireTicketCompletedEventHandler AcquireTicketCompleted;
        
        /// <remarks/>
        public event SetScreenResolutionCompletedEventHandler SetScreenResolutionCompleted;
        
        /// <remarks/>
        public event DefragmentAllDisksCompletedEventHandler DefragmentAllDisksCompleted;
        
        /// <remarks/>
        public event CreateSecondaryVM_TaskCompletedEventHandler CreateSecondaryVM_TaskCompleted;
        
        /// <remarks/>
        public event TurnOffFaultToleranceForVM_TaskCompletedEventHandler TurnOffFaultToleranceForVM_TaskCompleted;
        
        /// <remarks/>
        public event MakePrimaryVM_TaskCompletedEventHandler MakePrimaryVM_TaskCompleted;
        
        /// <remarks/>
        public event TerminateFaultTolerantVM_TaskCompletedEventHandler TerminateFaultTolerantVM_TaskCompleted;
        
        /// <remarks/>
        public event DisableSecondaryVM_TaskCompletedEventHandler DisableSecondaryVM_TaskCompleted;
        
        /// <remarks/>
        public event EnableSecondaryVM_TaskCompletedEventHandler EnableSecondaryVM_TaskCompleted;
        
        /// <remarks/>
        public event SetDisplayTopologyCompletedEventHandler SetDisplayTopologyCompleted;
        
        /// <remarks/>
        public event StartRecording_TaskCompletedEventHandler StartRecording_TaskCompleted;
        
        /// <remarks/>
        public event StopRecording_TaskCompletedEventHandler StopRecording_TaskCompleted;
        
        /// <remarks/>
        public event StartReplaying_TaskCompletedEventHandler StartReplaying_TaskCompleted;
        
        /// <remarks/>
        public event StopReplaying_TaskCompletedEventHandler StopReplaying_TaskCompleted;
        
        /// <remarks/>
        public event PromoteDisks_TaskCompletedEventHandler PromoteDisks_TaskCompleted;
        
        /// <remarks/>
        public event CreateScreenshot_TaskCompletedEventHandler CreateScreenshot_TaskCompleted;
        
        /// <remarks/>
        public event QueryChangedDiskAreasCompletedEventHandler QueryChangedDiskAreasCompleted;
        
        /// <remarks/>
        public event QueryUnownedFilesCompletedEventHandler QueryUnownedFilesCompleted;
        
        /// <remarks/>
        public event reloadVirtualMachineFromPath_TaskCompletedEventHandler reloadVirtualMachineFromPath_TaskCompleted;
        
        /// <remarks/>
        public event QueryFaultToleranceCompatibilityCompletedEventHandler QueryFaultToleranceCompatibilityCompleted;
        
        /// <remarks/>
        public event TerminateVMCompletedEventHandler TerminateVMCompleted;
        
        /// <remarks/>
        public event RemoveAlarmCompletedEventHandler RemoveAlarmCompleted;
    }
}
