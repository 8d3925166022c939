/*
 * Reads AppServiceTemplate rows into objects and builds the SQL parameters for one. A template has
 * an integer Id, the owning VirtualMachineTemplateId, and six script texts: one before and one
 * after each of provisioning, startup and shutdown. ReadInstance and BindParameters use the same
 * set of fields, and each column name matches its parameter name without the @ prefix.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class AppServiceTemplateManager : RecordManager<AppServiceTemplate>
    {
        public override void ReadInstance(IDataRecord record, ref AppServiceTemplate appServiceTemplate)
        {
            // A null or mismatched instance is swapped for a new one through the ref parameter. A
            // matching instance is overwritten in place, so every field ends up equal to the
            // current row either way.
            if (appServiceTemplate == null || appServiceTemplate.Id != ColumnReader<int>.Read(record, "Id"))
            {
                appServiceTemplate = new AppServiceTemplate();
            }
            appServiceTemplate.Id = ColumnReader<int>.Read(record, "Id");
            appServiceTemplate.VirtualMachineTemplateId = ColumnReader<Guid>.Read(record, "VirtualMachineTemplateId");
            appServiceTemplate.PreProvisioningScript = ColumnReader<string>.Read(record, "PreProvisioningScript");
            appServiceTemplate.PostProvisioningScript = ColumnReader<string>.Read(record, "PostProvisioningScript");
            appServiceTemplate.PreStartupScript = ColumnReader<string>.Read(record, "PreStartupScript");
            appServiceTemplate.PostStartupScript = ColumnReader<string>.Read(record, "PostStartupScript");
            appServiceTemplate.PreShutdownScript = ColumnReader<string>.Read(record, "PreShutdownScript");
            appServiceTemplate.PostShutdownScript = ColumnReader<string>.Read(record, "PostShutdownScript");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            throw new NotImplementedException();
        }

        protected override SqlParameter[] BindParameters(AppServiceTemplate appServiceTemplate)
        {
            // There are eight slots, one for each field read in ReadInstance, and here the Id is
            // included. The parameter order follows the column order used when reading.
            SqlParameter[] parameters = new SqlParameter[8];

            parameters[0] = new SqlParameter("@Id", appServiceTemplate.Id);
            parameters[1] = new SqlParameter("@VirtualMachineTemplateId", appServiceTemplate.VirtualMachineTemplateId);
            // A null script is passed as a null Value, which ADO.NET treats as a parameter that
            // was not supplied rather than as DBNull. HostReservationPolicyManager avoids this for
            // Description by substituting string.Empty.
            parameters[2] = new SqlParameter("@PreProvisioningScript", appServiceTemplate.PreProvisioningScript);
            parameters[3] = new SqlParameter("@PostProvisioningScript", appServiceTemplate.PostProvisioningScript);
            parameters[4] = new SqlParameter("@PreStartupScript", appServiceTemplate.PreStartupScript);
            parameters[5] = new SqlParameter("@PostStartupScript", appServiceTemplate.PostStartupScript);
            parameters[6] = new SqlParameter("@PreShutdownScript", appServiceTemplate.PreShutdownScript);
            parameters[7] = new SqlParameter("@PostShutdownScript", appServiceTemplate.PostShutdownScript);

            return parameters;
        }

        protected override string InsertProcName()
        {
            throw new NotImplementedException();
        }

        protected override string UpdateProcName()
        {
            throw new NotImplementedException();
        }

        protected override string DeleteProcName()
        {
            throw new NotImplementedException();
        }

        protected override string SelectProcName()
        {
            throw new NotImplementedException();
        }
    }
}
