/*
 * Workflow-facing local service: ExternalDataExchange lets workflow activities wait on its
 * UpdateApprovalStatus event, which carries ApprovalStatusEventArgs.
 */
using System;            
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace WellaNor.Vrm.ApprovalWorkflow
{
    [ExternalDataExchange]
    public interface IApprovalExchangeService
    {
         event EventHandler<ApprovalStatusEventArgs> UpdateApprovalStatus;
    }


}
