/*
 * Manages approval policies through the approval policy DAO. An insert takes the same path as an
 * update. That path checks every group id in the policy's configuration against the known approval
 * groups, serializes the configuration to XML and writes the policy, all inside one transaction
 * scope. Load, delete and enumeration call the DAO directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void InsertApprovalPolicy(ApprovalPolicy policy)
        {
            // Insert has no path of its own; it runs the same validation and the same DAO Update.
            UpdateApprovalPolicy(policy);
        }

        public static void UpdateApprovalPolicy(ApprovalPolicy policy)
        {
            using (var transactionScope = TransactionScopeFactory.Create())
            {
                var groups = EnumerateApprovalGroups(null);

                // check to make sure that the admin groups are valid
                foreach (var grpId in policy.ApprovalConfiguration.VrmGroup)
                {
                    // Each configured group id must match a loaded GroupID. The first missing one
                    // throws before anything is written, and an empty group list passes.
                    if (!groups.Exists(group => group.GroupID == grpId))
                    {
                        throw new ApplicationException("Approval Group does not exist");
                    }
                }

                var recordManager = DaoFactory.GetApprovalPolicyDao();
                // Serializing just before Update keeps the stored XML in step with
                // ApprovalConfiguration.
                policy.XmlConfiguration = recordManager.SerializeVrmApprovalConfiguration(policy.ApprovalConfiguration);
                recordManager.Update(policy);
                transactionScope.Complete();
            }
        }

        public static void DeleteApprovalPolicy(Guid policyId)
        {
            DaoFactory.GetApprovalPolicyDao().Delete(policyId);
        }

        public static List<ApprovalPolicy> EnumerateApprovalPolicies()
        {
            return DaoFactory.GetApprovalPolicyDao().Enumerate(string.Empty, 0);
        }

        public static ApprovalPolicy LoadApprovalPolicy(Guid policyId)
        {
            return DaoFactory.GetApprovalPolicyDao().Select(policyId);
        }

        public static ApprovalPolicy LoadApprovalPolicyWithRetry(Guid policyId)
        {
            ApprovalPolicy approvalPolicy = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
                {
                    approvalPolicy = LoadApprovalPolicy(policyId);
                }));

            return approvalPolicy;
        }
        #endregion
    }
}
