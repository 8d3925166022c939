/*
 * Stores, finds and removes links between a primary workflow id and an external workflow id
 * through stored procedures. Each operation has a WithRetry variant that runs the plain method
 * inside RetryTransactionException.RetryIfNecessary. Lookups leave out the parameter for any id
 * that is Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void InsertExternalWorkflowMapping(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            // Only the external id is checked; an empty primary id is sent to the procedure as it
            // is.
            if (externalWorkflowId == Guid.Empty)
            {
                throw new InvalidOperationException("The external workflow id cannot be empty");
            }
            ConnectionFactory.ExecuteNonQuery("usp_AddExternalWorkflow",
                new SqlParameter("@PrimaryWorkflowId", primaryWorkflowId),
                new SqlParameter("@ExternalWorkflowId", externalWorkflowId));
        }

        public static void InsertExternalWorkflowMappingWithRetry(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                InsertExternalWorkflowMapping(primaryWorkflowId, externalWorkflowId);
            }));
        }

        // Search for workflow(s) that match the non-empty guids
        public static List<ExternalWorkflowMapping> SelectExternalWorkflowMapping(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            // Parameters are added only for non-empty ids. With primary P and an empty external
            // id, only @PrimaryWorkflowId is sent; with both ids empty, the procedure is called
            // with no parameters.
            List<SqlParameter> parameters = new List<SqlParameter>();
            if (primaryWorkflowId != Guid.Empty)
            {
                parameters.Add(new SqlParameter("@PrimaryWorkflowId", primaryWorkflowId));
            }
            if (externalWorkflowId != Guid.Empty)
            {
                parameters.Add(new SqlParameter("@ExternalWorkflowId", externalWorkflowId));
            }
            // ToArray turns the list into the params argument, and an empty list gives an empty
            // array.
            return ConnectionFactory<ExternalWorkflowMapping>.ExecuteReader(new ExternalWorkflowMappingReader(), "usp_GetExternalWorkflows", parameters.ToArray());
        }

        public static List<ExternalWorkflowMapping> SelectExternalWorkflowMappingWithRetry(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            // Stays null unless the lambda completes the select.
            List<ExternalWorkflowMapping> mappings = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                mappings = SelectExternalWorkflowMapping(primaryWorkflowId, externalWorkflowId);
            }));
            return mappings;
        }

        public static void DeleteExternalWorkflowMapping(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            // Both ids are always sent, with no check for Guid.Empty.
            ConnectionFactory.ExecuteNonQuery("usp_DeleteExternalWorkflow",
                new SqlParameter("@PrimaryWorkflowId", primaryWorkflowId),
                new SqlParameter("@ExternalWorkflowId", externalWorkflowId));
        }

        public static void DeleteExternalWorkflowMappingWithRetry(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                DeleteExternalWorkflowMapping(primaryWorkflowId, externalWorkflowId);
            }));
        }
        #endregion
    }
}
