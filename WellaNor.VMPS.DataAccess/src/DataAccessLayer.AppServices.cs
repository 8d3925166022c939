/*
 * Reads app service templates and component VM templates, and inserts app service components, each
 * through a DAO or row reader from DaoFactory. Each WithRetry variant hands its plain method to
 * RetryTransactionException.RetryIfNecessary inside a lambda. It then returns whatever the lambda
 * last assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static AppServiceTemplate LoadAppServiceTemplate(Guid VirtualMachineTemplateId)
        {
            // Takes the first row the procedure returns, or null when it returns none; any further
            // rows are ignored.
            var AppServiceTemplate =
                ConnectionFactory<AppServiceTemplate>.ExecuteReader(DaoFactory.GetAppServiceTemplateManager(), "usp_SelectAppServiceTemplate", new SqlParameter("@VirtualMachineTemplateId", VirtualMachineTemplateId)).FirstOrDefault();
            return AppServiceTemplate;
        }

        public static AppServiceTemplate LoadAppServiceTemplateWithRetry(Guid VirtualMachineTemplateId)
        {
            // Stays null unless the lambda runs as far as its assignment.
            AppServiceTemplate template = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                template = LoadAppServiceTemplate(VirtualMachineTemplateId);
            }));
            return template;
        }

        public static void InsertAppServiceComponent(AppServiceComponent appServiceComponent)
        {
            var manager = DaoFactory.GetAppServiceComponentManager();
            manager.Insert(appServiceComponent);
        }

        public static void InsertAppServiceComponentWithRetry(AppServiceComponent appServiceComponent)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
                {
                    InsertAppServiceComponent(appServiceComponent);
                }));
        }

        public static IList<VirtualMachineTemplate> GetAppServiceVirtualMachineComponentsByMasterAppServiceId(Guid masterAppServiceId)
        {
            return ConnectionFactory<VirtualMachineTemplate>.ExecuteReader(DaoFactory.GetTemplateDao(), "usp_SelectAppServiceComponentVMTemplatesByAppServiceID", new SqlParameter("@AppServiceId", masterAppServiceId));
        }
        #endregion
    }
}
