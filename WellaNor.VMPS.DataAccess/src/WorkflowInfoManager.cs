/*
 * Maps workflow records between rows and WorkflowInfo objects, binding the fields as stored
 * procedure parameters and naming the procedures for each operation. SelectByAssemblyFQN reuses
 * the select procedure with only an assembly-name parameter and passes this manager as the reader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class WorkflowInfoManager : RecordManager<WorkflowInfo>
    {
      #region RecordReader Members

      public override void ReadInstance(IDataRecord record, ref WorkflowInfo workflow)
      {
        // A passed workflow with the same WorkflowID is kept and refreshed; otherwise a new
        // instance replaces it.
        if (workflow == null
          || workflow.ID != ColumnReader<Guid>.Read(record,"WorkflowID"))
        {
          workflow = new WorkflowInfo();
        }

        workflow.ID = ColumnReader<Guid>.Read( record, "WorkflowID" );
        workflow.Name = ColumnReader<string>.Read( record, "WorkflowName" );
        workflow.AssemblyFQN = ColumnReader<string>.Read( record, "AssemblyFQN" );
        workflow.Description = ColumnReader<string>.Read( record, "WorkflowDescription" );
      }

      #endregion

      protected override SqlParameter BindId( Guid ID )
      {
        return new SqlParameter( "@WorkflowID", ID );
      }

      /// <summary>
      /// BuildTagType is sent when saving, although ReadInstance does not read it back.
      /// </summary>
      protected override SqlParameter[] BindParameters( WorkflowInfo workflow )
      {
				return new SqlParameter[]
						{
							BindId(workflow.ID), 
							new SqlParameter( "@WorkflowName", workflow.Name ), 
							new SqlParameter( "@AssemblyFQN", workflow.AssemblyFQN ), 
							new SqlParameter( "@WorkflowDescription", workflow.Description ),
              new SqlParameter("@WorkflowBuildTagType", workflow.BuildTagType)
						};
      }
      
      /// <summary>
      /// Insert and Update share this procedure, so it must handle both new and existing workflow
      /// IDs.
      /// </summary>
      protected override string InsertProcName()
      {
        return "usp_InsertUpdateWorkflowInfo";
      }

      protected override string UpdateProcName()
      {
        return "usp_InsertUpdateWorkflowInfo";
      }

      protected override string DeleteProcName()
      {
        return "usp_DeleteWorkflowInfo";
      }

      protected override string SelectProcName()
      {
        return "usp_SelectWorkflowInfo";
      }

      public WorkflowInfo SelectByAssemblyFQN( string assemblyFQN )
      {
          // Passes @AssemblyFQN to the same select procedure instead of an ID, and the row is
          // mapped by this manager's ReadInstance.
          WorkflowInfo workflow = ConnectionFactory<WorkflowInfo>.ExecuteSingleRead(this,
                                 "usp_SelectWorkflowInfo",
                                 new SqlParameter[]
                                     {
                                       new SqlParameter("@AssemblyFQN", assemblyFQN),
                                     });
          return workflow;
      }


    }
}
