/*
 * Exposes the management-model operations (machine naming, IP reservation, licensing checks,
 * machine requests and virtual machine events) as static web-invokable methods. Every public
 * method wraps the caller's ManagementModelEntities context in an OperationInvoke and passes it a
 * static delegate. That delegate receives a typed request and the same context and returns an
 * object, which the public method returns as a string. Most delegates build a service over the
 * context and forward the request. FireVirtualMachineFunc instead records a workflow operation in
 * the management store and then creates a matching workflow instance in a separate repository
 * database.
 */
namespace WellaNor.ManagementModel {
  using System;
  using System.Activities;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Objects;
  using System.Linq;
  using WellaNor.Common.Entity;
  using WellaNor.Core.Licensing;
  using WellaNor.ManagementModel.Common.Requests;
  using WellaNor.ManagementModel.Common.Shim;
  using WellaNor.ManagementModel.Services;
  using WellaNor.Repository.Runtime;
  using WellaNor.Repository.Runtime.Shim;

  /// <summary>
  /// Represents a class containing all available operations for ManagementModel module.
  /// </summary>
  public static class ManagementModelOperations {
    #region Infrastructure operations

    #region GenerateMachineName

    /// <summary>
    /// Function delegate to Generate machine name.
    /// </summary>
    static Func<MachineNameRequest, ManagementModelEntities, object> GenerateMachineNameFunc = (MachineNameRequest request, ManagementModelEntities ctx) => {
      // The service is built over the context the invoker passes in, so it works on the caller's
      // data context and not on one of its own.
      var provisioningService = new ProvisionMachineService(ctx);
      // Only the request's MachinePrefix comes from the caller; an empty NameValue list and null
      // are always passed for the other two arguments.
      return provisioningService.GenerateMachineName(request.MachinePrefix, new List<NameValue>(), null);
    };

    /// <summary>
    /// Generate machine name.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>A machine name key.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string GenerateMachineName(ManagementModelEntities dataContext) {
      // The request the delegate sees is not a parameter of this method; Execute supplies it
      // together with dataContext, and Execute's string result is returned unchanged.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(GenerateMachineNameFunc);
    }
    #endregion
    #region AllocateReservation

    /// <summary>
    /// Function delegate to Allocate Reservation.
    /// </summary>
    static Func<AllocateRequest, ManagementModelEntities, object> allocateReservationFunc = (AllocateRequest request, ManagementModelEntities ctx) => {
      // A fresh service is created per call and shares the caller's context.
      var allocateReservationService = new AllocateReservationService(ctx);
      // Forwards the whole AllocateRequest to the service's retrying allocation method.
      return allocateReservationService.AllocateReservationsWithRetry(request);
    };

