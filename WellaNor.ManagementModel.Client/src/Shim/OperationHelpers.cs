using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel.Common.Shim;

namespace WellaNor.ManagementModel.Shim
{
    /// <summary>
    /// Starts the manager's work on machines and requests: through the management model service's operations
    /// and workflow operations, and through the manager's Provision service (endpoint BasicHttpBinding_Provision
    /// of the program's config file).
    /// </summary>
    public static class OperationHelpers
    {
        /// <summary>
        /// The client endpoint of the manager's Provision service.
        /// </summary>
        public const string ProvisionEndpointName = "BasicHttpBinding_Provision";

        /// <summary>
        /// Raises an event on the machine's workflow for the token's user; the event takes no data here, so
        /// data must be null.
        /// </summary>
        public static void FireVirtualMachineEvent(ManagementModelEntities context, Guid virtualMachineId, string eventName, IdentityToken identityToken, object data)
        {
            context.FireVirtualMachineEvent(virtualMachineId, eventName, identityToken.User);
        }

        /// <summary>
        /// Submits the request once per machine asked for; returns the number of requests submitted.
        /// </summary>
        public static int SubmitVirtualMachineRequests(ManagementModelEntities context, Guid templateId, Guid groupId, string requestingUser, string owner, string reason, int numberOfMachines, List<NameValue> properties)
        {
            for (int i = 0; i < numberOfMachines; i++)
            {
                context.SubmitVirtualMachineRequest(templateId, groupId, requestingUser, owner, reason, properties);
            }

            return numberOfMachines;
        }

        /// <summary>
        /// Adds a workflow operation with its arguments (a workflow picks it up by name); saves it when asked.
        /// </summary>
        public static WorkflowOperation CreateWorkflowOperation(ManagementModelEntities context, string operationName, IEnumerable<WorkflowOperationArgument> arguments, bool saveContext)
        {
            var operation = new WorkflowOperation { OperationName = operationName };
            context.AddToWorkflowOperations(operation);
            foreach (var argument in arguments)
            {
                argument.WorkflowOperation = operation;
                context.AddToWorkflowOperationArguments(argument);
                context.SetLink(argument, a => a.WorkflowOperation, operation);
                operation.WorkflowOperationArguments.Add(argument);
            }

            if (saveContext)
            {
                context.SaveChanges();
            }

            return operation;
        }

        /// <summary>
        /// Starts a custom machine operation: a workflow operation of the operation's name on the machine.
        /// </summary>
        public static WorkflowOperation FireMachineOperationEvent(ManagementModelEntities context, Guid virtualMachineId, string operationName)
        {
            return CreateWorkflowOperation(context, operationName, new[] { new WorkflowOperationArgument { Name = "VirtualMachineId", Value = virtualMachineId.ToString() } }, true);
        }

        public static void RegisterExistingMachine(ManagementModelEntities context, Guid templateId, Guid virtualMachineId, IdentityToken identityToken, Guid hostReservationId, Guid hostStorageReservationId, string owner)
        {
            Provision(client => client.RegisterExistingVirtualMachine(identityToken, virtualMachineId, hostReservationId, hostStorageReservationId, templateId, owner));
        }

        public static void TriggerUpdateMachineOwnerRequest(ManagementModelEntities context, IdentityToken identityToken, Guid virtualMachineId)
        {
            Provision(client => client.TriggerUpdateMachineOwnerEvents(identityToken, virtualMachineId));
        }

        public static void NotifyGroupAdminOfLeaseExtensionRequest(ManagementModelEntities context, IdentityToken identityToken, LeaseExtension request)
        {
            Provision(client => client.NotifyGroupAdminOfLeaseExtensionRequest(identityToken, request));
        }

        /// <summary>
        /// Accepts and rejects lease extensions; an empty list sends nothing.
        /// </summary>
        public static void ProcessLeaseExtensionRequests(ManagementModelEntities context, IdentityToken identityToken, List<LeaseUpdate> approvals, List<LeaseUpdate> rejections)
        {
            Provision(client =>
            {
                if (approvals.Any())
                {
                    client.AcceptLeaseExtensionRequests(identityToken, approvals.ToArray());
                }

                if (rejections.Any())
                {
                    client.RejectLeaseExtensionRequests(identityToken, rejections.ToArray());
                }
            });
        }

        /// <summary>
        /// Accepts and rejects machine requests; an empty list sends nothing.
        /// </summary>
        public static void ProcessMachineRequests(ManagementModelEntities context, IdentityToken identityToken, List<RequestUpdate> accepted, List<RequestUpdate> rejected)
        {
            Provision(client =>
            {
                if (accepted.Any())
                {
                    client.AcceptVirtualMachineRequest(identityToken, accepted.ToArray());
                }

                if (rejected.Any())
                {
                    client.RejectVirtualMachineRequest(identityToken, rejected.ToArray());
                }
            });
        }

        private static void Provision(Action<ProvisionClient> call)
        {
            using (var client = new ProvisionClient(ProvisionEndpointName))
            {
                call(client);
            }
        }
    }
}
