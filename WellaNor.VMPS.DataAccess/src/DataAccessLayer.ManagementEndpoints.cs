/*
 * Loads management endpoints by id. For a virtual machine, it also looks up the endpoint interface
 * string and the physical machine id. Scalar lookups go through ScalarConnectionFactory typed to
 * the expected result, and the WithRetry variants capture that result from inside
 * RetryTransactionException.RetryIfNecessary.
 */
using System;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static ManagementEndpointEx LoadManagementEndpoint(Guid endpointID)
        {
            // A new ManagementEndpointManager is created on each call.
            return new ManagementEndpointManager<ManagementEndpointEx>().Select(endpointID);
        }

        public static ManagementEndpointEx LoadManagementEndpointWithRetry(Guid endpointID)
        {
            ManagementEndpointEx endpoint = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                endpoint = LoadManagementEndpoint(endpointID);
            }));
            return endpoint;
        }

        public static string GetEndpointInterfaceFromVirtualMachineID(Guid virtualMachineID)
        {
            return ScalarConnectionFactory<string>.ExecuteScalar("usp_GetEndpointInterfaceFromVirtualMachineID", new SqlParameter("@VirtualMachineID", virtualMachineID));
        }

        public static string GetEndpointInterfaceFromVirtualMachineIDWithRetry(Guid virtualMachineID)
        {
            // Starts as String.Empty, so that value is returned if the lambda never assigns.
            string interfaceType = String.Empty;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                interfaceType = GetEndpointInterfaceFromVirtualMachineID(virtualMachineID);
            }));
            return interfaceType;
        }

        public static Guid GetPhysicalMachineIDFromVirtualMachineWithRetry(VirtualMachineEx virtualMachine)
        {
            // new Guid() equals Guid.Empty, which is the value returned if the lambda never
            // assigns.
            Guid physicalMachineId = new Guid();

            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                // virtualMachine is dereferenced inside the lambda, so a null argument throws
                // NullReferenceException within the retried action.
                physicalMachineId = ScalarConnectionFactory<Guid>.ExecuteScalar("usp_GetPhysicalMachineIDFromVirtualMachine", new SqlParameter("@VirtualMachineID", virtualMachine.VirtualMachineID));
            }));
            return physicalMachineId;
        }
        #endregion
    }
}
