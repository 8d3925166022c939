namespace EvteTo.vSphere {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class VimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RenameSnapshotCompletedEventHandler RenameSnapshotCompleted {
            // Each event only wraps its private backing delegate; += and -= on a multicast
            // delegate are not atomic, so subscribing from several threads at once can lose a
            // handler.
            add { this.vk += value; }
            remove { this.vk -= value; }
        }
        
        /// <remarks/>
        public event CheckCompatibility_TaskCompletedEventHandler CheckCompatibility_TaskCompleted {
            add { this.vl += value; }
            remove { this.vl -= value; }
        }
        
        /// <remarks/>
        public event QueryVMotionCompatibilityEx_TaskCompletedEventHandler QueryVMotionCompatibilityEx_TaskCompleted {
            add { this.vn += value; }
            remove { this.vn -= value; }
        }
        
        /// <remarks/>
        public event CheckMigrate_TaskCompletedEventHandler CheckMigrate_TaskCompleted {
            add { this.vo += value; }
            remove { this.vo -= value; }
        }
        
        /// <remarks/>
        public event CheckRelocate_TaskCompletedEventHandler CheckRelocate_TaskCompleted {
            add { this.vp += value; }
            remove { this.vp -= value; }
        }

        /// <remarks/>
        public event ValidateCredentialsInGuestCompletedEventHandler ValidateCredentialsInGuestCompleted {
            add { this.vq += value; }
            remove { this.vq -= value; }
        }
        
        /// <remarks/>
        public event AcquireCredentialsInGuestCompletedEventHandler AcquireCredentialsInGuestCompleted {
            add { this.vr += value; }
            remove { this.vr -= value; }
        }
        
        /// <remarks/>
        public event ReleaseCredentialsInGuestCompletedEventHandler ReleaseCredentialsInGuestCompleted {
            add { this.vs += value; }
            remove { this.vs -= value; }
        }
        
        /// <remarks/>
        public event MakeDirectoryInGuestCompletedEventHandler MakeDirectoryInGuestCompleted {
            add { this.vt += value; }
            remove { this.vt -= value; }
        }
        
        /// <remarks/>
        public event DeleteFileInGuestCompletedEventHandler DeleteFileInGuestCompleted {
            add { this.vu += value; }
            remove { this.vu -= value; }
        }
        
        /// <remarks/>
        public event DeleteDirectoryInGuestCompletedEventHandler DeleteDirectoryInGuestCompleted {
            add { this.vv += value; }
            remove { this.vv -= value; }
        }
        
        /// <remarks/>
        public event MoveDirectoryInGuestCompletedEventHandler MoveDirectoryInGuestCompleted {
            add { this.vw += value; }
            remove { this.vw -= value; }
        }
        
        /// <remarks/>
        public event MoveFileInGuestCompletedEventHandler MoveFileInGuestCompleted {
            add { this.vx += value; }
            remove { this.vx -= value; }
        }
        
        /// <remarks/>
        public event CreateTemporaryFileInGuestCompletedEventHandler CreateTemporaryFileInGuestCompleted {
            add { this.vy += value; }
            remove { this.vy -= value; }
        }
        
        /// <remarks/>
        public event CreateTemporaryDirectoryInGuestCompletedEventHandler CreateTemporaryDirectoryInGuestCompleted {
            add { this.vz += value; }
            remove { this.vz -= value; }
        }
        
        /// <remarks/>
        public event ListFilesInGuestCompletedEventHandler ListFilesInGuestCompleted {
            add { this.wa += value; }
            remove { this.wa -= value; }
        }
        
        /// <remarks/>
        public event ChangeFileAttributesInGuestCompletedEventHandler ChangeFileAttributesInGuestCompleted {
            add { this.wb += value; }
            remove { this.wb -= value; }
        }
        
        /// <remarks/>
        public event InitiateFileTransferFromGuestCompletedEventHandler InitiateFileTransferFromGuestCompleted {
            add { this.wc += value; }
            remove { this.wc -= value; }
        }
        
        /// <remarks/>
        public event InitiateFileTransferToGuestCompletedEventHandler InitiateFileTransferToGuestCompleted {
            add { this.wd += value; }
            remove { this.wd -= value; }
        }
        
        /// <remarks/>
        public event StartProgramInGuestCompletedEventHandler StartProgramInGuestCompleted {
            add { this.we += value; }
            remove { this.we -= value; }
        }
        
        /// <remarks/>
        public event ListProcessesInGuestCompletedEventHandler ListProcessesInGuestCompleted {
            add { this.wf += value; }
            remove { this.wf -= value; }
        }
        
        /// <remarks/>
        public event TerminateProcessInGuestCompletedEventHandler TerminateProcessInGuestCompleted {
            add { this.wg += value; }
            remove { this.wg -= value; }
        }
        
        /// <remarks/>
        public event ReadEnvironmentVariableInGuestCompletedEventHandler ReadEnvironmentVariableInGuestCompleted {
            add { this.wh += value; }
            remove { this.wh -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyPropertyFilter(ManagedObjectReference _this) {
            this.Invoke("DestroyPropertyFilter", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroyPropertyFilter(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The callback runs on a thread-pool thread, not the caller's context; the matching
            // End method must be called to collect the result or fault.
            return this.BeginInvoke("DestroyPropertyFilter", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDestroyPropertyFilter(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this) {
            // Passing null as userState means callers cannot tell overlapping calls apart in the
            // completed event; use the overload with userState when several calls may be in
            // flight.
            this.DestroyPropertyFilterAsync(_this, null);
        }
        
        /// <remarks/>
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this, object userState) {
            // The SendOrPostCallback is created once and cached, so repeated calls reuse one
            // delegate instead of allocating a new one each time.
            if ((this.DestroyPropertyFilterOperationCompleted == null)) {
                this.DestroyPropertyFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyPropertyFilterOperationCompleted);
            }
            // InvokeAsync posts the completion back through the synchronization context captured
            // at call time, so the handler runs on the caller's context (for example the UI
            // thread) rather than on the I/O thread.
            this.InvokeAsync("DestroyPropertyFilter", new object[] {
                        _this}, this.DestroyPropertyFilterOperationCompleted, userState);
        }
        
        private void OnDestroyPropertyFilterOperationCompleted(object arg) {
            // The handler is checked before the cast so nothing is allocated when no one
            // subscribed; with no subscriber the completion is dropped silently.
            if ((this.a != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw InvokeCompletedEventArgs is narrowed to AsyncCompletedEventArgs because
                // DestroyPropertyFilter returns nothing, so only the error, cancellation flag and
                // caller state are passed on.
                this.a(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
            // The argument order must match the declared SOAP parameters (_this, spec,
            // partialUpdates), since the serializer maps them by position onto the wrapped request
            // element.
            object[] results = this.Invoke("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates});
            // The response is wrapped, so the single "returnval" element arrives as results[0];
            // the cast fails with InvalidCastException if the server returns another type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates}, callback, asyncState);
        }
        /// <remarks/>
        public ManagedObjectReference EndCreateFilter(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SOAP fault or transport error raised during the call, so
            // failures surface here rather than in BeginCreateFilter.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
            // The null userState is forwarded so both overloads share one code path.
            this.CreateFilterAsync(_this, spec, partialUpdates, null);
        }
    }
}
