/*
 * Maps AppServiceComponent objects to and from database rows. ReadInstance fills an instance from
 * a record's Id, VirtualMachineId, AppServiceComponentTemplateId and AppServiceId columns.
 * BindParameters and InsertProcName supply the values and the stored procedure name for inserting
 * a component.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class AppServiceComponentManager : RecordManager<AppServiceComponent>
    {
        public override void ReadInstance(IDataRecord record, ref AppServiceComponent appServiceComponent)
        {
            // The passed-in instance is reused only when its Id matches the row's Id. A null
            // instance, or one for a different component, is replaced with a new object, and the
            // caller sees that object through the ref parameter.
            if (appServiceComponent == null || appServiceComponent.Id != ColumnReader<int>.Read(record, "Id"))
            {
                appServiceComponent = new AppServiceComponent();
            }
            appServiceComponent.Id = ColumnReader<int>.Read(record, "Id");
            appServiceComponent.VirtualMachineId = ColumnReader<Guid>.Read(record, "VirtualMachineId");
            appServiceComponent.AppServiceComponentTemplateId = ColumnReader<int>.Read(record, "AppServiceComponentTemplateId");
            appServiceComponent.AppServiceId = ColumnReader<Guid>.Read(record, "AppServiceId");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            throw new NotImplementedException();
        }

        protected override SqlParameter[] BindParameters(AppServiceComponent appServiceComponent)
        {
            // Only three values are bound, and Id is not one of them, so callers cannot send an Id
            // through this array.
            SqlParameter[] parameters = new SqlParameter[3];

            parameters[0] = new SqlParameter("@VirtualMachineId", appServiceComponent.VirtualMachineId);
            parameters[1] = new SqlParameter("@AppServiceComponentTemplateId", appServiceComponent.AppServiceComponentTemplateId);
            parameters[2] = new SqlParameter("@AppServiceId", appServiceComponent.AppServiceId);

            return parameters;
        }

        protected override string InsertProcName()
        {
            return "usp_InsertAppServiceComponent";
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
