/*
 * Adds completion events and the DestroyPropertyFilter and CreateFilter operations to the
 * VimService SOAP client. Every event here stores its subscribers in a same-named lower-case
 * delegate field through its add and remove accessors. Each operation can be called three ways:
 * blocking through Invoke, as a Begin/End pair built on IAsyncResult, or through an Async method
 * that reports back by raising an event. On the Async path, a SendOrPostCallback is created once
 * and kept for reuse; it takes the framework's InvokeCompletedEventArgs and raises the event to
 * whatever subscribers the delegate field holds at that moment.
 */
namespace EvteTo.vSphere {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class VimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RenameSnapshotCompletedEventHandler RenameSnapshotCompleted {
            // Handlers are combined with delegate +=, so subscribing the same handler twice makes
            // it run twice, and the -= below removes only one of those copies.
            add { this.renameSnapshotCompleted += value; }
            remove { this.renameSnapshotCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckCompatibility_TaskCompletedEventHandler CheckCompatibility_TaskCompleted {
            add { this.checkCompatibility_TaskCompleted += value; }
            remove { this.checkCompatibility_TaskCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryVMotionCompatibilityEx_TaskCompletedEventHandler QueryVMotionCompatibilityEx_TaskCompleted {
            add { this.queryVMotionCompatibilityEx_TaskCompleted += value; }
            remove { this.queryVMotionCompatibilityEx_TaskCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckMigrate_TaskCompletedEventHandler CheckMigrate_TaskCompleted {
            add { this.checkMigrate_TaskCompleted += value; }
            remove { this.checkMigrate_TaskCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckRelocate_TaskCompletedEventHandler CheckRelocate_TaskCompleted {
            add { this.checkRelocate_TaskCompleted += value; }
            remove { this.checkRelocate_TaskCompleted -= value; }
        }

        /// <remarks/>
        public event ValidateCredentialsInGuestCompletedEventHandler ValidateCredentialsInGuestCompleted {
            add { this.validateCredentialsInGuestCompleted += value; }
            remove { this.validateCredentialsInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event AcquireCredentialsInGuestCompletedEventHandler AcquireCredentialsInGuestCompleted {
            add { this.acquireCredentialsInGuestCompleted += value; }
            remove { this.acquireCredentialsInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event ReleaseCredentialsInGuestCompletedEventHandler ReleaseCredentialsInGuestCompleted {
            add { this.releaseCredentialsInGuestCompleted += value; }
            remove { this.releaseCredentialsInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event MakeDirectoryInGuestCompletedEventHandler MakeDirectoryInGuestCompleted {
            add { this.makeDirectoryInGuestCompleted += value; }
            remove { this.makeDirectoryInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteFileInGuestCompletedEventHandler DeleteFileInGuestCompleted {
            add { this.deleteFileInGuestCompleted += value; }
            remove { this.deleteFileInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteDirectoryInGuestCompletedEventHandler DeleteDirectoryInGuestCompleted {
            add { this.deleteDirectoryInGuestCompleted += value; }
            remove { this.deleteDirectoryInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event MoveDirectoryInGuestCompletedEventHandler MoveDirectoryInGuestCompleted {
            add { this.moveDirectoryInGuestCompleted += value; }
            remove { this.moveDirectoryInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event MoveFileInGuestCompletedEventHandler MoveFileInGuestCompleted {
            add { this.moveFileInGuestCompleted += value; }
            remove { this.moveFileInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event CreateTemporaryFileInGuestCompletedEventHandler CreateTemporaryFileInGuestCompleted {
            add { this.createTemporaryFileInGuestCompleted += value; }
            remove { this.createTemporaryFileInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event CreateTemporaryDirectoryInGuestCompletedEventHandler CreateTemporaryDirectoryInGuestCompleted {
            add { this.createTemporaryDirectoryInGuestCompleted += value; }
            remove { this.createTemporaryDirectoryInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event ListFilesInGuestCompletedEventHandler ListFilesInGuestCompleted {
            add { this.listFilesInGuestCompleted += value; }
            remove { this.listFilesInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event ChangeFileAttributesInGuestCompletedEventHandler ChangeFileAttributesInGuestCompleted {
            add { this.changeFileAttributesInGuestCompleted += value; }
            remove { this.changeFileAttributesInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event InitiateFileTransferFromGuestCompletedEventHandler InitiateFileTransferFromGuestCompleted {
            add { this.initiateFileTransferFromGuestCompleted += value; }
            remove { this.initiateFileTransferFromGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event InitiateFileTransferToGuestCompletedEventHandler InitiateFileTransferToGuestCompleted {
            add { this.initiateFileTransferToGuestCompleted += value; }
            remove { this.initiateFileTransferToGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event StartProgramInGuestCompletedEventHandler StartProgramInGuestCompleted {
            add { this.startProgramInGuestCompleted += value; }
            remove { this.startProgramInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event ListProcessesInGuestCompletedEventHandler ListProcessesInGuestCompleted {
            add { this.listProcessesInGuestCompleted += value; }
            remove { this.listProcessesInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event TerminateProcessInGuestCompletedEventHandler TerminateProcessInGuestCompleted {
            add { this.terminateProcessInGuestCompleted += value; }
            remove { this.terminateProcessInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        public event ReadEnvironmentVariableInGuestCompletedEventHandler ReadEnvironmentVariableInGuestCompleted {
            add { this.readEnvironmentVariableInGuestCompleted += value; }
            remove { this.readEnvironmentVariableInGuestCompleted -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyPropertyFilter(ManagedObjectReference _this) {
            // The SOAP action, the wrapped request element and the urn:vim25 namespaces all come
            // from the attribute above. _this is the managed object the call acts on and is
            // serialized as the request's only child. The call blocks until the response arrives,
            // and a server fault is thrown here as a SoapException.
            this.Invoke("DestroyPropertyFilter", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroyPropertyFilter(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns at once. Pass the returned
            // IAsyncResult to EndDestroyPropertyFilter to finish the call; callback and asyncState
            // are handed through to the framework unchanged.
            return this.BeginInvoke("DestroyPropertyFilter", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDestroyPropertyFilter(System.IAsyncResult asyncResult) {
            // The response carries no return value, so the result array is dropped. This call
            // still waits for the response if it has not arrived yet, and it rethrows any fault
            // the request produced, so it must be called even though nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this) {
            // A null userState means the call cannot be cancelled or told apart from other calls
            // through CancelAsync or the event arguments.
            this.DestroyPropertyFilterAsync(_this, null);
        }
        
        /// <remarks/>
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this, object userState) {
            // The callback is made on the first Async call only and then reused. Creating it
            // lazily means it is built only when the event-based pattern is actually used.
            if ((this.DestroyPropertyFilterOperationCompleted == null)) {
                this.DestroyPropertyFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyPropertyFilterOperationCompleted);
            }
            // InvokeAsync posts the callback to the synchronization context that was current when
            // this method ran. Handlers on a UI thread therefore run on that thread.
            this.InvokeAsync("DestroyPropertyFilter", new object[] {
                        _this}, this.DestroyPropertyFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous DestroyPropertyFilter call finishes. If no handler is
        /// subscribed, nothing is raised, and any error from the call is lost.
        /// </summary>
        private void OnDestroyPropertyFilterOperationCompleted(object arg) {
            if ((this.destroyPropertyFilterCompleted != null)) {
                // The framework always passes an InvokeCompletedEventArgs here. The cast lets the
                // code read the error, cancellation flag and user state from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because the operation returns
                // nothing. Handlers must check Error before assuming the filter was destroyed,
                // since a failed call also arrives through this path.
                this.destroyPropertyFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
            // The argument array must follow the order of the method's parameters, because the
            // serializer maps values to request elements by position. partialUpdates is sent as a
            // boolean element next to the filter spec.
            object[] results = this.Invoke("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates});
            // The response has exactly one part, the returnval element named in the return
            // attribute. Index 0 holds it, already deserialized, so the cast only converts it to
            // its type. It is the reference to the new filter, and it is what
            // DestroyPropertyFilter later takes as _this.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, System.AsyncCallback callback, object asyncState) {
            // This argument array must list its values in the same order as the synchronous
            // CreateFilter. Otherwise the request elements are built in a different order.
            return this.BeginInvoke("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates}, callback, asyncState);
        }
        /// <remarks/>
        public ManagedObjectReference EndCreateFilter(System.IAsyncResult asyncResult) {
            // Blocks until the response arrives if it has not already, and rethrows a fault raised
            // by the request started in BeginCreateFilter.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the new filter's reference, in the same shape that CreateFilter returns.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
            // Passes a null userState on to the four-argument overload. As with
            // DestroyPropertyFilterAsync, that leaves the call with no state to cancel it by or to
            // match it to its completion.
            this.CreateFilterAsync(_this, spec, partialUpdates, null);
        }
    }
}