    /// <summary>
    /// Allocate Reservation.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>A IP address allocated for reservation.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string AllocateReservationRequest(ManagementModelEntities dataContext) {
      // Same invocation pattern as GenerateMachineName, with an AllocateRequest as the delegate's
      // input.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(allocateReservationFunc);
    }
    #endregion
    #endregion

    #region Licensing Functions

    #region ValidateLicenseKeys

    /// <summary>
    /// Function delegate to Validate LicenseKey.
    /// </summary>
    static Func<LicenseKey, ManagementModelEntities, object> validateLicenseKeyFunc = (LicenseKey request, ManagementModelEntities ctx) => {
      // Unlike the other licensing delegates, this one calls the static ValidateLicenseKey
      // directly rather than building a LicensingService over the context.
      return LicensingService.ValidateLicenseKey(request);
    };

    /// <summary>
    /// Validate LicenseKeys.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>Returns true if validation was successfull.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string ValidateLicenseKeyRequest(ManagementModelEntities dataContext) {
      // Runs validateLicenseKeyFunc with a LicenseKey request through the shared invoker.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(validateLicenseKeyFunc);
    }
    #endregion

    #region AddMultipleLicenseKeys

    /// <summary>
    /// Function delegate to Add Multiple LicenseKeys.
    /// </summary>
    static Func<string, ManagementModelEntities, object> addMultipleLicenseKeyRequestFunc = (string request, ManagementModelEntities ctx) => {
      // The request here is a plain string rather than a request object.
      var licensingService = new LicensingService(ctx);
      // The service's result is returned as the delegate's object result.
      return licensingService.AddMultipleLicenseKey(request);
    };

    /// <summary>
    /// Add Multiple LicenseKeys.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>Returns true if validation was successfull.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string AddMultipleLicenseKeyRequest(ManagementModelEntities dataContext) {
      // Same invoker pattern, with a string request.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(addMultipleLicenseKeyRequestFunc);
    }
    #endregion

    #region CheckTemplateIsLicensed

    /// <summary>
    /// Function delegate to Check Template Is Licensed.
    /// </summary>
    static Func<Guid, ManagementModelEntities, object> CheckTemplateIsLicensedRequestFunc = (Guid request, ManagementModelEntities ctx) => {
      // The request is a template's Guid.
      var licensingService = new LicensingService(ctx);
      // The Guid is passed directly to the service's licensing check.
      return licensingService.CheckTemplateIsLicensed(request);
    };

    /// <summary>
    /// Check Template Is Licensed.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>Returns true if validation was successfull.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string CheckTemplateIsLicensedRequest(ManagementModelEntities dataContext) {
      // Same invoker pattern, with a Guid request.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(CheckTemplateIsLicensedRequestFunc);
    }
    #endregion

    #region CheckLicenseQuota

    /// <summary>
    /// Function delegate to Check Licensed Quota.
    /// </summary>
    static Func<Byte, ManagementModelEntities, object> CheckLicenseQuotaRequestFunc = (Byte request, ManagementModelEntities ctx) => {
      // The request is a single Byte, passed to the quota check as is.
      var licensingService = new LicensingService(ctx);
      // Forwards the Byte request to the service's quota check.
      return licensingService.CheckLicenseQuota(request);
    };

    /// <summary>
    /// Check Licensed Quota.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>Returns true if validation was successfull.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string CheckLicenseQuotaRequest(ManagementModelEntities dataContext) {
      // Same invoker pattern, with a Byte request.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(CheckLicenseQuotaRequestFunc);
    }
    #endregion

    #endregion Licensing Functions

    #region Provision Operations Methods

    #region Submit Virtual Machine

    /// <summary>
    /// Function delegate to submit virtual machine request.
    /// </summary>
    static Func<MachineRequest, ManagementModelEntities, object> SubmitVirtualMachineFunc = (MachineRequest request, ManagementModelEntities ctx) => {
      // Provisioning uses the same service type as machine naming, again over the caller's
      // context.
      var provisioningService = new ProvisionMachineService(ctx);
      // The whole MachineRequest is handed to the service.
      return provisioningService.SubmitMachineRequest(request);
    };

    /// <summary>
    /// Submit machine request.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    [System.ServiceModel.Web.WebInvoke()]
    public static string SubmitVirtualMachineRequest(ManagementModelEntities dataContext) {
      // Same invoker pattern, with a MachineRequest as input.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(SubmitVirtualMachineFunc);
    }
    #endregion
    #region Launch Fire vm Operation

    /// <summary>
    /// A function which triggers a Workflow with the Id provided in request.
    /// </summary>
    static Func<MachineEventRequest, ManagementModelEntities, object> FireVirtualMachineFunc = (MachineEventRequest requestData, ManagementModelEntities ctx) => {
      // The operation name marks this record as a virtual machine event so it can be told apart
      // from other workflow operations.
      var workflowOperation = new WorkflowOperation() {
        OperationName = "FireVMEvent"
      };

      // The operation is added first so the arguments below can point at it through their
      // WorkflowOperation property.
      ctx.AddToWorkflowOperations(workflowOperation);

      // The machine id is stored as text because argument values are strings.
      ctx.AddToWorkflowOperationArguments(new WorkflowOperationArgument() {
        Name = "VirtualMachineId",
        Value = requestData.VirtualMachineId.ToString(),
        WorkflowOperation = workflowOperation
      });
      // The event name is copied from the request unchanged.
      ctx.AddToWorkflowOperationArguments(new WorkflowOperationArgument() {
        Name = "EventName",
        Value = requestData.EventName,
        WorkflowOperation = workflowOperation
      });
      // The requesting user is recorded both here and later as the instance's TriggeringUser.
      ctx.AddToWorkflowOperationArguments(new WorkflowOperationArgument() {
        Name = "IdentityUser",
        Value = requestData.RequestingUser,
        WorkflowOperation = workflowOperation
      });

      // Saving before the repository step puts the operation and its three arguments in the
      // management store before any workflow instance refers to them. If the later repository save
      // throws, these rows stay saved.
      ctx.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

      #region Launch Workflow

      // A separate repository context is opened from the configured connection string and disposed
      // at the end of the block; it does not share a transaction with ctx.
      using (var repValidationContext = new Repository.Runtime.RepositoryModel.RepositoryModelEntities(Repository.Runtime.Configuration.RepositoryConfigurationSection.GetRepositoryConnectionString())) {
        // The argument is named after the operation's runtime type, and its value is the
        // serialized operation entity, taken after the save above.
        var instanceArgument = new Repository.Runtime.RepositoryModel.WorkflowInstanceArgument() { Name = workflowOperation.GetType().Name, Value = WellaNor.Common.Utils.SerializeUtils.SerializeEntity(workflowOperation) };
        // A new instance has no arguments until the one built above is added.
        var workflowInstance = new Repository.Runtime.RepositoryModel.WorkflowInstance();
        // The serialized operation is the instance's only argument.
        workflowInstance.WorkflowInstanceArguments.Add(instanceArgument);
        // Ties the instance to the same user stored in the IdentityUser argument.
        workflowInstance.TriggeringUser = requestData.RequestingUser;
        // The creation time is recorded in UTC.
        workflowInstance.CreatedDatetime = DateTime.UtcNow;
        // The state is stored as a short, starting in Created.
        workflowInstance.ExecutionState = (short)Repository.Runtime.RepositoryModel.WorkflowExecutionState.Created;
        // The definition is looked up by its fixed name. If none has that name, FirstOrDefault
        // yields null and the instance is saved with no definition.
        workflowInstance.WorkflowDefinition = repValidationContext.WorkflowDefinitions.Where(wf => wf.Name == "FireVirtualMachineEventRequest").FirstOrDefault();
        // Queues the instance in the repository context so SaveChanges below writes it.
        repValidationContext.AddToWorkflowInstances(workflowInstance);
        // Writes the instance and its argument to the repository database.
        repValidationContext.SaveChanges();
      }
      #endregion

      // Returns the saved operation's Id as the delegate's object result, and Execute hands it
      // back to the caller.
      return workflowOperation.Id;
    };

    /// <summary>
    /// Fire Virtual Machine Event.
    /// </summary>
    /// <param name="dataContext">A constraint DataContext required where to apply actions.</param>
    /// <returns>Job Details.</returns>
    [System.ServiceModel.Web.WebInvoke()]
    public static string FireVirtualMachineEvent(ManagementModelEntities dataContext) {
      // Same invoker pattern, with a MachineEventRequest as input.
      return new OperationInvoke<ManagementModelEntities>(dataContext).Execute(FireVirtualMachineFunc);
    }

    #endregion

    #endregion
  }
}
