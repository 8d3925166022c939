/*
 * Converts between AppServiceComponentTemplate objects and database rows: ReadInstance fills an
 * object from a record keyed by its integer Id, and BindParameters builds the matching
 * stored-procedure parameters. The column and parameter names mirror each other, so renaming one
 * side needs the other changed too.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class AppServiceComponentTemplateManager : RecordManager<AppServiceComponentTemplate>
    {
        /// <summary>
        /// Create an AppServiceComponentTemplate.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref AppServiceComponentTemplate appServiceComponentTemplate)
        {
            // The passed instance is reused only when its Id equals this row's Id; a null instance
            // or a different Id yields a new template. Id is read twice, once for this check and
            // once for the assignment below.
            if ((appServiceComponentTemplate == null)
                || (appServiceComponentTemplate.Id != ColumnReader<int>.Read(record, "Id")))
            {
                appServiceComponentTemplate = new AppServiceComponentTemplate();
            }

            appServiceComponentTemplate.Id = ColumnReader<int>.Read(record, "Id");
            appServiceComponentTemplate.Name = ColumnReader<string>.Read(record, "Name");
            // A NULL VirtualMachineTemplateId arrives as Guid.Empty, and NULL integer columns such
            // as the instance counts and orders arrive as 0, because ColumnReader returns
            // default(T) for DBNull.
            appServiceComponentTemplate.VirtualMachineTemplateId = ColumnReader<Guid>.Read(record, "VirtualMachineTemplateId");
            appServiceComponentTemplate.AppServiceTemplateId = ColumnReader<int>.Read(record, "AppServiceTemplateId");
            appServiceComponentTemplate.MinimumInstances = ColumnReader<int>.Read(record, "MinimumInstances");
            appServiceComponentTemplate.MaximumInstances = ColumnReader<int>.Read(record, "MaximumInstances");
            appServiceComponentTemplate.StartupOrder = ColumnReader<int>.Read(record, "StartupOrder");
            appServiceComponentTemplate.ShutdownOrder = ColumnReader<int>.Read(record, "ShutdownOrder");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            throw new NotImplementedException();
        }

        protected override SqlParameter[] BindParameters(AppServiceComponentTemplate appServiceComponentTemplate)
        {
            // Each parameter name is the column name with an @ prefix, and every property read in
            // ReadInstance has one entry here, so adding a column means updating both methods.
            return new SqlParameter[]
            {
                new SqlParameter("@Id", appServiceComponentTemplate.Id),
                new SqlParameter("@AppServiceTemplateId", appServiceComponentTemplate.AppServiceTemplateId),
                new SqlParameter("@Name", appServiceComponentTemplate.Name),
                new SqlParameter("@VirtualMachineTemplateId", appServiceComponentTemplate.VirtualMachineTemplateId),
                new SqlParameter("@MinimumInstances", appServiceComponentTemplate.MinimumInstances),
                new SqlParameter("@MaximumInstances", appServiceComponentTemplate.MaximumInstances),
                new SqlParameter("@StartupOrder", appServiceComponentTemplate.StartupOrder),
                new SqlParameter("@ShutdownOrder", appServiceComponentTemplate.ShutdownOrder)
            };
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
