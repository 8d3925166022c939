using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using WellaNor.VMPS.Model.Criteria;

using WellaNor.Common;
using WellaNor.Common.Utils;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Model.Common;
using WellaNor.VMPS.Utilities;

namespace WellaNor.VMPS.DataAccess
{
    internal partial class AgentInfoManager<T> : RecordManager<T>
        where T : AgentInfo
    {
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@AgentID", ID);
        }

        protected override SqlParameter BindName(string agentName)
        {
            return new SqlParameter("@AgentName", agentName);
        }

        /// <summary>
        /// Insert and update share one procedure, which decides between them itself.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateAgent";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateAgent";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteAgent";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectAgent";
        }
    }
}
