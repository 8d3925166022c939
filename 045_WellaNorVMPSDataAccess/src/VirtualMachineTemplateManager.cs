using System;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Provides virtual machine template with a proper binding and functionality
    /// </summary>
    /// <typeparam name="T">Type of the object</typeparam>
    internal class VirtualMachineTemplateManager<T> : RecordManager<T>
        where T : VirtualMachineTemplate
    {
        /// <summary>
        /// Parameter names must match the template stored procedures named below.
        /// </summary>
        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@VirtualMachineTemplateID", ID);
        }

         protected override SqlParameter BindName(String name)
        {
            return new SqlParameter("@VirtualMachineTemplateName", name);
        }

        /// <summary>
        /// One procedure handles both insert and update.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateVirtualMachineTemplate";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateVirtualMachineTemplate";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteVirtualMachineTemplate";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectVirtualMachineTemplate";
        }
    }
}
