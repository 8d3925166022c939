using System;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Provides Virtual Machine table with a proper binding and functionality
    /// </summary>
    /// <typeparam name="T">Type of the object</typeparam>
    internal class VirtualMachineTableManager<T> : RecordManager<T>
        where T : VirtualMachine
    {
        /// <summary>
        /// Parameter names here must match the stored procedures named below.
        /// </summary>
        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@VirtualMachineID", ID);
        }

        protected override SqlParameter BindName(String name)
        {
            return new SqlParameter("@VirtualMachineName", name);
        }

        /// <summary>
        /// Insert and update share one procedure, which decides between them itself.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateVirtualMachine";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateVirtualMachine";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteVirtualMachine";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectVirtualMachine";
        }
    }
}
